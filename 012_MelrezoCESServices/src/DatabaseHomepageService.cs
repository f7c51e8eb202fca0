/*
 * Implements the database homepage endpoints over state given at construction: dataset tables, the
 * selected dataset, the database name and localization settings. GET operations return that state
 * as plain strings or as JSON built with JavaScriptSerializer. POST operations copy request fields
 * into event arguments and raise Browse, DisplayRecord, ChangeDB or Help for the host to act on.
 * BrowseToUrl opens a checked absolute URL through Process.Start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Script.Serialization;

namespace Melrezo.CES.Services {
    public class DatabaseHomepageService : IDatabaseHomepageService {
        #region Dataset

        private readonly List<SettingsTable> _tables;
        private readonly string _selectedDataset;
        private readonly string _databaseName;
        private readonly LocalizationSettings _localizationSettings;

        /// <summary>
        /// Leaves every field null. Only the four-argument constructor fills them, and the getters
        /// read them as they are.
        /// </summary>
        public DatabaseHomepageService() {
        }

        public DatabaseHomepageService(List<SettingsTable> tables, 
            string selectedDataset, string databaseName, LocalizationSettings localizationSettings) {
            // All four arguments are required, and a null one throws ArgumentNullException naming
            // it.
            if (tables == null) throw new ArgumentNullException("tables");
            if (selectedDataset == null) throw new ArgumentNullException("selectedDataset");
            if (databaseName == null) throw new ArgumentNullException("databaseName");
            if (localizationSettings == null) throw new ArgumentNullException("localizationSettings");

            _tables = tables;
            _selectedDataset = selectedDataset;
            _databaseName = databaseName;
            _localizationSettings = localizationSettings;

        }

        public string GetDatasetNames() {
            // Builds a JSON array of table names in list order; for example, tables named Metals
            // and Polymers give ["Metals","Polymers"].
            var datasetNames = _tables.Select(e => e.Name).ToArray();
            var jss = new JavaScriptSerializer();
            return jss.Serialize(datasetNames);
        }
        public string GetDatasets()
        {
            var jss = new JavaScriptSerializer();
            // Serializes each table's public properties, so every Subsets list is included in the
            // JSON.
            return jss.Serialize(_tables);
        }

        public string GetDatabaseName() {
            return _databaseName;
        }
        public string GetLocalizationSettings() {
            var jss = new JavaScriptSerializer();
            return jss.Serialize(_localizationSettings);
        }

        public string GetSelectedDataset() {
            return _selectedDataset;
        }
        public string GetDataset(string ID) {
            return "Returning: " + ID;
        }
        public virtual event BrowseToHandler Browse;
        public void BrowseTo(Dataset dataset) {
            // Copied to a local so the null check and the call use the same delegate even if
            // handlers change in between.
            var eh = Browse;
            if (eh != null) {
                var args = new BrowseToEventArgs();
                args.DatasetName = dataset.DatasetName;
                args.SubsetName = dataset.SubsetName;
                eh(this, args);
            }
        }

        public virtual event DisplayRecordHandler DisplayRecord;
        public void Display(Record record) {
            var displayRecordEh = DisplayRecord;
            if (displayRecordEh != null) {
                var args = new DisplayRecordEventArgs();
                args.RecordGruid = record.Gruid;
                args.Dataset = record.Dataset;
                displayRecordEh(this, args);
            }
        }

        #endregion
        #region Database

        public virtual event ChangeDatabaseHandler ChangeDB;
        public void ChangeDatabase() {
            var eh = ChangeDB;
            if (eh != null)
                eh(this, new EventArgs());
        }

        #endregion

        #region BrowseToUrl

        public void BrowseToUrl(Link link) {
            // Three checks run before anything is launched: a non-empty string, a parse as an
            // absolute URI, and a scheme of http, https or mailto. Any failure returns silently.
            if (link.Url == "")
                return;

            Uri uri;
            if (!Uri.TryCreate(link.Url, UriKind.Absolute, out uri))
                return;
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps && uri.Scheme != Uri.UriSchemeMailto)
                return;

            // Process.Start hands the parsed URI's absolute form to the shell, which opens it with
            // the default handler for its scheme.
            Process.Start(uri.AbsoluteUri);
        }

        #endregion

        #region BrowseToHelp

        public virtual event BrowseToHelpHandler Help;
        public void BrowseToHelp(HelpTopic helpTopic) {
            var eh = Help;
            // A missing topic raises nothing; otherwise the topic string is passed on unchanged as
            // HelpUrl.
            if (eh != null && helpTopic.Topic != null) {
                var args = new BrowseToHelpEventArgs {HelpUrl = helpTopic.Topic};
                eh(this, args);
            }
        }

        #endregion
    }
}
