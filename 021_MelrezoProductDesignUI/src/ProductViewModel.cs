using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Melrezo.Data.Values;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.PresentationFramework;
using Melrezo.ProductDesign.Config;
using Melrezo.ProductDesign.Data;
using Melrezo.ProductDesign.Memento;
using Melrezo.ProductDesign.UI.Summary;
using Melrezo.Windows;
using Microsoft.Practices.Prism.Commands;
using Melrezo.TranslationFramework;

namespace Melrezo.ProductDesign.UI
{
    /// <summary>
    /// View model for one product's audit screen, wrapping a Product and building the component,
    /// finishing, transport, use and report child view models from it. The memento taken when a
    /// product is set or saved is the baseline that HasChanged compares against.
    /// </summary>
    public class ProductViewModel : DomainObject
    {
        /// <summary>
        ///   Sent when the new row button is clicked being clicked in the component row view.
        /// </summary>
        public event EventHandler ComponentNewRowClicked;

        /// <summary>
        ///   Sent when the new row button is clicked being clicked in the finishing row view.
        /// </summary>
        public event EventHandler FinishingNewRowClicked;

        /// <summary>
        ///   Sent when the new row button is clicked being clicked in the transport row view.
        /// </summary>
        public event EventHandler TransportNewRowClicked;

        /// <summary>
        ///   Sent when the product name is changed.
        /// </summary>
        public event EventHandler ProductNameChanged;

        /// <summary>
        ///  Sent when the product parameter section is clicked on in the summary.
        /// </summary>
        public event EventHandler ProductNameClicked;

        /// <summary>
        ///   The 'Open' command clicked.
        /// </summary>
        public ICommand OpenCommand { get; private set; }

        /// <summary>
        ///   The 'New' command clicked.
        /// </summary>
        public ICommand NewCommand { get; private set; }

        /// <summary>
        ///   The 'Save' command clicked.
        /// </summary>
        public ICommand SaveCommand { get; private set; }

        /// <summary>
        ///   The 'Show Use Help' command clicked.
        /// </summary>
        public ICommand ShowUseHelpCommand { get; private set; }

        /// <summary>
        ///   The 'Show Transport Help' command clicked.
        /// </summary>
        public ICommand ShowTransportHelpCommand { get; private set; }

        /// <summary>
        ///   The 'Show Materials Help' command clicked.
        /// </summary>
        public ICommand ShowMaterialHelpCommand { get; private set; }

        /// <summary>
        ///   The 'Show Report Help' command clicked.
        /// </summary>
        public ICommand ShowReportHelpCommand { get; private set; }

        /// <summary>
        ///   The 'Show Product Help' command clicked.
        /// </summary>
        public ICommand ShowProductHelpCommand { get; private set; }

        /// <summary>
        ///   Issued when the new row button is clicked being clicked in the component row view.
        /// </summary>
        /// <remarks>
        ///   This notifies all listeners that the ComponentNewRowClicked event has been fired.  It just forwards it
        ///   up the chain to the view, which will *not* use the Prism region manager to resolve it, so there
        ///   is no binding between  the object types.  
        /// </remarks>
        /// <param name="sender">The ComponentViewModel that raised the event.</param>
        /// <param name="e">The arguments describing the event.</param>
        private void ComponentNewRowClickedHandler(object sender, EventArgs e)
        {
            // The event is raised with this view model as sender rather than the child view model,
            // so listeners only ever see the ProductViewModel.
            if (ComponentNewRowClicked != null)
            {
                ComponentNewRowClicked(this, e);
            }
        }

        /// <summary>
        ///   Issued when the finishing row new row button is clicked. 
        /// </summary>
        /// <remarks>
        ///   This notifies all listeners that the <see cref="FinishingNewRowClicked"/> event has been fired. It just forwards it
        ///   up the chain to the view, which will *not* use the Prism region manager to resolve it, so there
        ///   is no binding between the object types. 
        /// </remarks>
        /// <param name="sender">The <see cref="FinishingViewModel"/> that raised the event</param>
        /// <param name="e">The arguments describing the event.</param>
        private void FinishingNewRowClickedHandler(object sender, EventArgs e)
        {
            if (FinishingNewRowClicked != null)
            {
                FinishingNewRowClicked(this, e);
            }
        }

