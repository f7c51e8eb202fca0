/*
 * Lets a caller commit or drop pending edits and ask whether any exist.
 */
namespace Melrezo.CES.Windows.Charting
{
    public interface IApplyChanges
    {
        void OnApplyChanges();

        void OnDiscardChanges();

        bool HasChanges
        {
            get;
        }
    }
}
