namespace Synthesizer
{
    using Melrezo.Data.Values;
    using Melrezo.HybridSynthesizer;
    using Melrezo.SynthesizerUI;
    using Melrezo.TranslationFramework;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;

    // The members of the synthesizer database bridge that the wizard's contracts ask for: record
    // creation, unit and attribute checks against the open project database.
    internal partial class SynthesizerDatabase
    {
        public unsafe SynthesizerDatabase(GProjectDatabase* pProjectDB)
        {
            m_pProjectDB = pProjectDB;
            m_materialsDataset = new SynthesizerDataset(pProjectDB, Module1.GetMaterialsDataset(pProjectDB));
            m_processesDataset = new SynthesizerDataset(pProjectDB, Module1.GetProcessesDataset(pProjectDB));
            m_notesGenerator = new NotesGenerator(Synthesizer.NOTES_ADDITIONALATTRIBUTES);
        }

        /// <summary>
        /// Parameters and variables are shown in the units the database displays their units in.
        /// </summary>
        public unsafe void SetUnits(HybridModel model)
        {
            foreach (FloatParameter parameter in model.FloatParameters)
            {
                parameter.DisplayUnit = new String(Module1.GetDisplayUnitName(m_pProjectDB, parameter.Unit));
                parameter.UnitConversionFactor = Module1.GetDisplayUnitFactor(m_pProjectDB, parameter.Unit);
            }
            foreach (Variable variable in model.Variables)
            {
                variable.DisplayUnit = new String(Module1.GetDisplayUnitName(m_pProjectDB, variable.Unit));
                variable.UnitConversionFactor = Module1.GetDisplayUnitFactor(m_pProjectDB, variable.Unit);
            }
        }

        /// <summary>
        /// Clears attributeExists when the materials table has no attribute of that name, and
        /// unitMatches when it has one whose unit differs. tryingToCheckIO is left as it is.
        /// </summary>
        public unsafe void CheckAttribute(DataValue dataValue, ref bool attributeExists, ref bool unitMatches, ref bool tryingToCheckIO)
        {
            GDataset* pDataset = m_materialsDataset.Dataset;
            attributeExists = Module1.HasAttribute(pDataset, dataValue.Name);
            unitMatches = attributeExists && Module1.AttributeUnitMatches(pDataset, dataValue.Name, dataValue.Unit);
        }

        /// <summary>
        /// Writes each record the model has made into the materials dataset, with the notes of how
        /// it was made, no more than the records limit allows. A record that is already there is
        /// overwritten or kept as the feedback provider answers; an answer with Repeat set stands
        /// for the records after it. Values the table has no attribute for go into the notes.
        /// </summary>
        public unsafe void CreateRecords(HybridModel model, IFeedbackProvider feedbackProvider)
        {
            int available = AvailableRecordsCount;
            GDataset* pDataset = m_materialsDataset.Dataset;
            int created = 0;
            InputRequestReplyArgs reply = null;
            foreach (TargetRecord target in model.TargetMaterials)
            {
                if (created >= available || feedbackProvider != null && feedbackProvider.CancellationPending)
                {
                    break;
                }
                if (Module1.HasRecord(pDataset, target.Path, target.LongName))
                {
                    if (reply == null || !reply.Repeat)
                    {
                        reply = feedbackProvider.GetFeedback(target.Path);
                    }
                    if (reply.Result != InputRequestResult.Overwrite && reply.Result != InputRequestResult.Yes)
                    {
                        continue;
                    }
                }
                string notes = GetNotes(model, GetNotesFieldsForMissingAttributes(pDataset, target)).ToString();
                GRecord* pRecord = Module1.CreateSynthesizedRecord(pDataset, target.Path, target.LongName, notes);
                foreach (CalculatedDataValue value in target.DataValues)
                {
                    if (!Module1.HasAttribute(pDataset, value.Name))
                    {
                        continue;
                    }
                    var doubleValue = value as DoubleCalculatedDataValue;
                    var rangeValue = value as RangeCalculatedDataValue;
                    var textValue = value as TextCalculatedDataValue;
                    if (doubleValue != null && doubleValue.Value.HasValue)
                    {
                        Module1.SetRecordRange(pRecord, value.Name, value.Unit, doubleValue.Value.Value, doubleValue.Value.Value);
                    }
                    else if (rangeValue != null)
                    {
                        Module1.SetRecordRange(pRecord, value.Name, value.Unit, rangeValue.Value.MinValue, rangeValue.Value.MaxValue);
                    }
                    else if (textValue != null)
                    {
                        Module1.SetRecordText(pRecord, value.Name, textValue.Value);
                    }
                }
                // Saving under the path and name of an existing record replaces that record.
                Module1.SaveSynthesizedRecord(pDataset, pRecord);
                created++;
                if (feedbackProvider != null)
                {
                    feedbackProvider.ReportProgress(created * 100 / model.TargetMaterials.Count);
                }
            }
            m_materialsDataset.ResetDataset();
        }

