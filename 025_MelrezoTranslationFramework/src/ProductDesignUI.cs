namespace Melrezo.TranslationFramework
{
    using System;
    using System.Diagnostics;
    using System.Resources;
    using System.Reflection;
    using System.ComponentModel;
    using System.Windows;
    using System.Text;
    
    
    /// <summary>
    /// Typed access to the "ProductDesignUI" resource texts. Each property or method passes its own
    /// key to one shared lookup. A key must match a resource name exactly, or the lookup returns
    /// null.
    /// </summary>
    public class ProductDesignUI : IResourceStringManager
    {
        
        /// <summary>
        /// Shared by every instance and every static accessor. It is null until the first lookup,
        /// and null again after DeleteResourceManager.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Drops the cached manager so the next lookup builds a new one and re-reads
        /// StringManager.DebugMode and the design-mode flag. Call it after switching modes, or
        /// texts keep coming from the source chosen first.
        /// </summary>
        internal static void DeleteResourceManager()
        {
            resourceMan = null;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    // The choice between the debug source and the embedded resources is made once,
                    // on first access, and then cached. A later change to StringManager.DebugMode
                    // takes effect only after DeleteResourceManager clears the cache. The
                    // design-mode check lets the designer take the debug source even when
                    // DebugMode is off.
                    if ((StringManager.DebugMode || (DesignerProperties.GetIsInDesignMode(new DependencyObject()))))
                    {
                        resourceMan = new DebugModeResourceManager("Melrezo.TranslationFramework.Resources.ProductDesignUI", typeof(ProductDesignUI).Assembly);
                    }
                    else
                    {
                        resourceMan = new global::System.Resources.ResourceManager("Melrezo.TranslationFramework.Resources.ProductDesignUI", typeof(ProductDesignUI).Assembly);
                    }
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static string GetResourceString(string key, params string[] tokens)
        {
                // GetString reads the current UI culture and falls back to the neutral resources.
                // A key that no resource has gives null. With no tokens that null is returned as
                // it is, but with tokens the first Replace call throws.
                string resourceString = ResourceManager.GetString(key);
                // Tokens are read as placeholder/value pairs, so the count must be even. An odd
                // count makes tokens[i + 1] run past the end of the array and throw. An empty
                // array leaves the text unchanged.
                for (int i = 0; i < tokens.Length; i += 2)
                {
                    // Pairs are applied in order on the text as it stands, so a value inserted by
                    // one pair can be matched by a later placeholder. Example: "Length ({unit})"
                    // with ("{unit}", "kg") becomes "Length (kg)". A null value removes the
                    // placeholder. A null or empty placeholder throws.
                    resourceString = resourceString.Replace(tokens[i], tokens[i + 1]);
                }
                return resourceString;
        }
        
        #region IResourceStringManager Members
        
        /// <summary>
        /// Instance entry point for callers that hold an IResourceStringManager. It uses the same
        /// static cache as the typed members, so all instances return the same texts.
        /// </summary>
        public string GetString(string key, params string[] tokens)
        {
            return GetResourceString(key, tokens);
        }
        
        #endregion
    
        ///<summary>Browse Material. Save File location of export option popup of detailed report</summary>
        public static string BROWSE_TITLE
        {
            get
            {
                return GetResourceString("BROWSE_TITLE");
            }
        }
        ///<summary>End-of-life</summary>
        public static string COMPONENT_ENDOFLIFE
        {
            get
            {
                return GetResourceString("COMPONENT_ENDOFLIFE");
            }
        }
        ///<summary>The final stage in the component lifecycle, representing the component's end-of-life treatments. When you change the end-of-life process, the recycle content is updated accordingly.</summary>
        public static string COMPONENT_ENDOFLIFE_TOOLTIP
        {
            get
            {
                return GetResourceString("COMPONENT_ENDOFLIFE_TOOLTIP");
            }
        }
        ///<summary>Length ({unit})</summary>
        public static string COMPONENT_LENGTH(string unit)
        {
            // The placeholder must be written exactly as "{unit}" in the resource text, or the
            // text is returned without the unit in it.
            return GetResourceString("COMPONENT_LENGTH", "{unit}", unit);
        }
        ///<summary>Length not required</summary>
        public static string COMPONENT_LENGTH_NOT_REQUIRED
        {
            get
            {
                return GetResourceString("COMPONENT_LENGTH_NOT_REQUIRED");
            }
        }
        ///<summary>The length of the component (only applicable to components made from a metal material).</summary>
        public static string COMPONENT_LENGTH_TOOLTIP
        {
            get
            {
                return GetResourceString("COMPONENT_LENGTH_TOOLTIP");
            }
        }
        ///<summary>Mass ({unit})</summary>
        public static string COMPONENT_MASS(string unit)
        {
            return GetResourceString("COMPONENT_MASS", "{unit}", unit);
        }
        ///<summary>The mass of the component.</summary>
        public static string COMPONENT_MASS_TOOLTIP
        {
            get
            {
                return GetResourceString("COMPONENT_MASS_TOOLTIP");
            }
        }
        ///<summary>Material</summary>
        public static string COMPONENT_MATERIAL
        {
            get
            {
                return GetResourceString("COMPONENT_MATERIAL");
            }
        }
        ///<summary>Display the material grade Edit Dialog. In the Edit Dialog, you can edit the material name and browse another grade in the material database.</summary>
        public static string COMPONENT_MATERIAL_TOOLTIP
        {
            get
            {
                return GetResourceString("COMPONENT_MATERIAL_TOOLTIP");
            }
        }
        ///<summary>Please select a material grade</summary>
        public static string COMPONENT_MATERIALGRADE_ERROR
        {
            get
            {
                return GetResourceString("COMPONENT_MATERIALGRADE_ERROR");
            }
        }
        ///<summary>Name</summary>
        public static string COMPONENT_NAME
        {
            get
            {
                return GetResourceString("COMPONENT_NAME");
            }
        }
        ///<summary>The name of the component.</summary>
        public static string COMPONENT_NAME_TOOLTIP
        {
            get
            {
                return GetResourceString("COMPONENT_NAME_TOOLTIP");
            }
        }
        ///<summary>% Recovered</summary>
        public static string COMPONENT_PERCENTRECOVERED
        {
            get
            {
                return GetResourceString("COMPONENT_PERCENTRECOVERED");
            }
        }
        ///<summary>The percentage of the recycled material that is recycled into new output material during the recovery of recycled material.</summary>
        public static string COMPONENT_PERCENTRECOVERED_TOOLTIP
        {
            get
            {
                return GetResourceString("COMPONENT_PERCENTRECOVERED_TOOLTIP");
            }
        }
        ///<summary>% Removed</summary>
        public static string COMPONENT_PERCENTREMOVED
        {
            get
            {
                return GetResourceString("COMPONENT_PERCENTREMOVED");
            }
        }
        ///<summary>The percentage of the recovered recycled material that is removed during the removal of recycled material.</summary>
        public static string COMPONENT_PERCENTREMOVED_TOOLTIP
        {
            get
            {
                return GetResourceString("COMPONENT_PERCENTREMOVED_TOOLTIP");
            }
        }
        ///<summary>Stage 1</summary>
        public static string COMPONENT_PRIMARYPROCESS
        {
            get
            {
                return GetResourceString("COMPONENT_PRIMARYPROCESS");
            }
        }
        ///<summary>This is the first stage in the lifecycle of the component. It uses the material as input and since it is the first stage it uses virgin material as the material input.</summary>
        public static string COMPONENT_PRIMARYPROCESS_TOOLTIP
        {
            get
            {
                return GetResourceString("COMPONENT_PRIMARYPROCESS_TOOLTIP");
            }
        }
        ///<summary>Qty</summary>
        public static string COMPONENT_QTY
        {
            get
            {
                return GetResourceString("COMPONENT_QTY");
            }
        }
        ///<summary>The total number of identical components found within the product.</summary>
        public static string COMPONENT_QTY_TOOLTIP
        {
            get
            {
                return GetResourceString("COMPONENT_QTY_TOOLTIP");
            }
        }
        ///<summary>Use this to evaluate the impact of using different recycle content. Modify component specific data and/or modify the constant for recycling in the database.</summary>
        public static string COMPONENT_RECYCLE_TOOLTIP_EDITABLE
        {
            get
            {
                return GetResourceString("COMPONENT_RECYCLE_TOOLTIP_EDITABLE");
            }
        }
        ///<summary>To modify the Recycle Content you will need to change the Percent Removed in secondary process stage or the Percent Recovered in the End-Of-Life stage.</summary>
        public static string COMPONENT_RECYCLE_TOOLTIP_NOT_EDITABLE
        {
            get
            {
                return GetResourceString("COMPONENT_RECYCLE_TOOLTIP_NOT_EDITABLE");
            }
        }
        ///<summary>Recycle Content</summary>
        public static string COMPONENT_RECYCLECONTENT
        {
            get
            {
                return GetResourceString("COMPONENT_RECYCLECONTENT");
            }
        }
        ///<summary>The amount of recycled material (either from dedicated recovery process or primary process) that is used in material manufacture. This value can also be input the Recycle Content Editor.</summary>
        public static string COMPONENT_RECYCLECONTENT_TOOLTIP
        {
            get
            {
                return GetResourceString("COMPONENT_RECYCLECONTENT_TOOLTIP");
            }
        }
        ///<summary>Stage 2</summary>
        public static string COMPONENT_SECONDARYPROCESS
        {
            get
            {
                return GetResourceString("COMPONENT_SECONDARYPROCESS");
            }
        }
        ///<summary>This is the second stage in the lifecycle of the component and is similar in function to the primary process, except it also represents the source of the majority of recycled material input into the material manufacture. The % Removed is the amount of recycled material that is removed from the recovered recycled material pool during this process. The % Recovered is the amount of recycled material that is recovered during recycling, from the previous processes, such as recycling or reuse, and added to the overall pool of recovered recycled material.</summary>
        public static string COMPONENT_SECONDARYPROCESS_TOOLTIP
        {
            get
            {
                return GetResourceString("COMPONENT_SECONDARYPROCESS_TOOLTIP");
            }
        }
        ///<summary>Right-click to change the view mode. Standard mode is the default summary view mode. High granularity mode allows you to choose how to split up the model and view the environmental impact of any section of the component lifecycle.</summary>
        public static string DATAGRID_ROWTOOLTIP
        {
            get
            {
                return GetResourceString("DATAGRID_ROWTOOLTIP");
            }
        }
        ///<summary>Amount (g/m²)</summary>
        public static string FINISHING_AMOUNT
        {
            get
            {
                return GetResourceString("FINISHING_AMOUNT");
            }
        }
        ///<summary>The amount of coating that is used within the manufacture of the product. Modify the amount to create more focused Life Cycle Assessments (LCAs).</summary>
        public static string FINISHING_AMOUNT_TOOLTIP
        {
            get
            {
                return GetResourceString("FINISHING_AMOUNT_TOOLTIP");
            }
        }
        ///<summary>Type of finish</summary>
        public static string FINISHING_NAME
        {
            get
            {
                return GetResourceString("FINISHING_NAME");
            }
        }
        ///<summary>The type of finish.</summary>
        public static string FINISHING_NAME_TOOLTIP
        {
            get
            {
                return GetResourceString("FINISHING_NAME_TOOLTIP");
            }
        }
        ///<summary>Process</summary>
        public static string FINISHING_PROCESS
        {
            get
            {
                return GetResourceString("FINISHING_PROCESS");
            }
        }
        ///<summary>The process used to manufacture the component.</summary>
        public static string FINISHING_PROCESS_TOOLTIP
        {
            get
            {
                return GetResourceString("FINISHING_PROCESS_TOOLTIP");
            }
        }
        ///<summary>Unit</summary>
        public static string FINISHING_UNIT
        {
            get
            {
                return GetResourceString("FINISHING_UNIT");
            }
        }
        ///<summary>The unit that the coating is applied in.</summary>
        public static string FINISHING_UNIT_TOOLTIP
        {
            get
            {
                return GetResourceString("FINISHING_UNIT_TOOLTIP");
            }
        }
        ///<summary>Fuel rate ({unit})</summary>
        public static string FUEL_RATE
        {
            // The text holds "{unit}", but no pair is passed, so the placeholder is returned as it
            // stands.
            get
            {
                return GetResourceString("FUEL_RATE");
            }
        }
        ///<summary>Fuel rate (kWh/day)</summary>
        public static string FUEL_RATE_COMMERCIAL
        {
            get
            {
                return GetResourceString("FUEL_RATE_COMMERCIAL");
            }
        }
        ///<summary>Fuel rate (kWh/year)</summary>
        public static string FUEL_RATE_DOMESTIC
        {
            get
            {
                return GetResourceString("FUEL_RATE_DOMESTIC");
            }
        }
        ///<summary>The material is included in the material value; no separate payment for it. Helps to eliminate a double allocation of the production constant material and manufacturing (PCM).</summary>
        public static string INCLUDEDINMATERIALVALUE
        {
            get
            {
                return GetResourceString("INCLUDEDINMATERIALVALUE");
            }
        }
        ///<summary>Not enabled</summary>
        public static string NOT_ENABLED
        {
            get
            {
                return GetResourceString("NOT_ENABLED");
            }
        }
        ///<summary>Package dimensions</summary>
        public static string PACKAGE_DIMENSIONS
        {
            get
            {
                return GetResourceString("PACKAGE_DIMENSIONS");
            }
        }
        ///<summary>Package dimensions depth ({unit})</summary>
        public static string PACKAGE_DIMENSIONS_DEPTH
        {
            get
            {
                return GetResourceString("PACKAGE_DIMENSIONS_DEPTH");
            }
        }
        ///<summary>Package dimensions height ({unit})</summary>
        public static string PACKAGE_DIMENSIONS_HEIGHT
        {
            get
            {
                return GetResourceString("PACKAGE_DIMENSIONS_HEIGHT");
            }
        }
        ///<summary>Package dimensions width ({unit})</summary>
        public static string PACKAGE_DIMENSIONS_WIDTH
        {
            get
            {
                return GetResourceString("PACKAGE_DIMENSIONS_WIDTH");
            }
        }
        ///<summary>Include cost analysis</summary>
        public static string PRODUCT_INFORMATION_INCLUDE_COST_ANALYSIS
        {
            get
            {
                return GetResourceString("PRODUCT_INFORMATION_INCLUDE_COST_ANALYSIS");
            }
        }
        ///<summary>Production country</summary>
        public static string PRODUCTION_COUNTRY
        {
            get
            {
                return GetResourceString("PRODUCTION_COUNTRY");
            }
        }
        ///<summary>Production run</summary>
        public static string PRODUCTION_RUN
        {
            get
            {
                return GetResourceString("PRODUCTION_RUN");
            }
        }
        ///<summary>Browse…</summary>
        public static string REPORT_BROWSE
        {
            get
            {
                return GetResourceString("REPORT_BROWSE");
            }
        }
        ///<summary>Clear</summary>
        public static string REPORT_CLEAR
        {
            get
            {
                return GetResourceString("REPORT_CLEAR");
            }
        }
        ///<summary>Detailed report</summary>
        public static string REPORT_DETAILED_REPORT
        {
            get
            {
                return GetResourceString("REPORT_DETAILED_REPORT");
            }
        }
        ///<summary>Product image</summary>
        public static string REPORT_IMAGE
        {
            get
            {
                return GetResourceString("REPORT_IMAGE");
            }
        }
        ///<summary>File error</summary>
        public static string REPORT_IMAGE_ERROR
        {
            get
            {
                return GetResourceString("REPORT_IMAGE_ERROR");
            }
        }
        ///<summary>Images|*.jpg;*.gif;*.png|All Files|*.*</summary>
        public static string REPORT_IMAGE_FILETYPE
        {
            // The resource text is in file-dialog filter form, with description and pattern pairs
            // separated by "|". A translation must keep that layout, or the dialog will reject the
            // filter.
            get
            {
                return GetResourceString("REPORT_IMAGE_FILETYPE");
            }
        }
        ///<summary>The file selected is not a valid image file.</summary>
        public static string REPORT_IMAGE_INVALIDFILE
        {
            get
            {
                return GetResourceString("REPORT_IMAGE_INVALIDFILE");
            }
        }
        ///<summary>Required: Please add notes a valid file name</summary>
        public static string REPORT_NOTE
        {
            get
            {
                return GetResourceString("REPORT_NOTE");
            }
        }
        ///<summary>Chart</summary>
        public static string REPORT_SUMMARY_CHART
        {
            get
            {
                return GetResourceString("REPORT_SUMMARY_CHART");
            }
        }
        ///<summary>CO2</summary>
        public static string SUMMARY_BTN_CO2
        {
            get
            {
                return GetResourceString("SUMMARY_BTN_CO2");
            }
        }
        ///<summary>Cost</summary>
        public static string SUMMARY_BTN_COST
        {
            get
            {
                return GetResourceString("SUMMARY_BTN_COST");
            }
        }
        ///<summary>Energy</summary>
        public static string SUMMARY_BTN_ENERGY
        {
            get
            {
                return GetResourceString("SUMMARY_BTN_ENERGY");
            }
        }
        ///<summary>Open the detailed chart. You can customize the columns shown using right-click context menu. Depending on your database, you can also filter by component type. Make sure some products have been added to compare.</summary>
        public static string SUMMARY_CHART_TOOLTIP
        {
            get
            {
                return GetResourceString("SUMMARY_CHART_TOOLTIP");
            }
        }
        ///<summary>CO₂ ({unit})</summary>
        public static string SUMMARY_CO2_UNIT(string unit)
        {
            return GetResourceString("SUMMARY_CO2_UNIT", "{unit}", unit);
        }
        ///<summary>Cost ({unit})</summary>
        public static string SUMMARY_COST_UNIT(string unit)
        {
            return GetResourceString("SUMMARY_COST_UNIT", "{unit}", unit);
        }
        ///<summary>Energy ({unit})</summary>
        public static string SUMMARY_ENERGY_UNIT(string unit)
        {
            return GetResourceString("SUMMARY_ENERGY_UNIT", "{unit}", unit);
        }
        ///<summary>% Change</summary>
        public static string SUMMARY_PERCENT_CHANGE
        {
            get
            {
                return GetResourceString("SUMMARY_PERCENT_CHANGE");
            }
        }
        ///<summary>Click on these and see the trade off between Energy and CO2. Values are chosen (from a database by using similar component names) and can be tailored in Eco Materials Adviser. This also works for cost. If you need help or would like to learn some techniques you could use this technology for, just visit the Melrezo Helpdesk.</summary>
        public static string SUMMARY_PERCENTCO2_TOOLTIP
        {
            get
            {
                return GetResourceString("SUMMARY_PERCENTCO2_TOOLTIP");
            }
        }
        ///<summary>Click on these and see the trade off between CO2 and Energy. Values are chosen (from a database by using similar component names) and can be tailored in Eco Materials Adviser. This also works for cost. If you need help or would like to learn some techniques you could use this technology for, just visit the Melrezo Helpdesk.</summary>
        public static string SUMMARY_PERCENTENERGY_TOOLTIP
        {
            get
            {
                return GetResourceString("SUMMARY_PERCENTENERGY_TOOLTIP");
            }
        }
        ///<summary>Info: Small percentages shown may seem inaccurate as rounding is applied. The decimal values are stored in the file. Modify or add more components to your product to see the correct values.</summary>
        public static string SUMMARY_PRODUCTLEGEND_TOOLTIP
        {
            get
            {
                return GetResourceString("SUMMARY_PRODUCTLEGEND_TOOLTIP");
            }
        }
        ///<summary>Sustainability Report</summary>
        public static string SUMMARY_TITLE
        {
            get
            {
                return GetResourceString("SUMMARY_TITLE");
            }
        }
        ///<summary>Transport distance ({unit})</summary>
        public static string TRANSPORT_DISTANCE(string unit)
        {
            return GetResourceString("TRANSPORT_DISTANCE", "{unit}", unit);
        }
        ///<summary>The distance of the transport methods (per 100% journey)</summary>
        public static string TRANSPORT_DISTANCE_TOOLTIP
        {
            get
            {
                return GetResourceString("TRANSPORT_DISTANCE_TOOLTIP");
            }
        }
        ///<summary>Transport name</summary>
        public static string TRANSPORT_NAME
        {
            get
            {
                return GetResourceString("TRANSPORT_NAME");
            }
        }
        ///<summary>The name of the transport type/method.</summary>
        public static string TRANSPORT_NAME_TOOLTIP
        {
            get
            {
                return GetResourceString("TRANSPORT_NAME_TOOLTIP");
            }
        }
        ///<summary>Transport type</summary>
        public static string TRANSPORT_TYPE
        {
            get
            {
                return GetResourceString("TRANSPORT_TYPE");
            }
        }
        ///<summary>The type of transport method, just for information.</summary>
        public static string TRANSPORT_TYPE_TOOLTIP
        {
            get
            {
                return GetResourceString("TRANSPORT_TYPE_TOOLTIP");
            }
        }
        ///<summary>Units</summary>
        public static string UNITS
        {
            get
            {
                return GetResourceString("UNITS");
            }
        }
        ///<summary>Use country energy mix</summary>
        public static string USE_COUNTRYENERGYMIX
        {
            get
            {
                return GetResourceString("USE_COUNTRYENERGYMIX");
            }
        }
        ///<summary>This is the amount of days the product is in use per year. You can also use the slider below to change it between 0-365 days per year.</summary>
        public static string USE_DAYS_PER_YEAR
        {
            get
            {
                return GetResourceString("USE_DAYS_PER_YEAR");
            }
        }
        ///<summary>Product distance ({unit})</summary>
        public static string USE_DISTANCE
        {
            get
            {
                return GetResourceString("USE_DISTANCE");
            }
        }
        ///<summary>Product distance ({unit}/day)</summary>
        public static string USE_DISTANCE_UNIT_PER_DAY(string unit)
        {
            return GetResourceString("USE_DISTANCE_UNIT_PER_DAY", "{unit}", unit);
        }
        ///<summary>Energy input/output</summary>
        public static string USE_ENERGY_INPUT_OUTPUT
        {
            get
            {
                return GetResourceString("USE_ENERGY_INPUT_OUTPUT");
            }
        }
        ///<summary>Fuel and mobility type</summary>
        public static string USE_FUEL_AND_MOBILITY_TYPE
        {
            get
            {
                return GetResourceString("USE_FUEL_AND_MOBILITY_TYPE");
            }
        }
        ///<summary>This is the amount of hours the product is in use per day. You can also use the slider below to change it between 0-24 hours per day.</summary>
        public static string USE_HOURS_PER_DAY
        {
            get
            {
                return GetResourceString("USE_HOURS_PER_DAY");
            }
        }
        ///<summary>Mobile</summary>
        public static string USE_MOBILE_MODE
        {
            get
            {
                return GetResourceString("USE_MOBILE_MODE");
            }
        }
        ///<summary>Mobile Mode is currently used</summary>
        public static string USE_MOBILE_MODE_USED
        {
            get
            {
                return GetResourceString("USE_MOBILE_MODE_USED");
            }
        }
        ///<summary>Power rating (W)</summary>
        public static string USE_POWER_RATING
        {
            get
            {
                return GetResourceString("USE_POWER_RATING");
            }
        }
        ///<summary>Product life</summary>
        public static string USE_PRODUCTLIFE
        {
            get
            {
                return GetResourceString("USE_PRODUCTLIFE");
            }
        }
        ///<summary>Static</summary>
        public static string USE_STATIC_MODE
        {
            get
            {
                return GetResourceString("USE_STATIC_MODE");
            }
        }
        ///<summary>Static Mode is currently used</summary>
        public static string USE_STATIC_MODE_USED
        {
            get
            {
                return GetResourceString("USE_STATIC_MODE_USED");
            }
        }
        ///<summary>Usage</summary>
        public static string USE_USAGE
        {
            get
            {
                return GetResourceString("USE_USAGE");
            }
        }
        ///<summary>years</summary>
        public static string USE_YEARS
        {
            get
            {
                return GetResourceString("USE_YEARS");
            }
        }
        ///<summary>Compare With...</summary>
        public static string VIEW_BTN_COMPAREWITH
        {
            get
            {
                return GetResourceString("VIEW_BTN_COMPAREWITH");
            }
        }
        ///<summary>Components</summary>
        public static string VIEW_COMPONENTS
        {
            get
            {
                return GetResourceString("VIEW_COMPONENTS");
            }
        }
        ///<summary>This will remove all components from the view. There are no components in the database. Please check the database.</summary>
        public static string VIEW_DATABASECHANGING_WARNING
        {
            get
            {
                return GetResourceString("VIEW_DATABASECHANGING_WARNING");
            }
        }
        ///<summary>NewProduct</summary>
        public static string VIEW_FILE_DEFAULTNAME
        {
            get
            {
                return GetResourceString("VIEW_FILE_DEFAULTNAME");
            }
        }
        ///<summary>Help</summary>
        public static string VIEW_HELP_TOOLTIP
        {
            get
            {
                return GetResourceString("VIEW_HELP_TOOLTIP");
            }
        }
        ///<summary>Input error</summary>
        public static string VIEW_INPUTERROR
        {
            get
            {
                return GetResourceString("VIEW_INPUTERROR");
            }
        }
        ///<summary>Joining/Finishing</summary>
        public static string VIEW_JOINING_FINISHING
        {
            get
            {
                return GetResourceString("VIEW_JOINING_FINISHING");
            }
        }
        ///<summary>{country} mix, {ce2018} CN, {year} model</summary>
        public static string VIEW_MATERIAL_MANUFACTURE_ENDOFLIFE
        {
            // The text holds placeholders, but this accessor replaces none of them. Callers have
            // to fill them in themselves, for example through GetString.
            get
            {
                return GetResourceString("VIEW_MATERIAL_MANUFACTURE_ENDOFLIFE");
            }
        }
        ///<summary>Copy Product…</summary>
        public static string VIEW_MENU_COPYPRODUCT
        {
            get
            {
                return GetResourceString("VIEW_MENU_COPYPRODUCT");
            }
        }
        ///<summary>New Product…</summary>
        public static string VIEW_MENU_NEWPRODUCT
        {
            get
            {
                return GetResourceString("VIEW_MENU_NEWPRODUCT");
            }
        }
        ///<summary>Save Product…</summary>
        public static string VIEW_MENU_SAVEDPRODUCT
        {
            get
            {
                return GetResourceString("VIEW_MENU_SAVEDPRODUCT");
            }
        }
        ///<summary>You are currently connected to the {current database} database. To be able to open this {product name} you have to switch to the {product database} database. Please ask your administrator to do this first.    See program setting dialog for more details.</summary>
        public static string VIEW_OPEN_WRONGDATABASE
        {
            // The placeholders are returned as they stand, because no pairs are passed here.
            get
            {
                return GetResourceString("VIEW_OPEN_WRONGDATABASE");
            }
        }
        ///<summary>The file {filename} was created using the {productdb} database. You are currently connected to the {currentdb} database.</summary>
        public static string VIEW_OPEN_WRONGDATABASE_DETAILS(string currentdb, string productdb)
        {
            // Two pairs are passed, and they are replaced in this order: "{currentdb}" first, then
            // "{productdb}".
            return GetResourceString("VIEW_OPEN_WRONGDATABASE_DETAILS", "{currentdb}", currentdb, "{productdb}", productdb);
        }
        ///<summary>New Product ({number})</summary>
        public static string VIEW_PRODUCT_DEFAULT_ADDITIONAL_NAME(string number)
        {
            // The number is passed in as text. Any formatting of it is up to the caller.
            return GetResourceString("VIEW_PRODUCT_DEFAULT_ADDITIONAL_NAME", "{number}", number);
        }
        ///<summary>New Product</summary>
        public static string VIEW_PRODUCT_DEFAULT_NAME
        {
            get
            {
                return GetResourceString("VIEW_PRODUCT_DEFAULT_NAME");
            }
        }
        ///<summary>SEE Data File|*.grt</summary>
        public static string VIEW_PRODUCT_FILETYPE
        {
            // A dialog filter like the image filter: translations must keep the "|" separators and
            // the extension pattern.
            get
            {
                return GetResourceString("VIEW_PRODUCT_FILETYPE");
            }
        }
        ///<summary>Product information</summary>
        public static string VIEW_PRODUCT_INFORMATION
        {
            get
            {
                return GetResourceString("VIEW_PRODUCT_INFORMATION");
            }
        }
        ///<summary>Product Definition</summary>
        public static string VIEW_PRODUCTDEFINITION_TAB
        {
            get
            {
                return GetResourceString("VIEW_PRODUCTDEFINITION_TAB");
            }
        }
        ///<summary>Section/Product name</summary>
        public static string VIEW_PRODUCTNAME
        {
            get
            {
                return GetResourceString("VIEW_PRODUCTNAME");
            }
        }
        ///<summary>Report</summary>
        public static string VIEW_REPORT
        {
            get
            {
                return GetResourceString("VIEW_REPORT");
            }
        }
        ///<summary>Report</summary>
        public static string VIEW_REPORT_TAB
        {
            get
            {
                return GetResourceString("VIEW_REPORT_TAB");
            }
        }
        ///<summary>You have made changes to the current product. Do you want to save the changes to {filename}?</summary>
        public static string VIEW_SAVE_CHANGES(string filename)
        {
            // The file name is put in as given. Any braces in it are left as they are, because no
            // pair follows this one.
            return GetResourceString("VIEW_SAVE_CHANGES", "{filename}", filename);
        }
        ///<summary>Eco Materials Adviser</summary>
        public static string VIEW_TITLE
        {
            get
            {
                return GetResourceString("VIEW_TITLE");
            }
        }
        ///<summary>Transport</summary>
        public static string VIEW_TRANSPORT
        {
            get
            {
                return GetResourceString("VIEW_TRANSPORT");
            }
        }
        ///<summary>Use</summary>
        public static string VIEW_USE
        {
            get
            {
                return GetResourceString("VIEW_USE");
            }
        }
        /// <summary>
        /// The same keys as compile-time constants, for places that need a literal, such as
        /// attributes, switch labels or XAML bindings. Each value must equal its resource key. When
        /// a key is renamed, the accessor above and the resource entry have to change along with
        /// it.
        /// </summary>
        public static class Names
        {
            public const string BROWSE_TITLE = "BROWSE_TITLE";
            public const string COMPONENT_ENDOFLIFE = "COMPONENT_ENDOFLIFE";
            public const string COMPONENT_ENDOFLIFE_TOOLTIP = "COMPONENT_ENDOFLIFE_TOOLTIP";
            public const string COMPONENT_LENGTH = "COMPONENT_LENGTH";
            public const string COMPONENT_LENGTH_NOT_REQUIRED = "COMPONENT_LENGTH_NOT_REQUIRED";
            public const string COMPONENT_LENGTH_TOOLTIP = "COMPONENT_LENGTH_TOOLTIP";
            public const string COMPONENT_MASS = "COMPONENT_MASS";
            public const string COMPONENT_MASS_TOOLTIP = "COMPONENT_MASS_TOOLTIP";
            public const string COMPONENT_MATERIAL = "COMPONENT_MATERIAL";
            public const string COMPONENT_MATERIAL_TOOLTIP = "COMPONENT_MATERIAL_TOOLTIP";
            public const string COMPONENT_MATERIALGRADE_ERROR = "COMPONENT_MATERIALGRADE_ERROR";
            public const string COMPONENT_NAME = "COMPONENT_NAME";
            public const string COMPONENT_NAME_TOOLTIP = "COMPONENT_NAME_TOOLTIP";
            public const string COMPONENT_PERCENTRECOVERED = "COMPONENT_PERCENTRECOVERED";
            public const string COMPONENT_PERCENTRECOVERED_TOOLTIP = "COMPONENT_PERCENTRECOVERED_TOOLTIP";
            public const string COMPONENT_PERCENTREMOVED = "COMPONENT_PERCENTREMOVED";
            public const string COMPONENT_PERCENTREMOVED_TOOLTIP = "COMPONENT_PERCENTREMOVED_TOOLTIP";
            public const string COMPONENT_PRIMARYPROCESS = "COMPONENT_PRIMARYPROCESS";
            public const string COMPONENT_PRIMARYPROCESS_TOOLTIP = "COMPONENT_PRIMARYPROCESS_TOOLTIP";
            public const string COMPONENT_QTY = "COMPONENT_QTY";
            public const string COMPONENT_QTY_TOOLTIP = "COMPONENT_QTY_TOOLTIP";
            public const string COMPONENT_RECYCLE_TOOLTIP_EDITABLE = "COMPONENT_RECYCLE_TOOLTIP_EDITABLE";
            public const string COMPONENT_RECYCLE_TOOLTIP_NOT_EDITABLE = "COMPONENT_RECYCLE_TOOLTIP_NOT_EDITABLE";
            public const string COMPONENT_RECYCLECONTENT = "COMPONENT_RECYCLECONTENT";
            public const string COMPONENT_RECYCLECONTENT_TOOLTIP = "COMPONENT_RECYCLECONTENT_TOOLTIP";
            public const string COMPONENT_SECONDARYPROCESS = "COMPONENT_SECONDARYPROCESS";
            public const string COMPONENT_SECONDARYPROCESS_TOOLTIP = "COMPONENT_SECONDARYPROCESS_TOOLTIP";
            public const string DATAGRID_ROWTOOLTIP = "DATAGRID_ROWTOOLTIP";
            public const string FINISHING_AMOUNT = "FINISHING_AMOUNT";
            public const string FINISHING_AMOUNT_TOOLTIP = "FINISHING_AMOUNT_TOOLTIP";
            public const string FINISHING_NAME = "FINISHING_NAME";
            public const string FINISHING_NAME_TOOLTIP = "FINISHING_NAME_TOOLTIP";
            public const string FINISHING_PROCESS = "FINISHING_PROCESS";
            public const string FINISHING_PROCESS_TOOLTIP = "FINISHING_PROCESS_TOOLTIP";
            public const string FINISHING_UNIT = "FINISHING_UNIT";
            public const string FINISHING_UNIT_TOOLTIP = "FINISHING_UNIT_TOOLTIP";
            public const string FUEL_RATE = "FUEL_RATE";
            public const string FUEL_RATE_COMMERCIAL = "FUEL_RATE_COMMERCIAL";
            public const string FUEL_RATE_DOMESTIC = "FUEL_RATE_DOMESTIC";
            public const string INCLUDEDINMATERIALVALUE = "INCLUDEDINMATERIALVALUE";
            public const string NOT_ENABLED = "NOT_ENABLED";
            public const string PACKAGE_DIMENSIONS = "PACKAGE_DIMENSIONS";
            public const string PACKAGE_DIMENSIONS_DEPTH = "PACKAGE_DIMENSIONS_DEPTH";
            public const string PACKAGE_DIMENSIONS_HEIGHT = "PACKAGE_DIMENSIONS_HEIGHT";
            public const string PACKAGE_DIMENSIONS_WIDTH = "PACKAGE_DIMENSIONS_WIDTH";
            public const string PRODUCT_INFORMATION_INCLUDE_COST_ANALYSIS = "PRODUCT_INFORMATION_INCLUDE_COST_ANALYSIS";
            public const string PRODUCTION_COUNTRY = "PRODUCTION_COUNTRY";
            public const string PRODUCTION_RUN = "PRODUCTION_RUN";
            public const string REPORT_BROWSE = "REPORT_BROWSE";
            public const string REPORT_CLEAR = "REPORT_CLEAR";
            public const string REPORT_DETAILED_REPORT = "REPORT_DETAILED_REPORT";
            public const string REPORT_IMAGE = "REPORT_IMAGE";
            public const string REPORT_IMAGE_ERROR = "REPORT_IMAGE_ERROR";
            public const string REPORT_IMAGE_FILETYPE = "REPORT_IMAGE_FILETYPE";
            public const string REPORT_IMAGE_INVALIDFILE = "REPORT_IMAGE_INVALIDFILE";
            public const string REPORT_NOTE = "REPORT_NOTE";
            public const string REPORT_SUMMARY_CHART = "REPORT_SUMMARY_CHART";
            public const string SUMMARY_BTN_CO2 = "SUMMARY_BTN_CO2";
            public const string SUMMARY_BTN_COST = "SUMMARY_BTN_COST";
            public const string SUMMARY_BTN_ENERGY = "SUMMARY_BTN_ENERGY";
            public const string SUMMARY_CHART_TOOLTIP = "SUMMARY_CHART_TOOLTIP";
            public const string SUMMARY_CO2_UNIT = "SUMMARY_CO2_UNIT";
            public const string SUMMARY_COST_UNIT = "SUMMARY_COST_UNIT";
            public const string SUMMARY_ENERGY_UNIT = "SUMMARY_ENERGY_UNIT";
            public const string SUMMARY_PERCENT_CHANGE = "SUMMARY_PERCENT_CHANGE";
            public const string SUMMARY_PERCENTCO2_TOOLTIP = "SUMMARY_PERCENTCO2_TOOLTIP";
            public const string SUMMARY_PERCENTENERGY_TOOLTIP = "SUMMARY_PERCENTENERGY_TOOLTIP";
            public const string SUMMARY_PRODUCTLEGEND_TOOLTIP = "SUMMARY_PRODUCTLEGEND_TOOLTIP";
            public const string SUMMARY_TITLE = "SUMMARY_TITLE";
            public const string TRANSPORT_DISTANCE = "TRANSPORT_DISTANCE";
            public const string TRANSPORT_DISTANCE_TOOLTIP = "TRANSPORT_DISTANCE_TOOLTIP";
            public const string TRANSPORT_NAME = "TRANSPORT_NAME";
            public const string TRANSPORT_NAME_TOOLTIP = "TRANSPORT_NAME_TOOLTIP";
            public const string TRANSPORT_TYPE = "TRANSPORT_TYPE";
            public const string TRANSPORT_TYPE_TOOLTIP = "TRANSPORT_TYPE_TOOLTIP";
            public const string UNITS = "UNITS";
            public const string USE_COUNTRYENERGYMIX = "USE_COUNTRYENERGYMIX";
            public const string USE_DAYS_PER_YEAR = "USE_DAYS_PER_YEAR";
            public const string USE_DISTANCE = "USE_DISTANCE";
            public const string USE_DISTANCE_UNIT_PER_DAY = "USE_DISTANCE_UNIT_PER_DAY";
            public const string USE_ENERGY_INPUT_OUTPUT = "USE_ENERGY_INPUT_OUTPUT";
            public const string USE_FUEL_AND_MOBILITY_TYPE = "USE_FUEL_AND_MOBILITY_TYPE";
            public const string USE_HOURS_PER_DAY = "USE_HOURS_PER_DAY";
            public const string USE_MOBILE_MODE = "USE_MOBILE_MODE";
            public const string USE_MOBILE_MODE_USED = "USE_MOBILE_MODE_USED";
            public const string USE_POWER_RATING = "USE_POWER_RATING";
            public const string USE_PRODUCTLIFE = "USE_PRODUCTLIFE";
            public const string USE_STATIC_MODE = "USE_STATIC_MODE";
            public const string USE_STATIC_MODE_USED = "USE_STATIC_MODE_USED";
            public const string USE_USAGE = "USE_USAGE";
            public const string USE_YEARS = "USE_YEARS";
            public const string VIEW_BTN_COMPAREWITH = "VIEW_BTN_COMPAREWITH";
            public const string VIEW_COMPONENTS = "VIEW_COMPONENTS";
            public const string VIEW_DATABASECHANGING_WARNING = "VIEW_DATABASECHANGING_WARNING";
            public const string VIEW_FILE_DEFAULTNAME = "VIEW_FILE_DEFAULTNAME";
            public const string VIEW_HELP_TOOLTIP = "VIEW_HELP_TOOLTIP";
            public const string VIEW_INPUTERROR = "VIEW_INPUTERROR";
            public const string VIEW_JOINING_FINISHING = "VIEW_JOINING_FINISHING";
            public const string VIEW_MATERIAL_MANUFACTURE_ENDOFLIFE = "VIEW_MATERIAL_MANUFACTURE_ENDOFLIFE";
            public const string VIEW_MENU_COPYPRODUCT = "VIEW_MENU_COPYPRODUCT";
            public const string VIEW_MENU_NEWPRODUCT = "VIEW_MENU_NEWPRODUCT";
            public const string VIEW_MENU_SAVEDPRODUCT = "VIEW_MENU_SAVEDPRODUCT";
            public const string VIEW_OPEN_WRONGDATABASE = "VIEW_OPEN_WRONGDATABASE";
            public const string VIEW_OPEN_WRONGDATABASE_DETAILS = "VIEW_OPEN_WRONGDATABASE_DETAILS";
            public const string VIEW_PRODUCT_DEFAULT_ADDITIONAL_NAME = "VIEW_PRODUCT_DEFAULT_ADDITIONAL_NAME";
            public const string VIEW_PRODUCT_DEFAULT_NAME = "VIEW_PRODUCT_DEFAULT_NAME";
            public const string VIEW_PRODUCT_FILETYPE = "VIEW_PRODUCT_FILETYPE";
            public const string VIEW_PRODUCT_INFORMATION = "VIEW_PRODUCT_INFORMATION";
            public const string VIEW_PRODUCTDEFINITION_TAB = "VIEW_PRODUCTDEFINITION_TAB";
            public const string VIEW_PRODUCTNAME = "VIEW_PRODUCTNAME";
            public const string VIEW_REPORT = "VIEW_REPORT";
            public const string VIEW_REPORT_TAB = "VIEW_REPORT_TAB";
            public const string VIEW_SAVE_CHANGES = "VIEW_SAVE_CHANGES";
            public const string VIEW_TITLE = "VIEW_TITLE";
            public const string VIEW_TRANSPORT = "VIEW_TRANSPORT";
            public const string VIEW_USE = "VIEW_USE";
        }
    }
}
