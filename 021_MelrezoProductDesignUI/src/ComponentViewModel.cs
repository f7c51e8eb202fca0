/*
 * Backs the component grid for one Product. Components lazily wraps Product.Components in a
 * BoundObservableCollection that creates one ComponentItemViewModel per component and maps each
 * item back through its Component property. New rows come either from NewCommand, which raises
 * NewRowClicked and inserts at SelectedRowIndex, or from the grid's InitializingNewItem hook. The
 * column headers take their unit symbols from the current UnitConverter. Product must be set
 * before Components is first read.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Windows;
using System.Collections.ObjectModel;
using System.Windows.Controls;

using Microsoft.Practices.Prism.Commands;

using Melrezo.Framework;
using Melrezo.ProductDesign.Data;
using Melrezo.CES.Units;
using Melrezo.TranslationFramework;

namespace Melrezo.ProductDesign.UI
{
    public class ComponentViewModel : Melrezo.Framework.DomainObject
    {
        public event EventHandler NewRowClicked;

        public ComponentViewModel()
        {
            NewRowCommand = new DelegateCommand(NewCommand, NewRowCommandCanExecute);
        }

        public ICommand NewRowCommand{ get; private set; }

        public void NewCommand()
        {
            // Listeners are notified before the new row is inserted.
            if ( NewRowClicked != null )
                NewRowClicked(this, new EventArgs());

            // The nested initializer sets Product on the Component that the item's constructor
            // created.
            var newItem = new ComponentItemViewModel() { Table = Table, Component = {Product = Product } };

            // SelectedRowIndex must lie between 0 and Components.Count, or Insert throws.
            Components.Insert(SelectedRowIndex, newItem);
        }

        public bool NewRowCommandCanExecute()
        {
            return true;
        }

        #region Required UI support bits

        public int SelectedRowIndex { get; set; }

        public ITable Table { get; set; }

        Product product;

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public string MassHeader
        {
            get
            {
                // Converts 1.0 only to obtain the unit label in Item2; the numeric result is not
                // used.
                return ProductDesignUI.COMPONENT_MASS(UnitConverter.Current.Convert(1.0, "kg").Item2);
            }
        }

        bool _showLengthColumn;

        public bool ShowLengthColumn 
        { 
            get 
            { 
                return _showLengthColumn; 
            }

            set 
            {
                _showLengthColumn = value; 
            }
        }

        public string LengthHeader
        {
            get
            {
                return ProductDesignUI.COMPONENT_LENGTH(UnitConverter.Current.Convert(1.0, "m").Item2);
            }
        }
       
        ObservableCollection<ComponentItemViewModel> componentItems;

        public ObservableCollection<ComponentItemViewModel> Components
        {
            get
            {
                // The collection is built once, so a later change to Product or Table does not
                // rebuild it.
                if (componentItems != null)
                    return componentItems;

                componentItems = new Melrezo.Framework.BoundObservableCollection<ComponentItemViewModel, IComponent>(Product.Components,m => new ComponentItemViewModel
                                                                                                     {
                                                                                                         Component = (Component)m,
                                                                                                         Table = Table
                                                                                                     }, vm => vm.Component);
                return componentItems;
            }
        }

        public void InitializingNewItem(object sender, InitializingNewItemEventArgs e)
        {
            // Rows of any other item type are ignored.
            var nc = e.NewItem as ComponentItemViewModel;
            if (nc == null)
                return;

            nc.Table = Table;
            nc.Component.Product = Product;
        }

        public void AddNewItem()
        {
            // Unlike NewCommand and InitializingNewItem, this sets neither Table nor Product on
            // the new item.
            Components.Add(new ComponentItemViewModel());
        }
        
        public override string Error
        {
            get
            {
                // First: Our errors
                string error = ErrorsContainer.GetErrors(null).FirstOrDefault();

                if (!String.IsNullOrEmpty(error))
                    return error;

                // Next: The component errors
                foreach (var cm in Components)
                {
                    error = cm.Error;
                    if (!String.IsNullOrEmpty(error))
                        return error;
                }

                return null;
            }
        }
        #endregion
    }
}