        /// <summary>
        /// Gets the notes fields for the target's calculated values that the materials table has no
        /// attribute for: headerless, so they are listed under the additional attributes.
        /// </summary>
        private unsafe List<NotesField> GetNotesFieldsForMissingAttributes(GDataset* pDataset, TargetRecord target)
        {
            var notesFields = new List<NotesField>();
            foreach (CalculatedDataValue value in target.DataValues)
            {
                if (!Module1.HasAttribute(pDataset, value.Name))
                {
                    var doubleValue = value as DoubleCalculatedDataValue;
                    var rangeValue = value as RangeCalculatedDataValue;
                    string text = doubleValue != null
                        ? (doubleValue.Value.HasValue ? doubleValue.Value.Value.ToString(CultureInfo.CurrentCulture) + " " + value.Unit : Synthesizer.NOTES_NOTAPPLICABLE)
                        : rangeValue != null ? Melrezo.Numbers.ToString(rangeValue.Value) + " " + value.Unit : ((TextCalculatedDataValue)value).Value;
                    notesFields.Add(new NotesField(string.Empty, value.Name, text));
                }
            }
            return notesFields;
        }

        /// <summary>
        /// Gets the notes fields for float parameters: one per enabled parameter with a value, in
        /// its display units.
        /// </summary>
        private List<NotesField> GetNotesFieldsForFloatParameters(HybridModel model)
        {
            var notesFields = new List<NotesField>();
            foreach (FloatParameter parameter in model.EnabledFloatParameters)
            {
                if (parameter.Value.HasValue)
                {
                    string header = string.IsNullOrEmpty(parameter.Header) ? Synthesizer.NOTES_PARAMETERS : parameter.Header;
                    string value = (parameter.Value.Value * parameter.UnitConversionFactor).ToString(CultureInfo.CurrentCulture) + " " + parameter.DisplayUnit;
                    notesFields.Add(new NotesField(header, parameter.Name, value));
                }
            }
            return notesFields;
        }
    }

    /// <summary>
    /// Owns the native record tree of one dataset, freed on Dispose.
    /// </summary>
    internal sealed class TreeWrapper : IDisposable
    {
        private unsafe aa.RecordTreeWrapper* m_pWrapper;

        public unsafe TreeWrapper(GProjectDatabase* pProjectDB, GDataset* pDataset)
        {
            m_pWrapper = (aa.RecordTreeWrapper*)Module1.@new(4u);
            *(GRecordTree**)m_pWrapper = Module1.CreateRecordTree(pProjectDB, pDataset);
        }

        public unsafe aa.RecordTreeWrapper* Pointer
        {
            get { return m_pWrapper; }
        }

        public unsafe void Dispose()
        {
            if (m_pWrapper != null)
            {
                Module1.DestroyRecordTree(*(GRecordTree**)m_pWrapper);
                Module1.delete(m_pWrapper);
                m_pWrapper = null;
            }
        }
    }

