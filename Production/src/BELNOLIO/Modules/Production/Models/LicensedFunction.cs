namespace BELNOLIO.Modules.Production.Models
{
    /// <summary>
    /// The functions of the module that a licence tier grants.
    /// </summary>
    public enum LicensedFunction
    {
        Articles,
        Bookings,
        ReservationOrder,
        ModifyRecipe,
        ProductionDocument,
        Produce,
        UseWorkCosts
    }

    /// <summary>
    /// When work costs are added to a production.
    /// </summary>
    public enum UseWorkCostsModes
    {
        Never,
        Ask,
        Always
    }

    public enum ModuleFolders
    {
        Excel,
        PDF
    }

    public enum ModuleFiles
    {
        Production_Excel
    }
}
