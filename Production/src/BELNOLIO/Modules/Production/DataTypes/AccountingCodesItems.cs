namespace BELNOLIO.Modules.Production.DataTypes
{
    /// <summary>
    /// The accounts that an accounting code books a component on.
    /// </summary>
    public class AccountingCodesItems
    {
        public bool Standard { get; set; }
        public bool Active { get; set; }
        public string Code { get; set; }
        public string Text { get; set; }
        public string Debit { get; set; }
        public string Credit { get; set; }
        public int SortOrder { get; set; }
    }
}
