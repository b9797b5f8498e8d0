/*
 * Holds one open-booking row, its DocumentNo, filled from a DataRow by
 * SQLFieldsHelper.MapTableRowTo in CreateFrom; the ConnectedField attribute ties that property to
 * Booking.Document_number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BELNOLIO.Modules.Production.Helpers;
using System.Data;
using BELNOLIO.Adk.Models;
using BELNOLIO.Adk.Attributes;
using BelnolioAdkLib.Controllers;

namespace BELNOLIO.Modules.Production.Controllers
{
    public class OpenBooking : ISqlHelperStuff
    {
        /// <summary>
        /// Skapa objektet från datan i databasens tabell
        /// </summary>
        public void CreateFrom(DataRow row)
        {
           BelnolioAdkLib.Helpers.SQLFieldsHelper.MapTableRowTo(row, this);
        }

        [Display(Name = "Beställning")]
        [ConnectedFieldAttribute(typeof(Booking), nameof(Booking.Document_number))]
        public Int64 DocumentNo { get; set; }

    }
}
