/*
 * Reads and writes the favourites file. Save and Load let the user pick a path in a file dialog,
 * and Load hands the chosen path to LoadFavourites, which can also be called directly with a path.
 * Data holds the favourites as nested Memento, FavoriteTable and FavoriteRecord objects. FileName
 * keeps the last path that was saved or loaded without error, and Save uses it to preset its
 * dialog. Exceptions are caught, shown in a localized message box and reported to the caller as
 * false.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.IO;
using Melrezo.TranslationFramework;
using Melrezo.Windows;

namespace Melrezo.Selection.Database
{
    /// <summary>
    /// Handles all serilsation / deserilisation of the favourites file
    /// </summary>
    public class Favorites
    {
        public string FileName { get; set; }
        public Memento Data { get; set; }

        public Favorites()
        {
            Data = new Memento();
        }

        /// <summary>
        /// Serialise the favourites currently contained in the application to a file chosen by the user
        /// </summary>
        public bool Save()
        {
            //show save dialog
            SaveFileDialog saveFileDlg = new SaveFileDialog
                                             {
                                                 AddExtension = true,
                                                 DefaultExt = TranslationFramework.Selection.FAVOURITES_FILE_EXT,
                                                 Filter = TranslationFramework.Selection.FAVOURITES_FILE_FILTER
                                             };

			//if file is already loaded set the dialogs initial directory to existing file
			if(!string.IsNullOrEmpty(FileName))
			{
				// Opens the dialog in the folder of the last file and proposes its name, so the
				// previous file is the default target.
				saveFileDlg.InitialDirectory = Path.GetDirectoryName(FileName);
				saveFileDlg.FileName = Path.GetFileName(FileName);
			}

			//if user hits save
			if(saveFileDlg.ShowDialog() == true)
			{
				try
				{
					//serialise
					XmlSerializer serializer = new XmlSerializer(typeof(Memento));
					// StreamWriter creates the chosen file, or overwrites it if it already exists.
					TextWriter textWriter = new StreamWriter(saveFileDlg.FileName);

					serializer.Serialize(textWriter, Data);
					textWriter.Close();
					// FileName is updated only after Serialize returns, so a failed save leaves
					// the previous path in place.
					FileName = saveFileDlg.FileName;
				}
				catch (Exception ex)
				{
					string errorString = TranslationFramework.Selection.FAVOURITES_ERROR_SAVING_MESSAGE;
					// XmlSerializer usually wraps the real cause in an InvalidOperationException,
					// so the inner message is shown when there is one.
					if(ex.InnerException != null)
					{
						errorString += ex.InnerException.Message;
					}
					else
					{
						errorString += ex.Message;
					}

				    using (new MessageBoxLocalizer())
				    {
						MessageBox.Show(errorString, TranslationFramework.Selection.FAVOURITES_ERROR_SAVING_CAPTION);
				    }

				    // False covers both a failed write and a cancelled dialog, so callers cannot
				    // tell the two apart.
				    return false;
				}
				return true;
			}
			return false;
        }

        /// <summary>
        /// Deserialise a favourites file chosen by the user
        /// </summary>
        public bool Load()
        {
            //show load dialog
            OpenFileDialog loadFileDlg = new OpenFileDialog
                                             {
                                                 AddExtension = true,
                                                 DefaultExt = TranslationFramework.Selection.FAVOURITES_FILE_EXT,
                                                 Filter = TranslationFramework.Selection.FAVOURITES_FILE_FILTER
                                             };

			if(loadFileDlg.ShowDialog() == true)
			{
				// Cancelling the dialog returns false and leaves Data and FileName unchanged.
				return LoadFavourites(loadFileDlg.FileName);
			}
			return false;
        }

		/// <summary>
		/// Performs the deserialisation of the supplied file 
		/// </summary>
		/// <param name="filename">file to be deserialised</param>
		/// <returns>true on success false on failure</returns>
		public bool LoadFavourites(string filename)
		{
			try
			{
				//perform deserialisation
				XmlSerializer serializer = new XmlSerializer(typeof(Memento));
				TextReader textReader = new StreamReader(filename);

				// Data is replaced only when deserialisation succeeds, so a bad file leaves the
				// previous favourites and FileName in place.
				Data = (Memento)serializer.Deserialize(textReader);
				textReader.Close();
				FileName = filename;
			}
			catch (Exception ex)
			{
				string errorString = TranslationFramework.Selection.FAVOURITES_ERROR_LOADING_MESSAGE;
				// The message is built as in Save: the localized prefix followed by the inner
				// exception's message, or the outer one if there is no inner exception.
				if (ex.InnerException != null)
				{
					errorString += ex.InnerException.Message;
				}
				else
				{
					errorString += ex.Message;
				}

				using (new MessageBoxLocalizer())
				{

					MessageBox.Show(errorString, TranslationFramework.Selection.FAVOURITES_ERROR_LOADING_CAPTION);
				}

			    return false;
			}
			return true;
		}

        #region Deserialisation data structures

        /// <summary>
        /// Root element of the favourites file. It holds the database name and the tables that hold
        /// favourite records.
        /// </summary>
        [Serializable(), XmlRoot("Favorites", Namespace = "", IsNullable = false), XmlType(TypeName = "Favorites")]
        public class Memento
        {
            public string DbName { get; set; }
            public List<FavoriteTable> Tables
            {
                get
                {
                    return tables;
                }
                set
                {
                    tables = value;
                }
            }
            [XmlArray("Tables"), XmlArrayItem("Table", typeof(FavoriteTable))]
            private List<FavoriteTable> tables = new List<FavoriteTable>();
        }

        [Serializable, XmlType(TypeName = "Table")]
        public class FavoriteTable
        {
            public string Name { get; set; }
			public List<FavoriteRecord> Records
            {
                get
                {
                    return records;
                }
                set
                {
                    records = value;
                }
            }
            [XmlArray("Records"), XmlArrayItem("Record", typeof(FavoriteRecord))]
            private List<FavoriteRecord> records = new List<FavoriteRecord>();
        }

        [Serializable, XmlType(TypeName = "Record")]
        public class FavoriteRecord
        {
            /// <summary>
            /// Identifies a favourite record by its GRUID string. Nothing here checks its format or
            /// whether it is unique.
            /// </summary>
            public string GRUID { get; set; }
        }
        #endregion
    }
}
