/*
 * Pairs each UseWorkCostsModes value with the Swedish text shown for it in a combo box.
 */
using BELNOLIO.Modules.Production.Models;

namespace BELNOLIO.Modules.Production.Views.Models
{
    /// <summary>
    /// One choice of the work-cost combo.
    /// </summary>
    public class WorkCostListItem
    {
        public UseWorkCostsModes WorkCost { get; set; }
        public string DisplayText { get; set; }

        /// <summary>
        /// Builds a new array on each call, with each of the three modes once, in the order Never,
        /// Ask, Always. A change one caller makes to an item therefore never reaches another
        /// caller.
        /// </summary>
        public static WorkCostListItem[] GetAll()
        {
            return new[]
            {
                new WorkCostListItem { WorkCost = UseWorkCostsModes.Never, DisplayText = "Nej" },
                new WorkCostListItem { WorkCost = UseWorkCostsModes.Ask, DisplayText = "Fråga vid produktion" },
                new WorkCostListItem { WorkCost = UseWorkCostsModes.Always, DisplayText = "Ja, alltid" },
            };
        }
    }
}
