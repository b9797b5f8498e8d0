/*
 * Models a purchase order record and its rows in the ADK tables bst and bstrad. The order is found
 * by document number, and its rows are fetched by that same number.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// A purchase order ("beställning") with its rows.
    /// </summary>
    public class Booking : AdkModel
    {
        public Booking() : base("bst") { }

        [Column("bstnr")] public string Document_number { get; set; }
        [Column("levnr")] public string Supplier_number { get; set; }
        [Column("levnamn")] public string Supplier_name { get; set; }
        /// <summary>
        /// Dates are read and written as strings, not as DateTime.
        /// </summary>
        [Column("bstdat")] public string Date { get; set; }
        [Column("levdat")] public string Delivery_date { get; set; }
        /// <summary>
        /// Flags are stored as 1 or 0 and read back as true for any non-zero value.
        /// </summary>
        [Column("utskriven")] public bool Printed { get; set; }
        [Column("makul")] public bool Cancelled { get; set; }
        [Column("levererad")] public bool Delivered { get; set; }

        public List<BookingRow> rows { get; private set; } = new List<BookingRow>();

        public bool MatchOnKeyField(string key)
        {
            Document_number = key;
            return Match(nameof(Document_number));
        }

        public void LoadRows()
        {
            // Replaces rows with fresh objects for each bstrad record whose document number equals
            // this one's; an empty list means no rows were found.
            rows = FindAll(new BookingRow { Document_number = Document_number }, nameof(BookingRow.Document_number));
        }
    }

    public class BookingRow : AdkModel
    {
        public BookingRow() : base("bstrad") { }

        [Column("bstnr")] public string Document_number { get; set; }
        [Column("radnr")] public double Rownumber { get; set; }
        [Column("radtyp")] public string Type_of_row { get; set; }
        [Column("artnr")] public string Article_number { get; set; }
        [Column("text")] public string Text { get; set; }
        [Column("antal")] public double QuantityOrdered { get; set; }
        /// <summary>
        /// Like the other quantities, this is read as a double.
        /// </summary>
        [Column("antalforv")] public double QuantityExpected { get; set; }
        [Column("antal1")] public double Quantity1 { get; set; }
        [Column("enhet")] public string Unit { get; set; }
    }
}
