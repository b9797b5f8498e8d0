/*
 * Lists printed open bookings in a grid and lets the user start production, reserve or release
 * components, or export a work document for the selected row, each through ModuleController.
 * Loading goes through RefreshBookingsList, which connects, fetches, keeps only printed bookings,
 * caches them in open_bookings and rebinds BookingsBS; the startup timer, the refresh button with
 * its hidden F5 menu item, and OnShow all call it. Filtering never refetches: a debounce timer
 * searches the cached array. Longer actions share one pattern: AreWeWorking(true) and a wait
 * cursor, DoEvents to repaint, a Connect/Disconnect pair tagged with the caller's name, then
 * AreWeWorking(false) in finally.
 */
using BELNOLIO.Modules.Production.Controllers;
using BELNOLIO.Modules.Production.Models;
using BELNOLIOCommonClasses.Logging;
using Production.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BELNOLIO.Modules.Production.Views
{
    public partial class BookingsView : UserControl, IView
    {
        #region consts
        /// <summary>
        /// The filter panel is painted with these pairs: red while an action runs, and the
        /// designer's SteelBlue when idle.
        /// </summary>
        public static readonly Color WorkingBackColor = Color.IndianRed;
        public static readonly Color WorkingForeColor = Color.White;
        public static readonly Color IdleBackColor = Color.SteelBlue;
        public static readonly Color IdleForeColor = Color.White;
        #endregion

        /// <summary>
        /// Snapshot of the last fetch, already narrowed to printed bookings; the filter searches
        /// it, so it stays null until the first successful refresh.
        /// </summary>
        private IEnumerable<ComplexOpenBooking> open_bookings;

        /// <summary>
        /// Read only by KickButt; null means there is nothing to produce.
        /// </summary>
        public long? BookingNo { get; set; }

        public BookingsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load; the red license banner shows only when the Bookings function is
        /// unlicensed, and AreWeWorking(false) sets the first enabled state of every button.
        /// </summary>
        private void InitUI()
        {
            LicenseInfoPanel.Visible = !LicenseController.Instance.ValidLicenseFor(LicensedFunction.Bookings);
            BookingsList.DataSource = BookingsBS;
            AreWeWorking(false);
        }

        public void RefreshBookingsList()
        {
            // Without a license the method returns before connecting, so the grid keeps its empty
            // designer list and no Connect/Disconnect pair runs.
            if (!LicenseController.Instance.ValidLicenseFor(LicensedFunction.Bookings))
            {
                return;
            }

            try
            {
                ModuleController.Instance.ConnectToVisma("BookingsView.RefreshBookingsList");
                // ToArray fixes the result so later filtering does not call the controller again.
                open_bookings=ModuleController.Instance.GetComplexBookingList().Where(w=> w.Printed).ToArray();
                // Mono's grid fails when the position lies past the end of a shorter new list.
                BookingsBS.Position = 0;
                BookingsBS.DataSource = open_bookings;
            }
            catch (Exception ex)
            {
                // The error is logged here and thrown again with the prefix, so callers with their
                // own handlers add their prefix too; OnShow has no handler and lets it reach its
                // caller.
                string message = "RefreshBookingsList(): " + ex.Message;
                LogController.Instance.ItemError(message, ex);
                throw new Exception(message);
            }
            finally
            {
                // Runs after both success and failure, so each Connect in this method is matched
                // by a Disconnect.
                ModuleController.Instance.DisconnectFromVisma("BookingsView.RefreshBookingsList");
            }
        }

        public void KickButt()
        {
            if (BookingNo != null)
            {
                ModuleController.Instance.ProduceFromBooking((long)BookingNo);
            }
        }

        private void StartProductionBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Current is null when the grid has no rows.
                ComplexOpenBooking selected_booking = BookingsBS.Current as ComplexOpenBooking;
                if (selected_booking == null)
                {
                    // Thrown only to reach the shared catch, which logs it and shows it in a
                    // message box.
                    throw new Exception("En beställning måste väljas innan det går att producera.");
                }

                // No wait state or Connect call is made here, unlike the reservation handlers.
                ModuleController.Instance.ProduceFromBooking(selected_booking.DocumentNo);
            }
            catch (Exception ex)
            {
                string error_message = "Starta produktion: " + ex.Message;
                LogController.Instance.ItemError(error_message, ex);
                MessageBox.Show(error_message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void BookingsView_Load(object sender, EventArgs e)
        {
            InitUI();
        }

        private void RefreshBookingsTimer_Tick(object sender, EventArgs e)
        {
            // The designer enables this timer at a 10 ms interval, so it keeps firing and
            // returning here until the module is fully initiated.
            if (!ModuleInfo.Instance.FullyInitiated)
            {
                return;
            }

            try
            {
                // Switched off before the load, so the list loads automatically only once; the
                // timer is not turned back on here, even after a failure.
                RefreshBookingsTimer.Enabled = false;
                Application.UseWaitCursor = true;
                AreWeWorking(true);
                // Lets the red panel and disabled controls repaint before the blocking fetch.
                Application.DoEvents();

                RefreshBookingsList();
            }
            catch (Exception ex)
            {
                string error_message = "Något gick fel när listan med beställningar skulle uppdateras: " + ex.Message;
                LogController.Instance.ItemError(error_message, ex);
                MessageBox.Show(error_message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                AreWeWorking(false);
                Application.UseWaitCursor = false;
            }
        }

        private void ReservAllBookingsBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Application.UseWaitCursor = true;
                AreWeWorking(true);
                Application.DoEvents();

                ModuleController.Instance.ConnectToVisma("BookingsView.ReservAllBookingsBtn_Click");
                // Works on every booking, so no row needs to be selected.
                ModuleController.Instance.ReserveAllBookings();

                // The sound is reached only if the call above returned without an exception.
                System.Media.SystemSounds.Asterisk.Play();
            }
            catch (Exception ex)
            {
                string message = "Ett fel uppstod när ingående artiklar skulle reserveras: " + ex.Message;
                LogController.Instance.ItemError(message, ex);
                MessageBox.Show(message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                ModuleController.Instance.DisconnectFromVisma("BookingsView.ReservAllBookingsBtn_Click");
                AreWeWorking(false);
                Application.UseWaitCursor = false;
            }
        }

        private void ReservSelectedBookingBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Application.UseWaitCursor = true;
                AreWeWorking(true);
                Application.DoEvents();

                // Read after the wait state starts, but the grid is only disabled, not changed, so
                // the selection is still current.
                ComplexOpenBooking selected_booking = BookingsBS.Current as ComplexOpenBooking;
                if (selected_booking == null)
                {
                    throw new Exception("En beställning måste väljas innan det går att reservera artiklarna på den.");
                }

                ModuleController.Instance.ConnectToVisma("BookingsView.ReservSelectedBookingBtn_Click");
                ModuleController.Instance.ReserveBooking(selected_booking.DocumentNo);
                System.Media.SystemSounds.Asterisk.Play();
            }
            catch (Exception ex)
            {
                string message = "Ett fel uppstod när ingående artiklar skulle reserveras: " + ex.Message;
                LogController.Instance.ItemError(message, ex);
                MessageBox.Show(message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                ModuleController.Instance.DisconnectFromVisma("BookingsView.ReservSelectedBookingBtn_Click");
                AreWeWorking(false);
                Application.UseWaitCursor = false;
            }
        }

        private void UnreservSelectedBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Application.UseWaitCursor = true;
                AreWeWorking(true);
                Application.DoEvents();

                ComplexOpenBooking selected_booking = BookingsBS.Current as ComplexOpenBooking;
                if (selected_booking == null)
                {
                    throw new Exception("En beställning måste väljas innan det går att reservera artiklarna på den.");
                }

                ModuleController.Instance.ConnectToVisma("BookingsView.UnreservSelectedBtn_Click");
                // Same pattern as reserving, but releases the reservation for the selected
                // booking.
                ModuleController.Instance.ClearReserveOrderForBooking(selected_booking.DocumentNo);
                System.Media.SystemSounds.Asterisk.Play();
            }
            catch (Exception ex)
            {
                string message = "Ett fel uppstod när ingående artiklar skulle reserveras: " + ex.Message;
                LogController.Instance.ItemError(message, ex);
                MessageBox.Show(message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                ModuleController.Instance.DisconnectFromVisma("BookingsView.UnreservSelectedBtn_Click");
                AreWeWorking(false);
                Application.UseWaitCursor = false;
            }
        }

        private void FilterTimer_Tick(object sender, EventArgs e)
        {
            // Stopping makes each keystroke pause yield one filter pass.
            FilterTimer.Stop();
            try
            {
                // Mono's grid fails when the position lies past the end of a shorter new list.
                BookingsBS.Position = 0;
                // With both boxes blank the whole cached array is bound again.
                if (string.IsNullOrWhiteSpace(FilterBookingNoTB.Text) && string.IsNullOrWhiteSpace(FilterSupplierTB.Text))
                {
                    BookingsBS.DataSource = open_bookings;
                }
                else
                {
                    // A row is kept if the booking-number box matches its DocumentNo text or the
                    // supplier box matches its number or name; Contains is case-sensitive. With
                    // "12" in the number box and the supplier box blank, DocumentNo 1203 and 512
                    // are both kept.
                    var filtered = open_bookings.Where(x =>
                            (!string.IsNullOrWhiteSpace(FilterBookingNoTB.Text) && x.DocumentNo.ToString().Contains(FilterBookingNoTB.Text)) ||
                            (!string.IsNullOrWhiteSpace(FilterSupplierTB.Text) && (x.SupplierNumber.Contains(FilterSupplierTB.Text) || x.SupplierName.Contains(FilterSupplierTB.Text)))
                      );
                    BookingsBS.DataSource = filtered.ToArray();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, errors here are shown but not logged.
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FilterInfoChanged(object sender, EventArgs e)
        {
            FilterTimer.Stop();
            // Restarting restarts the 400 ms wait, so the filter runs only after typing in either
            // box pauses.
            FilterTimer.Start();
        }

        private void CreateWorkDocBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Application.UseWaitCursor = true;
                AreWeWorking(true);
                Application.DoEvents();

                ComplexOpenBooking selected_booking = BookingsBS.Current as ComplexOpenBooking;
                if (selected_booking == null)
                {
                    throw new Exception("En beställning måste väljas innan det går att skapa arbetsdokument för den.");
                }

                ModuleController.Instance.ConnectToVisma("BookingsView.CreateWorkDocBtn_Click");
                // The 13 is passed through unchanged; the booking number is sent as text.
                ModuleController.Instance.CreateProductionDocument(13, selected_booking.DocumentNo.ToString());
                // Reached only if the document call did not throw, so a booking is marked printed
                // only after its document is created.
                ModuleController.Instance.SetBookingPrinted(selected_booking.DocumentNo);
                System.Media.SystemSounds.Asterisk.Play();
            }
            catch (Exception ex)
            {
                string error_message = "Ett fel uppstod när produktionsdokument skulle exporteras. " + ex.Message;
                LogController.Instance.ItemError(error_message, ex);
                MessageBox.Show(error_message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                ModuleController.Instance.DisconnectFromVisma("BookingsView.CreateWorkDocBtn_Click");
                AreWeWorking(false);
                Application.UseWaitCursor = false;
            }
        }

        private void RefreshTheList_Click(object sender, EventArgs e)
        {
            try
            {
                Application.UseWaitCursor = true;
                AreWeWorking(true);
                Application.DoEvents();
                // The refresh binds the full cached array, so text left in the filter boxes has no
                // effect until the filter timer fires again.
                RefreshBookingsList();
                System.Media.SystemSounds.Asterisk.Play();
            }
            catch (Exception ex)
            {
                string error_message = "Något gick fel när listan med beställningar skulle uppdateras: " + ex.Message;
                LogController.Instance.ItemError(error_message, ex);
                MessageBox.Show(error_message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                AreWeWorking(false);
                Application.UseWaitCursor = false;
            }
        }

        private void AreWeWorking(bool isWorking)
        {
            FilterPanel.BackColor = isWorking ? WorkingBackColor : IdleBackColor;
            FilterPanel.ForeColor = isWorking ? WorkingForeColor : IdleForeColor;

            FilterBookingNoTB.Enabled = !isWorking;
            FilterSupplierTB.Enabled = !isWorking;
            StartProductionBtn.Enabled = !isWorking;
            // A null UseReservationOrder setting counts as off; the three reservation buttons need
            // both the setting and the ReservationOrder license, and & gives the same result as &&
            // for these bools.
            bool reservUser = (ModuleSettings.Settings.UseReservationOrder ?? false) && LicenseController.Instance.ValidLicenseFor(LicensedFunction.ReservationOrder);
            ReservAllBookingsBtn.Enabled = !isWorking & reservUser;
            ReservSelectedBookingBtn.Enabled = !isWorking & reservUser;
            UnreservSelectedBtn.Enabled = !isWorking & reservUser;
            // The work-document button also needs its own license even when idle.
            CreateWorkDocBtn.Enabled = !isWorking && LicenseController.Instance.ValidLicenseFor(LicensedFunction.ProductionDocument);

            RefreshListBtn.Enabled = !isWorking;
            SelectViewButton.Enabled = !isWorking;
            BookingsList.Enabled = !isWorking;
        }

        private void SelectViewButton_Click(object sender, EventArgs e)
        {
            // The menu opens from the button's bottom-right corner and drops down to the left, so
            // it stays under the right-anchored button.
            SelectViewContextMenu.Show(SelectViewButton, new Point(SelectViewButton.Width, SelectViewButton.Height), ToolStripDropDownDirection.BelowLeft);
        }

        private void ArticlesViewMenuItem_Click(object sender, EventArgs e)
        {
            ModuleController.Instance.ShowArticlesList(true, true);
        }

        #region IView interface

        public void OnShow()
        {
            // The list is refetched each time the view is shown, and exceptions from the refresh
            // reach the caller here.
            RefreshBookingsList();
        }

        #endregion IView interface
    }
}
