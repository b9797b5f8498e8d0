/*
 * Reads open bookings from the bst table and checks or unpacks single bookings through the Booking
 * model. GetForSelf and GetAllOpen build a select whose column list comes from SQLFieldsHelper
 * reflection over the row type. They limit it to levnr values from the comma-separated
 * OurSupplierNo setting and to rows where LEVERERAD, makul and ejklar are null or 0, then store
 * the SQLHelper2 result in Items or ComplexItems. The static methods open a Booking by key and
 * throw when it is not found or is cancelled (unless allowed), or, where a printed check applies,
 * is not printed. On success they either return true or map the rows whose Type_of_row is empty to
 * result items.
 */
using System;
using BELNOLIO.Modules.Production.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BELNOLIO.Modules.Production.Models;
using log4net;
using BELNOLIO.Adk;
using BELNOLIO.Adk.Models;
using BelnolioAdkLib.Controllers;

namespace BELNOLIO.Modules.Production.Controllers
{
    public class BookingHelper
    {
        /// <summary>
        /// One logger per declaring type, shared by every BookingHelper instance.
        /// </summary>
        static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set only by GetForSelf and null until it has run.
        /// </summary>
        public IEnumerable<OpenBooking> Items { get; private set; }
        /// <summary>
        /// Set only by GetAllOpen and null until it has run.
        /// </summary>
        public IEnumerable<ComplexOpenBooking> ComplexItems { get; private set; }

        public void GetForSelf()
        {
            // Reset first, so if the query throws, Items holds an empty list rather than an
            // earlier result.
            Items = new List<OpenBooking>();
            BelnolioAdkLib.Helpers.SQLFieldsHelper.BuildReflectionTypes(typeof(OpenBooking));
            var sqlFields = BelnolioAdkLib.Helpers.SQLFieldsHelper.GetSQLFields(typeof(OpenBooking));
            var sqlFieldsString = string.Join(",", sqlFields);

            // Each comma-separated supplier number is quoted with embedded quotes doubled, e.g.
            // "10,O'B" becomes '10','O''B'; spaces around commas stay part of the value.
            var sqlOurSuppliers = string.Join(",", ModuleSettings.Settings.OurSupplierNo.Split(',').Select(q => "'" + q.Replace("'", "''") + "'"));
            var sqlSelect =
                $" select " + sqlFieldsString +
                $" from bst where levnr in ( {sqlOurSuppliers} ) and " +
                $" (LEVERERAD is null or levererad = 0 ) and " +
                $" ( makul is null or makul = 0) and " +
                $" ( ejklar is null or ejklar = 0 )";
            // The SQL is fully inlined, so the parameter array is empty.
            Items = BELNOLIO.Modules.Production.Helpers.SQLHelper2<OpenBooking>.GetMany(sqlSelect, new object[] { });
        }

        public void GetAllOpen()
        {
            ComplexItems = new List<ComplexOpenBooking>();
            BelnolioAdkLib.Helpers.SQLFieldsHelper.BuildReflectionTypes(typeof(ComplexOpenBooking));
            var sqlFields = BelnolioAdkLib.Helpers.SQLFieldsHelper.GetSQLFields(typeof(ComplexOpenBooking));
            var sqlFieldsString = string.Join(",", sqlFields);

            var sb = new StringBuilder();
            sb.Append($" select " + sqlFieldsString + $" from bst where ");
            // Unlike GetForSelf, a blank setting drops the levnr filter so open rows of every
            // supplier are returned; the trailing "and" is appended only with the filter, keeping
            // the where clause valid either way.
            if(!string.IsNullOrWhiteSpace(ModuleSettings.Settings.OurSupplierNo))
            {
               var sqlOurSuppliers = string.Join(",", ModuleSettings.Settings.OurSupplierNo.Split(',').Select(q => "'" + q.Replace("'", "''") + "'"));
               sb.Append($" levnr in ( {sqlOurSuppliers} )  and ");
            }
            sb.Append(
                $" (LEVERERAD is null or levererad = 0 ) and " +
                $" ( makul is null or makul = 0) and " +
                $" ( ejklar is null or ejklar = 0 )" +
                $" order by bstnr "
            );
            ComplexItems = BELNOLIO.Modules.Production.Helpers.SQLHelper2<ComplexOpenBooking>.GetMany(sb.ToString(), new object[] { });
        }


