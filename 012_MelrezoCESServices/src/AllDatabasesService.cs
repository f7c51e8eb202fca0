/*
 * Backs a database chooser. It holds the given GroupedDatabaseViewModel list and answers category
 * and per-category queries over it. It looks up localized text by property name under the UI
 * culture captured at construction. It turns click calls into DatabaseClicked, BrowseClicked and
 * GettingStarted events for any subscribers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading;
using System.Web.Script.Serialization;
using Melrezo.TranslationFramework;

namespace Melrezo.CES.Services {
    public class DatabaseEventArgs : EventArgs {
        public DatabaseEventArgs(string path) {
            Path = path;
        }

        public string Path { get; private set; }
    }

    public class AllDatabasesViewModel {
        List<GroupedDatabaseViewModel> dbList;
        /// <summary>
        /// Returns the same list instance passed to the constructor, not a copy.
        /// </summary>
        public IList<GroupedDatabaseViewModel> Databases {
            get { return dbList; }
        }

        private CultureInfo _culture;

        public AllDatabasesViewModel(List<GroupedDatabaseViewModel> dbs) {
            // Captured once here and reapplied in GetLocalizedString, so later lookups on another
            // thread use this culture.
            _culture = Thread.CurrentThread.CurrentUICulture;
            dbList = dbs;
        }

        public string[] Categories() {
            // enumerate categories
            var categories = dbList.Select(dbvm => dbvm.Category).Distinct();
            return categories.ToArray();
        }
        public GroupedDatabaseViewModel[] DatabasesByCategory(string category) {
            // Exact, case-sensitive match against the already-translated Category, so pass a value
            // from Categories(). An unknown category yields an empty array.
            var dbsInCategory = dbList.Where(dbvm => dbvm.Category == category);

            return dbsInCategory.ToArray();
        }
        public string GetLocalizedString(string key) {
            // GetValue(null, null) below reads the property without an instance, so the key must
            // name a static property of ChooseDatabaseDialog.
            var PropInfo = typeof(ChooseDatabaseDialog).GetProperty(key);

            // Restores the captured UI culture whenever the serving thread's UI culture differs
            // from it.
            if (!Equals(Thread.CurrentThread.CurrentUICulture, _culture)) {
                // The assignment stays in effect on this thread after the method returns.
                Thread.CurrentThread.CurrentUICulture = _culture;
            }

            if (PropInfo != null)
                return (string)PropInfo.GetValue(null, null);
            return "[NO VALUE FOR KEY: " + key;
        }


        public event DatabaseClickedHandler OnDatabaseClicked;

        public void DatabaseClicked(string path) {
            // Copying the delegate first means that a handler removed between the null check and
            // the call cannot turn the invocation into a null call.
            var eh = OnDatabaseClicked;
            if (eh != null) {
                var args = new DatabaseEventArgs(path);
                eh(this, args);
            }
        }
        public event BrowseClickedHandler OnBrowseClicked;

        public void OnBrowse() {
            var eh = OnBrowseClicked;
            if (eh != null) {
                var args = new EventArgs();
                eh(this, args);
            }
        }

        public event GettingStartedClickedHandler OnGettingStartedClicked;

        public void OnGettingStarted() {
            var eh = OnGettingStartedClicked;
            if (eh != null) {
                var args = new EventArgs();
                eh(this, args);
            }
        }
    }
}
