/*
 * Calls the booking helper and the admin controller directly, without any form. The constructor
 * adds bookings from suppliers 10, 20 and 30 in different states, among them delivered, cancelled
 * and unprinted ones. It also connects under the name test, and Dispose disconnects under the same
 * name, so each test runs while connected.
 */
using BELNOLIO.Adk;
using BELNOLIO.Modules.Production.Controllers;
using BELNOLIO.Modules.Production.Models;
using System;
using System.Linq;
using Xunit;

namespace Production.Tests
{
    public class DataLayerTests : IDisposable
    {
        public DataLayerTests()
        {
            TestHost.Start();
            TestHost.CommandLine();
            TestHost.Booking(1, "10", 1, 0, 0, "P1", 4);
            TestHost.Booking(5, "30");
            TestHost.Booking(3, "20", delivered: 1);
            TestHost.Booking(4, "20", cancelled: 1);
            TestHost.Booking(6, "10", printed: 0);
            ModuleController.Instance.ConnectToVisma("test");
        }

        public void Dispose()
        {
            ModuleController.Instance.DisconnectFromVisma("test");
        }

        [Fact]
        public void GetForSelfListsOpenBookingsOfOurSuppliers()
        {
            ModuleSettings.Settings.OurSupplierNo = "10,20";
            var helper = new BookingHelper();
            helper.GetForSelf();
            // Booking 3 is delivered, 4 cancelled and 5 belongs to supplier 30, so 1 and 6 remain;
            // 6 counts here although it is not printed. Order is not asserted, hence OrderBy.
            Assert.Equal(new long[] { 1, 6 }, helper.Items.Select(b => b.DocumentNo).OrderBy(n => n));
        }

        [Fact]
        public void GetAllOpenListsEveryOpenBookingOrOnlyOurSuppliersInNumberOrder()
        {
            var helper = new BookingHelper();
            helper.GetAllOpen();
            // No OrderBy here: the helper must return the open bookings 1, 5 and 6 already in
            // number order.
            Assert.Equal(new long[] { 1, 5, 6 }, helper.ComplexItems.Select(b => b.DocumentNo));
            var first = helper.ComplexItems.First();
            Assert.Equal(("10", "Lev 10", "2026-12-01", "2026-12-20", true), (first.SupplierNumber, first.SupplierName, first.BestDate, first.DelDate, first.Printed));

            // Naming only supplier 30 narrows the list to booking 5.
            ModuleSettings.Settings.OurSupplierNo = "30";
            helper.GetAllOpen();
            Assert.Equal(new long[] { 5 }, helper.ComplexItems.Select(b => b.DocumentNo));
        }

        [Fact]
        public void GetArticlesFromBookingReadsArticleRowsOnly()
        {
            // A text row is added beside the article row of booking 1 and must be skipped.
            TestHost.Sql("insert into bstrad (bstnr, radnr, radtyp, text) values (1, 2, 'T', 'En textrad')");
            var rows = BookingHelper.GetArticlesFromBooking(1);
            var row = Assert.Single(rows);
            Assert.Equal(("P1", 1, 4.0), (row.ArticleNo, row.LineNo, row.Quantity));
        }

        [Fact]
        public void GetBookingDataForProductionReportReadsHeadAndRows()
        {
            // The number is passed as text; booking 6 has no rows, so Items is empty.
            var data = BookingHelper.GetBookingDataForProductionReport("6");
            Assert.Equal(("6", "2026-12-01", "2026-12-20"), (data.BookingNo, data.BookingDate, data.BookingDeliveryDate));
            Assert.Empty(data.Items);
            var item = Assert.Single(BookingHelper.GetBookingDataForProductionReport("1").Items);
            Assert.Equal(("P1", 4.0, "st"), (item.ArticleNo, item.Quantity, item.Unit));
        }

        [Fact]
        public void MissingCancelledAndUnprintedBookingsAreRefused()
        {
            // Booking 1 passes, and each failing case throws with a message naming its booking.
            Assert.True(BookingHelper.CheckIfBookingIsProduceable(1));
            Assert.Equal("Misslyckades att hitta beställning 99", Assert.Throws<Exception>(() => BookingHelper.CheckIfBookingIsProduceable(99)).Message);
            Assert.Equal("Beställningen 4 är makulerad.", Assert.Throws<Exception>(() => BookingHelper.GetArticlesFromBooking(4)).Message);
            Assert.Equal("Beställningen 6 är inte utskriven.", Assert.Throws<Exception>(() => BookingHelper.CheckIfBookingIsProduceable(6)).Message);
        }

        [Fact]
        public void OpeningWithoutCompanyRaisesAdkConnectionException()
        {
            // With an empty company, the exception carries the company and common files folder it
            // was given.
            var admin = new AdminController { CommonFiles = "/srv/gem", Company = "" };
            var ex = Assert.Throws<AdkConnectionException>(() => admin.ConnectToAdk());
            Assert.Equal(("", "/srv/gem", "Inget företag har angetts."), (ex.Company, ex.CommonFiles, ex.Message));
        }
    }
}