        /// <summary>
        ///   Issued when the new row button is clicked being clicked in the transport row view.
        /// </summary>
        /// <remarks>
        ///   This notifies all listeners that the TransportNewRowClicked event has been fired.  It just forwards it
        ///   up the chain to the view, which will *not* use the Prism region manager to resolve it, so there
        ///   is no binding between  the object types.  
        /// </remarks>
        /// <param name="sender">The TransportViewModel that raised the event.</param>
        /// <param name="e">The arguments describing the event.</param>
        private void TransportNewRowClickedHandler(object sender, EventArgs e)
        {
            if (TransportNewRowClicked != null)
            {
                TransportNewRowClicked(this, e);
            }
        }

        /// <summary>
        /// Snapshot of the last loaded or saved state; HasChanged treats any difference from it as
        /// unsaved work.
        /// </summary>
        private Memento.ProductMemento memento;
        private readonly ProductSummaryData summaryData;
        private ProductSummaryViewModel _productSummary;
        private SummaryViewModel _summary;
        private ITable _materialTable;
        private Product product;
        private ComponentViewModel componentViewModel;
        private FinishingViewModel finishingViewModel;
        private TransportViewModel transportViewModel;
        private UseViewModel useViewModel;
        private ReportViewModel reportViewModel;

        public ProductViewModel()
        {
            summaryData = new ProductSummaryData();
            _productSummary = new ProductSummaryViewModel(summaryData);

            // The summary's click is forwarded as ProductNameClicked by
            // productSummaryVM_ProductClicked.
            _productSummary.ProductClicked += productSummaryVM_ProductClicked;

            NewCommand = new DelegateCommand(New);
            OpenCommand = new DelegateCommand(Open);
            SaveCommand = new DelegateCommand(Save);
            ShowUseHelpCommand = new DelegateCommand(ShowUseHelp);
            ShowTransportHelpCommand = new DelegateCommand(ShowTransportHelp);
            ShowMaterialHelpCommand = new DelegateCommand(ShowMaterialHelp);
            ShowReportHelpCommand = new DelegateCommand(ShowReportHelp);
            ShowProductHelpCommand = new DelegateCommand(ShowProductHelp);
        }

        public SummaryViewModel SummaryVM { 
            get { return _summary;  }
            set { 
                // Each assignment adds this product's summary to the new collection, and nothing
                // removes it from a previous one. Unloaded only removes it from whichever
                // collection is current at that time.
                _summary = value;
                _summary.ProductSummaries.Add(ProductSummary);
            }
        }

        private ProductSummaryViewModel ProductSummary { get { return _productSummary; } }

        /// <summary>
        /// Update controls bound to Foreground based on colour of Product Parameters.
        /// This is called from XAML.
        /// </summary>
        public System.Windows.Media.Color Colour { get { return _productSummary.Colour; } }

        /// <summary>
        ///   The data from which to build the tree of materials and processes.
        /// </summary>
        public ITable MaterialTable
        {
            get
            {
                return _materialTable;
            }
            set
            {
                _materialTable = value;

                // if there are existing processes, update the materials (which was likely missing materials) with this new material table
                if (Product != null)
                {
                    // The product is rebuilt against the new table and its state is carried over
                    // through a memento. Going through the Product setter also resets the saved
                    // baseline, so this rebuild does not itself count as an unsaved change; edits
                    // that were unsaved before it stay marked as changed.
                    bool hadChanged = HasChanged();
                    string fileName = Product.FileName;
                    ProductMemento memento = Product.CreateMemento();
                    Product product = new Product(new ProcessFactory(ProcessTable));
                    product.Configure(ProductConfig.Config(), MaterialTable);
                    product.SetMemento(memento, new BomMaterialFactory(MaterialTable));
                    Product = product;
                    Product.FileName = fileName;
                    if (hadChanged)
                    {
                        this.memento = null;
                    }
                }
            }
        }

        public ITable ProcessTable { get; set; }

