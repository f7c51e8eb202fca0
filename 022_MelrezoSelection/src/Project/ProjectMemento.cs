/*
 * Defines, for XmlSerializer, the XML layout of a project file. A Project root holds the project
 * settings, one Database with its tables and parameter values, and an ordered list of stages. Each
 * table keeps per-record lists such as favourites, colours, labels and user records, and each
 * graph stage keeps its axes, selections and labels. The abstract bases carry XmlInclude for their
 * derived types, so lists of them keep each item's concrete type. XmlSerializer builds every
 * object through its parameterless constructor before it fills in the elements it finds, so a
 * default set in a constructor applies whenever a file leaves that element out.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Melrezo.Selection.Project
{
    [Serializable, XmlRoot("Project", Namespace = "", IsNullable = false), XmlType(TypeName = "Project")]
    public class ProjectMemento
    {
        [NonSerialized]
        public string FileName;
        public int Version { get; set;}
        public string Name { get; set;}
        public string Author { get; set;}
        public string Company { get; set;}
        public string Notes { get; set;}
        public string Template { get; set;}
        public bool PassNA { get; set;}
        public bool FailEstimatedRecords { get; set;}
        public int ResultType { get; set; }
        public int ResultStage { get; set; }
        public int RankByType { get; set; }
        public int RankByStage { get; set; }
        public string RankByProperty { get; set; }
		public int IndexRankColumn { get; set; }
        public int RankOrder { get; set; }
        public DatabaseMemento Database { get; set;}
		/// <summary>
		/// Stages are written and read in list order, so a file keeps its stage sequence.
		/// </summary>
		[XmlArray("Stages"), XmlArrayItem("Stage", typeof(StageMemento))]
		public List< StageMemento > Stages { get; set;}
	}

	[Serializable, XmlType(TypeName = "Database")]
	public class DatabaseMemento
	{
	    public string Path { get; set; }
	    public string Name { get; set; }
	    public string Unit { get; set; }
	    public string UnitType { get; set; }
	    public string Currency { get; set; }
	    public string SelectionTable { get; set; }
	    [XmlArray("Tables"), XmlArrayItem("Table", typeof(TableMemento))]
	    public List<TableMemento> Tables { get; set; }
	    [XmlArray("ParameterValues"), XmlArrayItem("ParameterValue", typeof(ParameterValueMemento))]
	    public List<ParameterValueMemento> ParameterValues { get; set; }
	}

	/// <summary>
	/// Carries both a numeric Value and a NamedValue string, and both are written, whichever one a
	/// reader uses.
	/// </summary>
	[Serializable, XmlType(TypeName = "ParameterValue")]
	public class ParameterValueMemento
	{
		public string Name { get; set; }
		public Double Value { get; set; }
		public string NamedValue { get; set; }

	}

	[Serializable, XmlType(TypeName = "Table")]
	public class TableMemento
	{
        public string TableName { get; set;}
        public string SubsetName { get; set; }
        public string LayoutName { get; set; }
        public string ReferenceRecord { get; set; }
        public CompareTableMemento CompareTable { get; set; }

        /// <summary>
        /// Each entry holds a property name, a comparison type name, a weight and an IsValid flag,
        /// all stored as given.
        /// </summary>
        [XmlArray("UserDefinedNearnessSettings"), XmlArrayItem("NearnessSetting", typeof(UserNearnessSettingMemento))] 
        public List<UserNearnessSettingMemento> NearnessSettings { get; set; }

        /// <summary>
        /// UserSubset, Favourites and CompareRecords each store records as plain strings, one
        /// Record element per item.
        /// </summary>
        [XmlArray("UserSubset"), XmlArrayItem("Record", typeof(string))]
        public List<string> UserSubset { get; set; }

        [XmlArray("Favourites"), XmlArrayItem("Record", typeof(string))]
        public List<string> Favourites { get; set; }

        [XmlArray("CompareRecords"), XmlArrayItem("Record", typeof(string))]
        public List<string> CompareRecords { get; set; }

        /// <summary>
        /// Refers to the RecordColor class in this namespace, not to the ChartValueCategory struct
        /// of the same name.
        /// </summary>
        [XmlArray("RecordColors"),XmlArrayItem("RecordColor", typeof(RecordColor))]
        public List<RecordColor> RecordColors { get; set; }

        [XmlArray("RecordCustomLabels"), XmlArrayItem("RecordCustomLabels", typeof(RecordCustomLabel))]
        public List<RecordCustomLabel> RecordCustomLabels { get; set; }

        [XmlArray("UserRecords"), XmlArrayItem("Record", typeof(UserRecordMemento))]
        public List<UserRecordMemento> UserRecords { get; set; }
	}

    [Serializable, XmlType(TypeName = "UserRecord")]
    public class UserRecordMemento
    {
        /// <summary>
        /// Every construction draws a fresh GUID, including the one XmlSerializer performs while
        /// loading. A stored GRUID element then overwrites it, so only records saved without one
        /// get a new identifier on each load.
        /// </summary>
        public UserRecordMemento()
        {
            GRUID = Guid.NewGuid().ToString();
        }

        public string TreeName { get; set; }
        public string Notes { get; set; }
		public string FullName { get; set; }
		public string GRUID { get; set;}
		public int Color { get; set; }
        public bool IsVirtual { get; set; }

      
        [XmlArray("Properties"), XmlArrayItem("Data", typeof(DataMemento))]
        public List<DataMemento> Data { get; set; }

        /// <summary>
        /// Records nest recursively, so a user record can form a tree of child records of any
        /// depth.
        /// </summary>
        [XmlArray("ChildRecords"), XmlArrayItem("Record", typeof(UserRecordMemento))]
        public List<UserRecordMemento> ChildRecords { get; set;} 
    }

    [Serializable, XmlType(TypeName = "RecordColor")]
    public class RecordColor
    {
        public bool IsDefaultColor { get; set; }
        public string Record { get; set; }
        public int Color { get; set; }
    }

    [Serializable, XmlType(TypeName = "RecordCustomLabel")]
    public class RecordCustomLabel
    {
        public string GRUID {get;set;}
        public string Text {get;set;}
    }

	#region User Record Derived Data Memento
    /// <summary>
    /// XmlInclude lets a Data list hold any of these six subclasses. Each item is written with an
    /// xsi:type attribute that names its concrete class, so it is rebuilt as the same subclass.
    /// </summary>
    [Serializable(), XmlType(TypeName = "Data"), 
		XmlInclude(typeof(PointDataMemento)), 
		XmlInclude(typeof(LogicalDataMemento)), 
		XmlInclude(typeof(DiscreteDataMemento)), 
		XmlInclude(typeof(RangeDataMemento)),
		XmlInclude(typeof(IntegerDataMemento)),
		XmlInclude(typeof(TextDataMemento))]
    public abstract class DataMemento
	{
		public string Name { get; set;}
	}

	/// <summary>
	/// Low and High are stored as given; nothing checks that Low is not above High.
	/// </summary>
	public class RangeDataMemento : DataMemento
	{
		public float Low { get; set;}
		public float High { get; set;}
	}

	public class PointDataMemento : DataMemento
	{
		public float Value { get; set;}
	}

	public class TextDataMemento : DataMemento
	{
		public string Value { get; set;}
	}

	public class IntegerDataMemento : DataMemento
	{
		public int Value { get; set;}
	}

	public class LogicalDataMemento : DataMemento
	{
		public bool Value { get; set;}
	}

	/// <summary>
	/// Holds both a list of strings and a single string Value, and each is serialized
	/// independently.
	/// </summary>
	public class DiscreteDataMemento : DataMemento
	{
		public List< string > Values { get; set;}
		public string Value { get; set;}
	}
    #endregion

    [Serializable, XmlType(TypeName = "UserNearnessSetting")]
    public class UserNearnessSettingMemento
    {
        public UserNearnessSettingMemento()
        {
        }
 
        public bool IsValid { get; set; }
        public double Weight { get; set; }
        public string NearnessCompareType { get; set; }
        public string Property { get; set; }
    }

	[Serializable, XmlType(TypeName = "CompareTable")]
	public class CompareTableMemento
	{
		public CompareTableMemento()
		{
		}

        public string Windowplacement { get; set;}
        public int ZOrder { get; set;}
        public bool ShowProjectData { get; set;}
        public bool ShowRanges { get; set; }
        public bool ShowValues { get; set; }
        public int PercentError { get; set;}
	}

    #region StageMemento
    /// <summary>
    /// Lists the concrete stage types that XmlSerializer can write to or read from the Stages list.
    /// </summary>
    [Serializable(), XmlType(TypeName = "Stage"), 
    XmlInclude(typeof(BubbleStageMemento)), 
    XmlInclude(typeof(BarStageMemento)),
    XmlInclude(typeof(TreeStageMemento)), 
    XmlInclude(typeof(CountStageMemento)), 
    XmlInclude(typeof(LimitStageMemento))]
    public abstract class StageMemento
    {
		/// <summary>
		/// Enabled starts as true, so a stage element with no Enabled child loads as enabled.
		/// </summary>
		public StageMemento()
		{
			Enabled = true;
		}

        public string Name { get; set; }
        public string Notes { get; set; }
        public string Windowplacement { get; set; }
        public int ZOrder { get; set; }
        public bool SelectWholeRecords { get; set; }
        public bool Enabled { get; set; }
        public bool PassNA { get; set; }
    }

    /// <summary>
    /// Shared base for the bubble, bar and count stages. It holds the display switches, the two
    /// axes, the selections and the labels.
    /// </summary>
    public abstract class GraphStageMemento : StageMemento
    {
        public bool HideFailedRecords { get; set; }
        public bool ResultIntersection { get; set; }
        public bool ShowFavourites { get; set; }
        public bool ShowVirtualRecords { get; set; }
        public bool ShowUserRecords { get; set; }
        public bool ShowReferenceMaterial { get; set; }
        public bool FailEstimates { get; set; }
        public AxisMemento xAxis { get; set; }
        public AxisMemento yAxis { get; set; }

        [XmlArray("Selections"), XmlArrayItem("Selection", typeof(SelectionMemento))]
        public List<SelectionMemento> Selection { get; set; }
        
        [XmlArray("Labels"), XmlArrayItem("Label", typeof(LabelMemento))]
        public List<LabelMemento> Labels { get; set; }
    }

    public class BubbleStageMemento : GraphStageMemento
    {
        public bool ShowEnvelopes { get; set; }

        /// <summary>
        /// Records are kept as plain strings under OnTop, one Record element each.
        /// </summary>
        [XmlArray("OnTop"), XmlArrayItem("Record", typeof(string))]
        public List<string> OnTopRecords { get; set; }
    }
    
	/// <summary>
	/// BarStageMemento and CountStageMemento add nothing to GraphStageMemento. Only the concrete
	/// type written to the file tells the two stage kinds apart.
	/// </summary>
	public class BarStageMemento : GraphStageMemento
    {
	}

	public class CountStageMemento : GraphStageMemento
	{
	}
    
    [Serializable, XmlType(TypeName = "Axis")]
	public class AxisMemento
	{
        /// <summary>
        /// AbsoluteValues starts as true, so an Axis element with no AbsoluteValues child loads
        /// with it on.
        /// </summary>
        public AxisMemento()
        {
            AbsoluteValues = true;
        }
        
        public string Name { get; set; }
        public string FunctionObjective { get; set; }
        public string Expression { get; set; }
        public int ExpressionType { get; set; }
        public bool AbsoluteValues { get; set; }
        public bool LogAxis { get; set; }
        /// <summary>
        /// Axis bounds are stored as given, with no check that Low is below High or that a log axis
        /// stays positive.
        /// </summary>
        public double Low { get; set; }
        public double High { get; set; }

        /// <summary>
        /// Uses the same ParameterValue items as the database, so an axis can carry its own
        /// parameter values.
        /// </summary>
        [XmlArray("ParameterValues"), XmlArrayItem("ParameterValue", typeof(ParameterValueMemento))]
        public List<ParameterValueMemento> ParameterValues { get; set; }
    }
    #endregion
}
