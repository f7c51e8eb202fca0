namespace Melrezo.TranslationFramework {
    public partial class Ces : IResourceStringManager
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    if (StringManager.DebugMode || System.ComponentModel.DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject()))
                    {
                        // Return the "debug" version of the strings, in which all are prepended with an "*"
                        resourceMan = new DebugModeResourceManager("Melrezo.TranslationFramework.Resources.Ces", typeof(Ces).Assembly);
                    }
                    else
                    {
                        // Return the normal version
                        resourceMan = new System.Resources.ResourceManager("Melrezo.TranslationFramework.Resources.Ces", typeof(Ces).Assembly);
                    }
                }
                return resourceMan;
            }
        }
        
        internal static void DeleteResourceManager()
        {
            resourceMan = null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private static string GetResourceString(string key, params string[] tokens)
        {
            string resourceString = ResourceManager.GetString(key);

            for (int i = 0; i < tokens.Length; i += 2)
            {
                resourceString = resourceString.Replace(tokens[i], tokens[i + 1]);
            }
            return resourceString;
        }

        /// Defines an interface for the class that provides (overridable) strings
        #region IResourceStringManager Members
        public string GetString(string key, params string[] tokens)
        {
            return GetResourceString(key, tokens);
        }
        #endregion
        
        /// <summary>
        /// A list of the names of the fields defined in this assembly.
        /// </summary>
        public static class Names
        {
            public const string ABOUT_TITLE = "ABOUT_TITLE";
            public const string ADVANCED_DIALOG_TITLE = "ADVANCED_DIALOG_TITLE";
            public const string CHANGE_ENVELOPE_COLOR = "CHANGE_ENVELOPE_COLOR";
            public const string CUSTOM_SUBSET_FAVOURITES = "CUSTOM_SUBSET_FAVOURITES";
            public const string DATASHEET_BTN_PARAMETERS = "DATASHEET_BTN_PARAMETERS";
            public const string DATASHEET_FUNCTIONAL_NOTINTERPOLABLE = "DATASHEET_FUNCTIONAL_NOTINTERPOLABLE";
            public const string DATASHEET_FUNCTIONAL_NOTSET = "DATASHEET_FUNCTIONAL_NOTSET";
            public const string DATASHEET_FUNCTIONAL_OUTOFRANGE = "DATASHEET_FUNCTIONAL_OUTOFRANGE";
            public const string DATASHEET_LAYOUT_LABEL = "DATASHEET_LAYOUT_LABEL";
            public const string DATASHEET_LINKS_HEADING = "DATASHEET_LINKS_HEADING";
            public const string DATASHEET_NOTES_HEADING = "DATASHEET_NOTES_HEADING";
            public const string DBHOMEPAGE_TITLE = "DBHOMEPAGE_TITLE";
            public const string ECOAUDIT_FEATURE_UNAVAILABLE = "ECOAUDIT_FEATURE_UNAVAILABLE";
            public const string ERROR_CANNOT_FIND_SEARCH_INDEX = "ERROR_CANNOT_FIND_SEARCH_INDEX";
            public const string ERROR_COMPARISON_RECORDS_FULL = "ERROR_COMPARISON_RECORDS_FULL";
            public const string ERROR_EXPORTING_TOO_MANY_RECORDS_PLURAL = "ERROR_EXPORTING_TOO_MANY_RECORDS_PLURAL";
            public const string ERROR_EXPORTING_TOO_MANY_RECORDS_SINGULAR = "ERROR_EXPORTING_TOO_MANY_RECORDS_SINGULAR";
            public const string ERROR_IN_EXPRESSION = "ERROR_IN_EXPRESSION";
            public const string ERROR_NO_DATABASES_FOUND = "ERROR_NO_DATABASES_FOUND";
            public const string ERROR_NO_EXPORTERS_AVAILABLE = "ERROR_NO_EXPORTERS_AVAILABLE";
            public const string ERROR_PROJECT_FILE = "ERROR_PROJECT_FILE";
            public const string ERROR_PROJECT_FILE_NOT_LOADED = "ERROR_PROJECT_FILE_NOT_LOADED";
            public const string ERROR_PROJECT_FILE_NOT_SAVED = "ERROR_PROJECT_FILE_NOT_SAVED";
            public const string ERROR_TEMPLATE_COULD_NOT_FIND_LAYOUT = "ERROR_TEMPLATE_COULD_NOT_FIND_LAYOUT";
            public const string ERROR_TEMPLATE_COULD_NOT_FIND_SUBSET = "ERROR_TEMPLATE_COULD_NOT_FIND_SUBSET";
            public const string ERROR_TEMPLATE_COULD_NOT_FIND_TABLE = "ERROR_TEMPLATE_COULD_NOT_FIND_TABLE";
            public const string ERROR_TEMPLATE_LOADING_TEMPLATE_FILE = "ERROR_TEMPLATE_LOADING_TEMPLATE_FILE";
            public const string ERROR_TEMPLATE_SELECTION_TABLE_NOT_FOUND = "ERROR_TEMPLATE_SELECTION_TABLE_NOT_FOUND";
            public const string ERROR_TOO_MANY_COMPARISON_RECORDS = "ERROR_TOO_MANY_COMPARISON_RECORDS";
            public const string FILE_TYPE_CES_PROJECT = "FILE_TYPE_CES_PROJECT";
            public const string FILE_TYPE_DATABASE = "FILE_TYPE_DATABASE";
            public const string GRAPHSTAGE_NEWTEXTLABEL = "GRAPHSTAGE_NEWTEXTLABEL";
            public const string LIMIT_PARAMETERS_ATTRIBUTENAME = "LIMIT_PARAMETERS_ATTRIBUTENAME";
            public const string LIMIT_PARAMETERS_AXISNAME = "LIMIT_PARAMETERS_AXISNAME";
            public const string LIMIT_PARAMETERS_DLGTITLE = "LIMIT_PARAMETERS_DLGTITLE";
            public const string LINKS_TITLE = "LINKS_TITLE";
            public const string LINKS_TITLE_SUFFIX = "LINKS_TITLE_SUFFIX";
            public const string MENU_TITLE_EXPORT_TO = "MENU_TITLE_EXPORT_TO";
            public const string MESSAGE_MAKE_FAVOURITES_DEFAULT = "MESSAGE_MAKE_FAVOURITES_DEFAULT";
            public const string PROJECT_UNTITLED = "PROJECT_UNTITLED";
            public const string RESTORE_DEFAULT_ENVELOPE_COLOR = "RESTORE_DEFAULT_ENVELOPE_COLOR";
            public const string STAGE_LABEL_TOOLTIP_AXIS = "STAGE_LABEL_TOOLTIP_AXIS";
            public const string STAGE_LABEL_TOOLTIP_XAXIS = "STAGE_LABEL_TOOLTIP_XAXIS";
            public const string STAGE_LABEL_TOOLTIP_YAXIS = "STAGE_LABEL_TOOLTIP_YAXIS";
            public const string STAGE_TOOLTIP_AVERAGE = "STAGE_TOOLTIP_AVERAGE";
            public const string STAGE_TOOLTIP_XAXIS = "STAGE_TOOLTIP_XAXIS";
            public const string STAGE_TOOLTIP_XAXIS_RANGE = "STAGE_TOOLTIP_XAXIS_RANGE";
            public const string STAGE_TOOLTIP_YAXIS = "STAGE_TOOLTIP_YAXIS";
            public const string STAGE_TOOLTIP_YAXIS_RANGE = "STAGE_TOOLTIP_YAXIS_RANGE";
            public const string STATUS_OPENING_DATABASE = "STATUS_OPENING_DATABASE";
            public const string SYNTHESIZER_FEATURE_UNAVAILABLE = "SYNTHESIZER_FEATURE_UNAVAILABLE";
            public const string USER_RECORD_FOLDER_NAME = "USER_RECORD_FOLDER_NAME";
            public const string USER_RECORDS_FEATURE_UNAVAILABLE = "USER_RECORDS_FEATURE_UNAVAILABLE";
            public const string WARNING_APPLY_NEW_DATABASE = "WARNING_APPLY_NEW_DATABASE";
            public const string WARNING_APPLY_NEW_SELECTION_TABLE = "WARNING_APPLY_NEW_SELECTION_TABLE";
            public const string WARNING_CHANGE_REFERENCE_RECORD = "WARNING_CHANGE_REFERENCE_RECORD";
            public const string WARNING_CHANGE_REFERENCE_RECORD_FIND_SIMILAR = "WARNING_CHANGE_REFERENCE_RECORD_FIND_SIMILAR";
            public const string WARNING_FAVOURITES_DIFFERENT_DATABASE = "WARNING_FAVOURITES_DIFFERENT_DATABASE";
            public const string WARNING_LABELLING_LOTS_OF_RECORDS = "WARNING_LABELLING_LOTS_OF_RECORDS";
            public const string WARNING_LICENCE_EXPIRES = "WARNING_LICENCE_EXPIRES";
            public const string WARNING_LICENCE_EXPIRES_TODAY = "WARNING_LICENCE_EXPIRES_TODAY";
            public const string WARNING_PROJECT_CHANGE_DATABASE = "WARNING_PROJECT_CHANGE_DATABASE";
            public const string WARNING_PROJECT_USES_MISSING_DATABASE = "WARNING_PROJECT_USES_MISSING_DATABASE";
            public const string WARNING_PROJECT_USES_MISSING_DATABASE_CHOOSE_ANOTHER = "WARNING_PROJECT_USES_MISSING_DATABASE_CHOOSE_ANOTHER";
            public const string WARNING_STAGES_DELETED = "WARNING_STAGES_DELETED";
            public const string WARNING_SYNTHESIZER_LIMIT_REACHED = "WARNING_SYNTHESIZER_LIMIT_REACHED";
            public const string WARNING_USER_RECORDS_LIMIT_REACHED = "WARNING_USER_RECORDS_LIMIT_REACHED";
        }
    }
}
