namespace Melrezo.CES.Windows
{
    /// <summary>
    /// A tab of a multi-tab dialog, told when it becomes the selected tab and when it stops being it.
    /// </summary>
    public interface ISelectionItemViewModel
    {
        void OnSelect();

        void OnDeSelect();
    }
}
