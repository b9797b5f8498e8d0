/*
 * Connects the production module's shared settings object, ModuleSettings.Settings, to the
 * controls of the settings page when the page loads. The page's own handlers also read and write
 * that object directly. If the license does not cover work costs, the work-cost group is disabled.
 * Otherwise the page lets the user create a new reservation order, move entries in the price
 * priority list up or down, and switch the price-calculation controls on or off depending on which
 * in-price radio button is checked. Every binding writes back as soon as a property changes, so
 * edits reach the settings object without a separate save step.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOLIO.Modules.Production.Controllers;
using BELNOLIO.Modules.Production.Models;
using BELNOLIO.Modules.Production.Helpers;
using BELNOLIO.Modules.Production.Views.Models;
using BELNOLIO.Modules.Production.DataTypes;
using BELNOLIOCommonClasses.Logging;

namespace BELNOLIO.Modules.Production.Views
{
    public partial class SettingsUserControl : UserControl
    {
        /// <summary>
        /// Only builds the controls and wires their events; no data is bound until the Load event
        /// runs InitUI.
        /// </summary>
        public SettingsUserControl() {
            InitializeComponent();
            
        }

        /// <summary>
        /// Runs InitUI once for each load; a second run on the same controls would add a second
        /// binding for the same properties, which DataBindings.Add rejects.
        /// </summary>
        private void SettingsUserControl_Load(object sender, EventArgs e)
        {
			InitUI();
		
        }

        /// <summary>
        /// Sets SettingsBS's source first, because nearly every binding below goes through it; the
        /// grid, the priority list and the calculation rules get their own binding sources.
        /// </summary>
        private void InitUI()
        {
            try
            {
                SettingsBS.DataSource = ModuleSettings.Settings;
                
                // The item list is assigned before the members are set and SelectedValue is bound,
                // so the bound UseWorkCosts value can be matched against the WorkCost values of
                // the items.
                UseWorkCostsCombo.DataSource = WorkCostListItem.GetAll();
                UseWorkCostsCombo.DisplayMember = "DisplayText";
                UseWorkCostsCombo.ValueMember = "WorkCost";
                UseWorkCostsCombo.DataBindings.Add("SelectedValue", SettingsBS, "UseWorkCosts", true, DataSourceUpdateMode.OnPropertyChanged);

                // Without the license every control in the group is disabled, but the bindings
                // below are still added, so the stored values stay visible as read-only.
                if (!LicenseController.Instance.ValidLicenseFor(LicensedFunction.UseWorkCosts))
                {
                    foreach (Control control in WorkCostRelatedGB.Controls)
                    {
                        Control C = control as Control;
                        if (C != null)
                        {
                            C.Enabled = false;
                        }

                        DataGridView dgv = control as DataGridView;
                        if (dgv != null)
                        {
                            // Recolours the grid because disabling it alone would leave its cells
                            // looking editable.
                            dgv.BackgroundColor = SystemColors.AppWorkspace;
                            dgv.DefaultCellStyle.BackColor = SystemColors.AppWorkspace;
                        }
                    }
                }
                StandardDebetAccountTB.DataBindings.Add("Text", SettingsBS, "StandardDebitAccount", false, DataSourceUpdateMode.OnPropertyChanged);
                StandardCreditAccountTB.DataBindings.Add("Text", SettingsBS, "StandardCreditAccount", false, DataSourceUpdateMode.OnPropertyChanged);
                StandardDiscardAccountTB.DataBindings.Add("Text", SettingsBS, "StandardDiscardAccount", false, DataSourceUpdateMode.OnPropertyChanged);
                VerificationSeriesTB.DataBindings.Add("Text", SettingsBS, "VerificateSeries", false, DataSourceUpdateMode.OnPropertyChanged);

                // Replaces the empty array the designer gives the grid with the live collection,
                // so grid edits change the settings directly.
                AccountingCodeItemsBS.DataSource = ModuleSettings.Settings.AccountingCodes;

                UseReserfationOrderChk.DataBindings.Add("Checked", SettingsBS, "UseReservationOrder", true, DataSourceUpdateMode.OnPropertyChanged);
                ReservationOrderNumberTB.DataBindings.Add("Text", SettingsBS, "ReservationOrderNo", true, DataSourceUpdateMode.OnPropertyChanged);
            
                #region Batch
                BatchNumberPatternTB.DataBindings.Add("Text", SettingsBS, "BatchNoPattern", true, DataSourceUpdateMode.OnPropertyChanged);
                BatchDatePatternTB.DataBindings.Add("Text", SettingsBS, "BatchNoDatePattern", true, DataSourceUpdateMode.OnPropertyChanged);
                #endregion

                #region Price calculation
                // The three radio buttons share a container, so checking one clears the others;
                // each change is written to its own boolean setting.
                CalculateInPriceRadio.DataBindings.Add("Checked", SettingsBS, "CalculateInPrice", true, DataSourceUpdateMode.OnPropertyChanged);
                UseBaseArtEstimatedPriceRadio.DataBindings.Add("Checked", SettingsBS, "UseBaseArticleEstimatedPrice", true, DataSourceUpdateMode.OnPropertyChanged);
                UseFIFOAsInpriceRadio.DataBindings.Add("Checked", SettingsBS, "ForceUseOfFIFOAfterDeliveryOut", true, DataSourceUpdateMode.OnPropertyChanged);
                DiscardsIncludedInPriceChk.DataBindings.Add("checked", SettingsBS, "PostCalcIncludesDiscardedItems", true, DataSourceUpdateMode.OnPropertyChanged);
                NonStockGoodsIncludedInPriceChk.DataBindings.Add("Checked", SettingsBS, "PostCalcIncludeNonStockGoods", true, DataSourceUpdateMode.OnPropertyChanged);
                UpdateEstPriceChk.DataBindings.Add("Checked", SettingsBS, "UpdateEstimatedPrice", true, DataSourceUpdateMode.OnPropertyChanged);

                // The list box is bound through PricePriorityListBS rather than to the list
                // directly, so PriorityUpBtn_Click can refresh it with ResetBindings.
                PricePriorityListBS.DataSource = ModuleSettings.Settings.PricePriorityList;
                
                PriceBasedOnLB.DataSource = PricePriorityListBS;
                PriceBasedOnLB.ValueMember = "PriorityType";
                PriceBasedOnLB.DisplayMember = "Name";

                PriceCalcRulesBS.DataSource = ModuleSettings.Settings.PriceCalcRules;

                // These check boxes bind to the PriceCalcRules object rather than to the settings
                // root.
                IncludeCalcInPriceChk.DataBindings.Add("Checked", PriceCalcRulesBS, "IncludePurchasePrice", true, DataSourceUpdateMode.OnPropertyChanged);
                IncludeCalcCargoChk.DataBindings.Add("Checked", PriceCalcRulesBS, "IncludeShipping", true, DataSourceUpdateMode.OnPropertyChanged);
                IncludeCalcOtherChk.DataBindings.Add("Checked", PriceCalcRulesBS, "IncludeOther", true, DataSourceUpdateMode.OnPropertyChanged);
                #endregion
            }
            catch (Exception ex)
            {
                // Logs the full exception, then rethrows a new one carrying only the prefixed
                // message.
                string msg = String.Format("{0}.SettingsGUI.InitUI(): {1}", ModuleInfo.Instance.Name, ex.Message);
                LogController.Instance.ItemError(msg, ex);
                throw new Exception(msg);
            }
        }


        /// <summary>
        /// Warns before replacing an existing reservation number, with No as the default button,
        /// then connects, creates the order and stores its number in the settings.
        /// </summary>
        private void CreateReservationOrderBtn_Click(object sender, EventArgs e)
        {

            try
            {
                if (BELNOLIO.Modules.Production.Models.ModuleSettings.Settings.ReservationOrderNo != null)
                { 
                    if(System.Windows.Forms.MessageBox.Show(String.Format( "Ordernummer {0} är angivet som reservationsorder.\r\n\r\nÄr du säker på att du ändå vill skapa en ny reservationsorder?", BELNOLIO.Modules.Production.Models.ModuleSettings.Settings.ReservationOrderNo.Value), "Bekräfta", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                ModuleController.Instance.ConnectToVisma(GetType().Name + ".CreateReservationOrderBtn_Click");
                long OrderNo = OrderHelper.CreateReservationOrder(null);
                ModuleSettings.Settings.ReservationOrderNo = OrderNo;
            }
            catch (Exception ex)
            {
                string msg = "Fel när reservationsorder skulle skapas: " + ex.Message;
                LogController.Instance.ItemError(msg, ex);
                MessageBox.Show(msg, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Uses the same caller tag as the connect call; this block also runs on the early
                // return when the user answers No.
                ModuleController.Instance.DisconnectFromVisma(GetType().Name + ".CreateReservationOrderBtn_Click");
            }

        
        }

        /// <summary>
        /// Serves both the Up and the Down button, picking the direction from the sender. Example:
        /// with item 2 of 4 selected, Up gives newIndex 1, so the two items are swapped and the
        /// list is renumbered 1 to 4. With item 0 selected, Up gives -1 and the method returns.
        /// </summary>
        private void PriorityUpBtn_Click(object sender, EventArgs e)
        {
            int currentIndex = PriceBasedOnLB.SelectedIndex;
            int newIndex = sender == PriorityUpBtn ? currentIndex - 1 : currentIndex + 1;

            if(newIndex<0 || newIndex>= ModuleSettings.Settings.PricePriorityList.Count)
            {
                return;
            }

            PricePriorityItem temp = ModuleSettings.Settings.PricePriorityList[currentIndex];
            PricePriorityItem newCurrent = ModuleSettings.Settings.PricePriorityList[newIndex];

            ModuleSettings.Settings.PricePriorityList[currentIndex] = newCurrent;
            ModuleSettings.Settings.PricePriorityList[newIndex] = temp;

            // Renumbers SortOrder from 1 so that it matches the new list positions.
            for(int i=0; i< ModuleSettings.Settings.PricePriorityList.Count; i++)
            {
                ModuleSettings.Settings.PricePriorityList[i].SortOrder = i + 1;
            }

            // Makes the list box re-read the swapped items, then moves the selection with the
            // moved item so the next click keeps moving that item.
            PricePriorityListBS.ResetBindings(false);
            
            PriceBasedOnLB.SelectedIndex = newIndex;
        }

        /// <summary>
        /// Shared by all three in-price radio buttons.
        /// </summary>
        private void UseBaseArtEstimatedPriceChk_CheckedChanged(object sender, EventArgs e)
        {
            RefreshInPriceControlsVisibillity();
        }

        private void RefreshInPriceControlsVisibillity()
        {
            // The discard and non-stock options apply to both the FIFO and the calculated price,
            // while the priority list and calculation parts apply only to the calculated price.
            // Choosing the sales article's estimated price disables all of them.
            bool somethingChecked = UseFIFOAsInpriceRadio.Checked || CalculateInPriceRadio.Checked;
            bool byCalculation = CalculateInPriceRadio.Checked;

            DiscardsIncludedInPriceChk.Enabled = somethingChecked;
            NonStockGoodsIncludedInPriceChk.Enabled = somethingChecked;

            PriceBasePriorityLabel.Enabled = byCalculation;
            PriceBasedOnLB.Enabled = byCalculation;
            PriorityUpBtn.Enabled = byCalculation;
            PriorityDownBtn.Enabled = byCalculation;
            IncludeFromCalcPriceLabel.Enabled = byCalculation;
            IncludeCalcInPriceChk.Enabled = byCalculation;
            IncludeCalcCargoChk.Enabled = byCalculation;
            IncludeCalcOtherChk.Enabled = byCalculation;
        }

        
    }
}