        public Product Product
        {
            get
            {
                return product;
            }
            set
            {
                product = value;

                // Every child view model is recreated for the new product, so its state is not
                // carried over from the old one. The property setters below move the NewRowClicked
                // subscriptions across.
                ComponentViewModel = new ComponentViewModel { Product = product, Table = MaterialTable, ShowLengthColumn = IncludeCostAnalysis };
                FinishingViewModel = new FinishingViewModel { Product = product };
                TransportViewModel = new TransportViewModel { Product = product };
                UseViewModel = new UseViewModel { Product = product };
                ReportViewModel= new ReportViewModel { Product = product };

                summaryData.Product = product;
                // The baseline is taken here, so a freshly set product starts out as unchanged.
                // Callers that set fields after this, as New and Open do, change the product after
                // the baseline is taken.
                memento = product.CreateMemento();

                // An empty property name tells WPF bindings that every property may have changed.
                RaisePropertyChanged("");
            }
        }

        public void Unloaded(object sender, RoutedEventArgs e)
        {
            // Throws if SummaryVM was never assigned.
            _summary.ProductSummaries.Remove(ProductSummary);
        }

        public string Name
        {
            // Name and the properties below read through Product and throw if no product has been
            // set.
            get { return Product.Name; }
            set
            {
                Product.Name = value;
                // this happens when we copy a view model
                RaisePropertyChanged(() => Name);
                // This is a temporary fix to update the name on the
                // Product flipper view.  There is no binding between them
                // so we notify.
                if (ProductNameChanged != null)
                {
                    ProductNameChanged(this, new EventArgs());
                }
            }
        }

        public bool IncludeCostAnalysis
        {
            get { return Product.IncludeCostAnalysis; }
            set
            {
                Product.IncludeCostAnalysis = value;
                // have to notify component viewmodel separately
                // since it's shared, and it would be nice if it worked
                // dynamically (it's problematic to treat this case because
                // there is a different control for dimensions in the component
                // viewmodel, because it's easier to hide / show a column there)
                ComponentViewModel.ShowLengthColumn = value;
                RaisePropertyChanged(() => IncludeCostAnalysis);
                // Raised so bindings on the component view model are reevaluated after
                // ShowLengthColumn has changed.
                RaisePropertyChanged(() => ComponentViewModel);
            }
        }

        public string LengthUnitSystem
        {
            // Converting 1 m only to read the unit label gives the display length unit currently
            // in use.
            get { return Melrezo.CES.Units.UnitConverter.Current.Convert(1, "m").Item2; }
        }

        [PositiveAttribute(true)]
        public double Width
        {
            // Product stores sizes in metres. This shows them in the current unit and the setter
            // converts back to metres, so a switch of units keeps the stored value the same.
            get { return Melrezo.CES.Units.UnitConverter.Current.Convert(Product.WidthInMeter, "m").Item1; }
            set
            {
                Product.WidthInMeter = Melrezo.CES.Units.UnitConverter.Current.ConvertBack(value, "m").Item1;
                RaisePropertyChanged(() => Width);
            }
        }

        [PositiveAttribute(true)]
        public double Height
        {
            get { return Melrezo.CES.Units.UnitConverter.Current.Convert(Product.HeightInMeter, "m").Item1; }
            set
            {
                Product.HeightInMeter = Melrezo.CES.Units.UnitConverter.Current.ConvertBack(value, "m").Item1;
                RaisePropertyChanged(() => Height);
            }
        }

        [PositiveAttribute(true)]
        public double Depth
        {
            get { return Melrezo.CES.Units.UnitConverter.Current.Convert(Product.DepthInMeter, "m").Item1; }
            set
            {
                Product.DepthInMeter = Melrezo.CES.Units.UnitConverter.Current.ConvertBack(value, "m").Item1;
                RaisePropertyChanged(() => Depth);
            }
        }

        public ComponentViewModel ComponentViewModel
        {
            get
            {
                return componentViewModel;
            }
            set
            {
                // remove the event handler on old view model
                // we need to do this since this is shared
                // between three views
                if (componentViewModel != null)
                {
                    // The handler is detached before the equality check. So assigning the same
                    // instance again leaves it with no handler, because it is only re-attached
                    // when the value differs.
                    componentViewModel.NewRowClicked -= ComponentNewRowClickedHandler;
                }
                // updated viewmodel only when changed
                // so that we don't recreate existing data
                if (componentViewModel != value)
                {
                    // A null value would throw when the handler is attached on the next line.
                    componentViewModel = value;
                    // add the event handler on new view model
                    componentViewModel.NewRowClicked += ComponentNewRowClickedHandler;
                    RaisePropertyChanged(() => ComponentViewModel);
                }
            }
        }

