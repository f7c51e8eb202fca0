namespace Melrezo.CES.Windows
{
    /// <summary>
    /// A view model with a name to show, such as a tab header.
    /// </summary>
    public interface INamedViewModel
    {
        string DisplayName { get; }
    }
}
