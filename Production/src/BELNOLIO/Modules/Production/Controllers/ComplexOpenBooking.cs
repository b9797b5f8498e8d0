/*
 * Extends OpenBooking with supplier name and number, order and delivery dates, and a printed flag,
 * each carrying a Swedish display label and a ConnectedField attribute naming a field of Booking.
 * The two dates are held as strings, while Printed is a bool.
 */
using BELNOLIO.Adk.Attributes;
using BELNOLIO.Adk.Models;

namespace BELNOLIO.Modules.Production.Controllers
{
    public class ComplexOpenBooking : OpenBooking
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Leverantör")]
        [ConnectedField(typeof(Booking), "Supplier_name")]
        public string SupplierName { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Leverantörsnr")]
        [ConnectedField(typeof(Booking), "Supplier_number")]
        public string SupplierNumber { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Bestdatum")]
        [ConnectedField(typeof(Booking), "Date")]
        public string BestDate { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Levdatum")]
        [ConnectedField(typeof(Booking), "Delivery_date")]
        public string DelDate { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Utskriven")]
        [ConnectedField(typeof(Booking), "Printed")]
        public bool Printed { get; set; }
    }
}