        public FinishingViewModel FinishingViewModel
        {
            get
            {
                return finishingViewModel;
            }
            set
            {
                // remove the event handler on old view model
                // we need to do this since this is shared
                // between three views
                if (finishingViewModel != null)
                {
                    finishingViewModel.NewRowClicked -= FinishingNewRowClickedHandler;
                }
                // only update finishing view model when changed so we don't recreate existing
                // data
                if (finishingViewModel != value)
                {
                    finishingViewModel = value;
                    // add the event handler on new view model
                    finishingViewModel.NewRowClicked += FinishingNewRowClickedHandler;
                    RaisePropertyChanged(() => FinishingViewModel);
                }
            }
        }

        public TransportViewModel TransportViewModel
        {
            get
            {
                return transportViewModel;
            }
            set
            {
                // remove the event handler on old view model
                // we need to do this since this is shared
                // between three views
                if (transportViewModel != null)
                {
                    transportViewModel.NewRowClicked -= TransportNewRowClickedHandler;
                }
                // update the transport view model only when changed
                // so that we don't recreate the existing data
                if (transportViewModel != value)
                {
                    transportViewModel = value;
                    // add the event handler on new view model
                    transportViewModel.NewRowClicked += TransportNewRowClickedHandler;
                    RaisePropertyChanged(() => TransportViewModel);
                }
            }
        }

        public UseViewModel UseViewModel 
        {
            get
            {
                return useViewModel;
            }
            set
            {
                // only update use view model when changed so that we don't
                // recreate existing data
                if (useViewModel != value)
                {
                    useViewModel = value;
                    RaisePropertyChanged(() => UseViewModel);
                }
            }
        }

        public ReportViewModel ReportViewModel
        {
            get
            {
                return reportViewModel;
            }
            set
            {
                // only update report view model when changed so that we don't
                // recreate existing data
                if (reportViewModel != value)
                {
                    reportViewModel = value;
                    RaisePropertyChanged(() => ReportViewModel);
                }
            }
        }

        public void RefreshUnits()
        {
            // Reassigning the same product rebuilds the child view models and raises change
            // notification for every property, so displays refresh in the new units.
            Product = Product;
        }

        public void New()
        {
            // Handle prompting for save first
            if (this.PromptSaveBeforeClosing())
            {
                // The user cancelled the prompt or the save failed, so the current product stays.
                return;
            }
            // Set the product in our 'current' (constructor-defined) model object to a new product
            Product prod = new Product(new ProcessFactory(ProcessTable));
            prod.Configure(ProductConfig.Config(), MaterialTable);
            Product = prod;
            // These assignments come after the Product setter took its baseline. Any that change a
            // value leave the new product reported as changed.
            Name = Product.Name;
            IncludeCostAnalysis = false;
            Width = 0;
            Height = 0;
            Depth = 0;
        }

