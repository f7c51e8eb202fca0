/*
 * Holds one entry of the database list: name, image, path and a display category.
 */
using Melrezo.TranslationFramework;

namespace Melrezo.CES.Services {
    public class GroupedDatabaseViewModel {
       
        private string _category;

        public GroupedDatabaseViewModel(string category, string name, string image, string path) {
            Name = name;
            Image = image;

            // Translate the category passed in
            switch (category) {
                // Four fixed English labels map to ChooseDatabaseDialog values; for example,
                // "Advanced" becomes ChooseDatabaseDialog.ADVANCED.
                case "Introductory":
                    _category = ChooseDatabaseDialog.INTRODUCTORY;
                    break;
                case "Advanced":
                    _category = ChooseDatabaseDialog.ADVANCED;
                    break;
                case "Main edition":
                    _category = ChooseDatabaseDialog.MAIN_EDITION;
                    break;
                case "Add-on modules":
                    _category = ChooseDatabaseDialog.ADDON_MODULES;
                    break;
                default:
                    // Any other label, including null, is kept unchanged, so
                    // AllDatabasesViewModel's Categories() returns it exactly as given.
                    _category = category;
                    break;
            }
            Path = path;
        }

        public string Path { get; private set; }
        public string Name { get; private set; }
        public string Image { get; private set; }
        public string Category {
            get { return _category; }
        }
    }
}
