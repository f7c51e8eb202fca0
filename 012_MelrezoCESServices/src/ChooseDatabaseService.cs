/*
 * Exposes a shared view model as JSON strings and passes user actions on to it. The query methods
 * read categories, databases of one category or a localized string from the view model and
 * serialize each result with JavaScriptSerializer. The void methods only call into the view model.
 * A small class holding a settable name sits alongside.
 */
namespace Melrezo.CES.Services
{
    using System.Linq;
    using System.ServiceModel;
    using System.Web.Script.Serialization;

    public class ChooseDatabaseService : IChooseDatabaseService
    {
        private readonly AllDatabasesViewModel _viewModel;

        public ChooseDatabaseService(AllDatabasesViewModel viewmodel)
        {
            _viewModel = viewmodel;
        }

        public string GetCategories()
        {
            var serializer = new JavaScriptSerializer();
            var result = serializer.Serialize(_viewModel.Categories());
            return result;
        }

        public string DatabasesByCategory(string category)
        {
            // Matching is exact, case-sensitive string equality, so an unknown category serializes
            // to an empty JSON array.
            var databases = _viewModel.Databases.Where(dbvm => dbvm.Category == category);
            var listOfDatabases = databases.ToArray();
            // This lifts the serializer's default length limit, which otherwise throws when
            // exceeded; GetCategories and Translate keep the default.
            var serializer = new JavaScriptSerializer {MaxJsonLength = int.MaxValue};
            var result = serializer.Serialize(listOfDatabases);
            return result;
        }

        public string Translate(string key)
        {
            var serializer = new JavaScriptSerializer();
            var result = serializer.Serialize(_viewModel.GetLocalizedString(key));
            return result;
        }

        public void Close(Path path)
        {
            // Only the path's string reaches the view model.
            _viewModel.DatabaseClicked(path.PathString);
        }

        public void Browse()
        {
            _viewModel.OnBrowse();
        }

        public void GettingStarted()
        {
            _viewModel.OnGettingStarted();
        }
    }

    public class SettingsSubset
    {
        public SettingsSubset(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
