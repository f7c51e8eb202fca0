namespace Melrezo.TranslationFramework {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   that pertain to Synthesizer system
    /// </summary>
    public class Synthesizer : global::Melrezo.TranslationFramework.IResourceStringManager {

        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static void DeleteResourceManager() {
            resourceMan = null;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static global::System.Resources.ResourceManager ResourceManager {
            get {
                return resourceMan ?? (resourceMan = StringManager.DebugMode || global::System.ComponentModel.DesignerProperties.GetIsInDesignMode(new global::System.Windows.DependencyObject()) ? new global::Melrezo.TranslationFramework.DebugModeResourceManager("Melrezo.TranslationFramework.Resources.Synthesizer", typeof(global::Melrezo.TranslationFramework.Synthesizer).Assembly) : new global::System.Resources.ResourceManager("Melrezo.TranslationFramework.Resources.Synthesizer", typeof(global::Melrezo.TranslationFramework.Synthesizer).Assembly));
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static string GetResourceString(string key, params string[] tokens) {
            var result = ResourceManager.GetString(key);
            for (var i = 0; i < tokens.Length; i+=2)
            {
                result = result.Replace(tokens[i], tokens[i + 1]);
            }
            return result;
        }
        
        /// <summary>
        ///   Gets the value from the resources
        /// </summary>
        /// <param name="key">The key to find the value of</param>
        /// <param name="tokens">Tokens to be replaced (Name/Value pairs)</param>
        /// <returns>The value held</returns>
        /// <remarks>The tokens should be of the form formed by the static string functions</remarks>
        public string GetString(string key, params string[] tokens) {
            return GetResourceString(key, tokens);
        }
        
        public static string ABBREVIATION_TOOLTIP { get { return GetResourceString(Names.ABBREVIATION_TOOLTIP); } }
        
        public static string ALIGNED { get { return GetResourceString(Names.ALIGNED); } }
        
        public static string ALREADY_RECORD_PRESENT { get { return GetResourceString(Names.ALREADY_RECORD_PRESENT); } }
        
        public static string AN_ERROR_WAS_ENCOUNTERED(string error) {
            return GetResourceString(Names.AN_ERROR_WAS_ENCOUNTERED, "{error}", error);
        }
        
        public static string AVAILABILITY { get { return GetResourceString(Names.AVAILABILITY); } }
        
        public static string AVAILABILITY_TOOLTIP { get { return GetResourceString(Names.AVAILABILITY_TOOLTIP); } }
        
        public static string BALANCED { get { return GetResourceString(Names.BALANCED); } }
        
        public static string BALANCED_SANDWICH_PANEL_RECORD_NAME(string faceVarValue, string faceVarDisplayUnit, string faceName, string coreVarValue, string coreValDisplayUnit, string coreName, string load, string l, string spanParam) {
            return GetResourceString(Names.BALANCED_SANDWICH_PANEL_RECORD_NAME,
                "{faceVarValue}", faceVarValue,
                "{faceVarDisplayUnit}", faceVarDisplayUnit,
                "{faceName}", faceName,
                "{coreVarValue}", coreVarValue,
                "{coreValDisplayUnit}", coreValDisplayUnit,
                "{coreName}", coreName,
                "{load}", load,
                "{l}", l,
                "{spanParam}", spanParam);
        }
        
        public static string BALANCED_SANDWICH_PANEL_RECORD_PATH(string load, string l, string spanDisplayUnit, string faceName, string coreName, string coreVarValue, string coreValDisplayUnit, string faceVarValue, string faceVarDisplayUnit, string faceNameRepeat) {
            return GetResourceString(Names.BALANCED_SANDWICH_PANEL_RECORD_PATH,
                "{load}", load,
                "{l}", l,
                "{spanDisplayUnit}", spanDisplayUnit,
                "{faceName}", faceName,
                "{coreName}", coreName,
                "{coreVarValue}", coreVarValue,
                "{coreValDisplayUnit}", coreValDisplayUnit,
                "{faceVarValue}", faceVarValue,
                "{faceVarDisplayUnit}", faceVarDisplayUnit,
                "{faceNameRepeat}", faceNameRepeat);
        }
        
        public static string BalancedSandwichPanel_LongDescription { get { return GetResourceString(Names.BalancedSandwichPanel_LongDescription); } }
        
        public static string BATCH_SIZE { get { return GetResourceString(Names.BATCH_SIZE); } }
        
        public static string BATCH_SIZE_TOOLTIP { get { return GetResourceString(Names.BATCH_SIZE_TOOLTIP); } }
        
        public static string BROWSE_FOR_RECORD { get { return GetResourceString(Names.BROWSE_FOR_RECORD); } }
        
        public static string BROWSE_TITLE { get { return GetResourceString(Names.BROWSE_TITLE); } }
        
        public static string BUILT_IN_ENDS_CENTRAL_LOAD { get { return GetResourceString(Names.BUILT_IN_ENDS_CENTRAL_LOAD); } }
        
        public static string BUILT_IN_ENDS_UNIFORMLY_DISTRIBUTED_LOAD { get { return GetResourceString(Names.BUILT_IN_ENDS_UNIFORMLY_DISTRIBUTED_LOAD); } }
        
        public static string BULK_MATERIAL { get { return GetResourceString(Names.BULK_MATERIAL); } }
        
        public static string CALCULATING { get { return GetResourceString(Names.CALCULATING); } }
        
        public static string CANTILEVER_END_LOAD { get { return GetResourceString(Names.CANTILEVER_END_LOAD); } }
        
        public static string CANTILEVER_UNIFORMLY_DISTRIBUTED_LOAD { get { return GetResourceString(Names.CANTILEVER_UNIFORMLY_DISTRIBUTED_LOAD); } }
        
        public static string CAPITAL_WRITE_OFF_TIME { get { return GetResourceString(Names.CAPITAL_WRITE_OFF_TIME); } }
        
        public static string CAPITAL_WRITE_OFF_TIME_TOOLTIP { get { return GetResourceString(Names.CAPITAL_WRITE_OFF_TIME_TOOLTIP); } }
        
        public static string CELLULAR_STRUCTURES { get { return GetResourceString(Names.CELLULAR_STRUCTURES); } }
        
        public static string CHOOSE_MODEL { get { return GetResourceString(Names.CHOOSE_MODEL); } }
        
        public static string CHOOSE_RECORD_TO_KEEP { get { return GetResourceString(Names.CHOOSE_RECORD_TO_KEEP); } }
        
        public static string CLOSED_CELL_FOAM_RECORD_NAME_LONG(string bulkMaterialName, string meanDensity) {
            return GetResourceString(Names.CLOSED_CELL_FOAM_RECORD_NAME_LONG, "{bulkMaterialName}", bulkMaterialName, "{meanDensity}", meanDensity);
        }
        
        public static string CLOSED_CELL_FOAM_RECORD_NAME_SHORT(string meanDensity) {
            return GetResourceString(Names.CLOSED_CELL_FOAM_RECORD_NAME_SHORT, "{meanDensity}", meanDensity);
        }
        
        public static string CLOSED_CELL_FOAM_RECORD_PATH(string bulkMaterialName, string shortName) {
            return GetResourceString(Names.CLOSED_CELL_FOAM_RECORD_PATH, "{bulkMaterialName}", bulkMaterialName, "{shortName}", shortName);
        }
        
        public static string ClosedCellFoam_LongDescription { get { return GetResourceString(Names.ClosedCellFoam_LongDescription); } }
        
        public static string ClosedCellFoam_ShortDescription { get { return GetResourceString(Names.ClosedCellFoam_ShortDescription); } }
        
        public static string COMPLETED { get { return GetResourceString(Names.COMPLETED); } }
        
        public static string COMPLEX { get { return GetResourceString(Names.COMPLEX); } }
        
        public static string COMPONENT_DETAILS { get { return GetResourceString(Names.COMPONENT_DETAILS); } }
        
        public static string COMPONENT_MASS { get { return GetResourceString(Names.COMPONENT_MASS); } }
        
        public static string Composite4LayerLaminate_LongDescription { get { return GetResourceString(Names.Composite4LayerLaminate_LongDescription); } }
        
        public static string Composite6LayerLaminate_LongDescription { get { return GetResourceString(Names.Composite6LayerLaminate_LongDescription); } }
        
        public static string Composite8LayerLaminate_LongDescription { get { return GetResourceString(Names.Composite8LayerLaminate_LongDescription); } }
        
        public static string COMPOSITES_SIMPLE_BOUNDS { get { return GetResourceString(Names.COMPOSITES_SIMPLE_BOUNDS); } }
        
        public static string CONTINUOUS_FIBER_RECORD_NAME(string matrixName, string reinforcementName, string optionName, string p) {
            return GetResourceString(Names.CONTINUOUS_FIBER_RECORD_NAME,
                "{matrixName}", matrixName,
                "{reinforcementName}", reinforcementName,
                "{optionName}", optionName,
                "{p}", p);
        }
        
        public static string CONTINUOUS_FIBER_RECORD_PATH(string matrixName, string optionName, string reinforcementName, string p, string shortName) {
            return GetResourceString(Names.CONTINUOUS_FIBER_RECORD_PATH,
                "{matrixName}", matrixName,
                "{optionName}", optionName,
                "{reinforcementName}", reinforcementName,
                "{p}", p,
                "{shortName}", shortName);
        }
        
        public static string CONTINUOUS_FIBER_TITLE { get { return GetResourceString(Names.CONTINUOUS_FIBER_TITLE); } }
        
        public static string ContinuousFiber_LongDescription { get { return GetResourceString(Names.ContinuousFiber_LongDescription); } }
        
        public static string CONTRIBUTION_DUE_TO_CORE_SHEAR { get { return GetResourceString(Names.CONTRIBUTION_DUE_TO_CORE_SHEAR); } }
        
        public static string CONTROLLED_THERMAL_EXPANSION { get { return GetResourceString(Names.CONTROLLED_THERMAL_EXPANSION); } }
        
        public static string ControlledThermalExpansion_LongDescription { get { return GetResourceString(Names.ControlledThermalExpansion_LongDescription); } }
        
        public static string CORE { get { return GetResourceString(Names.CORE); } }
        
        public static string CORE_FAILURE { get { return GetResourceString(Names.CORE_FAILURE); } }
        
        public static string CORE_THICKNESS { get { return GetResourceString(Names.CORE_THICKNESS); } }
        
        public static string CORE_THICKNESS_TOOLTIP { get { return GetResourceString(Names.CORE_THICKNESS_TOOLTIP); } }
        
        public static string CORE_TOOLTIP { get { return GetResourceString(Names.CORE_TOOLTIP); } }
        
        public static string CREATE_AND_ADD_MODEL { get { return GetResourceString(Names.CREATE_AND_ADD_MODEL); } }
        
        public static string CREATED_BY_SYNTHESIZER { get { return GetResourceString(Names.CREATED_BY_SYNTHESIZER); } }
        
        public static string CUSTOM_FORM { get { return GetResourceString(Names.CUSTOM_FORM); } }
        
        public static string DEGREE_OFFSET { get { return GetResourceString(Names.DEGREE_OFFSET); } }
        
        public static string DO_FOR_ALL_CONFLICTS { get { return GetResourceString(Names.DO_FOR_ALL_CONFLICTS); } }
        
        public static string DONT_REPLACE_HEADING { get { return GetResourceString(Names.DONT_REPLACE_HEADING); } }
        
        public static string DONT_REPLACE_TEXT { get { return GetResourceString(Names.DONT_REPLACE_TEXT); } }
        
        public static string DUAL_MATERIAL_LATTICE_RECORD_NAME(string Material1Name, string Material2Name, string theta, string unitCellSizeValue, string unitCellSizeDisplayUnit, string strutDiameterMaterial1Value, string strutDiameterMaterial1DisplayUnit, string strutDiameterMaterial2Value, string strutDiameterMaterial2DisplayUnit) {
            return GetResourceString(Names.DUAL_MATERIAL_LATTICE_RECORD_NAME,
                "{Material1Name}", Material1Name,
                "{Material2Name}", Material2Name,
                "{theta}", theta,
                "{unitCellSizeValue}", unitCellSizeValue,
                "{unitCellSizeDisplayUnit}", unitCellSizeDisplayUnit,
                "{strutDiameterMaterial1Value}", strutDiameterMaterial1Value,
                "{strutDiameterMaterial1DisplayUnit}", strutDiameterMaterial1DisplayUnit,
                "{strutDiameterMaterial2Value}", strutDiameterMaterial2Value,
                "{strutDiameterMaterial2DisplayUnit}", strutDiameterMaterial2DisplayUnit);
        }
        
        public static string DUAL_MATERIAL_LATTICE_RECORD_PATH(string unitCellSizeValue, string unitCellSizeDisplayUnit, string Material1Name, string Material2Name, string strutDiameterMaterial1Value, string strutDiameterMaterial1DisplayUnit, string strutDiameterMaterial2Value, string strutDiameterMaterial2DisplayUnit, string shortName) {
            return GetResourceString(Names.DUAL_MATERIAL_LATTICE_RECORD_PATH,
                "{unitCellSizeValue}", unitCellSizeValue,
                "{unitCellSizeDisplayUnit}", unitCellSizeDisplayUnit,
                "{Material1Name}", Material1Name,
                "{Material2Name}", Material2Name,
                "{strutDiameterMaterial1Value}", strutDiameterMaterial1Value,
                "{strutDiameterMaterial1DisplayUnit}", strutDiameterMaterial1DisplayUnit,
                "{strutDiameterMaterial2Value}", strutDiameterMaterial2Value,
                "{strutDiameterMaterial2DisplayUnit}", strutDiameterMaterial2DisplayUnit,
                "{shortName}", shortName);
        }
        
        public static string DUAL_MATERIAL_LATTICE_TITLE { get { return GetResourceString(Names.DUAL_MATERIAL_LATTICE_TITLE); } }
        
        public static string DUALLATTICE_YOUNGS_MODULUS_NOTES { get { return GetResourceString(Names.DUALLATTICE_YOUNGS_MODULUS_NOTES); } }
        
        public static string END_VALUE_LESS(string value) {
            return GetResourceString(Names.END_VALUE_LESS, "{value}", value);
        }
        
        public static string END_VALUE_LESS_OR_EQUAL(string value) {
            return GetResourceString(Names.END_VALUE_LESS_OR_EQUAL, "{value}", value);
        }
        
        public static string ENTER_NUMBER { get { return GetResourceString(Names.ENTER_NUMBER); } }
        
        public static string ENTER_VALUES_OR_RANGE { get { return GetResourceString(Names.ENTER_VALUES_OR_RANGE); } }
        
        public static string EXPANDED { get { return GetResourceString(Names.EXPANDED); } }
        
        public static string EXPECTED_FAILURE_MODE { get { return GetResourceString(Names.EXPECTED_FAILURE_MODE); } }
        
        public static string EXTRUDED { get { return GetResourceString(Names.EXTRUDED); } }
        
        public static string FACE_SHEET { get { return GetResourceString(Names.FACE_SHEET); } }
        
        public static string FACE_SHEET_THICKNESS { get { return GetResourceString(Names.FACE_SHEET_THICKNESS); } }
        
        public static string FACE_SHEET_THICKNESS_TOOLTIP { get { return GetResourceString(Names.FACE_SHEET_THICKNESS_TOOLTIP); } }
        
        public static string FACE_SHEET_TOOLTIP { get { return GetResourceString(Names.FACE_SHEET_TOOLTIP); } }
        
        public static string FACESHEET_BUCKLING { get { return GetResourceString(Names.FACESHEET_BUCKLING); } }
        
        public static string FACESHEET_YIELD { get { return GetResourceString(Names.FACESHEET_YIELD); } }
        
        public static string FIBER { get { return GetResourceString(Names.FIBER); } }
        
        public static string FIBER_ASPECT_RATIO { get { return GetResourceString(Names.FIBER_ASPECT_RATIO); } }
        
        public static string FIBER_ASPECT_RATIO_TOOLTIP { get { return GetResourceString(Names.FIBER_ASPECT_RATIO_TOOLTIP); } }
        
        public static string FIBER_ORIENTATION { get { return GetResourceString(Names.FIBER_ORIENTATION); } }
        
        public static string FIBER_ORIENTATION_TOOLTIP { get { return GetResourceString(Names.FIBER_ORIENTATION_TOOLTIP); } }
        
        public static string FIBER_VOLUME_FRACTION { get { return GetResourceString(Names.FIBER_VOLUME_FRACTION); } }
        
        public static string FIVE_LAYER_TITLE { get { return GetResourceString(Names.FIVE_LAYER_TITLE); } }
        
        public static string FOAM_CLOSED_CELL_TITLE { get { return GetResourceString(Names.FOAM_CLOSED_CELL_TITLE); } }
        
        public static string FOAM_OPEN_CELL_TITLE { get { return GetResourceString(Names.FOAM_OPEN_CELL_TITLE); } }
        
        public static string FOR_BENDING_ABOUT_A_PLANE_AXIS { get { return GetResourceString(Names.FOR_BENDING_ABOUT_A_PLANE_AXIS); } }
        
        public static string FOUR_LAYER_TITLE { get { return GetResourceString(Names.FOUR_LAYER_TITLE); } }
        
        public static string HASHIN_SHTRIKMAN_LONG_DESCRIPTION { get { return GetResourceString(Names.HASHIN_SHTRIKMAN_LONG_DESCRIPTION); } }
        
        public static string HASHIN_SHTRIKMAN_TITLE { get { return GetResourceString(Names.HASHIN_SHTRIKMAN_TITLE); } }
        
        public static string HELP_TOOLTIP { get { return GetResourceString(Names.HELP_TOOLTIP); } }
        
        public static string HONEYCOMB { get { return GetResourceString(Names.HONEYCOMB); } }
        
        public static string HONEYCOMB_RECORD_NAME(string bulkMaterialName, string honeycombType, string meanDensity) {
            return GetResourceString(Names.HONEYCOMB_RECORD_NAME,
                "{bulkMaterialName}", bulkMaterialName,
                "{honeycombType}", honeycombType,
                "{meanDensity}", meanDensity);
        }
        
        public static string HONEYCOMB_RECORD_NAME_SHORT(string meanDensity, string honeycombType) {
            return GetResourceString(Names.HONEYCOMB_RECORD_NAME_SHORT, "{meanDensity}", meanDensity, "{honeycombType}", honeycombType);
        }
        
        public static string HONEYCOMB_RECORD_PATH(string honeycombType, string bulkMaterialName, string shortName) {
            return GetResourceString(Names.HONEYCOMB_RECORD_PATH,
                "{honeycombType}", honeycombType,
                "{bulkMaterialName}", bulkMaterialName,
                "{shortName}", shortName);
        }
        
        public static string HONEYCOMB_TYPE { get { return GetResourceString(Names.HONEYCOMB_TYPE); } }
        
        public static string Honeycombs_LongDescription { get { return GetResourceString(Names.Honeycombs_LongDescription); } }
        
        public static string Honeycombs_ShortDescription { get { return GetResourceString(Names.Honeycombs_ShortDescription); } }
        
        public static string IN_PLANE_PROPERTY { get { return GetResourceString(Names.IN_PLANE_PROPERTY); } }
        
        public static string INCORRECT_TYPE_FOR_OPTION_ATTRIBUTE { get { return GetResourceString(Names.INCORRECT_TYPE_FOR_OPTION_ATTRIBUTE); } }
        
        public static string INCORRECT_TYPE_FOR_PARAMETER_ATTRIBUTE { get { return GetResourceString(Names.INCORRECT_TYPE_FOR_PARAMETER_ATTRIBUTE); } }
        
        public static string LAYER_1 { get { return GetResourceString(Names.LAYER_1); } }
        
        public static string LAYER_1_BOTTOM { get { return GetResourceString(Names.LAYER_1_BOTTOM); } }
        
        public static string LAYER_2 { get { return GetResourceString(Names.LAYER_2); } }
        
        public static string LAYER_2_TOP { get { return GetResourceString(Names.LAYER_2_TOP); } }
        
        public static string LAYER_3 { get { return GetResourceString(Names.LAYER_3); } }
        
        public static string LAYER_3_TOP { get { return GetResourceString(Names.LAYER_3_TOP); } }
        
        public static string LAYER_4 { get { return GetResourceString(Names.LAYER_4); } }
        
        public static string LAYER_4_TOP { get { return GetResourceString(Names.LAYER_4_TOP); } }
        
        public static string LAYER_5 { get { return GetResourceString(Names.LAYER_5); } }
        
        public static string LAYER_5_TOP { get { return GetResourceString(Names.LAYER_5_TOP); } }
        
        public static string LAYER_6 { get { return GetResourceString(Names.LAYER_6); } }
        
        public static string LAYER_6_TOP { get { return GetResourceString(Names.LAYER_6_TOP); } }
        
        public static string LAYER_7 { get { return GetResourceString(Names.LAYER_7); } }
        
        public static string LAYER_7_TOP { get { return GetResourceString(Names.LAYER_7_TOP); } }
        
        public static string LOAD_FACTOR { get { return GetResourceString(Names.LOAD_FACTOR); } }
        
        public static string LOAD_FACTOR_TOOLTIP { get { return GetResourceString(Names.LOAD_FACTOR_TOOLTIP); } }
        
        public static string LOWER { get { return GetResourceString(Names.LOWER); } }
        
        public static string MATERIAL { get { return GetResourceString(Names.MATERIAL); } }
        
        public static string MATERIAL_1 { get { return GetResourceString(Names.MATERIAL_1); } }
        
        public static string MATERIAL_1_TOOLTIP { get { return GetResourceString(Names.MATERIAL_1_TOOLTIP); } }
        
        public static string MATERIAL_2 { get { return GetResourceString(Names.MATERIAL_2); } }
        
        public static string MATERIAL_2_TOOLTIP { get { return GetResourceString(Names.MATERIAL_2_TOOLTIP); } }
        
        public static string MATERIAL_TOOLTIP { get { return GetResourceString(Names.MATERIAL_TOOLTIP); } }
        
        public static string MATERIAL_UTILIZATION { get { return GetResourceString(Names.MATERIAL_UTILIZATION); } }
        
        public static string MATERIAL_UTILIZATION_TOOLTIP { get { return GetResourceString(Names.MATERIAL_UTILIZATION_TOOLTIP); } }
        
        public static string MATRIX { get { return GetResourceString(Names.MATRIX); } }
        
        public static string MODEL_PARAMETERS { get { return GetResourceString(Names.MODEL_PARAMETERS); } }
        
        public static string MODEL_VARIABLES { get { return GetResourceString(Names.MODEL_VARIABLES); } }
        
        public static string MODEL_WRITERS_GUIDE { get { return GetResourceString(Names.MODEL_WRITERS_GUIDE); } }
        
        public static string MULTI_LAYER_MATERIALS { get { return GetResourceString(Names.MULTI_LAYER_MATERIALS); } }
        
        public static string Multilayer_LongDescription { get { return GetResourceString(Names.Multilayer_LongDescription); } }
        
        public static string NAME { get { return GetResourceString(Names.NAME); } }
        
        public static string NO { get { return GetResourceString(Names.NO); } }
        
        public static string NOTES_ADDITIONALATTRIBUTES { get { return GetResourceString(Names.NOTES_ADDITIONALATTRIBUTES); } }
        
        public static string NOTES_DATE(string date) {
            return GetResourceString(Names.NOTES_DATE, "{date}", date);
        }
        
        public static string NOTES_MODEL(string header, string name) {
            return GetResourceString(Names.NOTES_MODEL, "{header}", header, "{name}", name);
        }
        
        public static string NOTES_NOTAPPLICABLE { get { return GetResourceString(Names.NOTES_NOTAPPLICABLE); } }
        
        public static string NOTES_PARAMETERS { get { return GetResourceString(Names.NOTES_PARAMETERS); } }
        
        public static string NOTES_SOURCEMATERIALS { get { return GetResourceString(Names.NOTES_SOURCEMATERIALS); } }
        
        public static string NUMBER_2_OR_MORE { get { return GetResourceString(Names.NUMBER_2_OR_MORE); } }
        
        public static string NUMBER_OF_VALUES { get { return GetResourceString(Names.NUMBER_OF_VALUES); } }
        
        public static string NUMBER_OF_VALUES_TOOLTIP { get { return GetResourceString(Names.NUMBER_OF_VALUES_TOOLTIP); } }
        
        public static string OctetLattice_LongDescription { get { return GetResourceString(Names.OctetLattice_LongDescription); } }
        
        public static string OctetLattice_ShortDescription { get { return GetResourceString(Names.OctetLattice_ShortDescription); } }
        
        public static string OFF_THE_SHELF_FORM { get { return GetResourceString(Names.OFF_THE_SHELF_FORM); } }
        
        public static string OFFSET_ANGLE { get { return GetResourceString(Names.OFFSET_ANGLE); } }
        
        public static string ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS { get { return GetResourceString(Names.ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS); } }
        
        public static string ONLY_ONE_OPTION_CAN_BE_SET_FOR_A_MODEL { get { return GetResourceString(Names.ONLY_ONE_OPTION_CAN_BE_SET_FOR_A_MODEL); } }
        
        public static string OPEN_CELL_FOAM_RECORD_NAME(string bulkMaterialName, string meanDensity) {
            return GetResourceString(Names.OPEN_CELL_FOAM_RECORD_NAME, "{bulkMaterialName}", bulkMaterialName, "{meanDensity}", meanDensity);
        }
        
        public static string OPEN_CELL_FOAM_RECORD_NAME_SHORT(string meanDensity) {
            return GetResourceString(Names.OPEN_CELL_FOAM_RECORD_NAME_SHORT, "{meanDensity}", meanDensity);
        }
        
        public static string OPEN_CELL_FOAM_RECORD_PATH(string bulkMaterialName, string shortName) {
            return GetResourceString(Names.OPEN_CELL_FOAM_RECORD_PATH, "{bulkMaterialName}", bulkMaterialName, "{shortName}", shortName);
        }
        
        public static string OpenCellFoam_LongDescription { get { return GetResourceString(Names.OpenCellFoam_LongDescription); } }
        
        public static string OpenCellFoam_ShortDescription { get { return GetResourceString(Names.OpenCellFoam_ShortDescription); } }
        
        public static string OVERHEAD_RATE { get { return GetResourceString(Names.OVERHEAD_RATE); } }
        
        public static string OVERHEAD_RATE_TOOLTIP { get { return GetResourceString(Names.OVERHEAD_RATE_TOOLTIP); } }
        
        public static string PART_COMPLEXITY { get { return GetResourceString(Names.PART_COMPLEXITY); } }
        
        public static string PART_COMPLEXITY_TOOLTIP { get { return GetResourceString(Names.PART_COMPLEXITY_TOOLTIP); } }
        
        public static string PART_COST_INCLUDE_SECONDARY_PROCESS { get { return GetResourceString(Names.PART_COST_INCLUDE_SECONDARY_PROCESS); } }
        
        public static string PART_COST_INCLUDE_SECONDARY_PROCESS_TOOLTIP { get { return GetResourceString(Names.PART_COST_INCLUDE_SECONDARY_PROCESS_TOOLTIP); } }
        
        public static string PART_COST_MODEL_GROUPNAME { get { return GetResourceString(Names.PART_COST_MODEL_GROUPNAME); } }
        
        public static string PART_COST_MODEL_LONG_DESCRIPTION { get { return GetResourceString(Names.PART_COST_MODEL_LONG_DESCRIPTION); } }
        
        public static string PART_COST_MODEL_RECORD_NAME_SHORT(string batchSize, string loadFactor, string overheadRate, string overheadRateDisplayUnit, string writeOffTime) {
            return GetResourceString(Names.PART_COST_MODEL_RECORD_NAME_SHORT,
                "{batchSize}", batchSize,
                "{loadFactor}", loadFactor,
                "{overheadRate}", overheadRate,
                "{overheadRateDisplayUnit}", overheadRateDisplayUnit,
                "{writeOffTime}", writeOffTime);
        }
        
        public static string PART_COST_MODEL_TITLE { get { return GetResourceString(Names.PART_COST_MODEL_TITLE); } }
        
        public static string PART_COST_PRICE_NOTES(string mass) {
            return GetResourceString(Names.PART_COST_PRICE_NOTES, "{mass}", mass);
        }
        
        public static string PART_COST_SINGLE_PROCESS_RECORD_NAME(string materialName, string primaryProcessName, string partMass, string partMassDisplayUnit, string batchSize) {
            return GetResourceString(Names.PART_COST_SINGLE_PROCESS_RECORD_NAME,
                "{materialName}", materialName,
                "{primaryProcessName}", primaryProcessName,
                "{partMass}", partMass,
                "{partMassDisplayUnit}", partMassDisplayUnit,
                "{batchSize}", batchSize);
        }
        
        public static string PART_COST_SINGLE_PROCESS_RECORD_PATH(string matheralName, string primaryProcessName, string recordName) {
            return GetResourceString(Names.PART_COST_SINGLE_PROCESS_RECORD_PATH,
                "{matheralName}", matheralName,
                "{primaryProcessName}", primaryProcessName,
                "{recordName}", recordName);
        }
        
        public static string PART_COST_TWO_PROCESSES_RECORD_NAME(string materialName, string primaryProcessName, string secondaryProcessName, string partMass, string massDisplayUnit, string batchSize) {
            return GetResourceString(Names.PART_COST_TWO_PROCESSES_RECORD_NAME,
                "{materialName}", materialName,
                "{primaryProcessName}", primaryProcessName,
                "{secondaryProcessName}", secondaryProcessName,
                "{partMass}", partMass,
                "{massDisplayUnit}", massDisplayUnit,
                "{batchSize}", batchSize);
        }
        
        public static string PART_COST_TWO_PROCESSES_RECORD_PATH(string materialName, string primaryProcessName, string secondaryProcessName, string RecordName) {
            return GetResourceString(Names.PART_COST_TWO_PROCESSES_RECORD_PATH,
                "{materialName}", materialName,
                "{primaryProcessName}", primaryProcessName,
                "{secondaryProcessName}", secondaryProcessName,
                "{RecordName}", RecordName);
        }
        
        public static string PART_LENGTH { get { return GetResourceString(Names.PART_LENGTH); } }
        
        public static string PART_LENGTH_TOOLTIP { get { return GetResourceString(Names.PART_LENGTH_TOOLTIP); } }
        
        public static string PART_MASS { get { return GetResourceString(Names.PART_MASS); } }
        
        public static string PART_MASS_TOOLTIP { get { return GetResourceString(Names.PART_MASS_TOOLTIP); } }
        
        public static string PARTICULATE { get { return GetResourceString(Names.PARTICULATE); } }
        
        public static string Particulate_LongDescription { get { return GetResourceString(Names.Particulate_LongDescription); } }
        
        public static string PARTICULATE_RECORD_NAME(string matrixName, string reinforcementName, string p) {
            return GetResourceString(Names.PARTICULATE_RECORD_NAME,
                "{matrixName}", matrixName,
                "{reinforcementName}", reinforcementName,
                "{p}", p);
        }
        
        public static string PARTICULATE_RECORD_PATH(string matrixName, string reinforcementName, string p, string shortName) {
            return GetResourceString(Names.PARTICULATE_RECORD_PATH,
                "{matrixName}", matrixName,
                "{reinforcementName}", reinforcementName,
                "{p}", p,
                "{shortName}", shortName);
        }
        
        public static string PARTICULATE_VOLUME_FRACTION { get { return GetResourceString(Names.PARTICULATE_VOLUME_FRACTION); } }
        
        public static string PRIMARY_PROCESS { get { return GetResourceString(Names.PRIMARY_PROCESS); } }
        
        public static string PRIMARY_PROCESS_TOOLTIP { get { return GetResourceString(Names.PRIMARY_PROCESS_TOOLTIP); } }
        
        public static string PRIMARY_SHAPING_PROCESS_GROUP { get { return GetResourceString(Names.PRIMARY_SHAPING_PROCESS_GROUP); } }
        
        public static string PROCESS { get { return GetResourceString(Names.PROCESS); } }
        
        public static string PROPORTION_OF_MATERIAL { get { return GetResourceString(Names.PROPORTION_OF_MATERIAL); } }
        
        public static string PROPORTION_OF_MATERIAL_IN_CELL_FACES { get { return GetResourceString(Names.PROPORTION_OF_MATERIAL_IN_CELL_FACES); } }
        
        public static string PROPORTION_OF_VIRGIN_PRICE { get { return GetResourceString(Names.PROPORTION_OF_VIRGIN_PRICE); } }
        
        public static string QUASIISOTROPIC { get { return GetResourceString(Names.QUASIISOTROPIC); } }
        
        public static string RANDOM { get { return GetResourceString(Names.RANDOM); } }
        
        public static string RECORD_NAMING { get { return GetResourceString(Names.RECORD_NAMING); } }
        
        public static string REINFORCEMENT { get { return GetResourceString(Names.REINFORCEMENT); } }
        
        public static string REINFORCEMENT_VOLUME_FRACTION { get { return GetResourceString(Names.REINFORCEMENT_VOLUME_FRACTION); } }
        
        public static string REINFORCEMENT_VOLUME_FRACTION_TOOLTIP { get { return GetResourceString(Names.REINFORCEMENT_VOLUME_FRACTION_TOOLTIP); } }
        
        public static string RELATIVE_DENSITY { get { return GetResourceString(Names.RELATIVE_DENSITY); } }
        
        public static string RELATIVE_DENSITY_TOOLTIP { get { return GetResourceString(Names.RELATIVE_DENSITY_TOOLTIP); } }
        
        public static string RELATIVE_DENSITY_TOOLTIP_VALID_TO_30_PERCENT { get { return GetResourceString(Names.RELATIVE_DENSITY_TOOLTIP_VALID_TO_30_PERCENT); } }
        
        public static string RELATIVE_FLAW_SIZE { get { return GetResourceString(Names.RELATIVE_FLAW_SIZE); } }
        
        public static string RELATIVE_FLAW_SIZE_TOOLTIP { get { return GetResourceString(Names.RELATIVE_FLAW_SIZE_TOOLTIP); } }
        
        public static string REPLACE_HEADING { get { return GetResourceString(Names.REPLACE_HEADING); } }
        
        public static string REPLACE_TEXT { get { return GetResourceString(Names.REPLACE_TEXT); } }
        
        public static string RESULTS { get { return GetResourceString(Names.RESULTS); } }
        
        public static string SANDWICH_PANELS { get { return GetResourceString(Names.SANDWICH_PANELS); } }
        
        public static string SandwichPanel_LongDescription { get { return GetResourceString(Names.SandwichPanel_LongDescription); } }
        
        public static string SandwichPanel_ShortDescription { get { return GetResourceString(Names.SandwichPanel_ShortDescription); } }
        
        public static string SECONDARY_PROCESS { get { return GetResourceString(Names.SECONDARY_PROCESS); } }
        
        public static string SECONDARY_PROCESS_TOOLTIP { get { return GetResourceString(Names.SECONDARY_PROCESS_TOOLTIP); } }
        
        public static string SECONDARY_SHAPING_PROCESS_GROUP { get { return GetResourceString(Names.SECONDARY_SHAPING_PROCESS_GROUP); } }
        
        public static string SEVEN_LAYER_TITLE { get { return GetResourceString(Names.SEVEN_LAYER_TITLE); } }
        
        public static string SHORT_FIBER_COMPOSITE_RECORD_NAME(string matrixName, string reinforcementName, string optionName, string p) {
            return GetResourceString(Names.SHORT_FIBER_COMPOSITE_RECORD_NAME,
                "{matrixName}", matrixName,
                "{reinforcementName}", reinforcementName,
                "{optionName}", optionName,
                "{p}", p);
        }
        
        public static string SHORT_FIBER_COMPOSITE_RECORD_PATH(string matrixName, string optionName, string reinforcementName, string p, string reinforcementNameRepeat, string shortName) {
            return GetResourceString(Names.SHORT_FIBER_COMPOSITE_RECORD_PATH,
                "{matrixName}", matrixName,
                "{optionName}", optionName,
                "{reinforcementName}", reinforcementName,
                "{p}", p,
                "{reinforcementNameRepeat}", reinforcementNameRepeat,
                "{shortName}", shortName);
        }
        
        public static string SHORT_FIBER_TITLE { get { return GetResourceString(Names.SHORT_FIBER_TITLE); } }
        
        public static string ShortFiber_LongDescription { get { return GetResourceString(Names.ShortFiber_LongDescription); } }
        
        public static string SIMPLE { get { return GetResourceString(Names.SIMPLE); } }
        
        public static string SimpleBounds_LongDescription { get { return GetResourceString(Names.SimpleBounds_LongDescription); } }
        
        public static string SimpleBounds_ShortDescription { get { return GetResourceString(Names.SimpleBounds_ShortDescription); } }
        
        public static string SIMPLY_SUPPORTED_CENTRAL_LOAD { get { return GetResourceString(Names.SIMPLY_SUPPORTED_CENTRAL_LOAD); } }
        
        public static string SIMPLY_SUPPORTED_UNIFORMLY_DISTRIBUTED_LOAD { get { return GetResourceString(Names.SIMPLY_SUPPORTED_UNIFORMLY_DISTRIBUTED_LOAD); } }
        
        public static string SIX_LAYER_TITLE { get { return GetResourceString(Names.SIX_LAYER_TITLE); } }
        
        public static string SIZE_OF_UNIT_CELL { get { return GetResourceString(Names.SIZE_OF_UNIT_CELL); } }
        
        public static string SOURCE_RECORDS { get { return GetResourceString(Names.SOURCE_RECORDS); } }
        
        public static string SPAN { get { return GetResourceString(Names.SPAN); } }
        
        public static string SPAN_TOOLTIP { get { return GetResourceString(Names.SPAN_TOOLTIP); } }
        
        public static string STANDARD { get { return GetResourceString(Names.STANDARD); } }
        
        public static string START_VALUE_MORE(string value) {
            return GetResourceString(Names.START_VALUE_MORE, "{value}", value);
        }
        
        public static string START_VALUE_MORE_OR_EQUAL(string value) {
            return GetResourceString(Names.START_VALUE_MORE_OR_EQUAL, "{value}", value);
        }
        
        public static string STRUT_DIAMETER_MATERIAL_1 { get { return GetResourceString(Names.STRUT_DIAMETER_MATERIAL_1); } }
        
        public static string STRUT_DIAMETER_MATERIAL_2 { get { return GetResourceString(Names.STRUT_DIAMETER_MATERIAL_2); } }
        
        public static string SUPPORT_AND_LOAD_CONDITIONS { get { return GetResourceString(Names.SUPPORT_AND_LOAD_CONDITIONS); } }
        
        public static string SynthesizerWizard_NumberOfRecordsToCreate { get { return GetResourceString(Names.SynthesizerWizard_NumberOfRecordsToCreate); } }
        
        public static string SynthesizerWizard_RecordLimit { get { return GetResourceString(Names.SynthesizerWizard_RecordLimit); } }
        
        public static string SynthesizerWizard_RecordLimit_OneRecord { get { return GetResourceString(Names.SynthesizerWizard_RecordLimit_OneRecord); } }
        
        public static string TARGET_CTE { get { return GetResourceString(Names.TARGET_CTE); } }
        
        public static string TARGET_CTE_TOOLTIP { get { return GetResourceString(Names.TARGET_CTE_TOOLTIP); } }
        
        public static string THE_ACCURACY_OF_MULTILAYER_VARIES { get { return GetResourceString(Names.THE_ACCURACY_OF_MULTILAYER_VARIES); } }
        
        public static string THE_ACCURACY_OF_SHORT_FIBER_COMPOSITES { get { return GetResourceString(Names.THE_ACCURACY_OF_SHORT_FIBER_COMPOSITES); } }
        
        public static string THERMAL_CONDUCTIVITY_OF_GAS { get { return GetResourceString(Names.THERMAL_CONDUCTIVITY_OF_GAS); } }
        
        public static string THERMAL_CONDUCTIVITY_OF_GAS_TOOLTIP { get { return GetResourceString(Names.THERMAL_CONDUCTIVITY_OF_GAS_TOOLTIP); } }
        
        public static string THICKNESS_LAYER_1_BOTTOM { get { return GetResourceString(Names.THICKNESS_LAYER_1_BOTTOM); } }
        
        public static string THICKNESS_LAYER_2 { get { return GetResourceString(Names.THICKNESS_LAYER_2); } }
        
        public static string THICKNESS_LAYER_2_TOP { get { return GetResourceString(Names.THICKNESS_LAYER_2_TOP); } }
        
        public static string THICKNESS_LAYER_3 { get { return GetResourceString(Names.THICKNESS_LAYER_3); } }
        
        public static string THICKNESS_LAYER_3_TOP { get { return GetResourceString(Names.THICKNESS_LAYER_3_TOP); } }
        
        public static string THICKNESS_LAYER_4 { get { return GetResourceString(Names.THICKNESS_LAYER_4); } }
        
        public static string THICKNESS_LAYER_4_TOP { get { return GetResourceString(Names.THICKNESS_LAYER_4_TOP); } }
        
        public static string THICKNESS_LAYER_5 { get { return GetResourceString(Names.THICKNESS_LAYER_5); } }
        
        public static string THICKNESS_LAYER_5_TOP { get { return GetResourceString(Names.THICKNESS_LAYER_5_TOP); } }
        
        public static string THICKNESS_LAYER_6 { get { return GetResourceString(Names.THICKNESS_LAYER_6); } }
        
        public static string THICKNESS_LAYER_6_TOP { get { return GetResourceString(Names.THICKNESS_LAYER_6_TOP); } }
        
        public static string THICKNESS_LAYER_7_TOP { get { return GetResourceString(Names.THICKNESS_LAYER_7_TOP); } }
        
        public static string THREE_LAYER_TITLE { get { return GetResourceString(Names.THREE_LAYER_TITLE); } }
        
        public static string THROUGH_THICKNESS_PROPERTY { get { return GetResourceString(Names.THROUGH_THICKNESS_PROPERTY); } }
        
        public static string TITLE { get { return GetResourceString(Names.TITLE); } }
        
        public static string TRIANGULATED_LATTICE_RECORD_NAME(string bulkMaterialName, string meanDensity) {
            return GetResourceString(Names.TRIANGULATED_LATTICE_RECORD_NAME, "{bulkMaterialName}", bulkMaterialName, "{meanDensity}", meanDensity);
        }
        
        public static string TRIANGULATED_LATTICE_RECORD_NAME_SHORT(string meanDensity) {
            return GetResourceString(Names.TRIANGULATED_LATTICE_RECORD_NAME_SHORT, "{meanDensity}", meanDensity);
        }
        
        public static string TRIANGULATED_LATTICE_RECORD_PATH(string bulkMaterialName, string shortName) {
            return GetResourceString(Names.TRIANGULATED_LATTICE_RECORD_PATH, "{bulkMaterialName}", bulkMaterialName, "{shortName}", shortName);
        }
        
        public static string TRIANGULATED_LATTICE_TITLE { get { return GetResourceString(Names.TRIANGULATED_LATTICE_TITLE); } }
        
        public static string TriangulatedLattice_LongDescription { get { return GetResourceString(Names.TriangulatedLattice_LongDescription); } }
        
        public static string TWO_LAYER_TITLE { get { return GetResourceString(Names.TWO_LAYER_TITLE); } }
        
        public static string UnbalancedSandwichPanel_LongDescription { get { return GetResourceString(Names.UnbalancedSandwichPanel_LongDescription); } }
        
        public static string UNIDIRECTIONAL { get { return GetResourceString(Names.UNIDIRECTIONAL); } }
        
        public static string UPPER { get { return GetResourceString(Names.UPPER); } }
        
        public static string VALUE_CANNOT_BE_EMPTY { get { return GetResourceString(Names.VALUE_CANNOT_BE_EMPTY); } }
        
        public static string VALUE_MUST_BE_HIGHER(string value) {
            return GetResourceString(Names.VALUE_MUST_BE_HIGHER, "{value}", value);
        }
        
        public static string VALUE_MUST_BE_LOWER(string value) {
            return GetResourceString(Names.VALUE_MUST_BE_LOWER, "{value}", value);
        }
        
        public static string VALUE_OF_SCRAP_MATERIAL { get { return GetResourceString(Names.VALUE_OF_SCRAP_MATERIAL); } }
        
        public static string VALUE_OF_SCRAP_MATERIAL_TOOLTIP { get { return GetResourceString(Names.VALUE_OF_SCRAP_MATERIAL_TOOLTIP); } }
        
        public static string VALUES_EQUAL_OR_LESS(string value) {
            return GetResourceString(Names.VALUES_EQUAL_OR_LESS, "{value}", value);
        }
        
        public static string VALUES_EQUAL_OR_MORE(string value) {
            return GetResourceString(Names.VALUES_EQUAL_OR_MORE, "{value}", value);
        }
        
        public static string VALUES_LESS(string value) {
            return GetResourceString(Names.VALUES_LESS, "{value}", value);
        }
        
        public static string VALUES_MORE(string value) {
            return GetResourceString(Names.VALUES_MORE, "{value}", value);
        }
        
        public static string WASTE_RECYCLED { get { return GetResourceString(Names.WASTE_RECYCLED); } }
        
        public static string WASTE_RECYCLED_TOOLTIP { get { return GetResourceString(Names.WASTE_RECYCLED_TOOLTIP); } }
        
        public static string WizardView_Button_Cancel { get { return GetResourceString(Names.WizardView_Button_Cancel); } }
        
        public static string WizardView_Button_Finish { get { return GetResourceString(Names.WizardView_Button_Finish); } }
        
        public static string WizardView_Button_MoveNext { get { return GetResourceString(Names.WizardView_Button_MoveNext); } }
        
        public static string WizardView_Button_MovePrevious { get { return GetResourceString(Names.WizardView_Button_MovePrevious); } }
        
        public static string WizardView_Label_Create { get { return GetResourceString(Names.WizardView_Label_Create); } }
        
        public static string WRITING_RECORD { get { return GetResourceString(Names.WRITING_RECORD); } }
        
        public static string WRITING_RECORDS { get { return GetResourceString(Names.WRITING_RECORDS); } }
        
        public static string YES { get { return GetResourceString(Names.YES); } }

        public static class Names {
            /// <summary>
            ///   Looks up a localized string similar to descriptive information about the coded name and how it has been generated.
            /// </summary>
            public const string ABBREVIATION_TOOLTIP = "ABBREVIATION_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Aligned.
            /// </summary>
            public const string ALIGNED = "ALIGNED";
            
            /// <summary>
            ///   Looks up a localized string similar to A record with this name already exists in the database. Please select existing record or change the record name.
            /// </summary>
            public const string ALREADY_RECORD_PRESENT = "ALREADY_RECORD_PRESENT";
            
            
            /// <summary>
            ///   Looks up a localized string similar to An error was encountered:
            ///     ///{error}.
            /// </summary>
            public const string AN_ERROR_WAS_ENCOUNTERED = "AN_ERROR_WAS_ENCOUNTERED";
            
            /// <summary>
            ///   Looks up a localized string similar to Availability.
            /// </summary>
            public const string AVAILABILITY = "AVAILABILITY";
            
            /// <summary>
            ///   Looks up a localized string similar to availability of required forms of the selected options.
            /// </summary>
            public const string AVAILABILITY_TOOLTIP = "AVAILABILITY_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Balanced.
            /// </summary>
            public const string BALANCED = "BALANCED";
            
            /// <summary>
            ///   Looks up a localized string similar to {faceVarValue}{faceVarDisplayUnit} {faceName}/{coreVarValue}{coreValDisplayUnit} {coreName} {load} 1/{l}{spanParam}.
            /// </summary>
            public const string BALANCED_SANDWICH_PANEL_RECORD_NAME = "BALANCED_SANDWICH_PANEL_RECORD_NAME";
            
            /// <summary>
            ///   Looks up a localized string similar to /{load}/{l}{spanDisplayUnit}/{faceName}/{coreName}-{coreVarValue}{coreValDisplayUnit}-{faceName}-{faceVarValue}{faceVarDisplayUnit}/{faceNameRepeat}.
            /// </summary>
            public const string BALANCED_SANDWICH_PANEL_RECORD_PATH = "BALANCED_SANDWICH_PANEL_RECORD_PATH";
            
            /// <summary>
            ///   Looks up a localized string similar to A balanced sandwich panel has three layers: two face layers of thickness t and one core layer of thickness c. The material properties of the face layers are identical.
            ///The effective stiffness of the sandwich panel is found by summing the stiffnesses of the layers.
            ///The core i [rest of string was truncated]&quot;;.
            /// </summary>
            public const string BalancedSandwichPanel_LongDescription = "BalancedSandwichPanel_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Batch size.
            /// </summary>
            public const string BATCH_SIZE = "BATCH_SIZE";
            
            /// <summary>
            ///   Looks up a localized string similar to number of items that are produced from each tooling and have a significant impact on material utilization value and a minor impact on manufacturing cost. A typical value is
            ///500..
            /// </summary>
            public const string BATCH_SIZE_TOOLTIP = "BATCH_SIZE_TOOLTIP";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Browse for record.
            /// </summary>
            public const string BROWSE_FOR_RECORD = "BROWSE_FOR_RECORD";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Browse.
            /// </summary>
            public const string BROWSE_TITLE = "BROWSE_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Built-in ends (central load).
            /// </summary>
            public const string BUILT_IN_ENDS_CENTRAL_LOAD = "BUILT_IN_ENDS_CENTRAL_LOAD";
            
            /// <summary>
            ///   Looks up a localized string similar to Built-in ends (uniformly distributed load).
            /// </summary>
            public const string BUILT_IN_ENDS_UNIFORMLY_DISTRIBUTED_LOAD = "BUILT_IN_ENDS_UNIFORMLY_DISTRIBUTED_LOAD";
            
            /// <summary>
            ///   Looks up a localized string similar to Bulk material.
            /// </summary>
            public const string BULK_MATERIAL = "BULK_MATERIAL";
            
            /// <summary>
            ///   Looks up a localized string similar to Calculating, do not close this box.
            /// </summary>
            public const string CALCULATING = "CALCULATING";
            
            /// <summary>
            ///   Looks up a localized string similar to Cantilever (end load).
            /// </summary>
            public const string CANTILEVER_END_LOAD = "CANTILEVER_END_LOAD";
            
            /// <summary>
            ///   Looks up a localized string similar to Cantilever (uniformly distributed load).
            /// </summary>
            public const string CANTILEVER_UNIFORMLY_DISTRIBUTED_LOAD = "CANTILEVER_UNIFORMLY_DISTRIBUTED_LOAD";
            
            /// <summary>
            ///   Looks up a localized string similar to Capital write-off time.
            /// </summary>
            public const string CAPITAL_WRITE_OFF_TIME = "CAPITAL_WRITE_OFF_TIME";
            
            /// <summary>
            ///   Looks up a localized string similar to period of time in years that any capital equipment needs to be written off against the product. A typical value is 1-2 years. This has a significant impact on the calculated m [rest of string was truncated]&quot;;.
            /// </summary>
            public const string CAPITAL_WRITE_OFF_TIME_TOOLTIP = "CAPITAL_WRITE_OFF_TIME_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Cellular structures.
            /// </summary>
            public const string CELLULAR_STRUCTURES = "CELLULAR_STRUCTURES";
            
            /// <summary>
            ///   Looks up a localized string similar to Select model...
            /// </summary>
            public const string CHOOSE_MODEL = "CHOOSE_MODEL";
            
            /// <summary>
            ///   Looks up a localized string similar to Choose a record to keep:
            /// </summary>
            public const string CHOOSE_RECORD_TO_KEEP = "CHOOSE_RECORD_TO_KEEP";
            
            /// <summary>
            ///   Looks up a localized string similar to {bulkMaterialName} {meanDensity} closed cell foam.
            /// </summary>
            public const string CLOSED_CELL_FOAM_RECORD_NAME_LONG = "CLOSED_CELL_FOAM_RECORD_NAME_LONG";
            
            /// <summary>
            ///   Looks up a localized string similar to {meanDensity} closed cell foam.
            /// </summary>
            public const string CLOSED_CELL_FOAM_RECORD_NAME_SHORT = "CLOSED_CELL_FOAM_RECORD_NAME_SHORT";
            
            /// <summary>
            ///   Looks up a localized string similar to /{bulkMaterialName}/{bulkMaterialName}_{shortName}_closed_cell_foam.
            /// </summary>
            public const string CLOSED_CELL_FOAM_RECORD_PATH = "CLOSED_CELL_FOAM_RECORD_PATH";
            
            /// <summary>
            ///   Looks up a localized string similar to Generates material records for closed cell foam structures from bulk material data using an analytical model (Gibson-Ashby).
            /// </summary>
            public const string ClosedCellFoam_LongDescription = "ClosedCellFoam_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Gibson-Ashby cell structure models for closed cell foams.
            /// </summary>
            public const string ClosedCellFoam_ShortDescription = "ClosedCellFoam_ShortDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Completed.
            /// </summary>
            public const string COMPLETED = "COMPLETED";
            
            /// <summary>
            ///   Looks up a localized string similar to Complex.
            /// </summary>
            public const string COMPLEX = "COMPLEX";
            
            /// <summary>
            ///   Looks up a localized string similar to Component details.
            /// </summary>
            public const string COMPONENT_DETAILS = "COMPONENT_DETAILS";
            
            /// <summary>
            ///   Looks up a localized string similar to Component mass.
            /// </summary>
            public const string COMPONENT_MASS = "COMPONENT_MASS";
            
            /// <summary>
            ///   Looks up a localized string similar to Calculates the effective material properties for a four layer laminate, from bulk material input data, using Micro-Mechanics analytical models (CLT method).
            ///The model assumes that each la [rest of string was truncated]&quot;;.
            /// </summary>
            public const string Composite4LayerLaminate_LongDescription = "Composite4LayerLaminate_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Calculates the effective material properties for a six layer laminate, from bulk material input data, using Micro-Mechanics analytical models (CLT method).
            ///The model assumes that each [rest of string was truncated]&quot;;.
            /// </summary>
            public const string Composite6LayerLaminate_LongDescription = "Composite6LayerLaminate_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Calculates the effective material properties for a eight layer laminate, from bulk material input data, using Micro-Mechanics analytical models (CLT method).
            ///The model assumes that each [rest of string was truncated]&quot;;.
            /// </summary>
            public const string Composite8LayerLaminate_LongDescription = "Composite8LayerLaminate_LongDescription";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Simple bounds.
            /// </summary>
            public const string COMPOSITES_SIMPLE_BOUNDS = "COMPOSITES_SIMPLE_BOUNDS";
            
            /// <summary>
            ///   Looks up a localized string similar to {matrixName}, {optionName} {reinforcementName} p{p}.
            /// </summary>
            public const string CONTINUOUS_FIBER_RECORD_NAME = "CONTINUOUS_FIBER_RECORD_NAME";
            
            /// <summary>
            ///   Looks up a localized string similar to /{matrixName}/{matrixName}-({optionName}{reinforcementName})p{p}/{reinforcementName}/p{p}/{shortName}.
            /// </summary>
            public const string CONTINUOUS_FIBER_RECORD_PATH = "CONTINUOUS_FIBER_RECORD_PATH";
            
            /// <summary>
            ///   Looks up a localized string similar to Composite (Continuous Fiber).
            /// </summary>
            public const string CONTINUOUS_FIBER_TITLE = "CONTINUOUS_FIBER_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Generates bulk properties for the effective material properties of a composite with a matrix material reinforced with continuous, aligned fibers. The model calculates the composite materials material properties using Micro-Mechanics analytical models (A [rest of string was truncated]&quot;;.
            /// </summary>
            public const string ContinuousFiber_LongDescription = "ContinuousFiber_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Contribution due to core shear.
            /// </summary>
            public const string CONTRIBUTION_DUE_TO_CORE_SHEAR = "CONTRIBUTION_DUE_TO_CORE_SHEAR";
            
            /// <summary>
            ///   Looks up a localized string similar to Controlled thermal expansion.
            /// </summary>
            public const string CONTROLLED_THERMAL_EXPANSION = "CONTROLLED_THERMAL_EXPANSION";
            
            /// <summary>
            ///   Looks up a localized string similar to Estimates the properties of a tailored short fiber composite where the composition of the material is adjusted to obtain materials with desired effective thermal expansion properties. The model is based on analytical constructs for multi-layer composite systems using C [rest of string was truncated]&quot;;.
            /// </summary>
            public const string ControlledThermalExpansion_LongDescription = "ControlledThermalExpansion_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Core.
            /// </summary>
            public const string CORE = "CORE";
            
            /// <summary>
            ///   Looks up a localized string similar to Core failure.
            /// </summary>
            public const string CORE_FAILURE = "CORE_FAILURE";
            
            /// <summary>
            ///   Looks up a localized string similar to Core thickness value.
            /// </summary>
            public const string CORE_THICKNESS = "CORE_THICKNESS";
            
            /// <summary>
            ///   Looks up a localized string similar to numerical value for the sandwich panel core thickness. The values to be entered need to be in sandwich panel core thickness display units, which can be edited in preferences.
            /// </summary>
            public const string CORE_THICKNESS_TOOLTIP = "CORE_THICKNESS_TOOLTIP";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Core material. The properties of the core material of the sandwich panel need to be entered separately.
            /// </summary>
            public const string CORE_TOOLTIP = "CORE_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Create and Add Model.
            /// </summary>
            public const string CREATE_AND_ADD_MODEL = "CREATE_AND_ADD_MODEL";
            
            /// <summary>
            ///   Looks up a localized string similar to Created by Synthesizer.
            /// </summary>
            public const string CREATED_BY_SYNTHESIZER = "CREATED_BY_SYNTHESIZER";
            
            /// <summary>
            ///   Looks up a localized string similar to Custom.
            /// </summary>
            public const string CUSTOM_FORM = "CUSTOM_FORM";
            
            /// <summary>
            ///   Looks up a localized string similar to Offset angle.
            /// </summary>
            public const string DEGREE_OFFSET = "DEGREE_OFFSET";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Do this action for all conflicts.
            /// </summary>
            public const string DO_FOR_ALL_CONFLICTS = "DO_FOR_ALL_CONFLICTS";
            
            /// <summary>
            ///   Looks up a localized string similar to Do NOT replace Heading.
            /// </summary>
            public const string DONT_REPLACE_HEADING = "DONT_REPLACE_HEADING";
            
            /// <summary>
            ///   Looks up a localized string similar to Do NOT replace Text.
            /// </summary>
            public const string DONT_REPLACE_TEXT = "DONT_REPLACE_TEXT";
            
            /// <summary>
            ///   Looks up a localized string similar to {Material1Name}/{Material2Name} lattice (uc{unitCellSizeValue}{unitCellSizeDisplayUnit}, d{strutDiameterMaterial1Value}{strutDiameterMaterial1DisplayUnit}/{strutDiameterMaterial2Value}{strutDiameterMaterial2DisplayUnit}).
            /// </summary>
            public const string DUAL_MATERIAL_LATTICE_RECORD_NAME = "DUAL_MATERIAL_LATTICE_RECORD_NAME";
            
            /// <summary>
            ///   Looks up a localized string similar to /uc{unitCellSizeValue}{unitCellSizeDisplayUnit}/d{strutDiameterMaterial1Value}{strutDiameterMaterial1DisplayUnit}_{Material1Name}{strutDiameterMaterial2Value}{strutDiameterMaterial2DisplayUnit}_{Material2Name}/{shortName}.
            /// </summary>
            public const string DUAL_MATERIAL_LATTICE_RECORD_PATH = "DUAL_MATERIAL_LATTICE_RECORD_PATH";
            
            /// <summary>
            ///   Looks up a localized string similar to Dual material equiaxed lattice.
            /// </summary>
            public const string DUAL_MATERIAL_LATTICE_TITLE = "DUAL_MATERIAL_LATTICE_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Young&apos;s Modulus is calculated only for the struts in the X axis. It is assumed that structure will predominantly be loaded in x axis, for structures loaded in different axis Young&apos;s Modulus has to be modified accordingly..
            /// </summary>
            public const string DUALLATTICE_YOUNGS_MODULUS_NOTES = "DUALLATTICE_YOUNGS_MODULUS_NOTES";
            
            /// <summary>
            ///   Looks up a localized string similar to Please enter numbers between {value} (exclusive).
            /// </summary>
            public const string END_VALUE_LESS = "END_VALUE_LESS";
            
            public const string END_VALUE_LESS_OR_EQUAL = "END_VALUE_LESS_OR_EQUAL";
            
            /// <summary>
            ///   Looks up a localized string similar to Please enter a valid number.
            /// </summary>
            public const string ENTER_NUMBER = "ENTER_NUMBER";
            
            /// <summary>
            ///   Looks up a localized string similar to Please enter number(s) as value(s) or range(s) min:step:max or midpoint:increment:number..
            /// </summary>
            public const string ENTER_VALUES_OR_RANGE = "ENTER_VALUES_OR_RANGE";
            
            /// <summary>
            ///   Looks up a localized string similar to Expanded.
            /// </summary>
            public const string EXPANDED = "EXPANDED";
            
            /// <summary>
            ///   Looks up a localized string similar to Expected failure mode.
            /// </summary>
            public const string EXPECTED_FAILURE_MODE = "EXPECTED_FAILURE_MODE";
            
            /// <summary>
            ///   Looks up a localized string similar to Extruded.
            /// </summary>
            public const string EXTRUDED = "EXTRUDED";
            
            /// <summary>
            ///   Looks up a localized string similar to Face sheet.
            /// </summary>
            public const string FACE_SHEET = "FACE_SHEET";
            
            /// <summary>
            ///   Looks up a localized string similar to Face sheet thickness value.
            /// </summary>
            public const string FACE_SHEET_THICKNESS = "FACE_SHEET_THICKNESS";
            
            /// <summary>
            ///   Looks up a localized string similar to numerical value for the sandwich panel face sheet thickness. The values to be entered need to be in sandwich panel face sheet thickness display units, which can be edited in preferences.
            /// </summary>
            public const string FACE_SHEET_THICKNESS_TOOLTIP = "FACE_SHEET_THICKNESS_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to First select face sheet material. The properties of the face sheet material of the sandwich panel need to be entered separately.
            /// </summary>
            public const string FACE_SHEET_TOOLTIP = "FACE_SHEET_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to faceSheet buckling.
            /// </summary>
            public const string FACESHEET_BUCKLING = "FACESHEET_BUCKLING";
            
            /// <summary>
            ///   Looks up a localized string similar to faceSheet yield.
            /// </summary>
            public const string FACESHEET_YIELD = "FACESHEET_YIELD";
            
            /// <summary>
            ///   Looks up a localized string similar to Fiber.
            /// </summary>
            public const string FIBER = "FIBER";
            
            /// <summary>
            ///   Looks up a localized string similar to Fiber aspect ratio.
            /// </summary>
            public const string FIBER_ASPECT_RATIO = "FIBER_ASPECT_RATIO";
            
            /// <summary>
            ///   Looks up a localized string similar to parameter to characterize the effect of the mechanical properties of the driving reinforcement properties towards the longitudinal modulus of the composite.
            /// </summary>
            public const string FIBER_ASPECT_RATIO_TOOLTIP = "FIBER_ASPECT_RATIO_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Fiber orientation.
            /// </summary>
            public const string FIBER_ORIENTATION = "FIBER_ORIENTATION";
            
            /// <summary>
            ///   Looks up a localized string similar to type of orientation of the short fibers in the composite.
            /// </summary>
            public const string FIBER_ORIENTATION_TOOLTIP = "FIBER_ORIENTATION_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Fiber volume fraction.
            /// </summary>
            public const string FIBER_VOLUME_FRACTION = "FIBER_VOLUME_FRACTION";
            
            /// <summary>
            ///   Looks up a localized string similar to Five layer.
            /// </summary>
            public const string FIVE_LAYER_TITLE = "FIVE_LAYER_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Foam (Closed cell).
            /// </summary>
            public const string FOAM_CLOSED_CELL_TITLE = "FOAM_CLOSED_CELL_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Foam (Open cell).
            /// </summary>
            public const string FOAM_OPEN_CELL_TITLE = "FOAM_OPEN_CELL_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to For bending about a plane axis.
            /// </summary>
            public const string FOR_BENDING_ABOUT_A_PLANE_AXIS = "FOR_BENDING_ABOUT_A_PLANE_AXIS";
            
            /// <summary>
            ///   Looks up a localized string similar to Four layer.
            /// </summary>
            public const string FOUR_LAYER_TITLE = "FOUR_LAYER_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Generates material properties for an isotropic material consisting of a continuous matrix material filled with spherical particles based on a relative density parameter (f).
            ///The model is valid only for up to 30% filler volume fractions..
            /// </summary>
            public const string HASHIN_SHTRIKMAN_LONG_DESCRIPTION = "HASHIN_SHTRIKMAN_LONG_DESCRIPTION";
            
            /// <summary>
            ///   Looks up a localized string similar to Hashin-Shtrikman.
            /// </summary>
            public const string HASHIN_SHTRIKMAN_TITLE = "HASHIN_SHTRIKMAN_TITLE";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Help.
            /// </summary>
            public const string HELP_TOOLTIP = "HELP_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Honeycomb.
            /// </summary>
            public const string HONEYCOMB = "HONEYCOMB";
            
            /// <summary>
            ///   Looks up a localized string similar to {bulkMaterialName} {honeycombType} honeycomb {meanDensity}.
            /// </summary>
            public const string HONEYCOMB_RECORD_NAME = "HONEYCOMB_RECORD_NAME";
            
            /// <summary>
            ///   Looks up a localized string similar to {meanDensity} {honeycombType} honeycomb.
            /// </summary>
            public const string HONEYCOMB_RECORD_NAME_SHORT = "HONEYCOMB_RECORD_NAME_SHORT";
            
            /// <summary>
            ///   Looks up a localized string similar to /{honeycombType}/{bulkMaterialName}/{bulkMaterialName}_{shortName}_{honeycombType}_honeycomb.
            /// </summary>
            public const string HONEYCOMB_RECORD_PATH = "HONEYCOMB_RECORD_PATH";
            
            /// <summary>
            ///   Looks up a localized string similar to Honeycomb type.
            /// </summary>
            public const string HONEYCOMB_TYPE = "HONEYCOMB_TYPE";
            
            /// <summary>
            ///   Looks up a localized string similar to Generates material records for honeycomb structures from bulk material data using an analytical model (Gibson-Ashby). The model predicts the material data as a function of relative density of the honeycomb, and the orientation of the honeycomb core..
            /// </summary>
            public const string Honeycombs_LongDescription = "Honeycombs_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Gibson-Ashby cell structure model for honeycomb cell.
            /// </summary>
            public const string Honeycombs_ShortDescription = "Honeycombs_ShortDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to In-plane property.
            /// </summary>
            public const string IN_PLANE_PROPERTY = "IN_PLANE_PROPERTY";
            
            /// <summary>
            ///   Looks up a localized string similar to An option attribute with such name is present in the model, but its type is not &apos;{type}&apos;..
            /// </summary>
            public const string INCORRECT_TYPE_FOR_OPTION_ATTRIBUTE = "INCORRECT_TYPE_FOR_OPTION_ATTRIBUTE";
            
            /// <summary>
            ///   Looks up a localized string similar to A parameter attribute with such name is present in the model, but its type is not &apos;{type}&apos;..
            /// </summary>
            public const string INCORRECT_TYPE_FOR_PARAMETER_ATTRIBUTE = "INCORRECT_TYPE_FOR_PARAMETER_ATTRIBUTE";
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 1.
            /// </summary>
            public const string LAYER_1 = "LAYER_1";
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 1 (bottom).
            /// </summary>
            public const string LAYER_1_BOTTOM = "LAYER_1_BOTTOM";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 2.
            /// </summary>
            public const string LAYER_2 = "LAYER_2";
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 2 (top).
            /// </summary>
            public const string LAYER_2_TOP = "LAYER_2_TOP";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 3.
            /// </summary>
            public const string LAYER_3 = "LAYER_3";
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 3 (top).
            /// </summary>
            public const string LAYER_3_TOP = "LAYER_3_TOP";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 4.
            /// </summary>
            public const string LAYER_4 = "LAYER_4";
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 4 (top).
            /// </summary>
            public const string LAYER_4_TOP = "LAYER_4_TOP";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 5.
            /// </summary>
            public const string LAYER_5 = "LAYER_5";
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 5 (top).
            /// </summary>
            public const string LAYER_5_TOP = "LAYER_5_TOP";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 6.
            /// </summary>
            public const string LAYER_6 = "LAYER_6";
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 6 (top).
            /// </summary>
            public const string LAYER_6_TOP = "LAYER_6_TOP";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 7.
            /// </summary>
            public const string LAYER_7 = "LAYER_7";
            
            /// <summary>
            ///   Looks up a localized string similar to Layer 7 (top).
            /// </summary>
            public const string LAYER_7_TOP = "LAYER_7_TOP";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Load factor.
            /// </summary>
            public const string LOAD_FACTOR = "LOAD_FACTOR";
            
            /// <summary>
            ///   Looks up a localized string similar to multiplier factor representing the dynamic loading due to machine operations..
            /// </summary>
            public const string LOAD_FACTOR_TOOLTIP = "LOAD_FACTOR_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Lower.
            /// </summary>
            public const string LOWER = "LOWER";
            
            /// <summary>
            ///   Looks up a localized string similar to Material.
            /// </summary>
            public const string MATERIAL = "MATERIAL";
            
            /// <summary>
            ///   Looks up a localized string similar to Material 1.
            /// </summary>
            public const string MATERIAL_1 = "MATERIAL_1";
            
            /// <summary>
            ///   Looks up a localized string similar to first bulk material for the lattice material. Enter or search for the record name from the Bulk properties within material data set which is active in Melrezo MI..
            /// </summary>
            public const string MATERIAL_1_TOOLTIP = "MATERIAL_1_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Material 2.
            /// </summary>
            public const string MATERIAL_2 = "MATERIAL_2";
            
            /// <summary>
            ///   Looks up a localized string similar to second bulk material for the lattice material. Enter or search for the record name from the Bulk properties within material data set which is active in Melrezo MI..
            /// </summary>
            public const string MATERIAL_2_TOOLTIP = "MATERIAL_2_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to material to be used to build the honeycomb structure.
            /// </summary>
            public const string MATERIAL_TOOLTIP = "MATERIAL_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Material utilization.
            /// </summary>
            public const string MATERIAL_UTILIZATION = "MATERIAL_UTILIZATION";
            
            /// <summary>
            ///   Looks up a localized string similar to ratio of the mass of material required to make the part is divided by the mass of the final part. Similar to the &apos;buy-to-fly ratio&apos; which is a term used to record the mass of material required to make a part divided by the final part mass..
            /// </summary>
            public const string MATERIAL_UTILIZATION_TOOLTIP = "MATERIAL_UTILIZATION_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Matrix.
            /// </summary>
            public const string MATRIX = "MATRIX";
            
            /// <summary>
            ///   Looks up a localized string similar to Model Parameters.
            /// </summary>
            public const string MODEL_PARAMETERS = "MODEL_PARAMETERS";
            
            /// <summary>
            ///   Looks up a localized string similar to Model Variables.
            /// </summary>
            public const string MODEL_VARIABLES = "MODEL_VARIABLES";
            
            /// <summary>
            ///   Looks up a localized string similar to The modelling methods in Synthesizer rely on the fact that models have distinct names for each distinct option, to ensure this you should check the option names carefully..
            /// </summary>
            public const string MODEL_WRITERS_GUIDE = "MODEL_WRITERS_GUIDE";
            
            /// <summary>
            ///   Looks up a localized string similar to Multi-layer.
            /// </summary>
            public const string MULTI_LAYER_MATERIALS = "MULTI_LAYER_MATERIALS";
            
            /// <summary>
            ///   Looks up a localized string similar to Generates bulk properties for the effective material properties of a multi-layer structure, made up of of material layers of the user specified materials according to specified sequences, using Micro-Mechanics analytical models..
            /// </summary>
            public const string Multilayer_LongDescription = "Multilayer_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Name.
            /// </summary>
            public const string NAME = "NAME";
            
            /// <summary>
            ///   Looks up a localized string similar to No.
            /// </summary>
            public const string NO = "NO";
            
            /// <summary>
            ///   Looks up a localized string similar to Additional attributes (not included in &apos;Record Name&apos; or &apos;Record Path&apos;):.
            /// </summary>
            public const string NOTES_ADDITIONALATTRIBUTES = "NOTES_ADDITIONALATTRIBUTES";
            
            /// <summary>
            ///   Looks up a localized string similar to Date: {date}.
            /// </summary>
            public const string NOTES_DATE = "NOTES_DATE";
            
            /// <summary>
            ///   Looks up a localized string similar to {header} {name}.
            /// </summary>
            public const string NOTES_MODEL = "NOTES_MODEL";
            
            /// <summary>
            ///   Looks up a localized string similar to N/A.
            /// </summary>
            public const string NOTES_NOTAPPLICABLE = "NOTES_NOTAPPLICABLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Parameters (included in the &apos;Record Name&apos; or &apos;Record Path&apos;):.
            /// </summary>
            public const string NOTES_PARAMETERS = "NOTES_PARAMETERS";
            
            /// <summary>
            ///   Looks up a localized string similar to Source materials:.
            /// </summary>
            public const string NOTES_SOURCEMATERIALS = "NOTES_SOURCEMATERIALS";
            
            /// <summary>
            ///   Looks up a localized string similar to not less than 2 numbers between {value}.
            /// </summary>
            public const string NUMBER_2_OR_MORE = "NUMBER_2_OR_MORE";
            
            /// <summary>
            ///   Looks up a localized string similar to Number of values.
            /// </summary>
            public const string NUMBER_OF_VALUES = "NUMBER_OF_VALUES";
            
            /// <summary>
            ///   Looks up a localized string similar to number of parametric steps of the selected model or variable. It is expected to be equal to or greater than 2 values..
            /// </summary>
            public const string NUMBER_OF_VALUES_TOOLTIP = "NUMBER_OF_VALUES_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Generates material records for octet lattice structures from bulk material data using an analytical model (Gibson-Ashby).
            ///The model predicts the data as a function of relative density of the tr [rest of string was truncated]&quot;;.
            /// </summary>
            public const string OctetLattice_LongDescription = "OctetLattice_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Gibson-Ashby cell structure models for octet lattices.
            /// </summary>
            public const string OctetLattice_ShortDescription = "OctetLattice_ShortDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Off-the-shelf.
            /// </summary>
            public const string OFF_THE_SHELF_FORM = "OFF_THE_SHELF_FORM";
            
            /// <summary>
            ///   Looks up a localized string similar to Offset angle.
            /// </summary>
            public const string OFFSET_ANGLE = "OFFSET_ANGLE";
            
            
            /// <summary>
            ///   Looks up a localized string similar to only includes contribution from the specific material components in the cell structure..
            /// </summary>
            public const string ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS = "ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS";
            
            /// <summary>
            ///   Looks up a localized string similar to Only one option value can be set when specifying a single value..
            /// </summary>
            public const string ONLY_ONE_OPTION_CAN_BE_SET_FOR_A_MODEL = "ONLY_ONE_OPTION_CAN_BE_SET_FOR_A_MODEL";
            
            /// <summary>
            ///   Looks up a localized string similar to {bulkMaterialName} {meanDensity} open cell foam.
            /// </summary>
            public const string OPEN_CELL_FOAM_RECORD_NAME = "OPEN_CELL_FOAM_RECORD_NAME";
            
            /// <summary>
            ///   Looks up a localized string similar to {meanDensity} open cell foam.
            /// </summary>
            public const string OPEN_CELL_FOAM_RECORD_NAME_SHORT = "OPEN_CELL_FOAM_RECORD_NAME_SHORT";
            
            /// <summary>
            ///   Looks up a localized string similar to /{bulkMaterialName}/{bulkMaterialName}_{shortName}_open_cell_foam.
            /// </summary>
            public const string OPEN_CELL_FOAM_RECORD_PATH = "OPEN_CELL_FOAM_RECORD_PATH";
            
            /// <summary>
            ///   Looks up a localized string similar to Generates material records for open cell foam structures from bulk material data using an analytical model (Gibson-Ashby).
            /// </summary>
            public const string OpenCellFoam_LongDescription = "OpenCellFoam_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Gibson-Ashby cell structure models for open cell foams.
            /// </summary>
            public const string OpenCellFoam_ShortDescription = "OpenCellFoam_ShortDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Overhead recovery rate.
            /// </summary>
            public const string OVERHEAD_RATE = "OVERHEAD_RATE";
            
            /// <summary>
            ///   Looks up a localized string similar to overhead recovery rate charged against all direct costs. A typical value is 150% - 300%. This has a significant impact on the calculated manufacturing cost.
            /// </summary>
            public const string OVERHEAD_RATE_TOOLTIP = "OVERHEAD_RATE_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Part complexity.
            /// </summary>
            public const string PART_COMPLEXITY = "PART_COMPLEXITY";
            
            /// <summary>
            ///   Looks up a localized string similar to value between 0 and 1 to account for the effect of the complexity of the final part at different degree of near net shaping. A typical value is 0.3 for a simple part such as a cylinder and 1.3 for a complex part such as a car door..
            /// </summary>
            public const string PART_COMPLEXITY_TOOLTIP = "PART_COMPLEXITY_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Include secondary process.
            /// </summary>
            public const string PART_COST_INCLUDE_SECONDARY_PROCESS = "PART_COST_INCLUDE_SECONDARY_PROCESS";
            
            
            /// <summary>
            ///   Looks up a localized string similar to check if a secondary process is to be applied to the primary process.(i.e. Machining after Forging).
            /// </summary>
            public const string PART_COST_INCLUDE_SECONDARY_PROCESS_TOOLTIP = "PART_COST_INCLUDE_SECONDARY_PROCESS_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Single Process.
            /// </summary>
            public const string PART_COST_MODEL_GROUPNAME = "PART_COST_MODEL_GROUPNAME";
            
            /// <summary>
            ///   Looks up a localized string similar to Calculates the manufacturing cost of parts made by &apos;net shape&apos; and &apos;near net shape&apos; routes. Provides the user with the option to select primary and / or secondary shaping process from a list of pre-set cost models. The model provides the user with the facility to select the properties of the product to be manufa [rest of string was truncated]&quot;;.
            /// </summary>
            public const string PART_COST_MODEL_LONG_DESCRIPTION = "PART_COST_MODEL_LONG_DESCRIPTION";
            
            /// <summary>
            ///   Looks up a localized string similar to Batch={batchSize}|Loadfactor={loadFactor}|OverheadRate={overheadRate}{overheadRateDisplayUnit}|Writeofftime={writeOffTime}.
            /// </summary>
            public const string PART_COST_MODEL_RECORD_NAME_SHORT = "PART_COST_MODEL_RECORD_NAME_SHORT";
            
            /// <summary>
            ///   Looks up a localized string similar to Part cost.
            /// </summary>
            public const string PART_COST_MODEL_TITLE = "PART_COST_MODEL_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Values in the material records are based on the price data from the mass of {mass}..
            /// </summary>
            public const string PART_COST_PRICE_NOTES = "PART_COST_PRICE_NOTES";
            
            /// <summary>
            ///   Looks up a localized string similar to {materialName}_{primaryProcessName}_{partMass}{partMassDisplayUnit}_bs{batchSize}.
            /// </summary>
            public const string PART_COST_SINGLE_PROCESS_RECORD_NAME = "PART_COST_SINGLE_PROCESS_RECORD_NAME";
            
            /// <summary>
            ///   Looks up a localized string similar to /{matheralName}/{primaryProcessName}/{recordName}.
            /// </summary>
            public const string PART_COST_SINGLE_PROCESS_RECORD_PATH = "PART_COST_SINGLE_PROCESS_RECORD_PATH";
            
            /// <summary>
            ///   Looks up a localized string similar to {materialName}_{primaryProcessName}_{secondaryProcessName}_{partMass}{massDisplayUnit}_bs{batchSize}.
            /// </summary>
            public const string PART_COST_TWO_PROCESSES_RECORD_NAME = "PART_COST_TWO_PROCESSES_RECORD_NAME";
            
            /// <summary>
            ///   Looks up a localized string similar to /{materialName}/{primaryProcessName}/{secondaryProcessName}/{RecordName}.
            /// </summary>
            public const string PART_COST_TWO_PROCESSES_RECORD_PATH = "PART_COST_TWO_PROCESSES_RECORD_PATH";
            
            /// <summary>
            ///   Looks up a localized string similar to Part length.
            /// </summary>
            public const string PART_LENGTH = "PART_LENGTH";
            
            /// <summary>
            ///   Looks up a localized string similar to value in mm for the length of the the final part in mm. The length should be entered in part length display units, which can be edited in preferences..
            /// </summary>
            public const string PART_LENGTH_TOOLTIP = "PART_LENGTH_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Part mass, kg.
            /// </summary>
            public const string PART_MASS = "PART_MASS";
            
            
            /// <summary>
            ///   Looks up a localized string similar to value in kg for the mass of the final part. The units of mass should be entered in part mass display units, which can be edited in preferences..
            /// </summary>
            public const string PART_MASS_TOOLTIP = "PART_MASS_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Particulate.
            /// </summary>
            public const string PARTICULATE = "PARTICULATE";
            
            /// <summary>
            ///   Looks up a localized string similar to Generates bulk properties for composites made with a matrix material filled with spherical particles of a second material. The model calculates the composite materials material properties using Micro-Mechanics analytical models..
            /// </summary>
            public const string Particulate_LongDescription = "Particulate_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to {matrixName}, {reinforcementName} p{p}.
            /// </summary>
            public const string PARTICULATE_RECORD_NAME = "PARTICULATE_RECORD_NAME";
            
            /// <summary>
            ///   Looks up a localized string similar to /{matrixName}/{matrixName}-{reinforcementName}/{reinforcementName}/p{p}/{shortName}.
            /// </summary>
            public const string PARTICULATE_RECORD_PATH = "PARTICULATE_RECORD_PATH";
            
            /// <summary>
            ///   Looks up a localized string similar to Particulate volume fraction.
            /// </summary>
            public const string PARTICULATE_VOLUME_FRACTION = "PARTICULATE_VOLUME_FRACTION";
            
            /// <summary>
            ///   Looks up a localized string similar to Primary process.
            /// </summary>
            public const string PRIMARY_PROCESS = "PRIMARY_PROCESS";
            
            /// <summary>
            ///   Looks up a localized string similar to primary shaping process.
            /// </summary>
            public const string PRIMARY_PROCESS_TOOLTIP = "PRIMARY_PROCESS_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Primary shaping process.
            /// </summary>
            public const string PRIMARY_SHAPING_PROCESS_GROUP = "PRIMARY_SHAPING_PROCESS_GROUP";
            
            /// <summary>
            ///   Looks up a localized string similar to Process.
            /// </summary>
            public const string PROCESS = "PROCESS";
            
            /// <summary>
            ///   Looks up a localized string similar to Proportion of material.
            /// </summary>
            public const string PROPORTION_OF_MATERIAL = "PROPORTION_OF_MATERIAL";
            
            /// <summary>
            ///   Looks up a localized string similar to Proportion of material in cell faces.
            /// </summary>
            public const string PROPORTION_OF_MATERIAL_IN_CELL_FACES = "PROPORTION_OF_MATERIAL_IN_CELL_FACES";
            
            /// <summary>
            ///   Looks up a localized string similar to Proportion of virgin price.
            /// </summary>
            public const string PROPORTION_OF_VIRGIN_PRICE = "PROPORTION_OF_VIRGIN_PRICE";
            
            /// <summary>
            ///   Looks up a localized string similar to Quasi-isotropic.
            /// </summary>
            public const string QUASIISOTROPIC = "QUASIISOTROPIC";
            
            /// <summary>
            ///   Looks up a localized string similar to Random.
            /// </summary>
            public const string RANDOM = "RANDOM";
            
            /// <summary>
            ///   Looks up a localized string similar to Record naming.
            /// </summary>
            public const string RECORD_NAMING = "RECORD_NAMING";
            
            /// <summary>
            ///   Looks up a localized string similar to Reinforcement.
            /// </summary>
            public const string REINFORCEMENT = "REINFORCEMENT";
            
            /// <summary>
            ///   Looks up a localized string similar to Reinforcement volume fraction.
            /// </summary>
            public const string REINFORCEMENT_VOLUME_FRACTION = "REINFORCEMENT_VOLUME_FRACTION";
            
            /// <summary>
            ///   Looks up a localized string similar to volume fraction of the reinforcement of the composite. The range for the fiber volume fraction is 0 being no reinforcement with practical limits up to 80-85%..
            /// </summary>
            public const string REINFORCEMENT_VOLUME_FRACTION_TOOLTIP = "REINFORCEMENT_VOLUME_FRACTION_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Relative density.
            /// </summary>
            public const string RELATIVE_DENSITY = "RELATIVE_DENSITY";
            
            /// <summary>
            ///   Looks up a localized string similar to relative density of the foam, expressed as a fraction (for example: 1% = 0.01):.
            /// </summary>
            public const string RELATIVE_DENSITY_TOOLTIP = "RELATIVE_DENSITY_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Valid up to 30% volume fraction of the particulate.
            /// </summary>
            public const string RELATIVE_DENSITY_TOOLTIP_VALID_TO_30_PERCENT = "RELATIVE_DENSITY_TOOLTIP_VALID_TO_30_PERCENT";
            
            /// <summary>
            ///   Looks up a localized string similar to Relative flaw size.
            /// </summary>
            public const string RELATIVE_FLAW_SIZE = "RELATIVE_FLAW_SIZE";
            
            /// <summary>
            ///   Looks up a localized string similar to ratio of the maximum flaw size with respect to the overall foam size; typical value is 10% = 0.1..
            /// </summary>
            public const string RELATIVE_FLAW_SIZE_TOOLTIP = "RELATIVE_FLAW_SIZE_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Replace Head with.
            /// </summary>
            public const string REPLACE_HEADING = "REPLACE_HEADING";
            
            /// <summary>
            ///   Looks up a localized string similar to Replace text with.
            /// </summary>
            public const string REPLACE_TEXT = "REPLACE_TEXT";
            
            /// <summary>
            ///   Looks up a localized string similar to Results.
            /// </summary>
            public const string RESULTS = "RESULTS";
            
            /// <summary>
            ///   Looks up a localized string similar to Sandwich panels.
            /// </summary>
            public const string SANDWICH_PANELS = "SANDWICH_PANELS";
            
            public const string SandwichPanel_LongDescription = "SandwichPanel_LongDescription";
            
            public const string SandwichPanel_ShortDescription = "SandwichPanel_ShortDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Secondary process.
            /// </summary>
            public const string SECONDARY_PROCESS = "SECONDARY_PROCESS";
            
            /// <summary>
            ///   Looks up a localized string similar to secondary shaping process.
            /// </summary>
            public const string SECONDARY_PROCESS_TOOLTIP = "SECONDARY_PROCESS_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Secondary shaping process.
            /// </summary>
            public const string SECONDARY_SHAPING_PROCESS_GROUP = "SECONDARY_SHAPING_PROCESS_GROUP";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Seven layer.
            /// </summary>
            public const string SEVEN_LAYER_TITLE = "SEVEN_LAYER_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to {matrixName}, {optionName} {reinforcementName} l{p}.
            /// </summary>
            public const string SHORT_FIBER_COMPOSITE_RECORD_NAME = "SHORT_FIBER_COMPOSITE_RECORD_NAME";
            
            /// <summary>
            ///   Looks up a localized string similar to /{matrixName}/{matrixName}-({optionName}{reinforcementName})l{p}/{reinforcementName}/l{p}/{reinforcementNameRepeat}/l{p}/{shortName}.
            /// </summary>
            public const string SHORT_FIBER_COMPOSITE_RECORD_PATH = "SHORT_FIBER_COMPOSITE_RECORD_PATH";
            
            /// <summary>
            ///   Looks up a localized string similar to Composite (Short Fiber).
            /// </summary>
            public const string SHORT_FIBER_TITLE = "SHORT_FIBER_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Calculates the effective material properties for a composite made of a host matrix material and a reinforcement of shorter, aligned or randomly oriented fibre based on the user specified value of mechanical properties and volume fraction.
            ///The accuracy of the band [rest of string was truncated]&quot;;.
            /// </summary>
            public const string ShortFiber_LongDescription = "ShortFiber_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Simple.
            /// </summary>
            public const string SIMPLE = "SIMPLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Generates bulk properties for cell structures at different relative densities based on the Voigt, Reuss and Hashin Shtrikman bounds. These are upper and lower bounds only and care should be taken when selecting the band to account for required density variation in the cell structures..
            /// </summary>
            public const string SimpleBounds_LongDescription = "SimpleBounds_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Composite band estimation methods for cellular structures.
            /// </summary>
            public const string SimpleBounds_ShortDescription = "SimpleBounds_ShortDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Simply supported (central load).
            /// </summary>
            public const string SIMPLY_SUPPORTED_CENTRAL_LOAD = "SIMPLY_SUPPORTED_CENTRAL_LOAD";
            
            /// <summary>
            ///   Looks up a localized string similar to Simply supported (uniformly distributed load).
            /// </summary>
            public const string SIMPLY_SUPPORTED_UNIFORMLY_DISTRIBUTED_LOAD = "SIMPLY_SUPPORTED_UNIFORMLY_DISTRIBUTED_LOAD";
            
            /// <summary>
            ///   Looks up a localized string similar to Six layer.
            /// </summary>
            public const string SIX_LAYER_TITLE = "SIX_LAYER_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Size of unit cell uc.
            /// </summary>
            public const string SIZE_OF_UNIT_CELL = "SIZE_OF_UNIT_CELL";
            
            public const string SOURCE_RECORDS = "SOURCE_RECORDS";
            
            /// <summary>
            ///   Looks up a localized string similar to Span.
            /// </summary>
            public const string SPAN = "SPAN";
            
            /// <summary>
            ///   Looks up a localized string similar to Span value in mm. The values to be entered need to be in span display units, which can be edited in preferences.
            /// </summary>
            public const string SPAN_TOOLTIP = "SPAN_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Standard.
            /// </summary>
            public const string STANDARD = "STANDARD";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Please enter numbers between {value} (exclusive) and {value} (inclusive)..
            /// </summary>
            public const string START_VALUE_MORE = "START_VALUE_MORE";
            
            public const string START_VALUE_MORE_OR_EQUAL = "START_VALUE_MORE_OR_EQUAL";
            
            /// <summary>
            ///   Looks up a localized string similar to Strut diameter Material 1.
            /// </summary>
            public const string STRUT_DIAMETER_MATERIAL_1 = "STRUT_DIAMETER_MATERIAL_1";
            
            /// <summary>
            ///   Looks up a localized string similar to Strut diameter Material 2.
            /// </summary>
            public const string STRUT_DIAMETER_MATERIAL_2 = "STRUT_DIAMETER_MATERIAL_2";
            
            /// <summary>
            ///   Looks up a localized string similar to Support and load conditions.
            /// </summary>
            public const string SUPPORT_AND_LOAD_CONDITIONS = "SUPPORT_AND_LOAD_CONDITIONS";
            
            /// <summary>
            ///   Looks up a localized string similar to Number of records to create.
            /// </summary>
            public const string SynthesizerWizard_NumberOfRecordsToCreate = "SynthesizerWizard_NumberOfRecordsToCreate";
            
            /// <summary>
            ///   Looks up a localized string similar to Record Limit.
            /// </summary>
            public const string SynthesizerWizard_RecordLimit = "SynthesizerWizard_RecordLimit";
            
            /// <summary>
            ///   Looks up a localized string similar to 1 record.
            /// </summary>
            public const string SynthesizerWizard_RecordLimit_OneRecord = "SynthesizerWizard_RecordLimit_OneRecord";
            
            /// <summary>
            ///   Looks up a localized string similar to Target CTE.
            /// </summary>
            public const string TARGET_CTE = "TARGET_CTE";
            
            /// <summary>
            ///   Looks up a localized string similar to define the CTE value(s) to iterate on.
            /// </summary>
            public const string TARGET_CTE_TOOLTIP = "TARGET_CTE_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to The accuracy of the multilayer model varies significantly with the assumptions that are applied when selecting the layers..
            /// </summary>
            public const string THE_ACCURACY_OF_MULTILAYER_VARIES = "THE_ACCURACY_OF_MULTILAYER_VARIES";
            
            /// <summary>
            ///   Looks up a localized string similar to The accuracy of the short fiber composite model varies significantly with the assumptions that are applied when selecting the microstructure of the short fiber and the fiber orientation..
            /// </summary>
            public const string THE_ACCURACY_OF_SHORT_FIBER_COMPOSITES = "THE_ACCURACY_OF_SHORT_FIBER_COMPOSITES";
            
            /// <summary>
            ///   Looks up a localized string similar to Thermal conductivity of gas.
            /// </summary>
            public const string THERMAL_CONDUCTIVITY_OF_GAS = "THERMAL_CONDUCTIVITY_OF_GAS";
            
            /// <summary>
            ///   Looks up a localized string similar to thermal conductivity of the gas present in open cell foam structures in W/m/K..
            /// </summary>
            public const string THERMAL_CONDUCTIVITY_OF_GAS_TOOLTIP = "THERMAL_CONDUCTIVITY_OF_GAS_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Thickness of layer 1 (bottom).
            /// </summary>
            public const string THICKNESS_LAYER_1_BOTTOM = "THICKNESS_LAYER_1_BOTTOM";
            
            /// <summary>
            ///   Looks up a localized string similar to Thickness of layer 2.
            /// </summary>
            public const string THICKNESS_LAYER_2 = "THICKNESS_LAYER_2";
            
            /// <summary>
            ///   Looks up a localized string similar to Thickness of layer 2 (top).
            /// </summary>
            public const string THICKNESS_LAYER_2_TOP = "THICKNESS_LAYER_2_TOP";
            
            /// <summary>
            ///   Looks up a localized string similar to Thickness of layer 3.
            /// </summary>
            public const string THICKNESS_LAYER_3 = "THICKNESS_LAYER_3";
            
            /// <summary>
            ///   Looks up a localized string similar to Thickness of layer 3 (top).
            /// </summary>
            public const string THICKNESS_LAYER_3_TOP = "THICKNESS_LAYER_3_TOP";
            
            /// <summary>
            ///   Looks up a localized string similar to Thickness of layer 4.
            /// </summary>
            public const string THICKNESS_LAYER_4 = "THICKNESS_LAYER_4";
            
            /// <summary>
            ///   Looks up a localized string similar to Thickness of layer 4 (top).
            /// </summary>
            public const string THICKNESS_LAYER_4_TOP = "THICKNESS_LAYER_4_TOP";
            
            /// <summary>
            ///   Looks up a localized string similar to Thickness of layer 5.
            /// </summary>
            public const string THICKNESS_LAYER_5 = "THICKNESS_LAYER_5";
            
            /// <summary>
            ///   Looks up a localized string similar to Thickness of layer 5 (top).
            /// </summary>
            public const string THICKNESS_LAYER_5_TOP = "THICKNESS_LAYER_5_TOP";
            
            /// <summary>
            ///   Looks up a localized string similar to Thickness of layer 6.
            /// </summary>
            public const string THICKNESS_LAYER_6 = "THICKNESS_LAYER_6";
            
            /// <summary>
            ///   Looks up a localized string similar to Thickness of layer 6 (top).
            /// </summary>
            public const string THICKNESS_LAYER_6_TOP = "THICKNESS_LAYER_6_TOP";
            
            /// <summary>
            ///   Looks up a localized string similar to Thickness of layer 7 (top).
            /// </summary>
            public const string THICKNESS_LAYER_7_TOP = "THICKNESS_LAYER_7_TOP";
            
            /// <summary>
            ///   Looks up a localized string similar to Three layer.
            /// </summary>
            public const string THREE_LAYER_TITLE = "THREE_LAYER_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Through-thickness property.
            /// </summary>
            public const string THROUGH_THICKNESS_PROPERTY = "THROUGH_THICKNESS_PROPERTY";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Title.
            /// </summary>
            public const string TITLE = "TITLE";
            
            
            /// <summary>
            ///   Looks up a localized string similar to {bulkMaterialName} {meanDensity} triangulated lattice.
            /// </summary>
            public const string TRIANGULATED_LATTICE_RECORD_NAME = "TRIANGULATED_LATTICE_RECORD_NAME";
            
            /// <summary>
            ///   Looks up a localized string similar to {meanDensity} triangulated lattice.
            /// </summary>
            public const string TRIANGULATED_LATTICE_RECORD_NAME_SHORT = "TRIANGULATED_LATTICE_RECORD_NAME_SHORT";
            
            /// <summary>
            ///   Looks up a localized string similar to /{bulkMaterialName}/{bulkMaterialName}_{shortName}_triangulated_lattice.
            /// </summary>
            public const string TRIANGULATED_LATTICE_RECORD_PATH = "TRIANGULATED_LATTICE_RECORD_PATH";
            
            /// <summary>
            ///   Looks up a localized string similar to Triangulated lattice.
            /// </summary>
            public const string TRIANGULATED_LATTICE_TITLE = "TRIANGULATED_LATTICE_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Generates material records for triangulated lattice structures from bulk material data using an analytical model (Gibson-Ashby).
            ///The model predicts the data as a function of relative density of the t [rest of string was truncated]&quot;;.
            /// </summary>
            public const string TriangulatedLattice_LongDescription = "TriangulatedLattice_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Two layer.
            /// </summary>
            public const string TWO_LAYER_TITLE = "TWO_LAYER_TITLE";
            
            /// <summary>
            ///   Looks up a localized string similar to Generates material records for an unbalanced sandwich panel with user selected face sheet materials and core materials. The model is based on Classical Laminate Theory and First order Shear Deformation Theory.
            ///The model (written by an independent party) can accept t [rest of string was truncated]&quot;;.
            /// </summary>
            public const string UnbalancedSandwichPanel_LongDescription = "UnbalancedSandwichPanel_LongDescription";
            
            /// <summary>
            ///   Looks up a localized string similar to Unidirectional.
            /// </summary>
            public const string UNIDIRECTIONAL = "UNIDIRECTIONAL";
            
            /// <summary>
            ///   Looks up a localized string similar to Upper.
            /// </summary>
            public const string UPPER = "UPPER";
            
            /// <summary>
            ///   Looks up a localized string similar to Value cannot be empty.
            /// </summary>
            public const string VALUE_CANNOT_BE_EMPTY = "VALUE_CANNOT_BE_EMPTY";
            
            /// <summary>
            ///   Looks up a localized string similar to Please enter numbers higher than {value}.
            /// </summary>
            public const string VALUE_MUST_BE_HIGHER = "VALUE_MUST_BE_HIGHER";
            
            /// <summary>
            ///   Looks up a localized string similar to Please enter numbers lower than {value}..
            /// </summary>
            public const string VALUE_MUST_BE_LOWER = "VALUE_MUST_BE_LOWER";
            
            /// <summary>
            ///   Looks up a localized string similar to Value of scrap material.
            /// </summary>
            public const string VALUE_OF_SCRAP_MATERIAL = "VALUE_OF_SCRAP_MATERIAL";
            
            /// <summary>
            ///   Looks up a localized string similar to value of the salvaged or recovered scrap material. A typical value is 0.15 to 0.7 of the virgin material price..
            /// </summary>
            public const string VALUE_OF_SCRAP_MATERIAL_TOOLTIP = "VALUE_OF_SCRAP_MATERIAL_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Please enter numbers less than or equal to {value}.
            /// </summary>
            public const string VALUES_EQUAL_OR_LESS = "VALUES_EQUAL_OR_LESS";
            
            /// <summary>
            ///   Looks up a localized string similar to Please enter numbers greater than or equal to {value}*.
            /// </summary>
            public const string VALUES_EQUAL_OR_MORE = "VALUES_EQUAL_OR_MORE";
            
            /// <summary>
            ///   Looks up a localized string similar to Please enter numbers less than {value}..
            /// </summary>
            public const string VALUES_LESS = "VALUES_LESS";
            
            /// <summary>
            ///   Looks up a localized string similar to Please enter numbers greater than {value}*.
            /// </summary>
            public const string VALUES_MORE = "VALUES_MORE";
            
            /// <summary>
            ///   Looks up a localized string similar to Maximum proportion recycled.
            /// </summary>
            public const string WASTE_RECYCLED = "WASTE_RECYCLED";
            
            /// <summary>
            ///   Looks up a localized string similar to value between 0 and 1 representing the maximum proportion (by mass) of an assembly which can be depleted of the primary process yield and consequently written off against the cost of a given product. Typical value is 0.9 for casting and 0.65 for forging..
            /// </summary>
            public const string WASTE_RECYCLED_TOOLTIP = "WASTE_RECYCLED_TOOLTIP";
            
            /// <summary>
            ///   Looks up a localized string similar to Cancel.
            /// </summary>
            public const string WizardView_Button_Cancel = "WizardView_Button_Cancel";
            
            /// <summary>
            ///   Looks up a localized string similar to Finish.
            /// </summary>
            public const string WizardView_Button_Finish = "WizardView_Button_Finish";
            
            /// <summary>
            ///   Looks up a localized string similar to Next ({page}/{pages}).
            /// </summary>
            public const string WizardView_Button_MoveNext = "WizardView_Button_MoveNext";
            
            /// <summary>
            ///   Looks up a localized string similar to Back ({page}/{pages}).
            /// </summary>
            public const string WizardView_Button_MovePrevious = "WizardView_Button_MovePrevious";
            
            /// <summary>
            ///   Looks up a localized string similar to Create.
            /// </summary>
            public const string WizardView_Label_Create = "WizardView_Label_Create";
            
            /// <summary>
            ///   Looks up a localized string similar to Writing record(s).
            /// </summary>
            public const string WRITING_RECORD = "WRITING_RECORD";
            
            
            /// <summary>
            ///   Looks up a localized string similar to Writing record {currentrec} of {totalrecs}.
            /// </summary>
            public const string WRITING_RECORDS = "WRITING_RECORDS";
            
            /// <summary>
            ///   Looks up a localized string similar to Yes.
            /// </summary>
            public const string YES = "YES";
        }
    }
}
