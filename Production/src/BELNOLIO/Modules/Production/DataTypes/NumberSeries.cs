using System;

namespace BELNOLIO.Modules.Production.DataTypes
{
    /// <summary>
    /// The running number of one day.
    /// </summary>
    public class NumberSeries
    {
        public DateTime Date { get; set; }
        public int Counter { get; set; }
    }
}
