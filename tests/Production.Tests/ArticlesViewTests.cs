/*
 * Drives the production module's article list through its named controls against a seeded test
 * database. The constructor stocks two products, P1 and P2, whose recipes use the components K1
 * and K2. It then opens the main form and shows the list, so each test starts from those four
 * articles, and Dispose closes the form again. Changes written straight to the database are seen
 * only after Refresh. Updates that arrive later are awaited with WaitFor rather than read at once.
 */
using BELNOLIO.Modules.Production.Models;
using BELNOLIO.Modules.Production.Views;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Production.Tests
{
    public class ArticlesViewTests : IDisposable
    {
        readonly Form form;
        readonly ArticlesView view;

        public ArticlesViewTests()
        {
            TestHost.Start();
            TestHost.Article("P1", "Bord", 2);
            TestHost.Article("P2", "Stol", 0);
            TestHost.Article("K1", "Skiva", 10, 100);
            TestHost.Article("K2", "Ben", 9, 5);
            TestHost.Recipe("P1", "K1", 1, "K2", 4);
            TestHost.Recipe("P2", "K2", 12);
            form = TestHost.ShowMainForm();
            view = TestHost.Container.ArticlesView;
            BELNOLIO.Modules.Production.Controllers.ModuleController.Instance.ShowArticlesList(true, false);
        }

        public void Dispose()
        {
            TestHost.Close(form);
            // Checked after every test: any dialog other than an invalid-quantity message or one
            // reading exactly Producera fails the test, even when its own asserts pass.
            Assert.DoesNotContain(TestHost.Dialogs, d => !d.StartsWith("Starta produktion: Ogiltigt antal") && d != "Producera");
        }

        DataGridView Articles
        {
            get { return TestHost.Find<DataGridView>(view, "ArticlesList"); }
        }

        string[] Listed()
        {
            // Article numbers in display order, read from column 0 of each row.
            return Articles.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        void Refresh()
        {
            TestHost.Find<Button>(view, "RefreshListBtn").PerformClick();
        }

        void Select(string articleNo)
        {
            var row = Articles.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == articleNo);
            // The title is blanked first so the wait below cannot be met by a label left over from
            // an earlier selection; setting CurrentCell is what brings the chosen article's title
            // in.
            TestHost.Find<Label>(view, "ProdArtTitleLabel").Text = "";
            Articles.CurrentCell = row.Cells[0];
            TestHost.WaitFor(() => TestHost.Find<Label>(view, "ProdArtTitleLabel").Text.StartsWith(articleNo));
        }

        [Fact]
        public void TimerListsArticlesWithRecipeOnceModuleIsInitiated()
        {
            using (var own = new Form())
            {
                var fresh = new ArticlesView();
                own.Controls.Add(fresh);
                own.Show();
                var grid = TestHost.Find<DataGridView>(fresh, "ArticlesList");
                // Only P1 and P2 have recipes, so two rows are expected; the list fills later on
                // its own, hence the wait.
                TestHost.WaitFor(() => grid.Rows.Count == 2);
                // Columns 0, 1 and 4 hold number, text and stock, and P1 was seeded with a stock
                // of 2.
                Assert.Equal(new object[] { "P1", "Bord", 2.0 }, new[] { 0, 1, 4 }.Select(i => grid.Rows[0].Cells[i].Value));
                // P2 has not been selected, so its column 6 still shows the placeholder text.
                Assert.Equal("(Ej analyserat)", grid.Rows[1].Cells[6].FormattedValue);
            }
        }

        [Fact]
        public void FilterNarrowsAndClearingRestores()
        {
            // Written to the database behind the view, so Refresh is needed before the supplier
            // filter can match it.
            TestHost.Sql("update art set huvudlev = 'L5' where artnr = 'P2'");
            Refresh();
            var filter = TestHost.Find<TextBox>(view, "FilterArtNoTB");
            // P2 is the only listed number with a 2 in it.
            filter.Text = "2";
            TestHost.WaitFor(() => Listed().SequenceEqual(new[] { "P2" }));
            filter.Text = "";
            TestHost.WaitFor(() => Listed().SequenceEqual(new[] { "P1", "P2" }));
            TestHost.Find<TextBox>(view, "FilterSupplierTB").Text = "L5";
            TestHost.WaitFor(() => Listed().SequenceEqual(new[] { "P2" }));
        }

        [Fact]
        public void SelectedArticleShowsRecipeWithAvailabilityLessReservations()
        {
            ModuleSettings.Settings.UseReservationOrder = true;
            ModuleSettings.Settings.ReservationOrderNo = 7;
            // Three K1 reserved on order 7 lower its available stock from 10 to 7, while K2 keeps
            // all 9.
            TestHost.Sql("insert into ord (ordnr) values (7); insert into ordrad (ordnr, radnr, artnr, antal) values (7, 1, 'K1', 3)");
            Refresh();
            Select("P1");
            var recipe = (System.Collections.Generic.List<RecipeModelItem>)((BindingSource)TestHost.Find<DataGridView>(view, "RecipeList").DataSource).DataSource;
            // The totals are the seeded price times the recipe quantity: 100 × 1 for K1 and 5 × 4
            // for K2.
            Assert.Equal(new[] { ("K1", "Skiva", 10.0, 7.0, 100.0), ("K2", "Ben", 9.0, 9.0, 20.0) },
                recipe.Select(i => (i.ArticleNo, i.Text, i.QtyInStock.Value, i.DisposableInStock.Value, i.PriceTotalCalc)));
            // After selection, column 6 of P1 holds 2, the lower of 7 ÷ 1 and 9 ÷ 4 rounded down.
            Assert.Equal(2, Articles.Rows[0].Cells[6].Value);

            // Twelve legs are needed for a chair and nine are in stock.
            Select("P2");
            Assert.Equal(0, Articles.Rows[1].Cells[6].Value);
        }

        [Fact]
        public void ProduceTakesComponentsOutAndPutsArticleIn()
        {
            Refresh();
            Select("P1");
            // Answers the quantity prompt with 2, so two P1 are made from 2 K1 and 8 K2: stock
            // goes 2 → 4, 10 → 8 and 9 → 1.
            TestHost.Answer = "2";
            TestHost.Find<Button>(view, "StartProductionBtn").PerformClick();
            Assert.Equal((4m, 8m, 1m), (TestHost.Stock("P1"), TestHost.Stock("K1"), TestHost.Stock("K2")));
            // The list is already refreshed after production, so row 0 shows the new stock.
            Assert.Equal(4.0, Articles.Rows[0].Cells[4].Value);

            // Empty, zero and negative quantities are each refused with a logged message and leave
            // stock as it was.
            foreach (var refused in new[] { "", "0", "-1" })
            {
                TestHost.Answer = refused;
                TestHost.Find<Button>(view, "StartProductionBtn").PerformClick();
            }
            Assert.Equal(3, TestHost.Log().Count(m => m.StartsWith("Starta produktion: Ogiltigt antal")));
            Assert.Equal((4m, 8m), (TestHost.Stock("P1"), TestHost.Stock("K1")));
        }

        [Fact]
        public void ViewMenuSwitchesToBookingsAndBack()
        {
            FindMenuItem(view, "SelectBookingViewMenuItem").PerformClick();
            Assert.True(TestHost.Container.BookingsView.Visible);
            Assert.False(view.Visible);
            FindMenuItem(TestHost.Container.BookingsView, "ArticlesViewMenuItem").PerformClick();
            Assert.True(view.Visible);
        }

        static ToolStripMenuItem FindMenuItem(Control view, string name)
        {
            // Menu items are not child controls, so the private field of that name is read by
            // reflection; a wrong name makes GetField return null and the call throw.
            return (ToolStripMenuItem)view.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);
        }
    }
}
