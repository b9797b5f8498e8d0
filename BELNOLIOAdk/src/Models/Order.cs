/*
 * Models a customer order in the ADK table ord and its rows in ordrad, both found by order number.
 * The module places its reservation rows on such an order.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// A customer order with its rows; the module keeps its reservations on one.
    /// </summary>
    public class Order : AdkModel
    {
        public Order() : base("ord") { }

        [Column("ordnr")] public string Order_number { get; set; }
        [Column("kundnr")] public string Customer_number { get; set; }
        [Column("text")] public string Text { get; set; }

        public List<OrderRow> rows { get; private set; } = new List<OrderRow>();

        public bool MatchOnKeyField(string key)
        {
            Order_number = key;
            return Match(nameof(Order_number));
        }

        public void LoadRows()
        {
            // Replaces rows with new objects holding copies of each matching ordrad record; they
            // carry no data handle of their own.
            rows = FindAll(new OrderRow { Order_number = Order_number }, nameof(OrderRow.Order_number));
        }
    }

    public class OrderRow : AdkModel
    {
        public OrderRow() : base("ordrad") { }

        [Column("ordnr")] public string Order_number { get; set; }
        [Column("radnr")] public double Rownumber { get; set; }
        [Column("artnr")] public string Article_number { get; set; }
        /// <summary>
        /// The text is what tells reservation rows for different bookings apart.
        /// </summary>
        [Column("text")] public string Text { get; set; }
        [Column("antal")] public double Quantity { get; set; }
    }
}
