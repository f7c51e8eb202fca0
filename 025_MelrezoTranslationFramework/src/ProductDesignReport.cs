/*
 * Serves localized text for a product design report from one embedded resource set, either through
 * a static accessor per key or by key through the IResourceStringManager interface. Every
 * accessor, and GetString, goes through GetResourceString, which fetches the text from a single
 * lazily created ResourceManager shared by the whole class and then replaces placeholder tokens in
 * pairs. The manager type is chosen once, on first use: a DebugModeResourceManager when
 * StringManager.DebugMode is set or the code runs inside a designer, otherwise a standard
 * ResourceManager. DeleteResourceManager clears that shared manager, so the next lookup builds it
 * again and makes that choice afresh.
 */
namespace Melrezo.TranslationFramework {
    using System;
    
    /// <summary>
    /// Instances carry no state of their own; the instance method GetString lets the class be
    /// passed around as an IResourceStringManager. All lookups and the cached manager are static,
    /// so every instance and every static accessor reads the same resources.
    /// </summary>
    public class ProductDesignReport : IResourceStringManager {
        /// <summary>
        /// Cached manager, null until the ResourceManager getter first runs and null again after
        /// DeleteResourceManager. Every lookup in the class reads through this one field, so
        /// replacing it changes where all accessors get their text at once.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Key names as compile-time constants, each equal to its own text and to the literal the
        /// matching accessor below passes to GetResourceString. Callers of GetString can pass these
        /// instead of typing keys, so a misspelt name fails to compile rather than failing at
        /// lookup.
        /// </summary>
        public static class Names {
            public  const string ANNUAL_BURDEN="ANNUAL_BURDEN";
            public  const string ANNUAL_CO2PERYEAR="ANNUAL_CO2PERYEAR";
            public  const string ANNUAL_COSTPERYEAR="ANNUAL_COSTPERYEAR";
              public  const string ANNUAL_ENERGYPERYEAR="ANNUAL_ENERGYPERYEAR";
              public  const string AUDIT_DISCLAIMER="AUDIT_DISCLAIMER";
            public  const string AUDIT_FOOTER="AUDIT_FOOTER";
            public  const string AUDIT_PAGE="AUDIT_PAGE";
            public  const string AUDIT_PRECISION="AUDIT_PRECISION";
            public  const string CO2_DETAILS="CO2_DETAILS";
              public  const string COST_DETAILS="COST_DETAILS";
            public  const string ENERGY_DETAILS="ENERGY_DETAILS";
            public  const string ENERGYANDCO2SUMMARY="ENERGYANDCO2SUMMARY";
            public  const string EOL_DISPOSAL="EOL_DISPOSAL";
            public  const string EOL_EOLOPTION="EOL_EOLOPTION";
            public  const string EOL_EOLPOTENTIAL="EOL_EOLPOTENTIAL";
            public  const string EOL_RECOVERED="EOL_RECOVERED";
            public  const string FUEL_RATE="FUEL_RATE";
            public  const string HEADING_CO2ANALYSIS="HEADING_CO2ANALYSIS";
            public  const string HEADING_COSTANALYSIS="HEADING_COSTANALYSIS";
              public  const string HEADING_ENERGYANALYSIS="HEADING_ENERGYANALYSIS";
              public  const string LENGTH_HEADER="LENGTH_HEADER";
              public  const string LIFEPHASE_DISPOSAL="LIFEPHASE_DISPOSAL";
            public  const string LIFEPHASE_EOLPOTENTIAL="LIFEPHASE_EOLPOTENTIAL";
            public  const string LIFEPHASE_MANUFACTURE="LIFEPHASE_MANUFACTURE";
            public  const string LIFEPHASE_MATERIAL="LIFEPHASE_MATERIAL";
            public  const string LIFEPHASE_TRANSPORT="LIFEPHASE_TRANSPORT";
            public  const string LIFEPHASE_USE="LIFEPHASE_USE";
            public  const string MANUFACTURE_HEADING="MANUFACTURE_HEADING";
            public  const string MATERIAL_DETAILEDBREAKDOWN="MATERIAL_DETAILEDBREAKDOWN";
            public  const string MATERIAL_MATERIAL="MATERIAL_MATERIAL";
            public  const string MATERIAL_SECONDARYPROCESSMASS="MATERIAL_SECONDARYPROCESSMASS";
            public  const string MATERIAL_TYPICALNOTES="MATERIAL_TYPICALNOTES";
            public  const string NOTES="NOTES";
              public  const string PACKAGE_DEPTH="PACKAGE_DEPTH";
              public  const string PACKAGE_DIMENSIONS="PACKAGE_DIMENSIONS";
              public  const string PACKAGE_HEIGHT="PACKAGE_HEIGHT";
              public  const string PACKAGE_WIDTH="PACKAGE_WIDTH";
              public  const string SUMMARY_CHART_LEGEND_CO2="SUMMARY_CHART_LEGEND_CO2";
              public  const string SUMMARY_CHART_LEGEND_COST="SUMMARY_CHART_LEGEND_COST";
              public  const string SUMMARY_CHART_LEGEND_ENERGY="SUMMARY_CHART_LEGEND_ENERGY";
              public  const string SUMMARY_CHART_Y_AXIS_TITLE="SUMMARY_CHART_Y_AXIS_TITLE";
              public  const string SUMMARY_CO2DETAILS="SUMMARY_CO2DETAILS";
              public  const string SUMMARY_COUNTRY_OF_MANUFACTURE="SUMMARY_COUNTRY_OF_MANUFACTURE";
              public  const string SUMMARY_COUNTRY_OF_USE="SUMMARY_COUNTRY_OF_USE";
              public  const string SUMMARY_ENERGYDETAILS="SUMMARY_ENERGYDETAILS";
              public  const string SUMMARY_FOOTPRINT="SUMMARY_FOOTPRINT";
              public  const string SUMMARY_PRODUCTLIFE="SUMMARY_PRODUCTLIFE";
              public  const string SUMMARY_PRODUCTNAME="SUMMARY_PRODUCTNAME";
              public  const string SUMMARY_TABLE_CO2="SUMMARY_TABLE_CO2";
              public  const string SUMMARY_TABLE_COST="SUMMARY_TABLE_COST";
              public  const string SUMMARY_TABLE_DISPOSAL="SUMMARY_TABLE_DISPOSAL";
              public  const string SUMMARY_TABLE_ENERGY="SUMMARY_TABLE_ENERGY";
              public  const string SUMMARY_TABLE_EOLPOTENTIAL="SUMMARY_TABLE_EOLPOTENTIAL";
              public  const string SUMMARY_TABLE_MANUFACTURE="SUMMARY_TABLE_MANUFACTURE";
              public  const string SUMMARY_TABLE_MATERIAL="SUMMARY_TABLE_MATERIAL";
              public  const string SUMMARY_TABLE_PHASE="SUMMARY_TABLE_PHASE";
              public  const string SUMMARY_TABLE_TOTAL="SUMMARY_TABLE_TOTAL";
              public  const string SUMMARY_TABLE_TRANSPORT="SUMMARY_TABLE_TRANSPORT";
              public  const string SUMMARY_TABLE_USE="SUMMARY_TABLE_USE";
              public  const string SUMMARY_TITLE="SUMMARY_TITLE";
              public  const string TABLE_AMOUNTPROCESSED="TABLE_AMOUNTPROCESSED";
              public  const string TABLE_CO2="TABLE_CO2";
              public  const string TABLE_CO2FOOTPRINT="TABLE_CO2FOOTPRINT";
              public  const string TABLE_COMPONENT="TABLE_COMPONENT";
              public  const string TABLE_COST="TABLE_COST";
              public  const string TABLE_DISTANCE="TABLE_DISTANCE";
              public  const string TABLE_DISTANCEPERDAY="TABLE_DISTANCEPERDAY";
              public  const string TABLE_ENERGY="TABLE_ENERGY";
              public  const string TABLE_MASS="TABLE_MASS";
              public  const string TABLE_MATERIAL="TABLE_MATERIAL";
              public  const string TABLE_PARTMASS="TABLE_PARTMASS";
              public  const string TABLE_POWERRATING="TABLE_POWERRATING";
              public  const string TABLE_PROCESS="TABLE_PROCESS";
              public  const string TABLE_PRODUCTMASS="TABLE_PRODUCTMASS";
              public  const string TABLE_QTY="TABLE_QTY";
              public  const string TABLE_RECYCLEDCONTENT="TABLE_RECYCLEDCONTENT";
              public  const string TABLE_REMOVED="TABLE_REMOVED";
              public  const string TABLE_STAGENAME="TABLE_STAGENAME";
              public  const string TABLE_TOTAL="TABLE_TOTAL";
              public  const string TABLE_TOTALMASS="TABLE_TOTALMASS";
              public  const string TABLE_TOTALMASSPROCESSED="TABLE_TOTALMASSPROCESSED";
              public  const string TABLE_TRANSPORTTYPE="TABLE_TRANSPORTTYPE";
              public  const string TRANSPORT_BREAKDOWNBYCOMPONENT="TRANSPORT_BREAKDOWNBYCOMPONENT";
              public  const string TRANSPORT_BREAKDOWNBYSTAGE="TRANSPORT_BREAKDOWNBYSTAGE";
              public  const string TRANSPORT_HEADER="TRANSPORT_HEADER";
              public  const string USE_BREAKDOWNBYCOMPONENT="USE_BREAKDOWNBYCOMPONENT";
              public  const string USE_ENERGYINPUTANDOUTPUTTYPE="USE_ENERGYINPUTANDOUTPUTTYPE";
              public  const string USE_FUELANDMOBILITYTYPE="USE_FUELANDMOBILITYTYPE";
              public  const string USE_FUELRATE="USE_FUELRATE";
            public  const string USE_HEADING="USE_HEADING";
            public  const string USE_LOCATION="USE_LOCATION";
            public  const string USE_MOBILE="USE_MOBILE";
            public  const string USE_MOBILEMODE="USE_MOBILEMODE";
            public  const string USE_MODE="USE_MODE";
            public  const string USE_PRODUCTLIFE="USE_PRODUCTLIFE";
            public  const string USE_RELATIVECONTRIBUTION="USE_RELATIVECONTRIBUTION";
            public  const string USE_STATIC="USE_STATIC";
            public  const string USE_STATICMODE="USE_STATICMODE";
            public  const string USE_USAGEDAYS="USE_USAGEDAYS";
            public  const string USE_USAGEHOURS="USE_USAGEHOURS";
            }
        
