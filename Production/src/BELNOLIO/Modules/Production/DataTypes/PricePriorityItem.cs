namespace BELNOLIO.Modules.Production.DataTypes
{
    /// <summary>
    /// The price sources that a calculated in-price can be based on.
    /// </summary>
    public enum PricePriorityTypes
    {
        PurchasePrice,
        EstimatedPrice,
        FIFOPrice
    }

    /// <summary>
    /// One price source in the order it is tried.
    /// </summary>
    public class PricePriorityItem
    {
        public PricePriorityTypes PriorityType { get; set; }
        public string Name { get; set; }
        public int SortOrder { get; set; }
    }

    /// <summary>
    /// What the calculated price is made of.
    /// </summary>
    public class PriceCalcRules
    {
        public bool IncludePurchasePrice { get; set; } = true;
        public bool IncludeShipping { get; set; }
        public bool IncludeOther { get; set; }
    }
}
