using System.Collections.ObjectModel;

namespace Melrezo.CES.Windows.Common
{
    /// <summary>
    /// Base of a dialog made of tabs: holds the tab view models and tells them when they are selected.
    /// </summary>
    public abstract class MultiTabBaseViewModel
    {
        private readonly ObservableCollection<ISelectionItemViewModel> viewModels = new ObservableCollection<ISelectionItemViewModel>();

        private ISelectionItemViewModel selectedViewModel;

        /// <summary>
        /// The tabs, in the order added
        /// </summary>
        public ObservableCollection<ISelectionItemViewModel> ViewModels
        {
            get { return viewModels; }
        }

        /// <summary>
        /// The selected tab; the one left is told before the new one
        /// </summary>
        public ISelectionItemViewModel SelectedViewModel
        {
            get { return selectedViewModel; }
            set
            {
                if (selectedViewModel == value)
                {
                    return;
                }

                if (selectedViewModel != null)
                {
                    selectedViewModel.OnDeSelect();
                }

                selectedViewModel = value;

                if (selectedViewModel != null)
                {
                    selectedViewModel.OnSelect();
                }
            }
        }

        /// <summary>
        /// Adds a tab; a null or already added view model is refused.
        /// </summary>
        public virtual bool AddTab(ISelectionItemViewModel viewModel)
        {
            if (viewModel == null || viewModels.Contains(viewModel))
            {
                return false;
            }

            viewModels.Add(viewModel);
            return true;
        }
    }
}
