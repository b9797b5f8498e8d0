using BELNOLIO.Adk.Models;
using System;

namespace BELNOLIO.Modules.Production.Helpers
{
    public static class OrderHelper
    {
        /// <summary>
        /// Adds an order to hold the module's reservations and returns its number.
        /// </summary>
        public static long CreateReservationOrder(string customerNo)
        {
            using (var order = new Order { Customer_number = customerNo, Text = "Reservationsorder" })
            {
                order.Add();
                return Convert.ToInt64(order.Order_number);
            }
        }

        /// <summary>
        /// The row text that marks a reservation row as the given booking's.
        /// </summary>
        public static string ReservationText(long bookingNo)
        {
            return "Reserverat för beställning " + bookingNo;
        }
    }
}
