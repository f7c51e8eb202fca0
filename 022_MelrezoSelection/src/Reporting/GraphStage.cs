/*
 * Holds the report data for a graph stage. GraphStageReport extends Stage with display switches,
 * axis titles and their descriptions, the graph image bytes, one PickSelection, and lists of
 * LineSelection and Constraint entries. Each entry is a plain holder of strings and flags, so
 * numbers are already text before they reach these types. The GraphStageReport constructor marks
 * the stage as a graph stage and sets defaults that callers then change through setters.
 */
using System.Collections.Generic;
using Melrezo.TranslationFramework;

namespace Melrezo.Selection.Reporting
{
    /// <summary>
    /// One entry of axis attributes and selection text. Every field starts null and is set only
    /// through the properties.
    /// </summary>
    public class Constraint
    {
        private string xAxisAttribute;
        private string yAxisAttribute;
        private string xSelection;
        private string ySelection;

        public Constraint()
		{
		}

        public string XAxisAttribute { get { return xAxisAttribute; } set { xAxisAttribute = value; } }
        public string YAxisAttribute { get { return yAxisAttribute; } set { yAxisAttribute = value; } }
        public string XSelection { get { return xSelection; } set { xSelection = value; } }
        public string YSelection { get { return ySelection; } set { ySelection = value; } }
    }

    /// <summary>
    /// Holds one line selection as text. Both constructors leave MIsValid false, and it stays false
    /// until a caller sets it.
    /// </summary>
    public class LineSelection
    {
        private string x;
        private string y;
        private string slope;
        private string selection;
        private string m;
        private bool displayPerformanceIndexEquation;
        private string performanceIndexEquation;
        private bool mIsValid;

        /// <summary>
        /// Leaves every string null and both flags false, unlike the four-argument constructor,
        /// which sets M to an empty string.
        /// </summary>
        public LineSelection()
        {
            mIsValid = false;
        }

        /// <summary>
        /// Stores the four strings as given; no parsing of the slope or the coordinates takes
        /// place.
        /// </summary>
        public LineSelection(string x, string y, string slope, string selection)
        {
            this.x = x;
            this.y = y;
            this.slope = slope;
            this.selection = selection;
            // M starts empty and the equation starts hidden. PerformanceIndexEquation itself stays
            // null until it is set.
            this.m = "";
            this.displayPerformanceIndexEquation = false;
            this.mIsValid = false;
        }

        public string X
        {
            get
            {
                return x;
            }
            set
            {
                x = value;
            }
        }

        public string Y
        {
            get
            {
                return y;
            }
            set
            {
                y = value;
            }
        }

        public string Slope
        {
            get
            {
                return slope;
            }
            set
            {
                slope = value;
            }
        }

        public string Selection
        {
            get
            {
                return selection;
            }
            set
            {
                selection = value;
            }
        }

        /// <summary>
        /// M is stored as text with no checks. Whether it is valid is tracked only by the separate
        /// MIsValid flag.
        /// </summary>
        public string M
        {
            get
            {
                return m;
            }
            set
            {
                m = value;
            }
        }

        /// <summary>
        /// This flag is separate from PerformanceIndexEquation: the text can be set while the flag
        /// stays false.
        /// </summary>
        public bool DisplayPerformanceIndexEquation
        {
            get
            {
                return displayPerformanceIndexEquation;
            }
            set
            {
                displayPerformanceIndexEquation = value;
            }
        }

        public string PerformanceIndexEquation
        {
            get
            {
                return performanceIndexEquation;
            }
            set
            {
                performanceIndexEquation = value;
            }
        }

        public bool MIsValid
        {
            get
            {
                return mIsValid;
            }
            set
            {
                mIsValid = value;
            }
        }
    }

    /// <summary>
    /// Holds a pick selection's X and Y values, which are fixed at construction, along with
    /// editable axis captions and display switches.
    /// </summary>
    public class PickSelection
    {
        private readonly string xAxisValue;
        private readonly string yAxisValue;

        private string xAxisDescription;
		private string yAxisDescription;

        private bool displayXAxis;
        private bool displayYAxis;

        public PickSelection(string xAxisValue, string yAxisValue)
        {
            this.xAxisValue = xAxisValue;
            this.yAxisValue = yAxisValue;
            // The captions default to the translated axis labels, and both axes are shown until a
            // caller changes them.
            xAxisDescription = TranslationFramework.Selection.XAXIS;
            yAxisDescription = TranslationFramework.Selection.YAXIS;

            displayXAxis = true;
            displayYAxis = true;
        }

        public bool DisplayXAxis
        {
            get { return displayXAxis; }
            set { displayXAxis = value; }
        }

        public bool DisplayYAxis
        {
            get { return displayYAxis; }
            set { displayYAxis = value; }
        }