        /// <summary>
        /// Defaults reject cancelled and unprinted bookings; the numeric key is matched as its
        /// string form.
        /// </summary>
        internal static List<OrderConnection> GetArticlesFromBooking(Int64 key, bool allowCancelled = false, bool requirePrinted = true)
        {
            using (var orderhuvud = new BELNOLIO.Adk.Models.Booking())
            {
                if (orderhuvud.MatchOnKeyField(key.ToString()) == false)
                {
                    throw new Exception($"Misslyckades att hitta beställning {key}");
                }
                if (allowCancelled == false)
                {
                    if (orderhuvud.Cancelled)
                    {
                        throw new Exception($"Beställningen {key} är makulerad.");
                    }
                }
                if (requirePrinted == true)
                {
                    if (orderhuvud.Printed == false)
                    {
                        throw new Exception($"Beställningen {key} är inte utskriven.");
                    }
                }

                // Rows are loaded only after every check passes, so a rejected booking never loads
                // them.
                orderhuvud.LoadRows();
                // Only rows with an empty Type_of_row become connections; ordered and expected
                // quantities are both carried over.
                return orderhuvud.rows.Where(w => w.Type_of_row == string.Empty).Select(s => new OrderConnection()
                {
                    ArticleNo = s.Article_number,
                    Text = s.Text,
                    LineNo = Convert.ToInt32(s.Rownumber),
                    Quantity = s.QuantityOrdered,
                    QuantityExpected = s.QuantityExpected
                }).ToList();
            }
        }

        /// <summary>
        /// Takes the key as a string and has no printed check, unlike the other two lookups.
        /// </summary>
        internal static ProductionReportBookingData GetBookingDataForProductionReport(string key, bool allowCancelled = false)
        {
            using (var orderhuvud = new BELNOLIO.Adk.Models.Booking())
            {
                if (orderhuvud.MatchOnKeyField(key) == false)
                {
                    throw new Exception("Misslyckades att hitta beställning " + key);
                }
                if (allowCancelled == false)
                {
                    if (orderhuvud.Cancelled)
                    {
                        throw new Exception("Beställningen " + key + " är makulerad.");
                    }
                }

                orderhuvud.LoadRows();
                // Header number and dates come from the booking itself; line items are added
                // below.
                var data = new ProductionReportBookingData { 
                                        BookingNo = orderhuvud.Document_number, 
                                        BookingDate = orderhuvud.Date, 
                                        BookingDeliveryDate = orderhuvud.Delivery_date 
                                    };
                // Same empty Type_of_row filter as GetArticlesFromBooking, but quantity here comes
                // from Quantity1 and the unit is kept.
                data.Items.AddRange(orderhuvud.rows.Where(w => w.Type_of_row == string.Empty).Select(s => new ProductionReportBookingDataItem()
                {
                    ArticleNo = s.Article_number,
                    LineNo = Convert.ToInt32(s.Rownumber),
                    Quantity = s.Quantity1,
                    Unit = s.Unit
                }));

                return data;
            }
        }

        /// <summary>
        /// Either returns true or throws with the reason, so it never returns false.
        /// </summary>
        internal static bool CheckIfBookingIsProduceable(Int64 key, bool allowCancelled = false, bool requirePrinted = true)
        {
            using (var orderhuvud = new BELNOLIO.Adk.Models.Booking())
            {
                if (orderhuvud.MatchOnKeyField(key.ToString()) == false)
                {
                    throw new Exception($"Misslyckades att hitta beställning {key}");
                }
                if (allowCancelled == false)
                {
                    if (orderhuvud.Cancelled)
                    {
                        throw new Exception($"Beställningen {key} är makulerad.");
                    }
                }
                if (requirePrinted == true)
                {
                    if (orderhuvud.Printed == false)
                    {
                        throw new Exception($"Beställningen {key} är inte utskriven.");
                    }
                }

                return true;
            }
        }
        
    }

    
}
