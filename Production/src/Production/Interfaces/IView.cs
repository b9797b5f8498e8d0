namespace Production.Interfaces
{
    /// <summary>
    /// A view of the module that reloads its data when it is shown.
    /// </summary>
    public interface IView
    {
        void OnShow();
    }
}