        /// <summary>
        /// Resets the cache so the next read of ResourceManager rebuilds it, and that rebuild is
        /// the only point where StringManager.DebugMode and design mode are checked again. Without
        /// this call, the manager picked on first use stays in place. Because the method is
        /// internal, only code in this assembly can force the rebuild.
        /// </summary>
        internal static void DeleteResourceManager() {resourceMan= null;}
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static global::System.Resources.ResourceManager ResourceManager {
          get {
                 if ((resourceMan == null)) {
                   // Either condition selects the debug-mode manager. GetIsInDesignMode needs a
                   // DependencyObject to query, so a new one is created just for this check and is
                   // not used again.
                   if (StringManager.DebugMode || global::System.ComponentModel.DesignerProperties.GetIsInDesignMode(new global::System.Windows.DependencyObject())) {
                      resourceMan = new DebugModeResourceManager("Melrezo.TranslationFramework.Resources.ProductDesignReport", typeof(ProductDesignReport).Assembly);
                   } else {
                      // Normal path. The standard ResourceManager resolves culture-specific
                      // resources through the .NET fallback chain when a string is requested, not
                      // when it is constructed.
                      resourceMan = new global::System.Resources.ResourceManager("Melrezo.TranslationFramework.Resources.ProductDesignReport", typeof(ProductDesignReport).Assembly);
                   }
                 }
                 // Every later call returns this cached instance, whichever branch created it.
                 return resourceMan;
                  }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static string GetResourceString(string key, params string[] tokens) {
            // ResourceManager.GetString(string) looks up the key in the current UI culture and
            // returns null when no fallback resource has it. With no tokens, that null goes back
            // to the caller; with tokens, the Replace call below throws NullReferenceException.
            string resourceString = ResourceManager.GetString(key);
            for (int i = 0; i < tokens.Length; i += 2) {
                // Pairs are applied in order, each on the result of the one before, and Replace
                // swaps every occurrence, not just the first. For example, if the stored text were
                // Mass ({unit}) and tokens were {"{unit}", "kg"}, the result would be Mass (kg). A
                // null value removes the placeholder. A null placeholder throws
                // ArgumentNullException and an empty one throws ArgumentException. Since later
                // pairs see earlier substitutions, a value that itself contains a later
                // placeholder is replaced as well.
                resourceString = resourceString.Replace(tokens[i], tokens[i + 1]);
            }
            return resourceString;
        }

        /// <summary>
        /// IResourceStringManager entry point. It forwards the key and token pairs unchanged, so
        /// the even-length rule and the missing-key behaviour apply here too. Unlike the typed
        /// accessors, the caller must supply the placeholder pairs itself, as in
        /// GetString(Names.TABLE_MASS, "{unit}", "kg").
        /// </summary>
        public string GetString(string key, params string[] tokens) { return GetResourceString(key, tokens); }
        
        /// <summary>
        /// Parameterised accessors fill one named placeholder; here every {year} in the stored text
        /// is replaced by year. The text is fetched again on every call, because only the manager
        /// is cached, not the resulting strings.
        /// </summary>
        public static string ANNUAL_BURDEN(string year) {
            return GetResourceString("ANNUAL_BURDEN", new string[]  {"{year}",year});
        }

        /// <summary>
        /// The {unit} accessors all have this shape: the caller passes the unit label to show, and
        /// every {unit} in the stored text is replaced with it. Passing null removes the
        /// placeholder instead of inserting anything.
        /// </summary>
        public static string ANNUAL_CO2PERYEAR(string unit) {
            return GetResourceString("ANNUAL_CO2PERYEAR", new string[]  {"{unit}",unit});
        }

        public static string ANNUAL_COSTPERYEAR(string unit) {
            return GetResourceString("ANNUAL_COSTPERYEAR", new string[]  {"{unit}",unit});
        }

        public static string ANNUAL_ENERGYPERYEAR(string unit) {
            return GetResourceString("ANNUAL_ENERGYPERYEAR", new string[]  {"{unit}",unit});
        }

        /// <summary>
        /// Plain-text accessors are properties that pass no tokens, so they return the stored text
        /// as is, or null if the key is missing. Each read does a fresh lookup through the shared
        /// manager, so it reflects the current UI culture at that moment.
        /// </summary>
        public static string AUDIT_DISCLAIMER {
            get {  return GetResourceString("AUDIT_DISCLAIMER");}
        }
        
        public static string AUDIT_FOOTER {
            get {  return GetResourceString("AUDIT_FOOTER");}
        }
        
        public static string AUDIT_PAGE {
            get {  return GetResourceString("AUDIT_PAGE");}
        }
        
        public static string AUDIT_PRECISION {
            get {  return GetResourceString("AUDIT_PRECISION");}
        }
        
        public static string CO2_DETAILS {
            get {  return GetResourceString("CO2_DETAILS");}
        }
        
        public static string COST_DETAILS {
            get {  return GetResourceString("COST_DETAILS");}
        }
        
        public static string ENERGY_DETAILS {
            get {  return GetResourceString("ENERGY_DETAILS");}
        }
        
        public static string ENERGYANDCO2SUMMARY {
            get {  return GetResourceString("ENERGYANDCO2SUMMARY");}
        }
        
        public static string EOL_DISPOSAL {
            get {  return GetResourceString("EOL_DISPOSAL");}
        }
        
        public static string EOL_EOLOPTION {
            get {  return GetResourceString("EOL_EOLOPTION");}
        }
        
        public static string EOL_EOLPOTENTIAL {
            get {  return GetResourceString("EOL_EOLPOTENTIAL");}
        }
        
        public static string EOL_RECOVERED {
            get {  return GetResourceString("EOL_RECOVERED");}
        }
        
        public static string FUEL_RATE {
            get {  return GetResourceString("FUEL_RATE");}
        }
        
        public static string HEADING_CO2ANALYSIS {
            get {  return GetResourceString("HEADING_CO2ANALYSIS");}
        }
        
        public static string HEADING_COSTANALYSIS {
            get {  return GetResourceString("HEADING_COSTANALYSIS");}
        }
        
        public static string HEADING_ENERGYANALYSIS {
            get {  return GetResourceString("HEADING_ENERGYANALYSIS");}
        }
        
        /// <summary>
        /// Members appear in key order, so parameterised and plain accessors are mixed together.
        /// Whether a key takes a unit is shown only by the shape of its accessor, not by anything
        /// in Names.
        /// </summary>
        public static string LENGTH_HEADER(string unit) {
            return GetResourceString("LENGTH_HEADER", new string[]  {"{unit}",unit});
        }

        public static string LIFEPHASE_DISPOSAL {
            get {  return GetResourceString("LIFEPHASE_DISPOSAL");}
        }
        
        public static string LIFEPHASE_EOLPOTENTIAL {
            get {  return GetResourceString("LIFEPHASE_EOLPOTENTIAL");}
        }
        
        public static string LIFEPHASE_MANUFACTURE {
            get {  return GetResourceString("LIFEPHASE_MANUFACTURE");}
        }
        
        public static string LIFEPHASE_MATERIAL {
            get {  return GetResourceString("LIFEPHASE_MATERIAL");}
        }
        
        public static string LIFEPHASE_TRANSPORT {
            get {  return GetResourceString("LIFEPHASE_TRANSPORT");}
        }
        
        public static string LIFEPHASE_USE {
            get {  return GetResourceString("LIFEPHASE_USE");}
        }
        
        public static string MANUFACTURE_HEADING {
            get {  return GetResourceString("MANUFACTURE_HEADING");}
        }
        
        public static string MATERIAL_DETAILEDBREAKDOWN {
            get {  return GetResourceString("MATERIAL_DETAILEDBREAKDOWN");}
        }
        
        public static string MATERIAL_MATERIAL {
            get {  return GetResourceString("MATERIAL_MATERIAL");}
        }
        
        public static string MATERIAL_SECONDARYPROCESSMASS {
            get {  return GetResourceString("MATERIAL_SECONDARYPROCESSMASS");}
        }
        
        public static string MATERIAL_TYPICALNOTES {
            get {  return GetResourceString("MATERIAL_TYPICALNOTES");}
        }
        
        public static string NOTES {
            get {  return GetResourceString("NOTES");}
        }
        
        /// <summary>
        /// Depth, height and width take a unit, while PACKAGE_DIMENSIONS below is a plain property.
        /// A unit passed in appears only where the stored text for the current culture contains
        /// {unit}; if it has no {unit}, the argument is ignored.
        /// </summary>
        public static string PACKAGE_DEPTH(string unit) {
            return GetResourceString("PACKAGE_DEPTH", new string[]  {"{unit}",unit});
        }

        public static string PACKAGE_DIMENSIONS {
            get {  return GetResourceString("PACKAGE_DIMENSIONS");}
        }
        
        public static string PACKAGE_HEIGHT(string unit) {
            return GetResourceString("PACKAGE_HEIGHT", new string[]  {"{unit}",unit});
        }

        public static string PACKAGE_WIDTH(string unit) {
            return GetResourceString("PACKAGE_WIDTH", new string[]  {"{unit}",unit});
        }

        public static string SUMMARY_CHART_LEGEND_CO2 {
            get {  return GetResourceString("SUMMARY_CHART_LEGEND_CO2");}
        }
        
        public static string SUMMARY_CHART_LEGEND_COST {
            get {  return GetResourceString("SUMMARY_CHART_LEGEND_COST");}
        }
        
        public static string SUMMARY_CHART_LEGEND_ENERGY {
            get {  return GetResourceString("SUMMARY_CHART_LEGEND_ENERGY");}
        }
        
        public static string SUMMARY_CHART_Y_AXIS_TITLE {
            get {  return GetResourceString("SUMMARY_CHART_Y_AXIS_TITLE");}
        }
        
        public static string SUMMARY_CO2DETAILS {
            get {  return GetResourceString("SUMMARY_CO2DETAILS");}
        }
        
        public static string SUMMARY_COUNTRY_OF_MANUFACTURE {
            get {  return GetResourceString("SUMMARY_COUNTRY_OF_MANUFACTURE");}
        }
        
        public static string SUMMARY_COUNTRY_OF_USE {
            get {  return GetResourceString("SUMMARY_COUNTRY_OF_USE");}
        }
        
        public static string SUMMARY_ENERGYDETAILS {
            get {  return GetResourceString("SUMMARY_ENERGYDETAILS");}
        }
        
        public static string SUMMARY_FOOTPRINT {
            get {  return GetResourceString("SUMMARY_FOOTPRINT");}
        }
        
        public static string SUMMARY_PRODUCTLIFE {
            get {  return GetResourceString("SUMMARY_PRODUCTLIFE");}
        }
        
        public static string SUMMARY_PRODUCTNAME {
            get {  return GetResourceString("SUMMARY_PRODUCTNAME");}
        }
        
        public static string SUMMARY_TABLE_CO2 {
            get {  return GetResourceString("SUMMARY_TABLE_CO2");}
        }
        
        public static string SUMMARY_TABLE_COST {
            get {  return GetResourceString("SUMMARY_TABLE_COST");}
        }
        
        public static string SUMMARY_TABLE_DISPOSAL {
            get {  return GetResourceString("SUMMARY_TABLE_DISPOSAL");}
        }
        
        public static string SUMMARY_TABLE_ENERGY {
            get {  return GetResourceString("SUMMARY_TABLE_ENERGY");}
        }
        
        public static string SUMMARY_TABLE_EOLPOTENTIAL {
            get {  return GetResourceString("SUMMARY_TABLE_EOLPOTENTIAL");}
        }
        
        public static string SUMMARY_TABLE_MANUFACTURE {
            get {  return GetResourceString("SUMMARY_TABLE_MANUFACTURE");}
        }
        
        public static string SUMMARY_TABLE_MATERIAL {
            get {  return GetResourceString("SUMMARY_TABLE_MATERIAL");}
        }
        
        public static string SUMMARY_TABLE_PHASE {
            get {  return GetResourceString("SUMMARY_TABLE_PHASE");}
        }
        
        public static string SUMMARY_TABLE_TOTAL {
            get {  return GetResourceString("SUMMARY_TABLE_TOTAL");}
        }
        
        public static string SUMMARY_TABLE_TRANSPORT {
            get {  return GetResourceString("SUMMARY_TABLE_TRANSPORT");}
        }
        
        public static string SUMMARY_TABLE_USE {
            get {  return GetResourceString("SUMMARY_TABLE_USE");}
        }
        
        public static string SUMMARY_TITLE {
            get {  return GetResourceString("SUMMARY_TITLE");}
        }
        
        public static string TABLE_AMOUNTPROCESSED {
            get {  return GetResourceString("TABLE_AMOUNTPROCESSED");}
        }
        
        /// <summary>
        /// No argument check is made here, so any string, including an empty one, is inserted
        /// exactly as given. Any brackets or spacing around the unit must therefore come from the
        /// stored text.
        /// </summary>
        public static string TABLE_CO2(string unit) {
            return GetResourceString("TABLE_CO2", new string[]  {"{unit}",unit});
        }

        public static string TABLE_CO2FOOTPRINT(string unit) {
            return GetResourceString("TABLE_CO2FOOTPRINT", new string[]  {"{unit}",unit});
        }

        public static string TABLE_COMPONENT {
            get {  return GetResourceString("TABLE_COMPONENT");}
        }
        
        public static string TABLE_COST(string unit) {
            return GetResourceString("TABLE_COST", new string[]  {"{unit}",unit});
        }

        public static string TABLE_DISTANCE(string unit) {
            return GetResourceString("TABLE_DISTANCE", new string[]  {"{unit}",unit});
        }

        public static string TABLE_DISTANCEPERDAY(string unit) {
            return GetResourceString("TABLE_DISTANCEPERDAY", new string[]  {"{unit}",unit});
        }

        public static string TABLE_ENERGY(string unit) {
            return GetResourceString("TABLE_ENERGY", new string[]  {"{unit}",unit});
        }

        public static string TABLE_MASS(string unit) {
            return GetResourceString("TABLE_MASS", new string[]  {"{unit}",unit});
        }

        public static string TABLE_MATERIAL {
            get {  return GetResourceString("TABLE_MATERIAL");}
        }
        
        public static string TABLE_PARTMASS(string unit) {
            return GetResourceString("TABLE_PARTMASS", new string[]  {"{unit}",unit});
        }

        public static string TABLE_POWERRATING(string unit) {
            return GetResourceString("TABLE_POWERRATING", new string[]  {"{unit}",unit});
        }

        public static string TABLE_PROCESS {
            get {  return GetResourceString("TABLE_PROCESS");}
        }
        
        public static string TABLE_PRODUCTMASS(string unit) {
            return GetResourceString("TABLE_PRODUCTMASS", new string[]  {"{unit}",unit});
        }

        public static string TABLE_QTY {
            get {  return GetResourceString("TABLE_QTY");}
        }
        
        public static string TABLE_RECYCLEDCONTENT {
            get {  return GetResourceString("TABLE_RECYCLEDCONTENT");}
        }
        
        public static string TABLE_REMOVED {
            get {  return GetResourceString("TABLE_REMOVED");}
        }
        
        public static string TABLE_STAGENAME {
            get {  return GetResourceString("TABLE_STAGENAME");}
        }
        
        /// <summary>
        /// Separate from SUMMARY_TABLE_TOTAL. Each key is looked up on its own, so the two can
        /// carry different text even though both name a total.
        /// </summary>
        public static string TABLE_TOTAL {
            get {  return GetResourceString("TABLE_TOTAL");}
        }
        
        public static string TABLE_TOTALMASS(string unit) {
            return GetResourceString("TABLE_TOTALMASS", new string[]  {"{unit}",unit});
        }

        /// <summary>
        /// Same {unit} substitution as TABLE_TOTALMASS, but with its own key, so the two headers
        /// can differ in wording while sharing the unit argument.
        /// </summary>
        public static string TABLE_TOTALMASSPROCESSED(string unit) {
            return GetResourceString("TABLE_TOTALMASSPROCESSED", new string[]  {"{unit}",unit});
        }

        public static string TABLE_TRANSPORTTYPE {
            get {  return GetResourceString("TABLE_TRANSPORTTYPE");}
        }
        
        public static string TRANSPORT_BREAKDOWNBYCOMPONENT {
            get {  return GetResourceString("TRANSPORT_BREAKDOWNBYCOMPONENT");}
        }
        
        public static string TRANSPORT_BREAKDOWNBYSTAGE {
            get {  return GetResourceString("TRANSPORT_BREAKDOWNBYSTAGE");}
        }
        
        public static string TRANSPORT_HEADER {
            get {  return GetResourceString("TRANSPORT_HEADER");}
        }
        
        public static string USE_BREAKDOWNBYCOMPONENT {
            get {  return GetResourceString("USE_BREAKDOWNBYCOMPONENT");}
        }
        
        public static string USE_ENERGYINPUTANDOUTPUTTYPE {
            get {  return GetResourceString("USE_ENERGYINPUTANDOUTPUTTYPE");}
        }
        
        public static string USE_FUELANDMOBILITYTYPE {
            get {  return GetResourceString("USE_FUELANDMOBILITYTYPE");}
        }
        
        /// <summary>
        /// USE_FUELRATE and FUEL_RATE are separate keys, and neither takes a unit, unlike most
        /// table column accessors.
        /// </summary>
        public static string USE_FUELRATE {
            get {  return GetResourceString("USE_FUELRATE");}
        }
        
        public static string USE_HEADING {
            get {  return GetResourceString("USE_HEADING");}
        }
        
        public static string USE_LOCATION {
            get {  return GetResourceString("USE_LOCATION");}
        }
        
        public static string USE_MOBILE {
            get {  return GetResourceString("USE_MOBILE");}
        }
        
        public static string USE_MOBILEMODE {
            get {  return GetResourceString("USE_MOBILEMODE");}
        }
        
        public static string USE_MODE {
            get {  return GetResourceString("USE_MODE");}
        }
        
        public static string USE_PRODUCTLIFE {
            get {  return GetResourceString("USE_PRODUCTLIFE");}
        }
        
        public static string USE_RELATIVECONTRIBUTION {
            get {  return GetResourceString("USE_RELATIVECONTRIBUTION");}
        }
        
        public static string USE_STATIC {
            get {  return GetResourceString("USE_STATIC");}
        }
        
        public static string USE_STATICMODE {
            get {  return GetResourceString("USE_STATICMODE");}
        }
        
        public static string USE_USAGEDAYS {
            get {  return GetResourceString("USE_USAGEDAYS");}
        }
        
        /// <summary>
        /// Last accessor. A new key needs a constant in Names, an accessor here and an entry in the
        /// resource set, because nothing in this class checks that the three agree.
        /// </summary>
        public static string USE_USAGEHOURS {
            get {  return GetResourceString("USE_USAGEHOURS");}
        }
    }
}