        /// <summary>
        /// Read-only: the value comes from the constructor's argument and cannot change afterwards.
        /// </summary>
        public string XAxisValue
        {
            get
            {
                return xAxisValue;
            }
        }

        public string YAxisValue
        {
            get
            {
                return yAxisValue;
            }
        }

        public string XAxisDescription
        {
            get
            {
                return xAxisDescription;
            }
            set
            {
                xAxisDescription = value;
            }
        }

        public string YAxisDescription
        {
            get
            {
                return yAxisDescription;
            }
            set
            {
                yAxisDescription = value;
            }
        }
    }

    /// <summary>
    /// Report entry for a graph stage. Every instance built through this constructor has
    /// TypeOfStage set to Graph.
    /// </summary>
    public class GraphStageReport : Stage
    {
        private bool resultsInsersection;
        private bool failEstimatedRecords;
        private string selectionType;
        private bool displayFailEstimatedRecordsText;
        private bool displaySelectionTypeText;
        private bool displayXAxisTitle;
        private bool displayYAxisTitle;
        private string xAxisTitleDescription;
        private string yAxisTitleDescription;
        private string xAxisTitle;
        private string yAxisTitle;
        private byte[] graphPicture;
        private PickSelection pickSelection;
        private IList<LineSelection> lineSelections;
        private IList<Constraint> constraints;

        public GraphStageReport(string name, int order, int numberOfRecordsPassing, int numberOfRecords, string comment)
         : base(name, order, numberOfRecordsPassing, numberOfRecords, comment)
		{
			// typeOfStage is the protected Stage field, and setting it here is what makes
			// TypeOfStage report Graph.
			typeOfStage = StageType.Graph;

            // The titles and the fail-estimated and selection-type texts start out shown.
            // SelectionType, the titles, GraphPicture and PickSelection stay null until they are
            // set.
            displayXAxisTitle = true;
            displayYAxisTitle = true;

            displayFailEstimatedRecordsText = true;
            displaySelectionTypeText = true;

            xAxisTitleDescription = TranslationFramework.Selection.XAXIS;
            yAxisTitleDescription = TranslationFramework.Selection.YAXIS;

            // Both lists start empty so callers can add entries at once. Their setters can still
            // replace them, including with null.
            lineSelections = new List<LineSelection>();
            constraints = new List<Constraint>();
		}

        public bool DisplayFailEstimatedRecordsText
        {
            get { return displayFailEstimatedRecordsText; }
            set { displayFailEstimatedRecordsText = value; }
        }

        public bool DisplaySelectionTypeText
        {
            get { return displaySelectionTypeText; }
            set { displaySelectionTypeText = value; }
        }

        public string SelectionType
        {
            get { return selectionType; }
            set { selectionType = value; }
        }

        public bool ResultsInsersection
        {
            get { return resultsInsersection; }
            set { resultsInsersection = value; }
        }

        public bool FailEstimatedrecords
        {
            get { return failEstimatedRecords; }
            set { failEstimatedRecords = value; }
        }

        /// <summary>
        /// Defaults to the translated X axis label, whereas XAxisTitle starts null; the two values
        /// are kept apart.
        /// </summary>
        public string XAxisTitleDescription
        {
            get
            {
                return xAxisTitleDescription;
            }
            set
            {
                xAxisTitleDescription = value;
            }
        }

        public string YAxisTitleDescription
        {
            get
            {
                return yAxisTitleDescription;
            }
            set
            {
                yAxisTitleDescription = value;
            }
        }

        /// <summary>
        /// Defaults to true. The captions and titles are kept whether or not these flags are on.
        /// </summary>
        public bool DisplayXAxisTitle
        {
            get { return displayXAxisTitle; }
            set { displayXAxisTitle = value; }
        }

        public bool DisplayYAxisTitle
        {
            get { return displayYAxisTitle; }
            set { displayYAxisTitle = value; }
        }

        /// <summary>
        /// Raw image bytes held as given. The setter stores the array reference, so later changes
        /// to the array show in the report.
        /// </summary>
        public byte[] GraphPicture
        {
            get { return graphPicture; }
            set { graphPicture = value; }
        }

        public string XAxisTitle
        {
            get { return xAxisTitle; }
            set { xAxisTitle = value; }
        }

        public string YAxisTitle
        {
            get { return yAxisTitle; }
            set { yAxisTitle = value; }
        }

        /// <summary>
        /// A graph stage holds only one pick selection, and it is null until assigned.
        /// </summary>
        public PickSelection PickSelection
        {
            get { return pickSelection; }
            set { pickSelection = value; }
        }

        public IList<LineSelection> LineSelections
        {
            get { return lineSelections; }
            set { lineSelections = value; }
        }

        public IList<Constraint> Constraints
        {
            get { return constraints; }
            set { constraints = value; }
        }
    }
}
