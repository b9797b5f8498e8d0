/*
 * A recipe as a list of component rows. Each row gives an article and its quantity together with
 * stock, supplier, account and price details.
 */
using System.Collections.Generic;

namespace BELNOLIO.Modules.Production.Models
{
    /// <summary>
    /// The components of one unit of a produced article.
    /// </summary>
    public class RecipeModel
    {
        /// <summary>
        /// Starts as an empty list, so callers can add rows without a null check.
        /// </summary>
        public List<RecipeModelItem> Items { get; set; } = new List<RecipeModelItem>();
    }

    public class RecipeModelItem
    {
        public string ArticleNo { get; set; }
        public string Text { get; set; }
        public double Quantity { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// These are null until assigned, which keeps a stock that was never read apart from a
        /// stock of 0.
        /// </summary>
        public double? QtyInStock { get; set; }
        public double? DisposableInStock { get; set; }
        public string MainSupplier { get; set; }
        public string Shortname { get; set; }
        public string AccountingCode { get; set; }
        public string Account { get; set; }
        public string DebitAccount { get; set; }
        public string CreditAccount { get; set; }
        /// <summary>
        /// Plain fields: nothing in this type keeps PriceTotalCalc equal to Quantity times
        /// PriceEachCalc.
        /// </summary>
        public double PriceEachCalc { get; set; }
        public double PriceTotalCalc { get; set; }
    }
}
