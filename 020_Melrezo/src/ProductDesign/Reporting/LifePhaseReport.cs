/*
 * Hosts a report viewer that renders a product's life-phase audit as one main report plus eight
 * subreports. Setting Product resets the viewer, registers two top-level datasets, loads the main
 * and subreport definitions through ReportCultureInjector, attaches subreport processing and then
 * calls Rebind. Rebind builds a ProductReport from the product and points each binding source at
 * its part of that report. It then sets the report parameters and refreshes the viewer. During
 * rendering, SubReportProcessingEventHandler hands each subreport those same binding sources under
 * the dataset names it declares. Links with the click scheme open a help topic instead of
 * navigating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Melrezo.CES;
using Melrezo.Windows;
using Microsoft.Reporting.WinForms;
using Melrezo.TranslationFramework;
using System.Security;
using Melrezo.PresentationFramework;

namespace Melrezo.ProductDesign.Reporting
{
    public partial class LifePhaseReport : UserControl
    {
        /// <summary>
        /// Hyperlink and RenderingComplete are subscribed on the viewer control once, for the life
        /// of this control.
        /// </summary>
        public LifePhaseReport()
        {
            InitializeComponent();

            reportViewer.Hyperlink += ReportViewerHyperlinkEventHandler;
            reportViewer.RenderingComplete += RenderingComplete;
        }

        /// <summary>
        /// After each render, reads the viewer's non-public winRSviewer field by reflection, then
        /// that object's m_reportPanel field, and focuses the panel. Each step checks for null and
        /// for the expected type. If a field is missing or holds something else, the handler does
        /// nothing.
        /// </summary>
        private void RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            var winRSViewerProperty = reportViewer.GetType().GetField("winRSviewer", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            if (winRSViewerProperty != null)
            {
                var rsViewer = winRSViewerProperty.GetValue(reportViewer);
                if (rsViewer != null && rsViewer is UserControl)
                {
                    var reportPanelProperty = rsViewer.GetType().GetField("m_reportPanel", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                    if (reportPanelProperty != null)
                    {
                        var reportPanel = reportPanelProperty.GetValue(rsViewer);
                        if (reportPanel != null && reportPanel is Control)
                        {
                            ((Control)reportPanel).Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The product being reported. It stays null until the Product setter runs, and Rebind does
        /// nothing while it is null.
        /// </summary>
        private Product product;

        /// <summary>
        /// Replaced only by a successful ProductReport construction in Rebind. ReportParameters
        /// dereferences it, so it must be set before that getter is read.
        /// </summary>
        private ProductReport report;

        public Product Product
        {
            get { return product; }
            set
            {
                product = value;
                // Resetting first gives each product assignment a fresh report state to register
                // data sources and definitions on.
                reportViewer.Reset();

                // Only these two datasets are registered on the main report. Each subreport gets
                // its own set in SubReportProcessingEventHandler.
                reportViewer.LocalReport.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_ProductReport", ProductReportBindingSource));
                reportViewer.LocalReport.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_LifecyclePhaseValues", LifecyclePhaseValuesBindingSource));
                
                // One ProductDesignReport instance is passed to every GetReport call below.
                ProductDesignReport resourceStringManager = new ProductDesignReport();
                reportViewer.LocalReport.LoadReportDefinition(ReportCultureInjector.GetReport("Melrezo.ProductDesign.Reporting.Audit.rdlc", resourceStringManager));
                // Each name given here is a ReportPath case in SubReportProcessingEventHandler,
                // and all eight names have a matching case there. A subreport added here without a
                // case would render with no data.
                reportViewer.LocalReport.LoadSubreportDefinition("DetailedBreakdown_AnnualSummary", ReportCultureInjector.GetReport("Melrezo.ProductDesign.Reporting.DetailedBreakdown_AnnualSummary.rdlc", resourceStringManager));
                reportViewer.LocalReport.LoadSubreportDefinition("DetailedBreakdown_EndOfLife", ReportCultureInjector.GetReport("Melrezo.ProductDesign.Reporting.DetailedBreakdown_EndOfLife.rdlc", resourceStringManager));
                reportViewer.LocalReport.LoadSubreportDefinition("DetailedBreakdown_Manufacture", ReportCultureInjector.GetReport("Melrezo.ProductDesign.Reporting.DetailedBreakdown_Manufacture.rdlc", resourceStringManager));
                reportViewer.LocalReport.LoadSubreportDefinition("DetailedBreakdown_Material", ReportCultureInjector.GetReport("Melrezo.ProductDesign.Reporting.DetailedBreakdown_Material.rdlc", resourceStringManager));
                reportViewer.LocalReport.LoadSubreportDefinition("DetailedBreakdown_Notes", ReportCultureInjector.GetReport("Melrezo.ProductDesign.Reporting.DetailedBreakdown_Notes.rdlc", resourceStringManager));
                reportViewer.LocalReport.LoadSubreportDefinition("DetailedBreakdown_Transport", ReportCultureInjector.GetReport("Melrezo.ProductDesign.Reporting.DetailedBreakdown_Transport.rdlc", resourceStringManager));
                reportViewer.LocalReport.LoadSubreportDefinition("DetailedBreakdown_Use", ReportCultureInjector.GetReport("Melrezo.ProductDesign.Reporting.DetailedBreakdown_Use.rdlc", resourceStringManager));
                reportViewer.LocalReport.LoadSubreportDefinition("SummaryPage", ReportCultureInjector.GetReport("Melrezo.ProductDesign.Reporting.SummaryPage.rdlc", resourceStringManager));
                
                // Local reports leave hyperlinks off unless this is set, so the click links
                // handled in ReportViewerHyperlinkEventHandler depend on it.
                reportViewer.LocalReport.EnableHyperlinks = true;
                // Attached after all definitions are loaded and before Rebind refreshes, so it is
                // in place for the first render.
                reportViewer.LocalReport.SubreportProcessing += SubReportProcessingEventHandler;

                // The setter only prepares definitions and top-level sources. Rebind loads the
                // data and triggers rendering.
                Rebind();
            }
        }

        /// <summary>
        /// reportViewer is not created in the components container, so it is disposed separately.
        /// Both calls happen only when disposing and components is non-null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                reportViewer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fresh array on every read from the current report and product, so neither may
        /// be null. Unit symbols come straight from report.UnitReport, while headings and column
        /// captions come from ProductDesignReport members, many called with a unit symbol. Flags
        /// are passed as the strings "true" or "false". costAnalysisIsOn comes from the product,
        /// not the report.
        /// </summary>
        private IEnumerable<ReportParameter> ReportParameters
        {
            get
            {
                // ProductLife is formatted with "g3", three significant digits, so a life of
                // 12.345 reaches ANNUAL_BURDEN as "12.3" and 1500 as "1.5E+03".
                return new[] {
                                new ReportParameter("massSymbol", report.UnitReport.Mass),
						        new ReportParameter("energySymbol", report.UnitReport.Energy),						        
						        new ReportParameter("distanceSymbol", report.UnitReport.Distance),
						        new ReportParameter("powerSymbol", report.UnitReport.Power),
								new ReportParameter("massPerEnergySymbol", report.UnitReport.MassPerEnergy),
						        new ReportParameter("energyPerMassSymbol", report.UnitReport.EnergyPerMass),
								new ReportParameter("massPerMassSymbol", report.UnitReport.MassPerMass),						        
						        new ReportParameter("energyTransportSymbol", report.UnitReport.EnergyTransport),
								new ReportParameter("fileName", Path.GetFileName(product.FileName)),
                                new ReportParameter("showAdvanceReport", report.AdvanceAudit ? "true" : "false"),
                                new ReportParameter("culture", System.Threading.Thread.CurrentThread.CurrentCulture.Name),
                                new ReportParameter("energyAnalysis", ProductDesignReport.HEADING_ENERGYANALYSIS),
								new ReportParameter("co2Analysis", ProductDesignReport.HEADING_CO2ANALYSIS),
								new ReportParameter("costAnalysis", ProductDesignReport.HEADING_COSTANALYSIS),
                                new ReportParameter("annualBurden", ProductDesignReport.ANNUAL_BURDEN(report.ProductLife.ToString("g3"))),
                                new ReportParameter("co2PerYear", ProductDesignReport.ANNUAL_CO2PERYEAR(report.UnitReport.Mass)),
                                new ReportParameter("energyPerYear", ProductDesignReport.ANNUAL_ENERGYPERYEAR(report.UnitReport.Energy)),
                                new ReportParameter("costPerYear", ProductDesignReport.ANNUAL_COSTPERYEAR(report.UnitReport.Cost)),

                                new ReportParameter("tableMass",ProductDesignReport.TABLE_MASS(report.UnitReport.Mass)),
                                new ReportParameter("tablePartMass",ProductDesignReport.TABLE_PARTMASS(report.UnitReport.Mass)),
                                new ReportParameter("tableTotalMass",ProductDesignReport.TABLE_TOTALMASS(report.UnitReport.Mass)),
                                new ReportParameter("tableTotalMassProcessed",ProductDesignReport.TABLE_TOTALMASSPROCESSED(report.UnitReport.Mass)),
                                new ReportParameter("tableEnergy",ProductDesignReport.TABLE_ENERGY(report.UnitReport.Energy)),
                                new ReportParameter("tableCO2Footprint",ProductDesignReport.TABLE_CO2FOOTPRINT(report.UnitReport.Mass)),
                                new ReportParameter("tableCost",ProductDesignReport.TABLE_COST(report.UnitReport.Cost)),
                                new ReportParameter("tableCO2",ProductDesignReport.TABLE_CO2(report.UnitReport.Mass)),
                                new ReportParameter("tableDistance",ProductDesignReport.TABLE_DISTANCE(report.UnitReport.Distance)),
                                new ReportParameter("tableDistancePerDay",ProductDesignReport.TABLE_DISTANCEPERDAY(report.UnitReport.Distance)),
                                new ReportParameter("tablePowerRating",ProductDesignReport.TABLE_POWERRATING(report.UnitReport.Power)),
                                new ReportParameter("tableProductMass",ProductDesignReport.TABLE_PRODUCTMASS(report.UnitReport.Mass)),    
                                new ReportParameter("SummaryChartYTitle",ProductDesignReport.SUMMARY_CHART_Y_AXIS_TITLE),
                                new ReportParameter("costAnalysisIsOn", product.IncludeCostAnalysis ? "true" : "false"),
                                new ReportParameter("PackageWidth", ProductDesignReport.PACKAGE_WIDTH(report.UnitReport.Length)),
                                new ReportParameter("PackageHeight",ProductDesignReport.PACKAGE_HEIGHT(report.UnitReport.Length)),
                                new ReportParameter("PackageDepth",ProductDesignReport.PACKAGE_DEPTH(report.UnitReport.Length)),
                                new ReportParameter("LengthHeader",ProductDesignReport.LENGTH_HEADER(report.UnitReport.Length))

                             };

            }
        }

        /// <summary>
        /// Rebuilds the report data from the current product and refreshes the viewer, showing a
        /// wait cursor meanwhile. It restores the saved cursor both on the ApplicationException
        /// path and after the refresh.
        /// </summary>
        public void Rebind()
        {
            Cursor savedCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            if (product != null)
            {
                try
                {
                    // If this throws ApplicationException, the message is shown and the method
                    // returns. The report field, binding sources and rendered report stay as they
                    // were.
                    report = new ProductReport(product);
                }
                catch (ApplicationException ex)
                {
                    // The cursor is restored before the message box appears, so the dialog is not
                    // shown under a wait cursor.
                    Cursor.Current = savedCursor;
                    using (new MessageBoxLocalizer())
                    {
                        MessageBox.Show(ex.Message, @"Error!");
                    }
                    return;
                }

                // Replaces the design-time type set in InitializeComponent with the live object.
                // Subreports read these same binding sources, so they pick up the new data on
                // refresh.
                ProductReportBindingSource.DataSource = report;
                
                ComponentReportBindingSource.DataSource = report.Components;
                ComponentManufactureReportBindingSource.DataSource = report.ComponentsManufacture;

                LifecyclePhaseBindingSource.DataSource = report.Phases;
                TransportReportBindingSource.DataSource = report.Transports;
                UseReportBindingSource.DataSource = report.UseReport;
                EOLFactorsBindingSource.DataSource = report.EOLFactorsReport;

                // Flattens every phase's values into one list and drops Cost values unless the
                // product includes cost analysis. For example, three phases with energy, CO2 and
                // cost values each give nine values, or six when IncludeCostAnalysis is false.
                // ToList gives the binding source a fixed list rather than a query that re-runs on
                // every enumeration.
                var allValues = report.Phases.SelectMany(phase => phase.Values);
                var valuesList = allValues.Where(v => v.ValueType != ValueType.Cost || product.IncludeCostAnalysis).ToList();
                LifecyclePhaseValuesBindingSource.DataSource = valuesList;
                
                // ReportParameters reads report, so this must come after report is assigned above.
                reportViewer.LocalReport.SetParameters(ReportParameters);
                // The report's sandbox domain receives a copy of the current application domain's
                // permission set.
                reportViewer.LocalReport.SetBasePermissionsForSandboxAppDomain(AppDomain.CurrentDomain.PermissionSet.Copy());
                // Rendering raises SubreportProcessing for each subreport and then
                // RenderingComplete.
                reportViewer.RefreshReport();
                Cursor.Current = savedCursor;
            }
        }

        /// <summary>
        /// Cancels links whose scheme is "click" and opens a help topic instead. Other schemes keep
        /// the viewer's default handling. new Uri throws UriFormatException if the link is not an
        /// absolute URI.
        /// </summary>
        private void ReportViewerHyperlinkEventHandler(object sender, HyperlinkEventArgs e)
        {
            var url = new Uri(e.Hyperlink);
            if (url.Scheme == "click")
            {
                e.Cancel = true;
                string applicationPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                // ms-its: addresses a topic inside a compiled help file. With the executable in
                // folder X, this gives
                // ms-its:X\ces.chm::/html/indepth/eco/ecodata_precision.htm#precision.
                string helpURL = "ms-its:" + applicationPath + @"\ces.chm::/html/indepth/eco/ecodata_precision.htm#precision";
                HelpWindow.Show(helpURL);
            }
        }

        /// <summary>
        /// Each subreport receives only the datasets that its own definition declares. These names
        /// must match the names in that subreport's .rdlc exactly, which is why some here have no
        /// "Melrezo_Product_Report_" prefix. A ReportPath that is not listed gets no data sources.
        /// </summary>
        private void SubReportProcessingEventHandler(object sender, SubreportProcessingEventArgs e)
        {
            // The cases are exactly the names passed to LoadSubreportDefinition in the Product
            // setter.
            switch (e.ReportPath)
            {
                case "SummaryPage":
                    // SummaryPage is the only subreport given the per-phase LifecyclePhase source,
                    // alongside the flattened values.
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_LifecyclePhase", LifecyclePhaseBindingSource));
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_LifecyclePhaseValues", LifecyclePhaseValuesBindingSource));
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_ProductReport", ProductReportBindingSource));
                    break;
                case "DetailedBreakdown_AnnualSummary":
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_ProductReport", ProductReportBindingSource));
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_LifecyclePhaseValues", LifecyclePhaseValuesBindingSource));
                    break;
                case "DetailedBreakdown_Material":
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_ProductReport", ProductReportBindingSource));
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_ComponentReport", ComponentReportBindingSource));
                    break;
                case "DetailedBreakdown_Manufacture":
                    // Manufacture also uses unprefixed names. Its rows are
                    // report.ComponentsManufacture, which no other subreport receives.
                    e.DataSources.Add(new ReportDataSource("ComponentManufactureReport", ComponentManufactureReportBindingSource));
                    e.DataSources.Add(new ReportDataSource("ProductReport", ProductReportBindingSource));
                    break;
                case "DetailedBreakdown_Transport":
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_ProductReport", ProductReportBindingSource));
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_ComponentReport", ComponentReportBindingSource));
                    // Transport is the only subreport given the transport rows.
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_TransportReport", TransportReportBindingSource));
                    break;
                case "DetailedBreakdown_Use":
                    // Use is the only subreport given the use rows.
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_UseReport", UseReportBindingSource));
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_ComponentReport", ComponentReportBindingSource));
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_ProductReport", ProductReportBindingSource));
                    break;
                case "DetailedBreakdown_EndOfLife":
                    // End of life uses the component and end-of-life factor sources under the
                    // unprefixed names "ComponentReport" and "EOLFactorsReport".
                    e.DataSources.Add(new ReportDataSource("ComponentReport", ComponentReportBindingSource));
                    e.DataSources.Add(new ReportDataSource("EOLFactorsReport", EOLFactorsBindingSource));
                    break;
                case "DetailedBreakdown_Notes":
                    e.DataSources.Add(new ReportDataSource("Melrezo_Product_Report_ProductReport", ProductReportBindingSource));
                    break;
            }
        }

        #region Private Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.ProductReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LifecyclePhaseValuesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ComponentReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LifecyclePhaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TransportReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.UseReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.EOLFactorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ComponentManufactureReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ProductReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LifecyclePhaseValuesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComponentReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LifecyclePhaseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransportReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EOLFactorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComponentManufactureReportBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ProductReportBindingSource
            // 
            this.ProductReportBindingSource.DataSource = typeof(Melrezo.ProductDesign.Reporting.ProductReport);
            // 
            // LifecyclePhaseValuesBindingSource
            // 
            this.LifecyclePhaseValuesBindingSource.AllowNew = false;
            this.LifecyclePhaseValuesBindingSource.DataSource = typeof(Melrezo.ProductDesign.Reporting.LifecyclePhaseValues);
            // 
            // ComponentReportBindingSource
            // 
            this.ComponentReportBindingSource.DataSource = typeof(Melrezo.ProductDesign.Reporting.ComponentReport);
            // 
            // LifecyclePhaseBindingSource
            // 
            this.LifecyclePhaseBindingSource.DataSource = typeof(Melrezo.ProductDesign.Reporting.LifecyclePhase);
            // 
            // TransportReportBindingSource
            // 
            this.TransportReportBindingSource.DataSource = typeof(Melrezo.ProductDesign.Reporting.TransportReport);
            // 
            // reportViewer
            // 
            this.reportViewer.AutoSize = true;
            this.reportViewer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "Melrezo_Product_Report_ProductReport";
            reportDataSource1.Value = this.ProductReportBindingSource;
            reportDataSource2.Name = "Melrezo_Product_Report_LifecyclePhaseValues";
            reportDataSource2.Value = this.LifecyclePhaseValuesBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Melrezo.Product.WinForms.SummaryReport.rdlc";
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ShowBackButton = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowFindControls = false;
            this.reportViewer.ShowRefreshButton = false;
            this.reportViewer.ShowStopButton = false;
            this.reportViewer.Size = new System.Drawing.Size(313, 371);
            this.reportViewer.TabIndex = 0;
            // 
            // EOLFactorsBindingSource
            // 
            this.EOLFactorsBindingSource.DataSource = typeof(Melrezo.Product.Report.EOLFactorsReport);
            // 
            // ComponentManufactureReportBindingSource
            // 
            this.ComponentManufactureReportBindingSource.AllowNew = false;
            this.ComponentManufactureReportBindingSource.DataSource = typeof(Melrezo.ProductDesign.Reporting.ComponentManufactureReport);
            // 
            // LifePhaseReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer);
            this.Name = "LifePhaseReport";
            this.Size = new System.Drawing.Size(313, 371);
            ((System.ComponentModel.ISupportInitialize)(this.ProductReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LifecyclePhaseValuesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComponentReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LifecyclePhaseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransportReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EOLFactorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComponentManufactureReportBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// The designer gives this viewer an embedded SummaryReport definition. The Product setter
        /// resets it and loads Audit.rdlc in its place.
        /// </summary>
        private ReportViewer reportViewer;
        /// <summary>
        /// Per-phase rows from report.Phases, given only to SummaryPage.
        /// </summary>
        private BindingSource LifecyclePhaseBindingSource;
        /// <summary>
        /// Component rows from report.Components, shared by the Material, Transport, Use and
        /// EndOfLife subreports.
        /// </summary>
        private BindingSource ComponentReportBindingSource;
        /// <summary>
        /// Holds the ProductReport object itself. It is registered on the main report and passed to
        /// every subreport except EndOfLife.
        /// </summary>
        private BindingSource ProductReportBindingSource;
        /// <summary>
        /// Rows from report.Transports, used by DetailedBreakdown_Transport only.
        /// </summary>
        private BindingSource TransportReportBindingSource;
        /// <summary>
        /// Rows from report.UseReport, used by DetailedBreakdown_Use only.
        /// </summary>
        private BindingSource UseReportBindingSource;
        
        /// <summary>
        /// The cost-filtered value list built in Rebind, used by the main report, SummaryPage and
        /// AnnualSummary. The designer sets AllowNew to false.
        /// </summary>
        private BindingSource LifecyclePhaseValuesBindingSource;
        /// <summary>
        /// Rows from report.EOLFactorsReport, given only to DetailedBreakdown_EndOfLife under the
        /// name "EOLFactorsReport".
        /// </summary>
        private BindingSource EOLFactorsBindingSource;
        /// <summary>
        /// Rows from report.ComponentsManufacture, given only to DetailedBreakdown_Manufacture. The
        /// designer sets AllowNew to false.
        /// </summary>
        private BindingSource ComponentManufactureReportBindingSource;

        #endregion
    }
}
