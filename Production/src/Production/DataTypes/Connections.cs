namespace Production.DataTypes
{
    /// <summary>
    /// The connections the module uses, each named as its connection string in the configuration.
    /// </summary>
    public enum Connections
    {
        Visma
    }
}
