/*
 * Lists produceable articles in one grid, filters them by typed text and shows the selected
 * article's recipe in a second grid. The full list is fetched from ModuleController into
 * produceable_articles and bound through ArticlesBS. Filtering works on that cached list and does
 * not fetch again. Three timers drive the work: RefreshListTimer runs the first load once the
 * module is fully initiated, FilterTimer waits for typing to pause, and SyncRecipeTimer waits for
 * the selection to settle before loading a recipe. Each load opens the Visma connection and closes
 * it in a finally block, and AreWeWorking locks the filter panel while it runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using Production.Interfaces;
using BELNOLIO.Modules.Production.Controllers;
using BELNOLIOCommonClasses.Logging;
using BELNOLIO.Modules.Production.Models;
using BELNOLIO.Modules.Production;
using Mattplanering.Helpers;

namespace BELNOLIO.Modules.Production.Views
{
    public partial class ArticlesView : System.Windows.Forms.UserControl, IView
    {
        /// <summary>
        /// The last full result of GetProduceableArticles. It stays null until a refresh succeeds;
        /// until then, filtering with text leaves the grid's binding unchanged.
        /// </summary>
        IEnumerable<ProduceableArticleListItem> produceable_articles;

        /// <summary>
        /// The filter panel shows the working pair while a load runs and the idle pair otherwise;
        /// AreWeWorking switches between them.
        /// </summary>
        public static readonly Color WorkingBackColor = Color.IndianRed;
        public static readonly Color WorkingForeColor = Color.White;
        public static readonly Color IdleBackColor = Color.SteelBlue;
        public static readonly Color IdleForeColor = Color.White;

        public ArticlesView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once from the Load event. The license panel is visible only when the Articles
        /// function has no valid license.
        /// </summary>
        private void InitUI()
        {
            this.LicenseInfoPanel.Visible = !BELNOLIO.Modules.Production.Controllers.LicenseController.Instance.ValidLicenseFor(BELNOLIO.Modules.Production.Models.LicensedFunction.Articles);
            this.ArticlesList.DataSource = this.ArticlesBS;

            // This will set the correct values as well.
            AreWeWorking(false);

            DataGridViewHelper.DoubleBuffer(this.ArticlesList);
            DataGridViewHelper.DoubleBuffer(this.RecipeList);
            // Added 2024-07-02.
            DataGridViewHelper.ApplyColWidths(this.ArticlesList, "");
            DataGridViewHelper.ApplyColWidths(this.RecipeList, "");
            // Adjust split box
            this.Splitbox.SplitterDistance = this.GetTotalColumnsWidth(this.ArticlesList) + 270;
        }

        /// <summary>
        /// Returns without doing anything when the Articles license is invalid. Failures are logged
        /// and rethrown with a prefix for the caller to show. The disconnect in finally runs even
        /// when the connect call itself throws, because both sit inside the try.
        /// </summary>
        public void RefreshArticlesList()
        {
            if (!LicenseController.Instance.ValidLicenseFor(LicensedFunction.Articles)) return;

            try
            {
                ModuleController.Instance.ConnectToVisma("ArticlesView.RefreshArticlesList");
                this.produceable_articles = ModuleController.Instance.GetProduceableArticles();
                // Mono's grid fails when the position lies past the end of a shorter new list.
                this.ArticlesBS.Position = 0;
                this.ArticlesBS.DataSource = this.produceable_articles;
            }
            catch (Exception ex)
            {
                var message = "RefreshArticlesList(): " + ex.Message;
                LogController.Instance.ItemError(message, ex);
                throw new Exception(message);
            }
            finally
            {
                ModuleController.Instance.DisconnectFromVisma("ArticlesView.RefreshArticlesList");
            }
        }

        /// <summary>
        /// Passing true paints the filter panel in the working colors and disables both filter
        /// boxes and all three buttons. Passing false restores them. Errors here are shown in a
        /// message box and are not passed to the caller.
        /// </summary>
        private void AreWeWorking(bool isWorking)
        {
            try
            {
                this.FilterPanel.BackColor = isWorking ? WorkingBackColor : IdleBackColor;
                this.FilterPanel.ForeColor = isWorking ? WorkingForeColor : IdleForeColor;

                FilterArtNoTB.Enabled = !isWorking;
                FilterSupplierTB.Enabled = !isWorking;
                StartProductionBtn.Enabled = !isWorking;
                RefreshListBtn.Enabled = !isWorking;
                SelectViewButton.Enabled = !isWorking;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Produces from the row that ArticlesBS holds as current. With no selection, the thrown
        /// message is caught below, logged and shown like any other failure.
        /// </summary>
        private void StartProductionBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var article = this.ArticlesBS.Current as ProduceableArticleListItem;
                if (article == null)
                {
                    throw new Exception("En artikel måste väljas innan det går att producera.");
                }

                ModuleController.Instance.ProduceFromArticle(article.ArticleNo);
            }
            catch (Exception ex)
            {
                var message = "Starta produktion: " + ex.Message;
                LogController.Instance.ItemError(message, ex);
                MessageBox.Show(message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ArticlesView_Load(object sender, EventArgs e)
        {
            this.InitUI();
        }

        /// <summary>
        /// The designer enables this timer from the start. Each tick returns early until ModuleInfo
        /// reports full initiation. After that, the timer stops itself before loading, so the list
        /// loads automatically only once. DoEvents lets the working colors and wait cursor paint
        /// before the blocking fetch.
        /// </summary>
        private void RefreshListTimer_Tick(object sender, EventArgs e)
        {
            if (!ModuleInfo.Instance.FullyInitiated) return;

            try
            {
                this.RefreshListTimer.Stop();
                Application.UseWaitCursor = true;
                this.AreWeWorking(true);
                Application.DoEvents();
                this.RefreshArticlesList();
            }
            catch (Exception ex)
            {
                var message = "Något gick fel när listan med artiklar skulle uppdateras: " + ex.Message;
                LogController.Instance.ItemError(message, ex);
                MessageBox.Show(message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                AreWeWorking(false);
                Application.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// A one-shot timer that runs 300 ms after the last filter edit. It stops itself at once so
        /// it does not tick again.
        /// </summary>
        private void FilterTimer_Tick(object sender, EventArgs e)
        {
            this.FilterTimer.Stop();

            try
            {
                // Mono's grid fails when the position lies past the end of a shorter new list.
                this.ArticlesBS.Position = 0;
                // When both boxes are blank, the grid is bound to the full cached list again
                // rather than a filtered copy.
                if (string.IsNullOrWhiteSpace(this.FilterArtNoTB.Text) && string.IsNullOrWhiteSpace(this.FilterSupplierTB.Text))
                {
                    this.ArticlesBS.DataSource = this.produceable_articles;
                }
                else if (this.produceable_articles != null)
                {
                    // Matches a substring of the article number's text form or of the main
                    // supplier. The result is bound as a list: Mono's binding source does not
                    // take a bare enumeration.
                    var filteredList = this.produceable_articles.Where
                        (delegate(ProduceableArticleListItem x)
                            {
                                // The two filters are ORed and each needs its box to be non-blank.
                                // Contains is case-sensitive. For example, the text "12" matches
                                // article number 3120 through its string form.
                                return
                                    (!string.IsNullOrWhiteSpace(this.FilterArtNoTB.Text) && x.ArticleNo.ToString().Contains(this.FilterArtNoTB.Text)) ||
                                    (!string.IsNullOrWhiteSpace(this.FilterSupplierTB.Text) && x.MainSupplier.Contains(this.FilterSupplierTB.Text));
                            }
                        );

                    this.ArticlesBS.DataSource = filteredList.ToList();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restarting the timer on every change delays filtering until typing pauses for 300 ms.
        /// Three keystrokes 100 ms apart cause one filter pass.
        /// </summary>
        private void FilterInfoChanged(object sender, EventArgs e)
        {
            this.FilterTimer.Stop();
            this.FilterTimer.Start();
        }

        /// <summary>
        /// Also reached through F5, by way of the hidden menu strip item that shares this handler.
        /// The sound plays only when the refresh succeeds.
        /// </summary>
        private void RefreshListBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Application.UseWaitCursor = true;
                this.AreWeWorking(true);
                Application.DoEvents();
                this.RefreshArticlesList();
                SystemSounds.Asterisk.Play();
            }
            catch (Exception ex)
            {
                var message = "Något gick fel när listan med artiklar skulle uppdateras: " + ex.Message;
                LogController.Instance.ItemError(message, ex);
                MessageBox.Show(message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.AreWeWorking(false);
                Application.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Restarts the timer instead of loading at once. Moving quickly across several rows loads
        /// only the recipe of the row where the selection stops.
        /// </summary>
        private void ArticlesBS_CurrentChanged(object sender, EventArgs e)
        {
            this.SyncRecipeTimer.Stop();
            this.SyncRecipeTimer.Start();
        }

        /// <summary>
        /// Loads the current article's recipe into RecipeList. Errors are logged and rethrown to
        /// SyncRecipeTimer_Tick, which shows them. The early return for no selection still goes
        /// through finally, which disconnects and unlocks the panel.
        /// </summary>
        private void SyncTheRecipeList()
        {
            try
            {
                ModuleController.Instance.ConnectToVisma("ArticlesView.SyncTheRecipeList");
                this.AreWeWorking(true);

                ProduceableArticleListItem article = this.ArticlesBS.Current as ProduceableArticleListItem;

                if (article == null)
                {
                    this.ProdArtTitleLabel.Text = "Ingen försäljningsartikel vald";
                    return;
                }

                this.ProdArtTitleLabel.Text = article.ArticleNo + " " + article.Name;

                // Added 2024-10-28
                // Refresh available neccessities so we can se if something has happened
                // with the inventory.
                var pal = new List<ProduceableArticleListItem>();
                // AnalyzeAvailability takes a list, so the single selected article is wrapped in a
                // one-item list.
                pal.Add(article);

                ModuleController.Instance.AnalyzeAvailability(pal);

                // Mono's grid fails when the position lies past the end of a shorter new list.
                this.RecipeBS.Position = 0;
                if (article.Recipe != null)
                {
                    this.RecipeBS.DataSource = article.Recipe.Items;
                    // Repaints the article grid so values refreshed by the availability analysis
                    // show without a rebind.
                    this.ArticlesList.Invalidate();
                }
                else
                    // Null as a datasource will yield exception. The compiler won't accept new RecipeModelItem[] {}.
                    // We need a syntax equivalent to: data_source = new SomeType { };  if we want to avoid reading the compiler warning;
                    // Because we want an empty list; regardless of generic type.
                    this.RecipeBS.DataSource = new List<RecipeModelItem>(); 
            }
            catch (Exception ex)
            {
                var message = "Fel uppstod när receptet hämtades: " + ex.Message;
                LogController.Instance.ItemError(message, ex);
                throw ex;
            }
            finally
            {
                ModuleController.Instance.DisconnectFromVisma("ArticlesView.SyncTheRecipeList");
                this.AreWeWorking(false);
            }
        }

        /// <summary>
        /// Stops first so the load runs once per settled selection. This handler also catches
        /// errors that SyncTheRecipeList rethrows.
        /// </summary>
        private void SyncRecipeTimer_Tick(object sender, EventArgs e)
        {
            this.SyncRecipeTimer.Stop();
            try
            {
                Application.UseWaitCursor = true;
                Application.DoEvents();
                this.SyncTheRecipeList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Application.UseWaitCursor = false;
            }
        }

        private void SelectViewButton_Click(object sender, EventArgs e)
        {
            // Opens the menu at the button's bottom-right corner and drops it down to the left,
            // toward the view, since the button sits at the right edge.
            this.SelectViewContextMenu.Show(this.SelectViewButton, new Point(this.SelectViewButton.Width, this.SelectViewButton.Height), ToolStripDropDownDirection.BelowLeft);
        }

        private void SelectBookingViewMenuItem_Click(object sender, EventArgs e)
        {
            // Create a new booking using this (Articles) view.
            ModuleController.Instance.ShowBookingsList(true, true, null);
        }

        /// <summary>
        /// Adds up the widths of visible columns only; a hidden column, such as the one for
        /// quantity to deliver in, adds nothing. On error it reports the problem and returns half
        /// the control's width so layout can go on.
        /// </summary>
        public int GetTotalColumnsWidth(DataGridView dgv)
        {
            try
            {
                var width = 0;
                foreach (DataGridViewColumn c in dgv.Columns)
                {
                    width += (c.Visible == true) ? c.Width : 0;
                }
                return width;
            }
            catch (System.Exception ex)
            {
                var message = "Fel när den totala kolumnbredden skulle beräknas för " + dgv.Name + ": " + ex.Message;
                LogController.Instance.ItemError(message, ex);
                MessageBox.Show(message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (this.Width / 2);
            }
        }

        /// <summary>
        /// Entry point through IView. It refreshes the list directly, without the working state or
        /// wait cursor, and exceptions reach the caller.
        /// </summary>
        public void OnShow()
        {
            this.RefreshArticlesList();
        }

        /// <summary>
        /// Cells in the possible-to-produce column whose value is null show the placeholder text
        /// instead of staying blank.
        /// </summary>
        private void ArticlesList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == this.possibleToProduceDataGridViewTextBoxColumn.Index && e.Value == null)
            {
                e.Value = "(Ej analyserat)";
            }
        }
    }
}
