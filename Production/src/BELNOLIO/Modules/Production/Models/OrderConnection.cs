using System;
using System.Collections.Generic;

namespace BELNOLIO.Modules.Production.Models
{
    /// <summary>
    /// An article row of a booking.
    /// </summary>
    public class OrderConnection
    {
        public string ArticleNo { get; set; }
        public string Text { get; set; }
        public int LineNo { get; set; }
        public double Quantity { get; set; }
        public double QuantityExpected { get; set; }
    }

    /// <summary>
    /// A booking as the production document needs it.
    /// </summary>
    public class ProductionReportBookingData
    {
        public string BookingNo { get; set; }
        public string BookingDate { get; set; }
        public string BookingDeliveryDate { get; set; }
        public List<ProductionReportBookingDataItem> Items { get; } = new List<ProductionReportBookingDataItem>();
    }

    public class ProductionReportBookingDataItem
    {
        public string ArticleNo { get; set; }
        public int LineNo { get; set; }
        public double Quantity { get; set; }
        public string Unit { get; set; }
    }

    /// <summary>
    /// What one production document holds: one article row of a booking and its recipe.
    /// </summary>
    public class ProductionDocumentItem
    {
        public string BookingNo { get; set; }
        public DateTime? ExpectedDate { get; set; }
        public DateTime? OrderDeliveryDate { get; set; }
        public string ArticleNo { get; set; }
        public string ArticleName { get; set; }
        public string ArticleName2 { get; set; }
        public string BatchNo { get; set; }
        public double Quantity { get; set; }
        public string Unit { get; set; }
        public RecipeModel Recipe { get; set; }
        public string RecipeArticleNo { get; set; }
    }
}
