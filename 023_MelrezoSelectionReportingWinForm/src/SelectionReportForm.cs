/*
 * Shows a selection report inside a docked local ReportViewer. A caller sets ReportData and then
 * calls DisplayReport. DisplayReport binds the top-level data sets, builds the main report
 * definition with one comparison column per compared record, loads the subreport definitions from
 * embedded resources, sets the report parameters and refreshes. While the viewer renders,
 * LocalReport_SubreportProcessing supplies each subreport's data by looking up a summary stage or
 * stage through the order parameter that subreport passes in. A report hyperlink with the "click"
 * scheme opens a dialog for the number of records; the value is stored in
 * NumberOfDisplayedRecords, announced through NumberOfRecordsChanged, and reaches the report only
 * on the next DisplayReport.
 */
namespace Melrezo.Selection.Reporting.WinForms
{
    using Microsoft.Reporting.WinForms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;

    public class SelectionReportForm : UserControl
    {
        #region Fields
        /// <summary>
        /// Backing delegate for the NumberOfRecordsChanged event; it is null while nobody is
        /// subscribed, which the hyperlink handler checks before raising it.
        /// </summary>
        private EventHandler numberOfRecordsChanged;
        /// <summary>
        /// Wraps the whole report object for the top-level data set; DisplayReport replaces its
        /// DataSource on every call.
        /// </summary>
        private BindingSource SelectionReportBindingSource;
        private BindingSource GraphStageDetailBindingSource;
        private BindingSource PickSelectionBindingSource;
        private BindingSource ReportRecordsBindingSource;
        private BindingSource CompareTableBindingSource;
        private BindingSource LineSelectionBindingSource;
        private BindingSource ConstraintsBindingSource;
        private BindingSource LimitStageDetailBindingSource;
        private BindingSource LinksStageDetailBindingSource;
        /// <summary>
        /// Owns every binding source created in InitializeComponent, so disposing it in Dispose
        /// disposes them as well.
        /// </summary>
        private IContainer components;
        private ReportViewer reportViewer;
        /// <summary>
        /// Set through ReportData; DisplayReport and the subreport handler both do nothing while it
        /// is null.
        /// </summary>
        private SelectionReport reportData;

        // Specifies how many records to display by default
        public int NumberOfDisplayedRecords = 10;       
        #endregion

