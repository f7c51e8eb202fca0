/*
 * Product holds a whole product design and raises Updated whenever any part of it changes. The
 * constructor creates empty pick lists and editable collections. It wires ValueChanged to the
 * product's own PropertyChanged, to Use, and, through CollectionChanged, to every item added to
 * Finishings, Transports or Components. Configure must run next: it fills the pick lists,
 * processes and data attributes from a ProductConfig and the data table, and it sets the audit
 * flags. CreateMemento and SetMemento then save and restore the design; SetMemento relies on the
 * lists and flags from Configure to resolve saved names back to objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Melrezo.Data;
using System.Windows;
using Melrezo.Framework;
using Melrezo.TranslationFramework;
using Melrezo.ProductDesign.Config;
using Melrezo.ProductDesign.Calculations;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Melrezo.ProductDesign.Data;

namespace Melrezo.ProductDesign
{
	/// <summary>
	/// This class is all the data for the product.
	/// </summary>
	public class Product : DomainObject, IProduct
	{
		#region Constructors

		/// <summary>
		/// Only the product and report sections start expanded. The dimensions start at zero, so
		/// VolumetricWeight on any transport is 0 until they are set.
		/// </summary>
		public Product(IProcessFactory processFactory)
		{
            this.processFactory = processFactory;

            ProductHeaderExpanded = true;
            MaterialHeaderExpanded = false;
            TransportHeaderExpanded = false;
            UseHeaderExpanded = false;
            ReportHeaderExpanded = true;

            FileName = "";
            Name = Melrezo.TranslationFramework.ProductDesign.DEFAULTPRODUCTNAME;
            IncludeCostAnalysis = false;
            WidthInMeter = 0.0;
            HeightInMeter = 0.0;
            DepthInMeter = 0.0;

            // Every property set through RaisePropertyChanged (Name, the dimensions,
            // ProductionCountry, IncludeCostAnalysis) reaches ValueChanged and so fires Updated.
            // Auto-properties such as the header flags and FileName raise nothing.
            base.PropertyChanged += new PropertyChangedEventHandler(ValueChanged);

            ProductionCountries = new List<ICountry>();
            TransportTypes = new List<TransportType>();
            Countries = new List<ICountry>();
            MobileFuelTypes = new List<MobileFuelType>();
            StaticFuelTypes = new List<StaticFuelType>();
            PrimaryProcesses = new List<Process>();
            SecondaryProcesses = new List<Process>();
            FinishingProcesses = new List<Process>();
            MaterialCostFractions = new List<MaterialCostFraction>();
            Finishings = new ObservableCollection<FinishingProcess>();
            Transports = new ObservableCollection<ProductTransport>();
            Components = new ObservableCollection<IComponent>();

            // Each item added to these collections later is subscribed by CollectionChanged, so
            // its own property changes also fire Updated.
            Finishings.CollectionChanged += CollectionChanged;
            Transports.CollectionChanged += CollectionChanged;
            Components.CollectionChanged += CollectionChanged;

            // Use and Report both get a back reference to this product, but only Use's property
            // changes are forwarded to Updated.
            Use = new ProductUse() { Product = this };
            Use.PropertyChanged += ValueChanged;

            Report = new Report() { Product = this };
		}

        /// <summary>
        /// Keeps the per-item subscriptions in step with the three observable collections. Add
        /// subscribes each new item without firing Updated; only the item's later changes do.
        /// Remove unsubscribes each old item and fires Updated; the removal matches because
        /// delegates built from the same instance method compare equal. Every item must implement
        /// INotifyPropertyChanged, because the foreach casts to it. Move and Reset do nothing.
        /// Replace throws NotImplementedException, so items must not be replaced by index
        /// assignment.
        /// </summary>
        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (INotifyPropertyChanged item in e.NewItems)
                        item.PropertyChanged += new PropertyChangedEventHandler(ValueChanged);
                    break;

                case NotifyCollectionChangedAction.Move:
                    break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (INotifyPropertyChanged item in e.OldItems)
                        item.PropertyChanged -= new PropertyChangedEventHandler(ValueChanged);
                    Updated(this, new ProductEventArgs ());
                    break;

                case NotifyCollectionChangedAction.Replace:
                    throw new NotImplementedException("");

                case NotifyCollectionChangedAction.Reset:
                    break;
            }
        }

		#endregion

		#region IProduct Members

        /// <summary>
        /// Supplies the Process instances that Configure builds; it is set once, in the
        /// constructor.
        /// </summary>
        private IProcessFactory processFactory;

        /// <summary>
        /// UI expansion state of each section, saved into and restored from the memento's
        /// HeaderStates.
        /// </summary>
        public bool ProductHeaderExpanded { get; set; }
        public bool MaterialHeaderExpanded { get; set; }
        public bool TransportHeaderExpanded { get; set; }
        public bool UseHeaderExpanded { get; set; }
        public bool ReportHeaderExpanded { get; set; }

        /// <summary>
        /// Only ProductionCountries has a public setter, and Configure assigns it the same list
        /// instance as Countries.
        /// </summary>
        public IEnumerable<ICountry> ProductionCountries { get; set; }

    	public IEnumerable<TransportType> TransportTypes { get; private set; }
        public IEnumerable<ICountry> Countries { get; private set; }
        public IEnumerable<MobileFuelType> MobileFuelTypes { get; private set; }
        public IEnumerable<StaticFuelType> StaticFuelTypes { get; private set; }
        /// <summary>
        /// The three process lists stay empty until Configure runs, and they hold only the
        /// processes the factory actually created.
        /// </summary>
        public IEnumerable<Process> PrimaryProcesses { get; private set; }
        public IEnumerable<Process> SecondaryProcesses { get; private set; }
        public IEnumerable<Process> FinishingProcesses { get; private set; }
        public IEnumerable<MaterialCostFraction> MaterialCostFractions { get; private set; }

        public ObservableCollection<FinishingProcess> Finishings { get; private set; }

        public ObservableCollection<ProductTransport> Transports { get; private set; }

        public ObservableCollection<IComponent> Components { get; private set; }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged(() => Name); }
        }

        private bool includeCostAnalysis;
        public bool IncludeCostAnalysis
        {
            get { return includeCostAnalysis; }
            set { includeCostAnalysis = value; RaisePropertyChanged(() => IncludeCostAnalysis); }
        }


        private ICountry productionCountry;
        public ICountry ProductionCountry
        {
            get { return productionCountry; }
            set { productionCountry = value; RaisePropertyChanged(() => ProductionCountry); }
        }

        /// <summary>
        /// Initialised with an empty delegate, so it can be raised without a null check even when
        /// nobody has subscribed.
        /// </summary>
        public event EventHandler<ProductEventArgs> Updated = delegate { };

        public double widthInMeter;
        public double WidthInMeter
        {
            get { return widthInMeter; }
            set { widthInMeter = value; RaisePropertyChanged(() => WidthInMeter); }
        }

        public double depthInMeter;
        public double DepthInMeter
        {
            get { return depthInMeter; }
            set { depthInMeter = value; RaisePropertyChanged(() => DepthInMeter); }
        }

        public double heightInMeter;
        public double HeightInMeter
        {
            get { return heightInMeter; }
            set { heightInMeter = value; RaisePropertyChanged(() => HeightInMeter); }
        }

        public string DBName
        {
            get;
            set;
        }

        /// <summary>
        /// Mass of a single product.
        /// </summary>
        public double MassInKg
        {
            get
            {
                // Mass of one product, as the sum of each component's mass times its quantity. For
                // example, components of 0.5 kg × 4 and 1.2 kg × 1 give 3.2 kg. With no components
                // the sum is 0.
                return Components.Sum(component => component.MassInKg * component.Quantity);
            }
        }

        public ProductUse Use { get; set; }

        public Report Report { get; set; }

        public string FileName { get; set; }



        public bool AdvancedAudit { get; private set; }

        public bool CostAuditAllowed { get; set; }
        #endregion

        #region Creation

        public EolFactors EolConfiguration { get; private set; }

		public PrimaryProcessConfig PrimaryProcessConfiguration { get; private set; }
        
        /// <summary>
        /// Snapshot of the four primary-process cost factors, copied from the ProductConfig during
        /// Configure; the private setters keep them fixed afterwards.
        /// </summary>
        public class PrimaryProcessConfig
		{
			public PrimaryProcessConfig(ProductConfig productConfig)
			{
				PrimaryProcessLoadFactor = productConfig.PrimaryProcessLoadFactor;
                CapitalWriteOffTimeInYears = productConfig.CapitalWriteOffTimeInYears;
                ReferenceOverheadRate = productConfig.ReferenceOverheadRate;
                ElectricityCostShare = productConfig.ElectricityCostShare;
			}

			public double PrimaryProcessLoadFactor { get; private set; }
            public double CapitalWriteOffTimeInYears { get; private set; }
            public double ReferenceOverheadRate { get; private set; }
            public double ElectricityCostShare { get; private set; }
		}

        public List<Melrezo.Data.DataAttribute> DataValues { get; private set; }

        /// <summary>
        /// Configures the product.
        /// </summary>
        /// <param name="productConfig">Configuration of the product. Defines what pick lists will be
        /// available, as well as the A factors.</param>
        /// <param name="table">The data table. This is used to get the fixed data corresponding to
        /// the process labels.</param>
        public void Configure(ProductConfig productConfig, ITable table)
        {
            // Each pick-list entry shows its translated name, or the config name itself when the
            // translation is missing, empty or "*".
            DBName = table.DBName;

            Melrezo.TranslationFramework.ProductDesign productDesignTranslation = new Melrezo.TranslationFramework.ProductDesign();

            //Countries
            List<ICountry> countries = new List<ICountry> ();
			productConfig.Countries.ForEach(config => countries.Add(new Country(config, CheckEmptyString(productDesignTranslation.GetString(TranslationKeysGenerator.GetKey(config.Name)), config.Name))));
            ProductionCountries = countries;
            Countries = countries;
	        // ProductionCountry defaults to the first configured country, or to null when the
	        // config lists none.
	        ProductionCountry = ProductionCountries.FirstOrDefault();

            // Transport types
        	        	List<TransportType> transportTypes = new List<TransportType>();
			productConfig.TransportConfigs.ForEach(config => transportTypes.Add(
                        new TransportType(config.Name, CheckEmptyString(productDesignTranslation.GetString(TranslationKeysGenerator.GetKey(config.Name)), config.Name), config.EnergyConsumption,
                                            config.CarbonEmission, config.OilEquivalence, config.CriticalMinimumDensity,
                                            config.SwitchDistance, config.T1, config.T2, config.T3)));
            TransportTypes = transportTypes;

            // Mobile fuels
        	        	List<MobileFuelType> mobileFuels = new List<MobileFuelType>();
			productConfig.MobileFuelConfigs.ForEach(config => mobileFuels.Add(
                        new MobileFuelType(config.Name, CheckEmptyString(productDesignTranslation.GetString(TranslationKeysGenerator.GetKey(config.Name)), config.Name), config.EnergyConsumption, config.CarbonEmission, config.OilEquivalence, config.FuelType)));
            MobileFuelTypes = mobileFuels;

            // Static fuels
	        	        	List<StaticFuelType> staticFuels = new List<StaticFuelType>();
			productConfig.StaticFuelConfigs.ForEach(config => staticFuels.Add(
                        new StaticFuelType(config.Name, CheckEmptyString(productDesignTranslation.GetString(TranslationKeysGenerator.GetKey(config.Name)), config.Name), config.Efficiency, config.CarbonEmission, config.OilEquivalence, config.FuelType)));
            StaticFuelTypes = staticFuels;

			// Primary processes:
            PrimaryProcesses = CreatePrimaryProcesses(productConfig.PrimaryProcessConfigs, table, productDesignTranslation);

			// Secondary processes:
            SecondaryProcesses = CreateProcesses(productConfig.SecondaryProcessConfigs, table, productDesignTranslation);
 
			// Finishing processes:
	        FinishingProcesses = CreateProcesses(productConfig.FinishingProcessConfigs, table, productDesignTranslation);

            CreateDataValues(productConfig);

            // Use gets the first country, static fuel and mobile fuel as its defaults; each is
            // null when its list is empty.
            Use.Country = Countries.FirstOrDefault ();
            Use.StaticFuelType = StaticFuelTypes.FirstOrDefault();
            Use.MobileFuelType = MobileFuelTypes.FirstOrDefault();

            EolConfiguration = new EolFactors(productConfig);

            PrimaryProcessConfiguration = new PrimaryProcessConfig(productConfig);

            //Advanced Audit flag from DB - A level
            AdvancedAudit = table.AdvancedAudit;

            // CostAuditAllowed comes from the table here and later limits IncludeCostAnalysis in
            // SetMemento, so Configure must be called before SetMemento.
            CostAuditAllowed = table.CostAudit;

            List<MaterialCostFraction> materialCostFractions = new List<MaterialCostFraction>();
            productConfig.MaterialCostConfigs.ForEach(config => materialCostFractions.Add(new MaterialCostFraction(config.Class, config.RecyclePriceFraction, config.ScrapPriceFraction)));
            MaterialCostFractions = materialCostFractions;
        }

        /// <summary>
        /// Asks the factory for one Process per config, in config order. A null from the factory
        /// drops that config, so the result can hold fewer processes than there are configs.
        /// </summary>
        private List<Process> CreateProcesses(IEnumerable<ProcessConfig> processConfigs, ITable table, Melrezo.TranslationFramework.ProductDesign productDesignTranslation)
        {
            StringBuilder sb = new StringBuilder();

            List<Process> processes = new List<Process>();
            
            foreach (var config in processConfigs)
            {                
                string displayName = GetTranslatedDisplayedName(table, productDesignTranslation, config);

                var process = processFactory.Create(config, displayName);
                if (process == null)
                {
                    sb.AppendLine(displayName);
                    continue;
                }

                processes.Add(process);
            }

            return processes;
        }

        /// <summary>
        /// Same loop as CreateProcesses, except that each entry comes from the factory's
        /// CreatePrimaryProcess.
        /// </summary>
        private List<Process> CreatePrimaryProcesses(IEnumerable<ProcessConfig> processConfigs, ITable table, Melrezo.TranslationFramework.ProductDesign productDesignTranslation)
        {
            StringBuilder sb = new StringBuilder();

            List<Process> processes = new List<Process>();
            
            foreach (var config in processConfigs)
            {                
                string displayName = GetTranslatedDisplayedName(table, productDesignTranslation, config);

                var process = processFactory.CreatePrimaryProcess(config, displayName);
                if (process == null)
                {
                    sb.AppendLine(displayName);
                    continue;
                }

                processes.Add(process);
            }

            return processes;
        }

        /// <summary>
        /// Resolves the name in two steps. The table maps the config name to a display name, and
        /// that display name, not the config name, is the translation key. If the translation is
        /// missing, empty or "*", the table's display name is used unchanged.
        /// </summary>
        private string GetTranslatedDisplayedName(ITable table, Melrezo.TranslationFramework.ProductDesign productDesignTranslation, ProcessConfig config)
        {
            string displayName = table.GetDisplayName(config.Name);

            string translatedName = CheckEmptyString(productDesignTranslation.GetString(TranslationKeysGenerator.GetKey(displayName)), displayName);
            return translatedName;
        }

        /// <summary>
        /// Returns dictionaryKey when the lookup result is null, empty or "*", and the lookup
        /// result otherwise. For a config named Road, a lookup returning "*" yields "Road", while a
        /// lookup returning a non-empty text yields that text.
        /// </summary>
        private string CheckEmptyString(string str, string dictionaryKey)
        {
            if (string.IsNullOrEmpty(str) || str == "*")
                return dictionaryKey;
            else
                return str;
        }

        /// <summary>
        /// Registers the energy and carbon attribute names of the primary and secondary process
        /// configs, energy in MJ/kg and carbon in kg/kg. Empty names are skipped and finishing
        /// configs are not included. A name used by two configs is added twice. The list is rebuilt
        /// on every call.
        /// </summary>
        private void CreateDataValues(ProductConfig productConfig)
        {
            DataValues = new List<Melrezo.Data.DataAttribute>();
            productConfig.PrimaryProcessConfigs.ForEach(config =>
            {
                if (!string.IsNullOrEmpty(config.Energy))
                    DataValues.Add(new Melrezo.Data.DataAttribute(config.Energy, "MJ/kg"));
                if (!string.IsNullOrEmpty(config.Carbon))
                    DataValues.Add(new Melrezo.Data.DataAttribute(config.Carbon, "kg/kg"));
            });
            productConfig.SecondaryProcessConfigs.ForEach(config =>
            {
                if (!string.IsNullOrEmpty(config.Energy))
                    DataValues.Add(new Melrezo.Data.DataAttribute(config.Energy, "MJ/kg"));
                if (!string.IsNullOrEmpty(config.Carbon))
                    DataValues.Add(new Melrezo.Data.DataAttribute(config.Carbon, "kg/kg"));
            });
        }

        #endregion

        #region Memento


        /// <summary>
        /// Sets the Product memento object ready for serialisation.
        /// </summary>
        /// <returns></returns>
        public Memento.ProductMemento CreateMemento()
        {
            // Pick lists and process objects are not stored; names are written instead. For
            // example, the production country is saved by its Name, or as an empty string when
            // none is selected.
            Memento.ProductMemento memento = new Memento.ProductMemento();
            memento.DbName = DBName;
            memento.Name = Name;
            memento.IncludeCostAnalysis = IncludeCostAnalysis;
            memento.Width = WidthInMeter;
            memento.Height = HeightInMeter;
            memento.Depth = DepthInMeter;
            memento.CountryOfProduction = ProductionCountry == null ? string.Empty : ProductionCountry.Name;

            // Only components of the concrete Component type are saved; any other IComponent
            // implementation in the collection is skipped.
            foreach (Component component in Components.OfType<Component>())
            {
                memento.Components.Add(component.CreateMemento ());
            }
            
            // Finishing processes are written only when the table allows advanced audit. Otherwise
            // the memento's process list stays empty, and a reload restores no finishings.
            if (AdvancedAudit)
            {
                foreach (FinishingProcess finishing in Finishings)
                {
                    memento.Processes.Add(finishing.CreateMemento ());
                }
            }

            foreach (ProductTransport transport in Transports)
            {
                memento.Transports.Add(transport.CreateMemento());
            }

            // Use and Report write their own parts directly into the same memento.
            Use.GetMemento(memento);
            Report.GetMemento(memento);

            memento.HeaderStates = new Memento.HeaderStates
                                                        {
                                                            ProductHeaderExpanded = ProductHeaderExpanded,
                                                            MateriaHeaderExpanded = MaterialHeaderExpanded,
                                                            TransportHeaderExpanded = TransportHeaderExpanded,
                                                            UseHeaderExpanded = UseHeaderExpanded,
                                                            ReportHeaderExpanded = ReportHeaderExpanded
                                                        };
            return memento;
        }

        /// <summary>
        /// Sets the product from the properties of a memento. This allows the product to be
        /// opened from file.
        /// </summary>
        /// <param name="memento">Memento which will be used to set the properties of the product.
        /// It is assumed the memento was opened from a file prior to the call.</param>
        /// <param name="materialFactory">Used to create new the bom materials from the memento.</param>
        public void SetMemento(Memento.ProductMemento memento, IBomMaterialFactory materialFactory)
        {
            Name = memento.Name;
            // The saved cost-analysis choice is kept only if the current table allows cost audit.
            // A saved true with CostAuditAllowed false gives false.
            IncludeCostAnalysis = CostAuditAllowed && memento.IncludeCostAnalysis;
            WidthInMeter = memento.Width;
            HeightInMeter = memento.Height;
            DepthInMeter = memento.Depth;
            // A saved country name that is not in the list falls back to the first production
            // country. First throws on an empty list, so Configure must have loaded at least one
            // country before this runs.
            ProductionCountry = ProductionCountries.FirstOrDefault(c => c.Name == memento.CountryOfProduction) ??
                                ProductionCountries.First();   

            // Clearing raises Reset, which CollectionChanged ignores, so no per-item
            // unsubscription or Updated happens here. Each re-added item is subscribed through the
            // Add case.
            Components.Clear ();
            foreach (Memento.ComponentMemento component in memento.Components)
            {
                new ComponentCostCalculator();
                Component bomComponent = new Component { Product = this };

                bomComponent.SetMemento(component, materialFactory);

                Components.Add(bomComponent);
            }

	        Finishings.Clear ();
	        foreach (Memento.ProcessMemento process in memento.Processes)
            {
		        FinishingProcess finishing = new FinishingProcess { Product = this };

                finishing.SetMemento(process);

                Finishings.Add(finishing);
            }

	        // Each restored transport looks up its type by name in this product's TransportTypes,
	        // so that list must already be filled by Configure.
	        Transports.Clear ();
            foreach (Memento.TransportMemento transport in memento.Transports)
            {
                ProductTransport productTransport = new ProductTransport { Product = this };

                productTransport.SetMemento(transport);

                Transports.Add(productTransport);
            }

            Use.SetMemento(memento);
            Report.SetMemento(memento);

            ProductHeaderExpanded = memento.HeaderStates.ProductHeaderExpanded;
            MaterialHeaderExpanded = memento.HeaderStates.MateriaHeaderExpanded;
            TransportHeaderExpanded = memento.HeaderStates.TransportHeaderExpanded;
            UseHeaderExpanded = memento.HeaderStates.UseHeaderExpanded;
            ReportHeaderExpanded = memento.HeaderStates.ReportHeaderExpanded;

            // One Updated is raised at the end, after every part is restored, in addition to any
            // that the property setters above already raised.
            Updated(this, new ProductEventArgs());
        }

        #endregion

        /// <summary>
        /// Shared handler for the product, Use and every collection item. Whatever changed,
        /// listeners get one Updated with the product as sender and an empty ProductEventArgs.
        /// </summary>
        private void ValueChanged (object sender, PropertyChangedEventArgs e)
        {
            Updated(this, new ProductEventArgs ());
        }

    }
}
