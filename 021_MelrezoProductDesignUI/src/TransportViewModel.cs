/*
 * Lets a grid edit a product's transport stages. Each TransportItemViewModel reads and writes its
 * wrapped ProductTransport, with distance kept in km and shown in the user's distance unit.
 * TransportViewModel builds Transports once, the first time it is read, over Product.Transports,
 * so Product must be set before then. Rows added by NewRowCommand or by the grid itself both get
 * Product set on their ProductTransport. Error checks the view model's own errors, then each
 * row's.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Melrezo.CES.Units;
using Melrezo.Framework;
using Microsoft.Practices.Prism.Commands;

namespace Melrezo.ProductDesign.UI
{
    /// <summary>
    /// One transport stage row: its name, transport type and distance, shown in the user's
    /// distance unit and stored in km.
    /// </summary>
    public class TransportItemViewModel : DomainObject
    {
        public TransportItemViewModel()
        {
            ProductTransport = new ProductTransport();
        }

        public ProductTransport ProductTransport { get; set; }

        public string Name
        {
            get { return ProductTransport.Name; }
            set { ProductTransport.Name = value; }
        }

        public TransportType TransportType
        {
            get { return ProductTransport.TransportType; }
            set { ProductTransport.TransportType = value; }
        }

        public double Distance
        {
            // Converts the stored km into the user's distance unit; Item1 of the returned pair is
            // the number shown.
            get { return UnitConverter.Current.Convert(ProductTransport.DistanceInKm, EcoUnits.DistanceUnit).Item1; }
            set
            {
                // Converts the entered value back to km, so the stored value is in km whatever
                // unit is shown.
                ProductTransport.DistanceInKm = UnitConverter.Current.ConvertBack(value, EcoUnits.DistanceUnit).Item1;
                RaisePropertyChanged(() => Distance);
            }
        }

        public override string this[string propertyName]
        {
            get
            {
                // This item's own error comes first; without one, the wrapped ProductTransport is
                // asked for the same property.
                string err = this.ErrorsContainer.GetErrors(propertyName).FirstOrDefault();
                if (!String.IsNullOrEmpty(err))
                    return err;

                return ((DomainObject)ProductTransport)[propertyName];
            }
        }

        public override string Error
        {
            get
            {
                // Same order as the indexer: this item's own error, then the ProductTransport's.
                string err = this.ErrorsContainer.GetErrors(null).FirstOrDefault();
                if (!String.IsNullOrEmpty(err))
                    return err;

                return ((DomainObject)ProductTransport).Error;
            }
        }
    }

    /// <summary>
    /// The transport stages of a product, kept in step with Product.Transports.
    /// </summary>
    public class TransportViewModel : DomainObject
    {
        public event EventHandler NewRowClicked;

        public TransportViewModel()
        {
            NewRowCommand = new DelegateCommand(this.NewCommand);
        }

        public ICommand NewRowCommand { get; private set; }

        public void NewCommand()
        {
            // NewRowClicked is raised before the row exists, so handlers cannot see the new row
            // yet.
            if (NewRowClicked != null)
                NewRowClicked(this, new EventArgs());

            // Setting Product on the new row's ProductTransport links the stage to this product.
            var newTransport = new TransportItemViewModel
                {
                    ProductTransport = {Product = Product}
                };
            // The row goes in before the last selected row: with 3 rows and SelectedRowIndex 1, it
            // becomes the second row. The index must lie between 0 and Count, or Insert throws
            // ArgumentOutOfRangeException.
            Transports.Insert(SelectedRowIndex, newTransport);
        }

        /// <summary>
        /// Just for storing the index of the last selected row in the grid
        /// </summary>
        public int SelectedRowIndex { get; set; }

        public Product Product { get; set; }

        public IEnumerable<TransportType> TransportTypes
        {
            // Product must be set before this is read.
            get { return Product.TransportTypes; }
        }

        private ObservableCollection<TransportItemViewModel> transportItems;

        public ObservableCollection<TransportItemViewModel> Transports
        {
            get
            {
                // The collection is built only once, so it stays bound to the product that was set
                // on first read.
                if (transportItems != null)
                    return transportItems;

                // Each model in Product.Transports is wrapped in a new row, and each row is
                // unwrapped back to its ProductTransport.
                transportItems =
                    new BoundObservableCollection<TransportItemViewModel, ProductTransport>(Product.Transports,
                        (m => new TransportItemViewModel { ProductTransport = m }),
                        (vm => vm.ProductTransport));
                return transportItems;
            }
        }

        /// <summary>
        /// Rows the grid adds itself get the product here, as NewCommand does for its rows.
        /// </summary>
        public void InitializingNewItem(object sender, InitializingNewItemEventArgs e)
        {
            var model = e.NewItem as TransportItemViewModel;
            // Items of any other type are left as they are.
            if (model == null)
                return;

            model.ProductTransport.Product = Product;
        }

        public override string Error
        {
            get
            {
                string err = this.ErrorsContainer.GetErrors(null).FirstOrDefault();
                if (!String.IsNullOrEmpty(err))
                    return err;

                // Reading Error also builds Transports. The first row with an error decides the
                // result; null means none was found.
                foreach (var child in Transports)
                {
                    err = child.Error;
                    if (!string.IsNullOrEmpty(err))
                        return err;
                }

                return null;
            }
        }
    }
}
