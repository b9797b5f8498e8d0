/*
 * Carries out the production module's work against the ADK company. Nested connection requests are
 * counted so that the company is opened only once. Articles, recipes, bookings and orders are read
 * through the ADK models, and stock, booking flags and reservation rows are written back.
 * Producing takes components out of stock and puts the article in; reserving writes each booking's
 * component needs as text-tagged rows on a reservation order, which availability analysis
 * subtracts from stock. Views are shown through the module's UI container, and production
 * documents are written as Excel files, one per booking article.
 */
using BELNOLIO.Adk.Models;
using BELNOLIO.Modules.Controllers;
using BELNOLIO.Modules.Production.Helpers;
using BELNOLIO.Modules.Production.Models;
using BELNOLIO.Modules.Production.Views;
using BELNOLIOCommonClasses.Helpers;
using BELNOLIOCommonClasses.Logging;
using BelnolioAdkLib.Helpers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace BELNOLIO.Modules.Production.Controllers
{
    /// <summary>
    /// The module's work: the connection to the accounting system, the views, producing,
    /// reserving components and the production documents.
    /// </summary>
    public class ModuleController
    {
        /// <summary>
        /// Created on first access to Instance and kept for the process.
        /// </summary>
        static ModuleController _me;
        /// <summary>
        /// Number of callers currently holding the connection; the company is open while it is
        /// above 0.
        /// </summary>
        int connections;

        public static ModuleController Instance
        {
            get
            {
                if (_me == null) { _me = new ModuleController(); }
                return _me;
            }
        }

        /// <summary>
        /// Opens the company on the first call; nested calls are counted.
        /// </summary>
        public void ConnectToVisma(string caller)
        {
            // Only the first caller opens the company. The count is raised after the open returns,
            // so a refused open leaves it at 0, and the caller's later disconnect does nothing.
            if (connections == 0)
            {
                ProdAdminController.Instance.ConnectToAdk();
            }
            connections++;
        }

        /// <summary>
        /// Closes the company when the last caller is done; without a connection nothing happens.
        /// </summary>
        public void DisconnectFromVisma(string caller)
        {
            if (connections == 0) return;
            connections--;
            // Example: two nested callers raise the count to 2; the first disconnect leaves 1, and
            // only the second closes the company.
            if (connections == 0)
            {
                ProdAdminController.Instance.DisconnectFromAdk();
            }
        }

        /// <summary>
        /// /sys, /ftg, /user and /pwd name the company; a number after /production is a booking to
        /// produce.
        /// </summary>
        public static void HandleCommandLineParams(CommandLineParams cmdLineParams)
        {
            // Each switch is optional; a missing one keeps the value already set on the admin
            // controller.
            var pairs = cmdLineParams.ParamPairs;
            if (pairs.TryGetValue("/sys", out string sys)) ProdAdminController.Instance.CommonFiles = sys;
            if (pairs.TryGetValue("/ftg", out string ftg))
            {
                ProdAdminController.Instance.Company = ftg;
                global::Production.Globals.Instance.VismaPath = ftg;
            }
            if (pairs.TryGetValue("/user", out string user)) ProdAdminController.Instance.User = user;
            if (pairs.TryGetValue("/pwd", out string pwd)) ProdAdminController.Instance.Password = pwd;
            // A /production value that does not parse as a long is ignored; otherwise the bookings
            // view is shown, refreshed and given that number.
            if (pairs.TryGetValue("/production", out string booking) && long.TryParse(booking, out long bookingNo))
            {
                Instance.ShowBookingsList(true, true, bookingNo);
            }
        }

        ModuleUIContainer Container
        {
            // The module GUI must be a ModuleUIContainer, or this cast fails.
            get { return (ModuleUIContainer)ModuleInfo.Instance.GUI; }
        }

        public void ShowArticlesList(bool show, bool refresh)
        {
            Container.ShowView(Container.ArticlesView, show, refresh);
        }

        public void ShowBookingsList(bool show, bool refresh, long? bookingNo)
        {
            Container.ShowView(Container.BookingsView, show, refresh);
            // Without a number the view is only shown or refreshed.
            if (bookingNo != null)
            {
                Container.BookingsView.BookingNo = bookingNo;
                Container.BookingsView.KickButt();
            }
        }

        public string GetModuleFolder(ModuleFolders folder)
        {
            // Example: a folder value named X gives settings folder, module name, X; the directory
            // is created on every call, which has no effect when it already exists.
            string path = Path.Combine(ModuleDataController.SettingsFolder, ModuleInfo.ModuleName, folder.ToString());
            Directory.CreateDirectory(path);
            return path;
        }

        public string GetModuleFile(ModuleFiles file)
        {
            // Templates are looked up beside the module's assembly file, whose code-base URI is
            // converted to a local path.
            string folder = Path.GetDirectoryName(new Uri(typeof(ModuleController).Assembly.CodeBase).LocalPath);
            switch (file)
            {
                case ModuleFiles.Production_Excel:
                    return Path.Combine(folder, "Templates", "Produktion.xlsx");
                default:
                    throw new ArgumentException("Okänd modulfil: " + file);
            }
        }

        public IEnumerable<ProduceableArticleListItem> GetProduceableArticles()
        {
            // The type's field cache must be built before its column names can be read.
            SQLFieldsHelper.BuildReflectionTypes(typeof(ProduceableArticleListItem));
            var sqlFields = string.Join(",", SQLFieldsHelper.GetSQLFields(typeof(ProduceableArticleListItem)));
            var articles = SQLHelper2<ProduceableArticleListItem>.GetMany(
                " select " + sqlFields + " from art where artnr in (select artnr from artpaket) order by artnr", new object[] { }).ToList();
            // The list is materialised first so the recipes set here stay on the returned objects;
            // each recipe costs one ADK lookup for the article and one per component.
            foreach (var article in articles)
            {
                article.Recipe = GetRecipe(article.ArticleNo);
            }
            return articles;
        }

        /// <summary>
        /// The components of one unit of the article, with their names, accounts and prices.
        /// </summary>
        RecipeModel GetRecipe(string articleNo)
        {
            var recipe = new RecipeModel();
            using (var article = FindArticle(articleNo))
            {
                article.LoadRecipe();
                foreach (var row in article.Recipe)
                {
                    // A component that is not found in art throws, so one missing component fails
                    // the whole recipe.
                    using (var component = FindArticle(row.Component_number))
                    {
                        // The first active accounting code equal to the component's supplies the
                        // debit and credit accounts; if there is none, the standard accounts from
                        // the settings are used.
                        var code = ModuleSettings.Settings.AccountingCodes.FirstOrDefault(c => c.Active && c.Code == component.Accounting_code);
                        // Example: an estimated price of 12.5 and a recipe quantity of 4 give a
                        // total of 50.
                        recipe.Items.Add(new RecipeModelItem
                        {
                            ArticleNo = component.Article_number,
                            Text = component.Name,
                            Quantity = row.Quantity,
                            Unit = component.Unit_code,
                            MainSupplier = component.Main_supplier,
                            Shortname = component.Short_name,
                            AccountingCode = component.Accounting_code,
                            Account = component.Account,
                            DebitAccount = code != null ? code.Debit : ModuleSettings.Settings.StandardDebitAccount,
                            CreditAccount = code != null ? code.Credit : ModuleSettings.Settings.StandardCreditAccount,
                            PriceEachCalc = component.Estimated_price,
                            PriceTotalCalc = component.Estimated_price * row.Quantity
                        });
                    }
                }
            }
            return recipe;
        }

        static Article FindArticle(string articleNo)
        {
            var article = new Article();
            // On a miss the handle is released before throwing; on success the caller owns the
            // article and must dispose it.
            if (!article.MatchOnKeyField(articleNo))
            {
                article.Dispose();
                throw new Exception("Misslyckades att hitta artikel " + articleNo);
            }
            return article;
        }

        /// <summary>
        /// Fills each component's stock and disposable stock (less what the reservation order
        /// holds) and how many of each article the components make.
        /// </summary>
        public void AnalyzeAvailability(List<ProduceableArticleListItem> articles)
        {
            var reserved = GetReservedQuantities();
            // Articles without a recipe are skipped and keep their PossibleToProduce.
            foreach (var article in articles.Where(a => a.Recipe != null))
            {
                int? possible = null;
                foreach (var item in article.Recipe.Items)
                {
                    using (var component = FindArticle(item.ArticleNo))
                    {
                        item.QtyInStock = component.Quantity_in_stock;
                        // Reserved quantities are summed over every row for the article on the
                        // reservation order, so they can exceed stock and make this negative.
                        item.DisposableInStock = component.Quantity_in_stock - (reserved.TryGetValue(item.ArticleNo, out double r) ? r : 0);
                    }
                    // Items with a quantity of 0 or less put no limit on the count.
                    if (item.Quantity > 0)
                    {
                        // Example: needing 2 with 7 disposable gives 3, needing 0.5 with 1
                        // disposable gives 2, and the article gets the smaller count, 2.
                        int enough = (int)Math.Floor(item.DisposableInStock.Value / item.Quantity);
                        possible = Math.Min(possible ?? enough, enough);
                    }
                }
                // A negative result from short stock, or no limiting item at all, ends as 0.
                article.PossibleToProduce = Math.Max(0, possible ?? 0);
            }
        }

        Dictionary<string, double> GetReservedQuantities()
        {
            var settings = ModuleSettings.Settings;
            // Without an active reservation order, or when it cannot be found, nothing counts as
            // reserved.
            if (settings.UseReservationOrder != true || settings.ReservationOrderNo == null) return new Dictionary<string, double>();
            using (var order = new Order())
            {
                if (!order.MatchOnKeyField(settings.ReservationOrderNo.ToString())) return new Dictionary<string, double>();
                order.LoadRows();
                // Rows for the same article from different bookings are added together.
                return order.rows.GroupBy(r => r.Article_number).ToDictionary(g => g.Key, g => g.Sum(r => r.Quantity));
            }
        }

        static void CheckLicense(LicensedFunction function)
        {
            if (!LicenseController.Instance.ValidLicenseFor(function))
            {
                throw new Exception("Licens saknas för " + function + ".");
            }
        }

        /// <summary>
        /// Takes each component out of stock by its quantity times the number produced and puts
        /// that number of the article in.
        /// </summary>
        void Produce(string articleNo, double quantity)
        {
            // No stock check is made here, so a component with too little stock goes negative.
            using (var article = FindArticle(articleNo))
            {
                article.LoadRecipe();
                foreach (var row in article.Recipe)
                {
                    using (var component = FindArticle(row.Component_number))
                    {
                        // Example: a recipe quantity of 2 and 3 units produced take 6 from the
                        // component.
                        component.Quantity_in_stock -= row.Quantity * quantity;
                        // Each record is written as soon as it is changed, so an exception partway
                        // leaves the earlier records already updated.
                        component.Update();
                    }
                }
                article.Quantity_in_stock += quantity;
                article.Update();
            }
            LogController.Instance.ItemInfo(string.Format("Producerade {0} av artikel {1}", quantity, articleNo));
        }

        public void ProduceFromArticle(string articleNo)
        {
            CheckLicense(LicensedFunction.Produce);
            // Cancelling the box gives an empty string, which fails the parse below and throws.
            string answer = Microsoft.VisualBasic.Interaction.InputBox("Hur många av artikel " + articleNo + " ska produceras?", "Producera", "1");
            // The number is read in the current culture, so a decimal comma is accepted where the
            // culture uses one; 0 and negative numbers are refused.
            if (!double.TryParse(answer, NumberStyles.Number, CultureInfo.CurrentCulture, out double quantity) || quantity <= 0)
            {
                throw new Exception("Ogiltigt antal \"" + answer + "\": ange ett antal större än noll.");
            }

            // The disconnect in finally balances the connect even when producing throws; the list
            // is refreshed only on success.
            try
            {
                ConnectToVisma("ModuleController.ProduceFromArticle");
                Produce(articleNo, quantity);
            }
            finally
            {
                DisconnectFromVisma("ModuleController.ProduceFromArticle");
            }
            ShowArticlesList(false, true);
        }

        /// <summary>
        /// Produces every article row of the booking, marks it delivered and releases its
        /// reservation.
        /// </summary>
        public void ProduceFromBooking(long bookingNo)
        {
            CheckLicense(LicensedFunction.Produce);
            try
            {
                // Connecting inside the try means a refused open still reaches the finally, where
                // a count of 0 makes the disconnect do nothing.
                ConnectToVisma("ModuleController.ProduceFromBooking");
                BookingHelper.CheckIfBookingIsProduceable(bookingNo);
                foreach (var row in BookingHelper.GetArticlesFromBooking(bookingNo))
                {
                    Produce(row.ArticleNo, row.Quantity);
                }
                using (var booking = new Booking())
                {
                    booking.MatchOnKeyField(bookingNo.ToString());
                    booking.Delivered = true;
                    booking.Update();
                }
                // This check comes first because ClearReserveOrderForBooking throws when no
                // reservation order is in use.
                if (ModuleSettings.Settings.UseReservationOrder == true && ModuleSettings.Settings.ReservationOrderNo != null)
                {
                    ClearReserveOrderForBooking(bookingNo);
                }
                LogController.Instance.ItemInfo("Beställning " + bookingNo + " är producerad");
            }
            finally
            {
                DisconnectFromVisma("ModuleController.ProduceFromBooking");
            }
            ShowBookingsList(false, true, null);
        }

        static string ReservationOrderNo()
        {
            // Both the switch and an order number are required; otherwise the message asks for one
            // to be set in the settings.
            if (ModuleSettings.Settings.UseReservationOrder != true || ModuleSettings.Settings.ReservationOrderNo == null)
            {
                throw new Exception("Ingen reservationsorder används. Ange en under inställningarna.");
            }
            return ModuleSettings.Settings.ReservationOrderNo.ToString();
        }

        /// <summary>
        /// Puts the booking's components times its quantities on the reservation order, in place
        /// of what was reserved for it before.
        /// </summary>
        public void ReserveBooking(long bookingNo)
        {
            string orderNo = ReservationOrderNo();
            // Rows from an earlier reservation of this booking are removed first, so reserving
            // again replaces them instead of adding to them; this also throws if the reservation
            // order is missing.
            ClearReserveOrderForBooking(bookingNo);
            foreach (var row in BookingHelper.GetArticlesFromBooking(bookingNo, requirePrinted: false))
            {
                foreach (var item in GetRecipe(row.ArticleNo).Items)
                {
                    // Each row is tagged with the booking's reservation text, which is how it is
                    // found again when clearing. Its quantity is the per-unit need times the
                    // booking quantity, so 2 per unit for 5 ordered gives 10.
                    using (var reservation = new OrderRow { Order_number = orderNo, Article_number = item.ArticleNo, Text = OrderHelper.ReservationText(bookingNo), Quantity = item.Quantity * row.Quantity })
                    {
                        reservation.Add();
                    }
                }
            }
            LogController.Instance.ItemInfo("Reserverade ingående artiklar för beställning " + bookingNo);
        }

        public void ClearReserveOrderForBooking(long bookingNo)
        {
            string orderNo = ReservationOrderNo();
            using (var order = new Order())
            {
                // Unlike when reading reserved quantities, a missing reservation order is an error
                // here.
                if (!order.MatchOnKeyField(orderNo))
                {
                    throw new Exception("Misslyckades att hitta reservationsorder " + orderNo);
                }
                order.LoadRows();
                // Rows are chosen by equal text, so a row whose text was edited is no longer
                // cleared.
                foreach (var row in order.rows.Where(r => r.Text == OrderHelper.ReservationText(bookingNo)))
                {
                    // The row objects come from LoadRows without a handle, so Delete first creates
                    // one and writes all of the row's fields before deleting.
                    using (row) { row.Delete(); }
                }
            }
        }

        public void ReserveAllBookings()
        {
            var helper = new BookingHelper();
            // Each booking that GetForSelf lists is reserved in turn, replacing its earlier
            // reservation.
            helper.GetForSelf();
            foreach (var booking in helper.Items)
            {
                ReserveBooking(booking.DocumentNo);
            }
        }

        public IEnumerable<ComplexOpenBooking> GetComplexBookingList()
        {
            var helper = new BookingHelper();
            helper.GetAllOpen();
            return helper.ComplexItems;
        }

        public void SetBookingPrinted(long bookingNo)
        {
            using (var booking = new Booking())
            {
                // A booking that is not found throws; the Printed flag is written back together
                // with every other field as read.
                if (!booking.MatchOnKeyField(bookingNo.ToString()))
                {
                    throw new Exception("Misslyckades att hitta beställning " + bookingNo);
                }
                booking.Printed = true;
                booking.Update();
            }
        }

        /// <summary>
        /// Writes one production document for each article row of the booking into the module's
        /// Excel folder.
        /// </summary>
        public void CreateProductionDocument(int documentType, string bookingNo)
        {
            var data = BookingHelper.GetBookingDataForProductionReport(bookingNo);
            var numbers = new NumberGeneratorController();
            // Numbers each document's file name in the order of the booking's items, starting at
            // 0.
            int index = 0;
            foreach (var item in data.Items)
            {
                using (var article = FindArticle(item.ArticleNo))
                {
                    var model = new ProductionDocumentItem
                    {
                        BookingNo = data.BookingNo,
                        ExpectedDate = DateTime.TryParseExact(data.BookingDeliveryDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : (DateTime?)null,
                        ArticleNo = item.ArticleNo,
                        ArticleName = article.Name,
                        ArticleName2 = article.Name_X,
                        Quantity = item.Quantity,
                        Unit = item.Unit,
                        Recipe = GetRecipe(item.ArticleNo),
                        RecipeArticleNo = item.ArticleNo,
                        BatchNo = string.Format(ModuleSettings.Settings.BatchNoPattern, DateTime.Today.ToString(ModuleSettings.Settings.BatchNoDatePattern), numbers.GenerateNumber(DateTime.Today))
                    };
                    ProductionDocumentController.CreateExcelDocument(model, ProductionDocumentController.GetReportFilename(index++, model));
                }
            }
        }
    }
}