        #region Constructors
        /// <summary>
        /// InitializeComponent has to run first because it creates reportViewer, which every later
        /// line uses. The subreport handler is attached here only once, so repeated DisplayReport
        /// calls don't attach it again.
        /// </summary>
        public SelectionReportForm()
        {            
            this.InitializeComponent();            
            this.disableExportExcel();            
            this.reportViewer.LocalReport.SubreportProcessing += this.LocalReport_SubreportProcessing;            
            reportViewer.Hyperlink += reportViewer_Hyperlink;
            // Local reports render hyperlinks only when EnableHyperlinks is true, and the
            // Hyperlink handler above depends on those links.
            reportViewer.LocalReport.EnableHyperlinks = true;
        }
        #endregion
        #region Methods
        /// <summary>
        /// A handle is also destroyed when it is only being recreated, so the viewer is disposed
        /// only when the control itself is being disposed.
        /// </summary>
        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            if (this.Disposing)
            {
                this.reportViewer.Dispose();//recommendation from ReportViewer doc
            }
            base.OnHandleDestroyed(e);
        }
        /// <summary>
        /// Intercepts report hyperlinks; only the "click" scheme is handled, and any other link is
        /// left for the viewer to follow as usual. new Uri throws on a string that is not an
        /// absolute URI.
        /// </summary>
        private void reportViewer_Hyperlink(object sender, HyperlinkEventArgs e)
        {
            System.Uri uri = new System.Uri(e.Hyperlink);            
            if (uri.Scheme == "click")
            {
                // Cancelling stops the viewer from trying to navigate to the pseudo-URI.
                e.Cancel = true;
                // The dialog starts from the value the report currently shows. That is the first
                // value of the "Results" parameter when the loaded report defines one with a
                // value, otherwise NumberOfDisplayedRecords. Int32.Parse throws if that value is
                // not a whole number.
                int numberOfResults = NumberOfDisplayedRecords;
                Microsoft.Reporting.WinForms.ReportParameterInfo paramInfo = reportViewer.LocalReport.GetParameters()["Results"];
                if (paramInfo != null)
                {
                    if (paramInfo.Values.Count > 0)
                    {
                        numberOfResults = System.Int32.Parse(paramInfo.Values[0]);
                    }
                }
                NumberOfResults dialog = new NumberOfResults(numberOfResults);

                // Only OK changes the stored count. The report is not refreshed here; the new
                // value reaches it only when DisplayReport runs again.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    NumberOfDisplayedRecords = dialog.ParameterValue;
                    if (numberOfRecordsChanged != null)
                    {
                        numberOfRecordsChanged(this, new EventArgs());
                    }
                }

            }
        }
        /// <summary>
        /// Setting the data renders nothing by itself; call DisplayReport afterwards.
        /// </summary>
        public SelectionReport ReportData
        {
            get
            {
                return reportData;
            }
            set
            {
                reportData = value;
            }
        }
        /// <summary>
        /// Rebuilds and shows the whole report from reportData, and does nothing when reportData is
        /// null. The order matters: data sources come first, then the main and subreport
        /// definitions, then the parameters, and finally RefreshReport renders. SetParameters
        /// checks its values against the parameters declared in the loaded definition.
        /// </summary>
        public void DisplayReport()
        {
            if (reportData != null)
            {
                // Clearing first keeps repeated calls from piling up data sources with the same
                // names.
                reportViewer.LocalReport.DataSources.Clear();                               
                // The report object goes through a binding source, while the collections below are
                // passed directly. Each data source name must match a data set name in the report
                // definitions.
                this.SelectionReportBindingSource.DataSource = reportData;
                reportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_SelectionReport", this.SelectionReportBindingSource));
                reportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_SummaryStage", reportData.SummaryStages));
                reportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_ReportRecord", reportData.RecordsReport.Records));
                reportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_Stage", reportData.Stages));
                reportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_CompareTableReport", reportData.CompareTableReport.Rows));
                reportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("CompareTableParameter", reportData.CompareTableReport.Parameters));

                // Author line: author "A" with company "C" gives "A, C". The company is dropped
                // when the author is empty, and an empty result becomes "Not set".
                string Author = reportData.Author;
                if (!string.IsNullOrEmpty(reportData.Company) && !string.IsNullOrEmpty(Author))
                {
                    Author += ", " + reportData.Company;
                }
                if (string.IsNullOrEmpty(Author))
                {
                    Author = "Not set";
                }

                // Report parameters are all strings: the record count as text and the visibility
                // switches as "True" or "False". The comparison parameter table is shown only when
                // there are both compared records and parameters. For example, 3 records and 0
                // parameters give ShowCompareReport "True" and ShowCompareReportParameters
                // "False".
                Microsoft.Reporting.WinForms.ReportParameter[] args =
                {
                    new Microsoft.Reporting.WinForms.ReportParameter("Results", NumberOfDisplayedRecords.ToString()),
                    new Microsoft.Reporting.WinForms.ReportParameter("ProjectFileName", reportData.ProjectFileName),
                    new Microsoft.Reporting.WinForms.ReportParameter("Author", Author),
                    
                    new Microsoft.Reporting.WinForms.ReportParameter("ShowCompareReport", (reportData.CompareTableReport.NumberOfRecords>0)?"True":"False"),
                    new Microsoft.Reporting.WinForms.ReportParameter("ShowCompareReportParameters", (reportData.CompareTableReport.NumberOfRecords>0 && reportData.CompareTableReport.Parameters.Length>0)?"True":"False"),
                    new Microsoft.Reporting.WinForms.ReportParameter("CompareTablePercentageChange", reportData.CompareTablePercentageError.ToString()),

                };
               
                // The main definition depends on the number of compared records, so it is rebuilt
                // on every call instead of being loaded as a fixed resource.
                reportViewer.LocalReport.LoadReportDefinition(GetReportDefinition(reportData.CompareTableReport));
                // Each subreport is registered under the name used as its path in the report
                // definitions. The same names are the cases in LocalReport_SubreportProcessing, so
                // renaming one means renaming it here and in that switch.
                reportViewer.LocalReport.LoadSubreportDefinition("Constraint", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.Constraint.rdlc"));
                reportViewer.LocalReport.LoadSubreportDefinition("ConstraintAxisX", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.ConstraintAxisX.rdlc"));
                reportViewer.LocalReport.LoadSubreportDefinition("ConstraintAxisY", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.ConstraintAxisY.rdlc"));
                reportViewer.LocalReport.LoadSubreportDefinition("LineSelection", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.LineSelection.rdlc"));
                reportViewer.LocalReport.LoadSubreportDefinition("PickSelection", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.PickSelection.rdlc"));
                reportViewer.LocalReport.LoadSubreportDefinition("StageConstraintsSubReport", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.StageConstraintsSubReport.rdlc"));
                reportViewer.LocalReport.LoadSubreportDefinition("StageDetailSubReport", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.StageDetailSubReport.rdlc"));
                reportViewer.LocalReport.LoadSubreportDefinition("StageGraphSubReport", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.StageGraphSubReport.rdlc"));
                reportViewer.LocalReport.LoadSubreportDefinition("StageLinksSubReport", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.StageLinksSubReport.rdlc"));
                reportViewer.LocalReport.LoadSubreportDefinition("SummaryAttributeReport", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.SummaryAttributeReport.rdlc"));
                reportViewer.LocalReport.LoadSubreportDefinition("SummaryAttributeReport_WideColumn", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.SummaryAttributeReport_WideColumn.rdlc"));
                reportViewer.LocalReport.LoadSubreportDefinition("SummaryMinMaxReport", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.SummaryMinMaxReport.rdlc"));
                reportViewer.LocalReport.LoadSubreportDefinition("SummaryOneValue", this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.SummaryOneValue.rdlc"));
               
                try
                {
                    reportViewer.LocalReport.SetParameters(args);
                }
                catch(System.Exception ex)
                {
                    //needed to include reference "System.Web.Extensions" in the projct/solution for ReportParameterInfo.ValidationValues
                    //to avoid an exception when setting report parameters
                    throw ex;
                }
                
                // Renders with the data and parameters set above; subreport data is requested
                // later through SubreportProcessing.
                reportViewer.RefreshReport();
            }
        }

        /// <summary>
        /// Returns the main report definition as a stream. With no compare table, or zero compared
        /// records, the embedded definition is returned unchanged. Otherwise the XML is edited so
        /// the table named TableCompareRecord gets one column per compared record, and a new
        /// in-memory stream is returned.
        /// </summary>
        private System.IO.Stream GetReportDefinition(CompareTableReport compareTableReport)
        {
            System.IO.Stream rawReportDefinitionStream = this.GetType().Assembly.GetManifestResourceStream("Melrezo.Selection.WinForms.SelectionReport.rdlc");

            if (compareTableReport == null || compareTableReport.NumberOfRecords == 0)
            {
                return rawReportDefinitionStream;
            }

            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, loading does not fetch DTDs or other external resources named in
            // the definition.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(rawReportDefinitionStream);

            // The definition uses a default XML namespace, so every XPath step needs the "df"
            // prefix bound to it; unprefixed names would match nothing.
            XmlNamespaceManager xmlNsManager = new XmlNamespaceManager(xmlDocument.NameTable);
            string defNamespaceURL = @"http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition";
            xmlNsManager.AddNamespace("df", defNamespaceURL);

            XmlElement rootNode = xmlDocument.DocumentElement;
            XmlNode tablixCompareRecord = rootNode.SelectSingleNode("//df:Tablix[@Name='TableCompareRecord']", xmlNsManager);
            XmlNode tablixColumns = tablixCompareRecord.SelectSingleNode(".//df:TablixColumns", xmlNsManager);
            // Column 2 is the template for a record column and already stands for the first
            // record, so N records need N-1 copies, each inserted right after it.
            XmlNode tablixColumn = tablixColumns.SelectSingleNode("./df:TablixColumn[2]", xmlNsManager);

            for (int i = 0; i < (compareTableReport.NumberOfRecords - 1); ++i)
            {
                XmlNode dataColumn = tablixColumn.CloneNode(true);
                tablixColumns.InsertAfter(dataColumn, tablixColumn);
            }

            // The first row's cells hold the record names; cell 2 gets the same N-1 copies so the
            // row matches the new column count.
            XmlNode cellContents = tablixCompareRecord.SelectSingleNode(".//df:TablixRows/df:TablixRow[1]//df:TablixCells/df:TablixCell[2]", xmlNsManager);

            for (int i = 0; i < (compareTableReport.NumberOfRecords - 1); ++i)
            {
                XmlNode dataCell = cellContents.CloneNode(true);
                tablixCompareRecord.SelectSingleNode(".//df:TablixRows/df:TablixRow[1]//df:TablixCells", xmlNsManager).InsertAfter(dataCell, cellContents);
            }

            // With 3 records, cells 2, 3 and 4 get the textbox names CR_TextboxRecordName0, 1 and
            // 2 and the texts RecordNames[0], [1] and [2]. Renaming keeps the cloned textboxes
            // from sharing a name, which a report definition does not allow. RecordNames needs at
            // least NumberOfRecords entries or the index throws.
            for (int i = 0; i < compareTableReport.NumberOfRecords; ++i)
            {
                XmlNode record = tablixCompareRecord.SelectSingleNode(string.Format(".//df:TablixRows/df:TablixRow[1]//df:TablixCells/df:TablixCell[{0}]", i + 2), xmlNsManager);
                record.SelectSingleNode(".//df:Textbox", xmlNsManager).Attributes.GetNamedItem("Name").Value = string.Format("CR_TextboxRecordName{0}", i);
                record.SelectSingleNode(".//df:Value", xmlNsManager).InnerText = compareTableReport.RecordNames.ToList()[i];
            }

            // In the second row, the ColSpan becomes N+1 so the spanning cell covers the first
            // column plus all N record columns. Its last cell is then copied N-1 times.
            XmlNode rowForLastRecordName = tablixCompareRecord.SelectSingleNode(".//df:TablixRows/df:TablixRow[2]", xmlNsManager);
            rowForLastRecordName.SelectSingleNode("df:TablixCells/df:TablixCell/df:CellContents/df:ColSpan", xmlNsManager).InnerText = (compareTableReport.NumberOfRecords + 1).ToString();
            XmlNode tablixCellLastRecordName = rowForLastRecordName.SelectSingleNode("df:TablixCells/df:TablixCell[last()]", xmlNsManager);
            for (int i = 0; i < compareTableReport.NumberOfRecords - 1; ++i)
            {
                rowForLastRecordName.SelectSingleNode("df:TablixCells", xmlNsManager).AppendChild(tablixCellLastRecordName.CloneNode(true));
            }

            XmlNode recordValues = tablixCompareRecord.SelectSingleNode(".//df:TablixRows/df:TablixRow[3]", xmlNsManager);
            XmlNode recordValueCell = recordValues.SelectSingleNode("df:TablixCells/df:TablixCell[2]", xmlNsManager);

            // The third row holds the values. Counting down while always inserting right after
            // cell 2 leaves the copies in ascending order. With 3 records, copy 3 gives [2, c3],
            // then copy 2 gives [2, c2, c3]. Each copy binds Fields!Record{i}Value and turns
            // orange when that value's Flagged equals "True". The original cell keeps its own
            // expressions.
            for (int i = compareTableReport.NumberOfRecords; i > 1; --i)
            {
                XmlNode recordValueCell2 = recordValueCell.CloneNode(true);
                recordValueCell2.SelectSingleNode(".//df:Textbox", xmlNsManager).Attributes.GetNamedItem("Name").Value = string.Format("AttributeValue{0}", i);
                recordValueCell2.SelectSingleNode(".//df:Textbox//df:TextRun/df:Value", xmlNsManager).InnerText = string.Format("=Fields!Record{0}Value.Value.Value", i);
                recordValueCell2.SelectSingleNode(".//df:Textbox/df:Style/df:BackgroundColor", xmlNsManager).InnerText = string.Format(@"=IIf(Fields!Record{0}Value.Value.Flagged <> ""True"", ""White"", ""Orange"")", i);
                
                recordValues.SelectSingleNode("df:TablixCells", xmlNsManager).InsertAfter(recordValueCell2, recordValueCell);
            }

            // The column hierarchy needs one member per column, so member 2 is copied N-1 times to
            // match the added columns.
            XmlNode tablixMember = tablixCompareRecord.SelectSingleNode(".//df:TablixColumnHierarchy/df:TablixMembers/df:TablixMember[2]", xmlNsManager);
            for (int i = 0; i < compareTableReport.NumberOfRecords - 1; ++i)
            {
                tablixMember.ParentNode.InsertAfter(tablixMember.CloneNode(true), tablixMember);
            }

            // The table width is adjusted only when the template column width is given in inches,
            // and the added width is converted to centimetres. A "1.5in" column with 3 records
            // adds 2.54 × 1.5 × 2 = 7.62. The table's own width is read after dropping its last
            // two characters as the unit, and written back with "cm". Commas become dots so both
            // decimal separators parse under the invariant culture.
            string tableWidthMinusValue1 = tablixCompareRecord.SelectSingleNode(".//df:TablixBody/df:TablixColumns/df:TablixColumn[2]/df:Width", xmlNsManager).InnerText;
            if (tableWidthMinusValue1.EndsWith("in"))
            {
                double value1Length = double.Parse(tableWidthMinusValue1.Substring(0, tableWidthMinusValue1.Length - 2).Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);

                string tableWidth = tablixCompareRecord.SelectSingleNode("df:Width", xmlNsManager).InnerText;
                double tableWidthValue = double.Parse(tableWidth.Substring(0, tableWidth.Length - 2).Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                tableWidthValue += 2.54 * value1Length * (compareTableReport.NumberOfRecords - 1);

                tablixCompareRecord.SelectSingleNode("df:Width", xmlNsManager).InnerText = tableWidthValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + "cm";
            }

            // Seeking back to 0 lets LoadReportDefinition read the saved XML from its start.
            MemoryStream ms = new MemoryStream();
            xmlDocument.Save(ms);
            ms.Seek(0, System.IO.SeekOrigin.Begin);

            return ms;

        }
        /// <summary>
        /// Runs once per subreport instance while the viewer renders, and adds the data sets that
        /// subreport needs, keyed by the name given to LoadSubreportDefinition. Parameters arrive
        /// as strings and are parsed with Int32.Parse, which throws on non-numeric values. Unknown
        /// paths, or a null reportData, add nothing.
        /// </summary>
        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            if (reportData != null)
            {
                switch (e.ReportPath)
                {
                    // Both summary attribute layouts get the attribute list of the summary stage
                    // whose order matches StageOrder, under the same data set name.
                    case "SummaryAttributeReport":
                        int stageOrder = Int32.Parse(e.Parameters["StageOrder"].Values[0]);
                        IList<SummaryAttribute> summaryAttributes = reportData.GetSummaryStageByOrder(stageOrder).Attributes;
                        e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_SummaryAttribute", summaryAttributes));
                        break;

                    case "SummaryAttributeReport_WideColumn":
                        int stageOrder2 = Int32.Parse(e.Parameters["StageOrder"].Values[0]);
                        IList<SummaryAttribute> summaryAttributes2 = reportData.GetSummaryStageByOrder(stageOrder2).Attributes;
                        e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_SummaryAttribute", summaryAttributes2));
                        break;

                    // AttributeOrder is 1-based: AttributeOrder 1 reads Attributes[0].
                    case "SummaryMinMaxReport":
                        int stageOrder1 = Int32.Parse(e.Parameters["StageOrder"].Values[0]);
                        int attributeOrder = Int32.Parse(e.Parameters["AttributeOrder"].Values[0]);
                        IList<SummaryMinMax> minmax = reportData.GetSummaryStageByOrder(stageOrder1).Attributes[attributeOrder - 1].MinMaxValues;
                        e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_SummaryMinMax", minmax));
                        break;

                    // Receives every stage, not one filtered by order.
                    case "StageDetailSubReport":
                        IList<Stage> stages = reportData.Stages;
                        e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_Stage", stages));
                        break;

                    // The stage-specific cases scan all stages for the one whose Order equals the
                    // passed Order; if none matches, no data set is added. When the matched stage
                    // is not the expected type, an empty list or an emptied binding source is
                    // supplied under the same name, so the subreport still finds its data set.
                    case "StageConstraintsSubReport":
                        int stageConstraintsOrder = Int32.Parse(e.Parameters["Order"].Values[0]);
                        foreach (Stage stage in reportData.Stages)
                        {
                            if (stage.Order == stageConstraintsOrder)
                            {
                                LimitStage limitStage = stage as LimitStage;
                                if (limitStage != null)
                                {
                                    // The binding source wraps a single stage object; the summary
                                    // stage is wrapped in a one-item list for its own data set.
                                    this.LimitStageDetailBindingSource.DataSource = limitStage;
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_LimitStage", this.LimitStageDetailBindingSource));

                                    List<SummaryStage> summaryStages = new List<SummaryStage>();
                                    summaryStages.Add(reportData.GetSummaryStageByOrder(stageConstraintsOrder));
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_SummaryStage", summaryStages));
                                }
                                else
                                {                                    
                                    List<LimitStage> limitStagesEmpty = new List<LimitStage>();
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_LimitStage", limitStagesEmpty));
                                    List<SummaryStage> summaryStagesEmpty = new List<SummaryStage>();
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_SummaryStage", summaryStagesEmpty));                                    
                                }
                            }
                        }
                        break;

                    // A link stage provides two data sets: its TreePaths list and the stage
                    // itself.
                    case "StageLinksSubReport":
                        int stageLinksOrder = Int32.Parse(e.Parameters["Order"].Values[0]);
                        foreach (Stage stage in reportData.Stages)
                        {
                            if (stage.Order == stageLinksOrder)
                            {
                                LinkStage linksStage = stage as LinkStage;
                                if (linksStage != null)
                                {
                                    IList<LinkCriteria> matchLinks = linksStage.TreePaths;
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_LinkCriteria", matchLinks));

                                    this.LinksStageDetailBindingSource.DataSource = linksStage;
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_LinkStage", this.LinksStageDetailBindingSource));
                                }
                                else
                                {                                  
                                    List<LinkCriteria> emptyMatchLinks = new List<LinkCriteria>();                                    
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_LinkCriteria", emptyMatchLinks));
                                    this.LinksStageDetailBindingSource.DataSource = null;
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_LinkStage", this.LinksStageDetailBindingSource));
                                }
                            }
                        }
                        break;

                    // The graph-related cases below all need the matched stage to be a
                    // GraphStageReport. Each binds one of its members through a shared binding
                    // source field, which afterwards holds whatever was set last.
                    case "StageGraphSubReport":
                        int stageGraphOrder = Int32.Parse(e.Parameters["Order"].Values[0]);
                        foreach (Stage stage in reportData.Stages)
                        {
                            if (stage.Order == stageGraphOrder)
                            {
                                GraphStageReport graphStage = stage as GraphStageReport;
                                if (graphStage != null)
                                {                                    
                                    this.GraphStageDetailBindingSource.DataSource = graphStage;                                    
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_GraphStage", this.GraphStageDetailBindingSource));
                                   
                                }
                                else
                                {
                                    this.GraphStageDetailBindingSource.DataSource = null;
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_GraphStage", this.GraphStageDetailBindingSource));
                                    
                                }
                            }
                        }
                        break;

                    case "LineSelection":
                        int stageLineSelectionOrder = Int32.Parse(e.Parameters["Order"].Values[0]);
                        foreach (Stage stage in reportData.Stages)
                        {
                            if (stage.Order == stageLineSelectionOrder)
                            {
                                GraphStageReport graphStage = stage as GraphStageReport;
                                if (graphStage != null)
                                {
                                    this.LineSelectionBindingSource.DataSource = graphStage.LineSelections;
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_LineSelection", this.LineSelectionBindingSource));
                                }
                                else
                                {
                                    this.LineSelectionBindingSource.DataSource = null;
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_LineSelection", this.LineSelectionBindingSource));
                                }
                            }
                        }
                        break;

                    // The three constraint layouts share one data set, the graph stage's
                    // Constraints.
                    case "Constraint":
                    case "ConstraintAxisX":
                    case "ConstraintAxisY":
                        int stageConstraintOrder = Int32.Parse(e.Parameters["Order"].Values[0]);
                        foreach (Stage stage in reportData.Stages)
                        {
                            if (stage.Order == stageConstraintOrder)
                            {
                                GraphStageReport graphStage = stage as GraphStageReport;
                                if (graphStage != null)
                                {
                                    this.ConstraintsBindingSource.DataSource = graphStage.Constraints;
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_Constraints", this.ConstraintsBindingSource));
                                }
                                else
                                {
                                    this.ConstraintsBindingSource.DataSource = null;
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_Constraints", this.ConstraintsBindingSource));
                                }
                            }
                        }
                        break;

                    case "PickSelection":
                        int stagePickSelectionOrder = Int32.Parse(e.Parameters["Order"].Values[0]);
                        foreach (Stage stage in reportData.Stages)
                        {
                            if (stage.Order == stagePickSelectionOrder)
                            {
                                GraphStageReport graphStage = stage as GraphStageReport;
                                if (graphStage != null)
                                {
                                    this.PickSelectionBindingSource.DataSource = graphStage.PickSelection;
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_PickSelection", this.PickSelectionBindingSource));
                                }
                                else
                                {
                                    this.PickSelectionBindingSource.DataSource = null;
                                    e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Melrezo_Selection_PickSelection", this.PickSelectionBindingSource));
                                }
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Hides Excel from the viewer's export choices by using reflection to set the non-public
        /// m_isVisible field of that rendering extension to false. Other extensions are left as
        /// they are.
        /// </summary>
        private void disableExportExcel()
        {
            foreach (RenderingExtension extension in reportViewer.LocalReport.ListRenderingExtensions())
            {
                // Disable the Excel rendering extension.
                if (extension.Name == "Excel")
                {
                    FieldInfo info = extension.GetType().GetField("m_isVisible", BindingFlags.Instance | BindingFlags.NonPublic);

                    info.SetValue(extension, false);
                }
            }
        }
        /// <summary>
        /// The components container holds the binding sources. reportViewer is a child control and
        /// is handled by base.Dispose along with the other controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// All binding sources are created in the components container and bracketed by BeginInit
        /// and EndInit. Layout is suspended while the viewer is set to fill the control, with its
        /// back, document map, find, refresh and stop controls hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SelectionReportBindingSource = new BindingSource(components);
            this.GraphStageDetailBindingSource = new BindingSource(components);
            this.PickSelectionBindingSource = new BindingSource(components);
            this.ReportRecordsBindingSource = new BindingSource(components);
            this.LineSelectionBindingSource = new BindingSource(components);
            this.ConstraintsBindingSource = new BindingSource(components);
            this.LimitStageDetailBindingSource = new BindingSource(components);
            this.LinksStageDetailBindingSource = new BindingSource(components);
            this.CompareTableBindingSource = new BindingSource(components);
            ((ISupportInitialize)(this.SelectionReportBindingSource)).BeginInit();
            ((ISupportInitialize)(this.GraphStageDetailBindingSource)).BeginInit();
            ((ISupportInitialize)(this.PickSelectionBindingSource)).BeginInit();
            ((ISupportInitialize)(this.ReportRecordsBindingSource)).BeginInit();
            ((ISupportInitialize)(this.LineSelectionBindingSource)).BeginInit();
            ((ISupportInitialize)(this.ConstraintsBindingSource)).BeginInit();
            ((ISupportInitialize)(this.LimitStageDetailBindingSource)).BeginInit();
            ((ISupportInitialize)(this.LinksStageDetailBindingSource)).BeginInit();
            ((ISupportInitialize)(this.CompareTableBindingSource)).BeginInit();
            base.SuspendLayout();
            // 
            // reportViewer
            // 
            this.reportViewer.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.reportViewer.BorderStyle = BorderStyle.None;
            this.reportViewer.Dock = DockStyle.Fill;
            this.reportViewer.DocumentMapWidth = 0x10;
            this.reportViewer.LocalReport.ReportEmbeddedResource = "";
            this.reportViewer.Location = new Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ShowBackButton = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowFindControls = false;
            this.reportViewer.ShowRefreshButton = false;
            this.reportViewer.ShowStopButton = false;
            this.reportViewer.Size = new Size(0x139, 0x173);
            this.reportViewer.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.reportViewer);
            base.Name = "SelectionReportForm";
            base.Size = new Size(0x139, 0x173);
            ((ISupportInitialize)(this.SelectionReportBindingSource)).EndInit();
            ((ISupportInitialize)(this.GraphStageDetailBindingSource)).EndInit();
            ((ISupportInitialize)(this.PickSelectionBindingSource)).EndInit();
            ((ISupportInitialize)(this.ReportRecordsBindingSource)).EndInit();
            ((ISupportInitialize)(this.LineSelectionBindingSource)).EndInit();
            ((ISupportInitialize)(this.ConstraintsBindingSource)).EndInit();
            ((ISupportInitialize)(this.LimitStageDetailBindingSource)).EndInit();
            ((ISupportInitialize)(this.LinksStageDetailBindingSource)).EndInit();
            ((ISupportInitialize)(this.CompareTableBindingSource)).EndInit();
            base.ResumeLayout(false);
        }  
        #endregion
        #region Events
        /// <summary>
        /// Raised after the user confirms a new count in the "click" hyperlink dialog; handlers
        /// receive this control as sender and an empty EventArgs.
        /// </summary>
        public event EventHandler NumberOfRecordsChanged
        {
            add
            {
                this.numberOfRecordsChanged += value;
            }
            remove
            {
                this.numberOfRecordsChanged -= value;
            }
        }
        #endregion
    }

}
