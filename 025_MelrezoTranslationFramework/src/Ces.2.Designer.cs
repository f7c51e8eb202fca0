namespace Melrezo.TranslationFramework {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Ces {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        public Ces() {

        }
        
        public static string ABOUT_TITLE(string apptitle) {
            return GetResourceString("ABOUT_TITLE", "{apptitle}", apptitle);
        }
        
        public static string ADVANCED_DIALOG_TITLE {
            get {
                return GetResourceString("ADVANCED_DIALOG_TITLE");
            }
        }
        
        public static string CHANGE_ENVELOPE_COLOR {
            get {
                return GetResourceString("CHANGE_ENVELOPE_COLOR");
            }
        }
        
        public static string CUSTOM_SUBSET_FAVOURITES {
            get {
                return GetResourceString("CUSTOM_SUBSET_FAVOURITES");
            }
        }
        
        public static string DATASHEET_BTN_PARAMETERS {
            get {
                return GetResourceString("DATASHEET_BTN_PARAMETERS");
            }
        }
        
        public static string DATASHEET_FUNCTIONAL_NOTINTERPOLABLE {
            get {
                return GetResourceString("DATASHEET_FUNCTIONAL_NOTINTERPOLABLE");
            }
        }
        
        public static string DATASHEET_FUNCTIONAL_NOTSET {
            get {
                return GetResourceString("DATASHEET_FUNCTIONAL_NOTSET");
            }
        }
        
        public static string DATASHEET_FUNCTIONAL_OUTOFRANGE {
            get {
                return GetResourceString("DATASHEET_FUNCTIONAL_OUTOFRANGE");
            }
        }
        
        public static string DATASHEET_LAYOUT_LABEL {
            get {
                return GetResourceString("DATASHEET_LAYOUT_LABEL");
            }
        }
        
        public static string DATASHEET_LINKS_HEADING {
            get {
                return GetResourceString("DATASHEET_LINKS_HEADING");
            }
        }
        
        public static string DATASHEET_NOTES_HEADING {
            get {
                return GetResourceString("DATASHEET_NOTES_HEADING");
            }
        }
        
        public static string DBHOMEPAGE_TITLE {
            get {
                return GetResourceString("DBHOMEPAGE_TITLE");
            }
        }
        
        public static string ECOAUDIT_FEATURE_UNAVAILABLE {
            get {
                return GetResourceString("ECOAUDIT_FEATURE_UNAVAILABLE");
            }
        }
        
        public static string ERROR_CANNOT_FIND_SEARCH_INDEX {
            get {
                return GetResourceString("ERROR_CANNOT_FIND_SEARCH_INDEX");
            }
        }
        
        public static string ERROR_COMPARISON_RECORDS_FULL(string maxRecords) {
            return GetResourceString("ERROR_COMPARISON_RECORDS_FULL", "{maxRecords}", maxRecords);
        }
        
        public static string ERROR_EXPORTING_TOO_MANY_RECORDS_PLURAL(string maxRecords, string exceeded) {
            return GetResourceString("ERROR_EXPORTING_TOO_MANY_RECORDS_PLURAL", "{maxRecords}", maxRecords, "{exceeded}", exceeded);
        }
        
        public static string ERROR_EXPORTING_TOO_MANY_RECORDS_SINGULAR(string exceeded) {
            return GetResourceString("ERROR_EXPORTING_TOO_MANY_RECORDS_SINGULAR", "{exceeded}", exceeded);
        }
        
        public static string ERROR_IN_EXPRESSION {
            get {
                return GetResourceString("ERROR_IN_EXPRESSION");
            }
        }
        
        public static string ERROR_NO_DATABASES_FOUND {
            get {
                return GetResourceString("ERROR_NO_DATABASES_FOUND");
            }
        }
        
        public static string ERROR_NO_EXPORTERS_AVAILABLE {
            get {
                return GetResourceString("ERROR_NO_EXPORTERS_AVAILABLE");
            }
        }
        
        public static string ERROR_PROJECT_FILE {
            get {
                return GetResourceString("ERROR_PROJECT_FILE");
            }
        }
        
        public static string ERROR_PROJECT_FILE_NOT_LOADED {
            get {
                return GetResourceString("ERROR_PROJECT_FILE_NOT_LOADED");
            }
        }
        
        public static string ERROR_PROJECT_FILE_NOT_SAVED {
            get {
                return GetResourceString("ERROR_PROJECT_FILE_NOT_SAVED");
            }
        }
        
        public static string ERROR_TEMPLATE_COULD_NOT_FIND_LAYOUT(string layout, string table) {
            return GetResourceString("ERROR_TEMPLATE_COULD_NOT_FIND_LAYOUT", "{layout}", layout, "{table}", table);
        }
        
        public static string ERROR_TEMPLATE_COULD_NOT_FIND_SUBSET(string subset, string table) {
            return GetResourceString("ERROR_TEMPLATE_COULD_NOT_FIND_SUBSET", "{subset}", subset, "{table}", table);
        }
        
        public static string ERROR_TEMPLATE_COULD_NOT_FIND_TABLE(string table) {
            return GetResourceString("ERROR_TEMPLATE_COULD_NOT_FIND_TABLE", "{table}", table);
        }
        
        public static string ERROR_TEMPLATE_LOADING_TEMPLATE_FILE {
            get {
                return GetResourceString("ERROR_TEMPLATE_LOADING_TEMPLATE_FILE");
            }
        }
        
        public static string ERROR_TEMPLATE_SELECTION_TABLE_NOT_FOUND(string table) {
            return GetResourceString("ERROR_TEMPLATE_SELECTION_TABLE_NOT_FOUND", "{table}", table);
        }
        
        public static string ERROR_TOO_MANY_COMPARISON_RECORDS(string maxrecords, string x) {
            return GetResourceString("ERROR_TOO_MANY_COMPARISON_RECORDS", "{maxrecords}", maxrecords, "{x}", x);
        }
        
        public static string FILE_TYPE_CES_PROJECT {
            get {
                return GetResourceString("FILE_TYPE_CES_PROJECT");
            }
        }
        
        public static string FILE_TYPE_DATABASE {
            get {
                return GetResourceString("FILE_TYPE_DATABASE");
            }
        }
        
        public static string GRAPHSTAGE_NEWTEXTLABEL {
            get {
                return GetResourceString("GRAPHSTAGE_NEWTEXTLABEL");
            }
        }
        
        public static string LIMIT_PARAMETERS_ATTRIBUTENAME {
            get {
                return GetResourceString("LIMIT_PARAMETERS_ATTRIBUTENAME");
            }
        }
        
        public static string LIMIT_PARAMETERS_AXISNAME {
            get {
                return GetResourceString("LIMIT_PARAMETERS_AXISNAME");
            }
        }
        
        public static string LIMIT_PARAMETERS_DLGTITLE {
            get {
                return GetResourceString("LIMIT_PARAMETERS_DLGTITLE");
            }
        }
        
        public static string LINKS_TITLE {
            get {
                return GetResourceString("LINKS_TITLE");
            }
        }
        
        public static string LINKS_TITLE_SUFFIX {
            get {
                return GetResourceString("LINKS_TITLE_SUFFIX");
            }
        }
        
        public static string MENU_TITLE_EXPORT_TO {
            get {
                return GetResourceString("MENU_TITLE_EXPORT_TO");
            }
        }
        
        public static string MESSAGE_MAKE_FAVOURITES_DEFAULT {
            get {
                return GetResourceString("MESSAGE_MAKE_FAVOURITES_DEFAULT");
            }
        }
        
        public static string PROJECT_UNTITLED {
            get {
                return GetResourceString("PROJECT_UNTITLED");
            }
        }
        
        public static string RESTORE_DEFAULT_ENVELOPE_COLOR {
            get {
                return GetResourceString("RESTORE_DEFAULT_ENVELOPE_COLOR");
            }
        }
        
        public static string STAGE_LABEL_TOOLTIP_AXIS(string x, string y) {
            return GetResourceString("STAGE_LABEL_TOOLTIP_AXIS", "{x}", x, "{y}", y);
        }
        
        public static string STAGE_LABEL_TOOLTIP_XAXIS(string x) {
            return GetResourceString("STAGE_LABEL_TOOLTIP_XAXIS", "{x}", x);
        }
        
        public static string STAGE_LABEL_TOOLTIP_YAXIS(string y) {
            return GetResourceString("STAGE_LABEL_TOOLTIP_YAXIS", "{y}", y);
        }
        
        public static string STAGE_TOOLTIP_AVERAGE(string low, string high, string average) {
            return GetResourceString("STAGE_TOOLTIP_AVERAGE", "{low}", low, "{high}", high, "{average}", average);
        }
        
        public static string STAGE_TOOLTIP_XAXIS(string value) {
            return GetResourceString("STAGE_TOOLTIP_XAXIS", "{value}", value);
        }
        
        public static string STAGE_TOOLTIP_XAXIS_RANGE(string lowvalue, string highvalue) {
            return GetResourceString("STAGE_TOOLTIP_XAXIS_RANGE", "{lowvalue}", lowvalue, "{highvalue}", highvalue);
        }
        
        public static string STAGE_TOOLTIP_YAXIS(string value) {
            return GetResourceString("STAGE_TOOLTIP_YAXIS", "{value}", value);
        }
        
        public static string STAGE_TOOLTIP_YAXIS_RANGE(string lowvalue, string highvalue) {
            return GetResourceString("STAGE_TOOLTIP_YAXIS_RANGE", "{lowvalue}", lowvalue, "{highvalue}", highvalue);
        }
        
        public static string STATUS_OPENING_DATABASE {
            get {
                return GetResourceString("STATUS_OPENING_DATABASE");
            }
        }
        
        public static string SYNTHESIZER_FEATURE_UNAVAILABLE {
            get {
                return GetResourceString("SYNTHESIZER_FEATURE_UNAVAILABLE");
            }
        }
        
        public static string USER_RECORD_FOLDER_NAME {
            get {
                return GetResourceString("USER_RECORD_FOLDER_NAME");
            }
        }
        
        public static string USER_RECORDS_FEATURE_UNAVAILABLE(string number) {
            return GetResourceString("USER_RECORDS_FEATURE_UNAVAILABLE", "{number}", number);
        }
        
        public static string WARNING_APPLY_NEW_DATABASE {
            get {
                return GetResourceString("WARNING_APPLY_NEW_DATABASE");
            }
        }
        
        public static string WARNING_APPLY_NEW_SELECTION_TABLE {
            get {
                return GetResourceString("WARNING_APPLY_NEW_SELECTION_TABLE");
            }
        }
        
        public static string WARNING_CHANGE_REFERENCE_RECORD(string recordname) {
            return GetResourceString("WARNING_CHANGE_REFERENCE_RECORD", "{recordname}", recordname);
        }
        
        public static string WARNING_CHANGE_REFERENCE_RECORD_FIND_SIMILAR {
            get {
                return GetResourceString("WARNING_CHANGE_REFERENCE_RECORD_FIND_SIMILAR");
            }
        }
        
        public static string WARNING_FAVOURITES_DIFFERENT_DATABASE(string currentdb, string favouritesdb) {
            return GetResourceString("WARNING_FAVOURITES_DIFFERENT_DATABASE", "{currentdb}", currentdb, "{favouritesdb}", favouritesdb);
        }
        
        public static string WARNING_LABELLING_LOTS_OF_RECORDS {
            get {
                return GetResourceString("WARNING_LABELLING_LOTS_OF_RECORDS");
            }
        }
        
        public static string WARNING_LICENCE_EXPIRES(string x) {
            return GetResourceString("WARNING_LICENCE_EXPIRES", "{x}", x);
        }
        
        public static string WARNING_LICENCE_EXPIRES_TODAY(string x) {
            return GetResourceString("WARNING_LICENCE_EXPIRES_TODAY", "{x}", x);
        }
        
        public static string WARNING_PROJECT_CHANGE_DATABASE {
            get {
                return GetResourceString("WARNING_PROJECT_CHANGE_DATABASE");
            }
        }
        
        public static string WARNING_PROJECT_USES_MISSING_DATABASE(string dbname) {
            return GetResourceString("WARNING_PROJECT_USES_MISSING_DATABASE", "{dbname}", dbname);
        }
        
        public static string WARNING_PROJECT_USES_MISSING_DATABASE_CHOOSE_ANOTHER(string dbname) {
            return GetResourceString("WARNING_PROJECT_USES_MISSING_DATABASE_CHOOSE_ANOTHER", "{dbname}", dbname);
        }
        
        public static string WARNING_STAGES_DELETED {
            get {
                return GetResourceString("WARNING_STAGES_DELETED");
            }
        }
        
        public static string WARNING_SYNTHESIZER_LIMIT_REACHED {
            get {
                return GetResourceString("WARNING_SYNTHESIZER_LIMIT_REACHED");
            }
        }
        
        public static string WARNING_USER_RECORDS_LIMIT_REACHED {
            get {
                return GetResourceString("WARNING_USER_RECORDS_LIMIT_REACHED");
            }
        }
    }
}