    /// <summary>
    /// One record (or folder) of a dataset's record tree, as the synthesizer wizard and the eco
    /// audit browse it, filled by the populator of its dataset.
    /// </summary>
    internal class GSynthesizerRecord : IRecord
    {
        private readonly unsafe GProjectDatabase* m_pProjectDB;
        private readonly IRecordPopulator m_populator;
        private readonly unsafe GRecordTree* m_pTree;
        private readonly unsafe __POSITION* m_position;

        /// <summary>
        /// A record of the synthesizer's own datasets, over the synthesizer's database.
        /// </summary>
        public unsafe GSynthesizerRecord(aa.RecordTreeWrapper tree, __POSITION* position)
            : this(GSynthesizer.GetDatabase(), new RecordPopulator(), tree, position)
        {
        }

        public unsafe GSynthesizerRecord(GProjectDatabase* pProjectDB, IRecordPopulator populator, aa.RecordTreeWrapper tree, __POSITION* position)
        {
            m_pProjectDB = pProjectDB;
            m_populator = populator;
            m_pTree = *(GRecordTree**)&tree;
            m_position = position;
        }

        public unsafe string TreeName
        {
            get { return new String(Module1.GetTreeNodeName(m_pTree, m_position)); }
        }

        public unsafe string LongName
        {
            get { return new String(Module1.GetTreeNodeLongName(m_pTree, m_position)); }
        }

        public unsafe System.Windows.Media.Color Color
        {
            get
            {
                uint colour = Module1.GetTreeNodeColour(m_pTree, m_position);
                return System.Windows.Media.Color.FromRgb((byte)colour, (byte)(colour >> 8), (byte)(colour >> 16));
            }
        }

        public unsafe bool IsFolder
        {
            get { return Module1.IsTreeNodeFolder(m_pTree, m_position); }
        }

        public unsafe bool HasChildren
        {
            get { return Module1.GetFirstChildPosition(m_pTree, m_position) != null; }
        }

        public unsafe ObservableCollection<IRecord> Children
        {
            get
            {
                var children = new ObservableCollection<IRecord>();
                GRecordTree* tree = m_pTree;
                for (__POSITION* child = Module1.GetFirstChildPosition(tree, m_position); child != null; child = Module1.GetNextSiblingPosition(tree, child))
                {
                    children.Add(new GSynthesizerRecord(m_pProjectDB, m_populator, *(aa.RecordTreeWrapper*)&tree, child));
                }
                return children;
            }
        }

        public unsafe IRecord Parent
        {
            get
            {
                __POSITION* parent = Module1.GetParentPosition(m_pTree, m_position);
                GRecordTree* tree = m_pTree;
                return parent != null ? new GSynthesizerRecord(m_pProjectDB, m_populator, *(aa.RecordTreeWrapper*)&tree, parent) : null;
            }
        }

        /// <summary>
        /// Fills the record value from this record as its dataset's populator does.
        /// </summary>
        public unsafe void Populate(IRecordValue recordValue)
        {
            GRecord* pRecord = Module1.GetTreeNodeRecord(m_pTree, m_position);
            GProperties* pProperties = Module1.GetDatasetProperties(Module1.GetTreeDataset(m_pTree));
            m_populator.Populate(new RecordValuePopulator(m_pProjectDB, this), recordValue, pRecord, pProperties);
        }
    }
}

/// <summary>
/// The record tree helpers the synthesizer bridge calls.
/// </summary>
internal static class ucGRecordTree
{
    /// <summary>
    /// The tree position of the record with this identity, or null when the tree has none.
    /// </summary>
    public static unsafe __POSITION* GetRecordPosition(Synthesizer.aa.RecordTreeWrapper tree, int identity)
    {
        return Module1.FindRecordPosition(*(GRecordTree**)&tree, identity);
    }
}

/// <summary>
/// The dataset functions the synthesizer bridge calls.
/// </summary>
internal static class ftoh
{
    public static unsafe int GDataset_GetRecordCount(GDataset* pDataset)
    {
        return Module1.GetDatasetRecordCount(pDataset);
    }
}