        private void Open()
        {
            // check for unsaved changes first
            if (PromptSaveBeforeClosing())
            {
                return;
            }

            string fileName = "";
            // On return the dialog has filled in fileName, which is later stored on the product.
            ProductMemento memento = MementoFileDialog<ProductMemento>.Open("prd",
                                                                            ProductDesignUI.VIEW_PRODUCT_FILETYPE,
                                                                            ref fileName);

            // check if memento returned is null
            // (user cancel file dialog)
            if (memento != null)
            {
                // check if old file format
                memento.Update();

                // Check that the product file is for the current database.
                if (memento.DbName != null && memento.DbName != MaterialTable.DBName)
                {
                    using (new MessageBoxLocalizer())
                    {
                        string msg = ProductDesignUI.VIEW_OPEN_WRONGDATABASE_DETAILS(MaterialTable.DBName, memento.DbName);
                        MessageBox.Show(msg, ProductDesignUI.VIEW_OPEN_WRONGDATABASE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }

                Open(memento, fileName);
            }
        }

        /// <summary>
        /// Makes the product from memento, read from fileName, or from no file (an empty name)
        /// for a copy of a product that the application hands to a new view.
        /// </summary>
        public void Open(ProductMemento memento, string fileName)
        {
            Product product = new Product(new ProcessFactory(ProcessTable));
            product.Configure(ProductConfig.Config(), MaterialTable);
            product.SetMemento(memento, new BomMaterialFactory(MaterialTable));
            Product = product;
            // we need to explicitly set the name since the product viewmodel
            // creates it's own clone of the product above, rather than setting
            // the product object directly
            Product.FileName = fileName;
            Name = memento.Name;

            // Set limit controls
            InitializeProductDefinition(product);
        }

        /// <summary>
        /// Sets the cost flag and sizes through the view model setters, so the component column and
        /// the bindings update. Sizes are converted to display units because the setters convert
        /// back to metres.
        /// </summary>
        private void InitializeProductDefinition(Product newProduct)
        {
            IncludeCostAnalysis = newProduct.IncludeCostAnalysis;
            Width = Melrezo.CES.Units.UnitConverter.Current.Convert(newProduct.WidthInMeter, "m").Item1;
            Depth = Melrezo.CES.Units.UnitConverter.Current.Convert(newProduct.DepthInMeter, "m").Item1;
            Height = Melrezo.CES.Units.UnitConverter.Current.Convert(newProduct.HeightInMeter, "m").Item1;
        }

        /// <summary>
        ///   Prompt to save before doing some other operation if the current product has been changed. 
        /// </summary>
        /// <returns>True if the operation should be cancelled. </returns>
        public bool PromptSaveBeforeClosing()
        {
            return PromptSaveBeforeClosing(false);
        }
        
        /// <summary>
        ///   Prompt to save before doing some other operation if the current product has been changed. 
        /// </summary>
        /// <param name="databaseChanging">Whether we are about to change data sources and would like further warnings.</param>
        /// <returns>True if the operation should be cancelled. </returns>
        public bool PromptSaveBeforeClosing(bool databaseChanging)
        {
            if (HasChanged())
            {
                string fileName = Path.GetFileNameWithoutExtension(Product.FileName);
                if (string.IsNullOrEmpty(fileName))
                {
                    fileName = ProductDesignUI.VIEW_FILE_DEFAULTNAME;
                }

                // The database warning is put in front of the usual save question only when the
                // data source is about to change.
                string warningMessage = databaseChanging ? ProductDesignUI.VIEW_DATABASECHANGING_WARNING : "";
                MessageBoxResult decision;
                string message = warningMessage + ProductDesignUI.VIEW_SAVE_CHANGES(fileName);
                using (new MessageBoxLocalizer())
                {
                    decision = MessageBox.Show(message,
                                                       ProductDesignUI.VIEW_TITLE,
                                                       MessageBoxButton.YesNoCancel,
                                                       MessageBoxImage.Exclamation);
                }

                switch (decision)
                {
                    case MessageBoxResult.Cancel:
                        return true;
                    case MessageBoxResult.Yes:
                        // check if saving to file system has failed
                        ProductMemento memento = Product.CreateMemento();
                        // The result is inverted: a failed or cancelled save returns true, which
                        // cancels the operation that called this.
                        bool result =
                            !MementoFileDialog<ProductMemento>.Save(memento,
                                                                    "prd",
                                                                    ProductDesignUI.VIEW_PRODUCT_FILETYPE,
                                                                    ref fileName);
                        // A successful save here does not update the baseline or the product's
                        // file name, unlike Save.
                        return result;
                    case MessageBoxResult.No:
                        return false;
                }
            }
            return false;
        }

        private void productSummaryVM_ProductClicked(object sender, EventArgs e)
        {
            if (ProductNameClicked != null)
                ProductNameClicked(this, new EventArgs());
        }

        private bool HasChanged()
        {
            if (Product == null)
            {
                return false;
            }
            // With no baseline the product always counts as changed. Otherwise the mementos are
            // compared by Equals.
            return memento == null || !memento.Equals(Product.CreateMemento());
        }

        private void ShowUseHelp()
        {
            ShowPopupHelp("use");
        }

        private void ShowTransportHelp()
        {
            ShowPopupHelp("transport");
        }

        private void ShowMaterialHelp()
        {
            ShowPopupHelp("material");
        }

        private void ShowReportHelp()
        {
            ShowPopupHelp("report");
        }

        private void ShowProductHelp()
        {
            ShowPopupHelp("product");
        }

        private static void ShowPopupHelp(string anchor)
        {
            string assemblyDirectoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Builds a compiled-help URL into ces.chm beside the executing assembly, with the
            // anchor picking the section. For example, "use" ends in eco_audittool.htm#use.
            string url = string.Format("ms-its:{0}\\ces.chm::html/indepth/eco/eco_audittool.htm#{1}", assemblyDirectoryPath, anchor);

            HelpWindow.Show(url);
        }

        public void Save()
        {
            ProductMemento memento = Product.CreateMemento();
            string fileName = Product.FileName;

            // format the fileName as the product Name
            // if no filename is available
            if (string.IsNullOrEmpty(fileName))
            {
                // An unsaved product offers its name as the default file name, cut down to a
                // leading run of letters, digits and spaces.
                fileName = RemoveIllegalCharacters(this.Name);
            }

            // check if save succeeded
            bool result = MementoFileDialog<ProductMemento>.Save(memento,
                                                                  "prd",
                                                                  ProductDesignUI.VIEW_PRODUCT_FILETYPE,
                                                                  ref fileName);

            if (result)
            {
                Product.FileName = fileName;
                // The baseline only moves on success, so a cancelled save leaves the product
                // marked as changed.
                this.memento = memento;
            }
        }

        /// <summary>
        ///   Gets the error for a property of the use viewmodel. 
        /// </summary>
        /// <param name="propertyName">The name of the property to validate.</param>
        /// <returns>Null if there is no error. Otherwise error text.</returns>
        public override string this[string propertyName]
        {
            get
            {
                // Errors held by this view model come first; if there are none, the product's Use
                // validation is used.
                string error = ErrorsContainer.GetErrors(propertyName).FirstOrDefault();
                if (!string.IsNullOrEmpty(error))
                {
                    return error;
                }

                // Retrieve product object view model error
                return Product.Use[propertyName];
            }
        }

        /// <summary>
        ///   Gets an error if the whole product (not including components) is valid.
        /// </summary>
        /// <returns>Null if there is no error. Otherwise error text.</returns>
        public override string Error
        {
            get
            {
                // Returns the first error found, checking this view model, then components,
                // finishing, transport and use. The report is not checked.
                string error = ErrorsContainer.GetErrors(null).FirstOrDefault();
                if (!string.IsNullOrEmpty(error))
                {
                    return error;
                }

                // validation of component / finishing / transport view model

                error = ComponentViewModel.Error;
                if (!string.IsNullOrEmpty(error))
                {
                    return error;
                }

                error = FinishingViewModel.Error;
                if (!string.IsNullOrEmpty(error))
                {
                    return error;
                }

                error = TransportViewModel.Error;
                if (!string.IsNullOrEmpty(error))
                {
                    return error;
                }

                error = UseViewModel.Error;
                if (!string.IsNullOrEmpty(error))
                {
                    return error;
                }

                return null;
            }
        }

        /// <summary>
        ///   A local function that removes characters from the file name that would break the
        ///   header.  We aren't doing this to prevent hacking (that may come someday
        ///   but we'll need to improve this to do that), this is to avoid obviously bad character
        ///   like new lines.
        /// </summary>
        /// <param name="name">A string likely to be a file name or part of one.</param>
        /// <returns>The leading run of letters, digits and spaces of the trimmed name.</returns>
        private static String RemoveIllegalCharacters(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return "";
            }
            name = name.Trim();
            StringBuilder sb = new StringBuilder();
            foreach (char c in name)
            {
                if (c >= 'a' && c <= 'z')
                {
                    sb.Append(c.ToString());
                }
                else if (c >= 'A' && c <= 'Z')
                {
                    sb.Append(c.ToString());
                }
                else if (c >= '0' && c <= '9')
                {
                    sb.Append(c.ToString());
                }
                else if (c == ' ')
                {
                    sb.Append(c.ToString());
                }
                else
                {
                    // Copying stops at the first character outside the allowed set; nothing after
                    // it is kept. For example, " Chair-2 " becomes "Chair".
                    return sb.ToString();
                }
            }
            return sb.ToString();
        }
    }
}
