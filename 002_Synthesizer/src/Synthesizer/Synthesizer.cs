namespace Synthesizer
{
    using Melrezo.BarChart;
    using Melrezo.CES;
    using Melrezo.Data.Values;
    using Melrezo.HybridSynthesizer;
    using Melrezo.SynthesizerUI.Data;
    using Melrezo.SynthesizerUI.Forms;
    using Melrezo.TranslationFramework;
    using Melrezo.Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.ExceptionServices;
    using System.Runtime.Versioning;
    using System.Text;
    using System.Windows.Forms;

	/// <summary>
	/// Used to retrieve a DataSet from the Synthesizer. This implementation is rather sketchy, as it just
	/// returns the existing IDataset held within the Synthesizer ViewModel.
	/// </summary>
	internal class SynthesizerDataset : ISynthesizerDataset, IDisposable
	{
		#region Member Variables

		private unsafe GDataset* m_pDataset;

		private unsafe GProjectDatabase* m_pProjectDatabase;
		private unsafe GRecordTree* m_projectTree;

		// Special wrapper object for adding the tree.
		private readonly TreeWrapper m_pTreeWrapper;

		#endregion // Member Variables

		#region Methods

		public unsafe SynthesizerDataset(GProjectDatabase* pProjectDatabase, GDataset* pDataset)
		{
			m_pProjectDatabase = pProjectDatabase;
			m_pDataset = pDataset;
			m_pTreeWrapper = new TreeWrapper(pProjectDatabase, pDataset);
			m_projectTree = *(GRecordTree**)m_pTreeWrapper.Pointer;
		}

		public unsafe string Name
		{
			get { return new String(Module1.GetDatasetName(m_pDataset)); }
		}

		/// <summary>
		/// The top-level records of the tree, limited to the named subset (all records when the
		/// subset is empty).
		/// </summary>
		public unsafe System.Collections.ObjectModel.ObservableCollection<IRecord> RootNodesFilteredBySubset(string subset)
		{
			var nodes = new System.Collections.ObjectModel.ObservableCollection<IRecord>();
			Module1.SetRecordTreeSubset(m_projectTree, subset);
			for (__POSITION* position = Module1.GetRootPosition(m_projectTree); position != null; position = Module1.GetNextSiblingPosition(m_projectTree, position))
			{
				nodes.Add(new GSynthesizerRecord(*m_pTreeWrapper.Pointer, position));
			}
			return nodes;
		}

		/// <summary>
		/// Returns null when the identity has no position in the wrapped tree, so callers must
		/// handle a null record rather than an exception.
		/// </summary>
		public IRecord GetRecord(int identity)
		{
			unsafe
            {
                __POSITION* position = ucGRecordTree.GetRecordPosition(*m_pTreeWrapper.Pointer, identity);

				if (position != null)
				{
                    // The record is built over the wrapped tree and the found position, so it is
                    // tied to m_pTreeWrapper.
                    return new GSynthesizerRecord(*m_pTreeWrapper.Pointer, position);
				}

                return null;
            }
		}

		public void ResetDataset()
		{
		}

		#endregion // Methods

		#region Properties

		public unsafe GDataset* Dataset
		{
			get { return m_pDataset; }
		}

		#endregion // Properties

		#region IDisposable Members

		/// <summary>
		/// Under .NET 4 this attribute lets this method catch corrupted-state exceptions raised
		/// from native code.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Free any other managed objects here.
				try
				{
				}
				finally
				{
					// Only the tree wrapper is released here. The raw GDataset, GProjectDatabase
					// and GRecordTree pointers are not freed by this class.
					m_pTreeWrapper.Dispose();
				}

			}
        }

		/// <summary>
		/// ISynthesizer.IDispose.Dispose.
		/// </summary>
		public void Dispose()
		{
			// Do not change this code. 
			// Clean up members stored in this file in the Dispose(bool disposing) method
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}

	/// <summary>
	/// Represents the database from which the Evolve will take its data.
	/// </summary>
	internal partial class SynthesizerDatabase : ISynthesizerDatabase, IDisposable
	{
		#region Member Variables

		private NotesGenerator m_notesGenerator;

		// Place to hold the datasets we need from the ViewModel
		private readonly SynthesizerDataset m_materialsDataset;
		private readonly SynthesizerDataset m_processesDataset;

        private unsafe GProjectDatabase *m_pProjectDB;

		#endregion // Member Variables

		#region ISynthesizerDatabase Members

		public ISynthesizerDataset MaterialsDataset
		{
			get { return m_materialsDataset; }
		}

		public ISynthesizerDataset ProcessesDataset
		{
			get { return m_processesDataset; }
		}

		public bool CreateRecordsInBackground
		{
			get { return false; }
		}

		public unsafe int AvailableRecordsCount 
		{ 
			get 
			{
				// Only the materials dataset counts against the limit. If GetMaxRecords is 100 and
				// the dataset already holds 120 records, this gives -20, which is clamped to 0.
				int maxRecords = GSynthesizer.GetMaxRecords() - ftoh.GDataset_GetRecordCount(m_materialsDataset.Dataset);
				if (maxRecords < 0) 
				{
					// How can this have happened??  But it does!
					maxRecords = 0;
				}
				// The result is never negative.
				return maxRecords;
			}
		}

		#endregion // ISynthesizerDatabase Members

		#region Methods

		// Create notes
		private StringBuilder GetNotes(HybridModel model, List<NotesField> additionalAttributesNotesFields)
		{
			// Layout is a source materials heading, then one "  Role = LongName" line per visible
			// source material and process, then a blank line, the generated parameter fields, the
			// model line, and the date last.
			StringBuilder sb = new StringBuilder();

			sb.AppendLine(Synthesizer.NOTES_SOURCEMATERIALS);

			foreach (SourceRecord sourceRecord in model.SourceMaterials.Concat(model.SourceProcesses))
			{
				if (sourceRecord.IsVisible(model))
				{
					string longName = sourceRecord.LongName;
					// Source records with a null or empty long name get no line at all.
					if (!string.IsNullOrEmpty(longName))
					{
						sb.Append(("  "));
						sb.Append(sourceRecord.Role);
						sb.Append((" = "));
						sb.AppendLine(sourceRecord.LongName);
					}
				}
			}

			sb.AppendLine();

			// This list is extended in place. Fields reach the generator as float parameters
			// first, then discrete ones, then the extra attributes.
			var notesFields = GetNotesFieldsForFloatParameters(model);
			notesFields.AddRange(GetNotesFieldsForDiscreteParameters(model));
			notesFields.AddRange(additionalAttributesNotesFields);

			sb.AppendLine(m_notesGenerator.Generate(notesFields));

			sb.AppendLine(Synthesizer.NOTES_MODEL(model.Header, model.Name));

			// Only the local date is kept. ToLongDateString formats it with the current culture.
			var currentDate = DateTime.Now.Date;

			// Append rather than AppendLine, so the notes end with the date and no trailing line
			// break.
			sb.Append(Synthesizer.NOTES_DATE(currentDate.ToLongDateString()));

			return sb;
		}

		/// <summary>
		/// Gets the notes fields for discrete parameters.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <returns>A list of notes fields containing the required information to pass onto notes builder</returns>
		private List<NotesField> GetNotesFieldsForDiscreteParameters(HybridModel model)
		{
			string description;
			var notesFields = new List<NotesField>();

			// Check if we have any discrete parameters
			if (model.DiscreteParameters.Count == 0)
			{
				// We don't so return
				return notesFields;
			}

			// character to replace line feeds (used in combo values)
			// with so it looks better in the notes
			string combineChar = " - ";

			string header;
			// The early return checks every discrete parameter, but only enabled ones are listed
			// here, so the result can still be empty. Parameters whose description is empty are
			// skipped, and "A\nB" is written as "A - B".
			foreach (var discreteParameter in model.EnabledDiscreteParameters)
			{
				// Get the human readable description of the parameter value
				description = DiscreteParameterHelper.GetDescription(discreteParameter.Value);

				// If it's non-empty, add it to the notes
				if (!string.IsNullOrEmpty(description))
				{
					// Replace line feeds with the combine character
					description = description.Replace("\n", combineChar);
					// Parameters without their own header fall under the generic parameters
					// heading.
					header = Synthesizer.NOTES_PARAMETERS;
					if (!string.IsNullOrEmpty(discreteParameter.Header))
					{
						header = discreteParameter.Header;
					}
					notesFields.Add(new NotesField(header, discreteParameter.Name, description));
				}
			}

			// return the notes
			return notesFields;
		}

		public void ResetDatabase()
		{
		}

		#endregion // Methods

		#region IDisposable Members

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Free any other managed objects here.
				try
				{
				}
				finally
				{
					// The processes dataset is disposed first. The nested finally still disposes
					// the materials dataset if that throws.
					try
					{
						m_processesDataset.Dispose();
					}
					finally
					{
						m_materialsDataset.Dispose();
					}
				}

			}
		}

		/// <summary>
		/// ISynthesizer.IDispose.Dispose.
		/// </summary>
		public void Dispose()
		{
			// Do not change this code. 
			// Clean up members stored in this file in the Dispose(bool disposing) method
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}

	/// <summary>
	/// Adds the ability to build a model for the Designer from CES.
	/// </summary>
	internal class GSynthesizer : IDisposable
	{
		#region Member Variables

        /// <summary>
        /// Shared by all instances. GetDatabase hands it out as is, without any check.
        /// </summary>
        private static unsafe GProjectDatabase* pDatabase;

		// Specifies URL of video tutorial if user does not have videos supplied locally.
		public string VideoTutorialUrl;

		// Specifies URL of model writer's guide if user does not have model writer's guide supplied locally.
		public string ModelWritersGuideUrl;
		public bool m_resetModels;

		#endregion // Member Variables

		private readonly SynthesizerDatabase m_SynththesizerDatabase;

		#region Methods
        private void Cancel()
        {
        }

        public static unsafe GProjectDatabase *GetDatabase()
        {
            return pDatabase;
        }

        /// <summary>
        /// The most records the synthesizer may add to the database, as the licence sets it.
        /// </summary>
        public static int GetMaxRecords()
        {
            return Module1.GetSynthesizerMaxRecords();
        }

        public unsafe GSynthesizer(GProjectDatabase* pProjectDatabase)
        {
            pDatabase = pProjectDatabase;
            m_SynththesizerDatabase = new SynthesizerDatabase(pProjectDatabase);
        }

        /// <summary>
        /// Opens the synthesizer wizard over the project database, owned by the native window; true
        /// when the wizard wrote records.
        /// </summary>
        public bool ShowWizard(IntPtr hwndOwner)
        {
            var window = new Melrezo.SynthesizerUI.Forms.SynthesizerWizardWindow(m_SynththesizerDatabase, m_resetModels, !string.IsNullOrEmpty(VideoTutorialUrl), VideoTutorialUrl, ModelWritersGuideUrl);
            new System.Windows.Interop.WindowInteropHelper(window).Owner = hwndOwner;
            return window.ShowDialog() == true;
        }

		#region IDisposable Members

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Free other global objects.
				try
				{
					// Cancel runs before the database is disposed. The finally still disposes the
					// database if Cancel throws.
					Cancel();
				}
				finally
				{
					m_SynththesizerDatabase.Dispose();
				}

			}
		}

		/// <summary>
		/// ISynthesizer.IDispose.Dispose.
		/// </summary>
		public void Dispose()
		{
			// Do not change this code. 
			// Clean up members stored in this file in the Dispose(bool disposing) method
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
		#endregion // Methods
	}
}
