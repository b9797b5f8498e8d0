/*
 * Drives the production module's booking list against a seeded database holding one product, P1,
 * made from one K1 and four K2. The seeded bookings are 1, for two P1 from supplier 10, and 2, for
 * one P1 from supplier 20, plus 3, which is not printed, and 4, which is cancelled. Reservations
 * go to order 7, which the constructor creates and switches on. Each test either calls Show, which
 * opens the main form and the booking list, or starts the form with its own arguments. The form
 * kept in the field is closed by Dispose. Rows are picked by booking number through Click and read
 * back as numbers through Listed.
 */
using BELNOLIO.Modules.Production;
using BELNOLIO.Modules.Production.Controllers;
using BELNOLIO.Modules.Production.Models;
using BELNOLIO.Modules.Production.Views;
using OfficeOpenXml;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Production.Tests
{
    public class BookingsViewTests : IDisposable
    {
        Form form;
        BookingsView view;

        public BookingsViewTests()
        {
            TestHost.Start();
            TestHost.Article("P1", "Bord", 0);
            TestHost.Article("K1", "Skiva", 10);
            TestHost.Article("K2", "Ben", 20);
            TestHost.Recipe("P1", "K1", 1, "K2", 4);
            TestHost.Booking(1, "10", 1, 0, 0, "P1", 2);
            TestHost.Booking(2, "20", 1, 0, 0, "P1", 1);
            TestHost.Booking(3, "10", printed: 0);
            TestHost.Booking(4, "10", cancelled: 1);
            ModuleSettings.Settings.UseReservationOrder = true;
            ModuleSettings.Settings.ReservationOrderNo = 7;
            TestHost.Sql("insert into ord (ordnr) values (7)");
        }

        public void Dispose()
        {
            TestHost.Close(form);
        }

        void Show(params string[] args)
        {
            form = TestHost.ShowMainForm(args);
            view = TestHost.Container.BookingsView;
            ModuleController.Instance.ShowBookingsList(true, true, null);
        }

        long[] Listed()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => ((ComplexOpenBooking)r.DataBoundItem).DocumentNo).ToArray();
        }

        DataGridView Grid
        {
            get { return TestHost.Find<DataGridView>(view, "BookingsList"); }
        }

        void Click(string button, long booking)
        {
            // Single throws unless exactly one listed row has that number, so the booking must be
            // visible under the current filter.
            Grid.CurrentCell = Grid.Rows.Cast<DataGridViewRow>().Single(r => ((ComplexOpenBooking)r.DataBoundItem).DocumentNo == booking).Cells[0];
            TestHost.Find<Button>(view, button).PerformClick();
        }

        string[] Reserved()
        {
            // Each line of order 7 becomes article=quantity:text, sorted by article then text; the
            // cast to float prints whole quantities without decimals, as in K1=2.
            var rows = TestHost.Scalar("select string_agg(artnr || '=' || antal::float || ':' || text, ', ' order by artnr, text) from ordrad where ordnr = 7") as string;
            // The as string cast turns both null and DBNull into null, so an order without lines
            // gives an empty array rather than one empty entry.
            return rows == null ? new string[0] : rows.Split(new[] { ", " }, StringSplitOptions.None);
        }

        [Fact]
        public void ListsPrintedOpenBookingsAndFilters()
        {
            Show();
            // Booking 3 is not printed and 4 is cancelled, so neither is listed.
            Assert.Equal(new long[] { 1, 2 }, Listed());
            TestHost.Find<TextBox>(view, "FilterBookingNoTB").Text = "2";
            TestHost.WaitFor(() => Listed().SequenceEqual(new long[] { 2 }));
            TestHost.Find<TextBox>(view, "FilterBookingNoTB").Text = "";
            // Lev 10 is the name of supplier 10, so only booking 1 remains.
            TestHost.Find<TextBox>(view, "FilterSupplierTB").Text = "Lev 10";
            TestHost.WaitFor(() => Listed().SequenceEqual(new long[] { 1 }));
            TestHost.Find<TextBox>(view, "FilterSupplierTB").Text = "";
            TestHost.WaitFor(() => Listed().Length == 2);
        }

        [Fact]
        public void ProducingBookingMovesStockDeliversItAndReleasesReservation()
        {
            Show();
            // Reserving first lets the test check below that producing releases the reservation.
            Click("ReservSelectedBookingBtn", 1);
            Click("StartProductionBtn", 1);
            // Two P1 are made: P1 goes 0 → 2, K1 10 − 2 × 1 = 8 and K2 20 − 2 × 4 = 12.
            Assert.Equal((2m, 8m, 12m), (TestHost.Stock("P1"), TestHost.Stock("K1"), TestHost.Stock("K2")));
            Assert.Equal(1, TestHost.Scalar("select levererad from bst where bstnr = 1"));
            Assert.Equal(new long[] { 2 }, Listed());
            Assert.Empty(Reserved());
            Assert.Empty(TestHost.Dialogs);

            // Missing, unprinted and cancelled bookings are each refused with their own message.
            Assert.Equal("Misslyckades att hitta beställning 99", Assert.Throws<Exception>(() => ModuleController.Instance.ProduceFromBooking(99)).Message);
            Assert.Equal("Beställningen 3 är inte utskriven.", Assert.Throws<Exception>(() => ModuleController.Instance.ProduceFromBooking(3)).Message);
            Assert.Equal("Beställningen 4 är makulerad.", Assert.Throws<Exception>(() => ModuleController.Instance.ProduceFromBooking(4)).Message);
        }

        [Fact]
        public void ReserveReplaceAndRelease()
        {
            Show();
            Click("ReservSelectedBookingBtn", 1);
            // Booking 1 asks for two P1, so one K1 and four K2 per P1 give 2 and 8.
            Assert.Equal(new[] { "K1=2:Reserverat för beställning 1", "K2=8:Reserverat för beställning 1" }, Reserved());

            // Raising the quantity to 3 shows that reserving again replaces booking 1's lines: K1
            // becomes 3, not 2 + 3.
            TestHost.Sql("update bstrad set antal = 3 where bstnr = 1");
            // With both suppliers named, Reserve all is expected to cover booking 2 as well.
            ModuleSettings.Settings.OurSupplierNo = "10,20";
            TestHost.Find<Button>(view, "ReservAllBookingsBtn").PerformClick();
            Assert.Equal(new[] { "K1=3:Reserverat för beställning 1", "K1=1:Reserverat för beställning 2", "K2=12:Reserverat för beställning 1", "K2=4:Reserverat för beställning 2" }, Reserved());

            // Releasing booking 1 leaves booking 2's lines untouched.
            Click("UnreservSelectedBtn", 1);
            Assert.Equal(new[] { "K1=1:Reserverat för beställning 2", "K2=4:Reserverat för beställning 2" }, Reserved());

            // Without a reservation order, reserving ends in one error dialog and no exception
            // reaches the test.
            ModuleSettings.Settings.ReservationOrderNo = null;
            Click("ReservSelectedBookingBtn", 2);
            Assert.Equal("Ett fel uppstod när ingående artiklar skulle reserveras: Ingen reservationsorder används. Ange en under inställningarna.", Assert.Single(TestHost.Dialogs));
        }

        [Fact]
        public void WorkDocumentIsWrittenFromTemplateWithScaledRecipe()
        {
            // Nine components, where Ri is needed i × 0.5 times per P9, so booking 5 of four P9
            // should list R3 as 1.5 × 4 = 6.
            for (int i = 1; i <= 9; i++) TestHost.Article("R" + i, "Del " + i, 100);
            TestHost.Article("P9", "Skåp", 0);
            TestHost.Recipe("P9", Enumerable.Range(1, 9).SelectMany(i => new object[] { "R" + i, i * 0.5 }).ToArray());
            TestHost.Booking(5, "10", 1, 0, 0, "P9", 4);
            Show();
            Click("CreateWorkDocBtn", 5);

            // The file name carries booking 5 and article P9 and is written to the module's Excel
            // folder.
            string file = Path.Combine(ModuleController.Instance.GetModuleFolder(ModuleFolders.Excel), "Produktion_5_1_P9.xlsx");
            using (var package = new ExcelPackage(new FileInfo(file)))
            {
                var sheet = package.Workbook.Worksheets[1];
                Assert.Equal(new object[] { "5", "2026-12-20", "P9", "Skåp", 4.0, "st" }, new[] { "B5", "E5", "A9", "B9", "E9", "F9" }.Select(c => sheet.Cells[c].Value));
                // C9 must start with today's date as yyMMdd, followed by a dash and digits.
                Assert.Matches("^" + DateTime.Today.ToString("yyMMdd") + @"-\d+$", (string)sheet.Cells["C9"].Value);
                // Rows 13 to 21 list the components with their quantities scaled by the four
                // ordered.
                Assert.Equal(Enumerable.Range(1, 9).Select(i => ("R" + i, "Del " + i, i * 0.5 * 4)),
                    Enumerable.Range(13, 9).Select(r => ((string)sheet.Cells[r, 1].Value, (string)sheet.Cells[r, 2].Value, (double)sheet.Cells[r, 3].Value)));
                Assert.Equal("Ingående artiklar", sheet.Cells["A11"].Value);
                // Rows 26 to 34 list the same article numbers a second time.
                Assert.Equal(Enumerable.Range(1, 9).Select(i => "R" + i), Enumerable.Range(26, 9).Select(r => (string)sheet.Cells[r, 1].Value));
            }

            // Marks booking 3 printed within its own connection, opened and closed under the name
            // test.
            ModuleController.Instance.ConnectToVisma("test");
            ModuleController.Instance.SetBookingPrinted(3);
            ModuleController.Instance.DisconnectFromVisma("test");
            Assert.Equal(1, TestHost.Scalar("select utskriven from bst where bstnr = 3"));

            // Filtering on a number that does not exist empties the list, so no booking is
            // selected when the button is pressed.
            TestHost.Find<TextBox>(view, "FilterBookingNoTB").Text = "99";
            TestHost.WaitFor(() => Listed().Length == 0);
            TestHost.Find<Button>(view, "CreateWorkDocBtn").PerformClick();
            Assert.Equal("Ett fel uppstod när produktionsdokument skulle exporteras. En beställning måste väljas innan det går att skapa arbetsdokument för den.", Assert.Single(TestHost.Dialogs));
        }

        [Fact]
        public void BookingNumberOnCommandLineIsProduced()
        {
            // Starting with /production and 2 produces booking 2 at once: one P1 takes K1 10 → 9
            // and K2 20 → 16, and booking 2 leaves the list.
            form = TestHost.ShowMainForm("/production", "2");
            view = TestHost.Container.BookingsView;
            Assert.True(view.Visible);
            Assert.Equal((1m, 9m, 16m), (TestHost.Stock("P1"), TestHost.Stock("K1"), TestHost.Stock("K2")));
            Assert.Equal(new long[] { 1 }, Listed());
        }
    }
}
