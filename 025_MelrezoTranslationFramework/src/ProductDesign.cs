/*
 * Looks up localized strings by key from one embedded resource set and optionally substitutes
 * tokens in the text. Every public static property and the instance GetString method lead to
 * GetResourceString, which reads the entry for a key through one lazily built ResourceManager kept
 * in a static field. That manager is created on first use. It is a DebugModeResourceManager when
 * StringManager.DebugMode is on or a WPF designer is active, and a plain ResourceManager
 * otherwise. DeleteResourceManager drops the cached manager so the next lookup builds it again and
 * checks both conditions again. The nested Names class repeats every key as a compile-time
 * constant, so callers can pass keys to GetString without typing string literals.
 */
namespace Melrezo.TranslationFramework
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class ProductDesign : IResourceStringManager
    {
        /// <summary>
        /// Holds the one manager that every lookup in this class uses, whether it comes from a
        /// static property or from any instance. It starts null and is filled on the first read of
        /// the ResourceManager property. Only DeleteResourceManager sets it back to null. Because
        /// it is static, the manager type it holds stays fixed for the whole process until it is
        /// cleared.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        ///   Remove cached resource manager.
        /// </summary>
        internal static void DeleteResourceManager()
        {
            // Only clears the cache; no new manager is built here. The next property read or
            // GetString call rebuilds it and reads StringManager.DebugMode and the designer check
            // again. So after DebugMode changes, this must be called before the change affects
            // lookups. Strings that callers already hold are not updated.
            resourceMan = null;
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private static ResourceManager ResourceManager
        {
            // Lazy creation: the field is filled on the first read, and every later read returns
            // the same object until DeleteResourceManager clears it.
            get
            {
                // ReferenceEquals compares with null without going through any overloaded equality
                // operator, so construction starts only when the field is truly unset.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The || short-circuits, so the designer check is skipped when
                    // StringManager.DebugMode is true. Otherwise a new DependencyObject is created
                    // only to pass to DesignerProperties.GetIsInDesignMode, the WPF query for
                    // whether code runs inside a visual designer. The result picks the manager
                    // type once, at creation, and is not checked again until the cache is cleared.
                    if ((StringManager.DebugMode) || (System.ComponentModel.DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject())))
                    {
                        // Uses the same base name and assembly as the plain manager below, so both
                        // read the same embedded resource set. Only the manager type differs, and
                        // what that type changes about lookups is defined in
                        // DebugModeResourceManager, not here.
                        resourceMan = new DebugModeResourceManager("Melrezo.TranslationFramework.Resources.ProductDesign", typeof(ProductDesign).Assembly);
                    }
                    else
                    {
                        // The base name must match the manifest name of the embedded resources in
                        // the assembly that holds ProductDesign. A mismatch does not fail in this
                        // constructor. It shows up at the first GetString call as a
                        // MissingManifestResourceException from ResourceManager.
                        resourceMan = new ResourceManager("Melrezo.TranslationFramework.Resources.ProductDesign", typeof(ProductDesign).Assembly);
                    }
                }
                // Every later call returns the cached instance, so construction and the mode
                // choice happen once for each lifetime of the cache.
                return resourceMan;
            }
        }

        /// <summary>
        ///   Returns the specified string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private static String GetResourceString(String key, params string[] tokens)
        {
            // GetString without a culture argument uses the current thread's UI culture and falls
            // back through parent cultures to the neutral resources. The same key can therefore
            // give different text on threads with different UI cultures. For a plain
            // ResourceManager, an unknown key gives null.
            string cultureString = ResourceManager.GetString(key);

            // Tokens are read as pairs: tokens[i] is the text to find and tokens[i + 1] is its
            // replacement, so i steps by 2. With no tokens the loop does not run and the looked-up
            // string comes back unchanged. With an odd count, the last tokens[i + 1] reads past
            // the end and throws IndexOutOfRangeException. A null array passed explicitly throws
            // NullReferenceException at tokens.Length.
            for (int i = 0; i < tokens.Length; i += 2)
            {
                // Each pair replaces every occurrence and works on the result of the pairs before
                // it. Example: text "{0} of {1}" with tokens {"{0}", "3", "{1}", "5"} becomes "3
                // of {1}" and then "3 of 5". Order matters: pairs {"A", "B", "B", "C"} turn "A"
                // into "C". If the lookup gave null, this call throws NullReferenceException. An
                // empty find string throws ArgumentException, and a null replacement removes the
                // found text.
                cultureString = cultureString.Replace(tokens[i], tokens[i + 1]);
            }

            // Nothing is cached at string level, so a change of UI culture takes effect on the
            // very next read of any property.
            return cultureString;
        }

        /// <summary>
        /// Instance entry point for IResourceStringManager. It holds no state of its own and
        /// forwards to the static lookup, so every instance shares the same cached manager. A
        /// caller holding the interface gets the same text as the static properties, plus token
        /// substitution.
        /// </summary>
        public string GetString(string key, params string[] tokens)
        {
            // The tokens array is passed on as it is. Leaving out the argument gives an empty
            // array, so the text comes back without substitution.
            return GetResourceString(key, tokens);
        }

        /// <summary>
        /// Each static property below is a fixed lookup: it calls GetResourceString with its own
        /// name as the key and no tokens. It reads the resource on every access and returns what
        /// the current UI culture resolves to. The key literal must match both the resource entry
        /// and the Names constant of the same name. A C# identifier cannot start with a digit, so
        /// this name has a leading underscore and the resource key carries it too.
        /// </summary>
        public static string _14TONNETRUCK
        {
            get
            {
                return GetResourceString("_14TONNETRUCK");
            }
        }

        /// <summary>
        /// Same shape as the property above; the two keys differ only in their digits, and each
        /// needs its own resource entry.
        /// </summary>
        public static string _32TONNETRUCK
        {
            get
            {
                return GetResourceString("_32TONNETRUCK");
            }
        }

        public static string ADHESIVESCOLDCURING
        {
            get
            {
                return GetResourceString("ADHESIVESCOLDCURING");
            }
        }

        public static string ADHESIVESHEATCURING
        {
            get
            {
                return GetResourceString("ADHESIVESHEATCURING");
            }
        }

        public static string ADVANCEDCOMPOSITEMOLDING
        {
            get
            {
                return GetResourceString("ADVANCEDCOMPOSITEMOLDING");
            }
        }

        /// <summary>
        /// AIRFREIGHTLONGHAUL and AIRFREIGHTSHORTHAUL are independent entries that share nothing
        /// but a prefix, and each property reads only its own key.
        /// </summary>
        public static string AIRFREIGHTLONGHAUL
        {
            get
            {
                return GetResourceString("AIRFREIGHTLONGHAUL");
            }
        }

        public static string AIRFREIGHTSHORTHAUL
        {
            get
            {
                return GetResourceString("AIRFREIGHTSHORTHAUL");
            }
        }

        /// <summary>
        /// The pattern repeats for every property down to WORLD. Adding a term means adding a
        /// resource entry, a property with the key literal and a matching Names constant, all
        /// spelled exactly alike. By default ResourceManager matches keys case-sensitively.
        /// </summary>
        public static string ASIAEXCLCHINA
        {
            get
            {
                return GetResourceString("ASIAEXCLCHINA");
            }
        }

        public static string AUSTRALIA
        {
            get
            {
                return GetResourceString("AUSTRALIA");
            }
        }

        public static string AUSTRIA
        {
            get
            {
                return GetResourceString("AUSTRIA");
            }
        }

        public static string AUTOCLAVEMOLDING
        {
            get
            {
                return GetResourceString("AUTOCLAVEMOLDING");
            }
        }

        public static string BAKEDCOATINGENAMEL
        {
            get
            {
                return GetResourceString("BAKEDCOATINGENAMEL");
            }
        }

        public static string BELGIUM
        {
            get
            {
                return GetResourceString("BELGIUM");
            }
        }

        public static string BRAZIL
        {
            get
            {
                return GetResourceString("BRAZIL");
            }
        }

        public static string CANADA
        {
            get
            {
                return GetResourceString("CANADA");
            }
        }

        public static string CASTING
        {
            get
            {
                return GetResourceString("CASTING");
            }
        }

        public static string CHINA
        {
            get
            {
                return GetResourceString("CHINA");
            }
        }

        public static string COARSEMACHINING
        {
            get
            {
                return GetResourceString("COARSEMACHINING");
            }
        }

        public static string COMBUST
        {
            get
            {
                return GetResourceString("COMBUST");
            }
        }

        public static string COMPRESSIONMOLDING
        {
            get
            {
                return GetResourceString("COMPRESSIONMOLDING");
            }
        }

        public static string CONSTRUCTION
        {
            get
            {
                return GetResourceString("CONSTRUCTION");
            }
        }

        public static string COUNTRY
        {
            get
            {
                return GetResourceString("COUNTRY");
            }
        }

        public static string CUTTINGANDTRIMMING
        {
            get
            {
                return GetResourceString("CUTTINGANDTRIMMING");
            }
        }

        public static string CZECHREPUBLIC
        {
            get
            {
                return GetResourceString("CZECHREPUBLIC");
            }
        }

        public static string DEFAULTPRODUCTNAME
        {
            get
            {
                return GetResourceString("DEFAULTPRODUCTNAME");
            }
        }

        public static string DENMARK
        {
            get
            {
                return GetResourceString("DENMARK");
            }
        }

        public static string DIESELCOASTALSHIPPING
        {
            get
            {
                return GetResourceString("DIESELCOASTALSHIPPING");
            }
        }

        public static string DIESELFAMILYCAR
        {
            get
            {
                return GetResourceString("DIESELFAMILYCAR");
            }
        }

        public static string DIESELHEAVYGOODSVEHICLE
        {
            get
            {
                return GetResourceString("DIESELHEAVYGOODSVEHICLE");
            }
        }

        public static string DIESELLIGHTGOODSVEHICLE
        {
            get
            {
                return GetResourceString("DIESELLIGHTGOODSVEHICLE");
            }
        }

        public static string DIESELOCEANSHIPPING
        {
            get
            {
                return GetResourceString("DIESELOCEANSHIPPING");
            }
        }

        public static string DIESELRAIL
        {
            get
            {
                return GetResourceString("DIESELRAIL");
            }
        }

        public static string DOWNCYCLE
        {
            get
            {
                return GetResourceString("DOWNCYCLE");
            }
        }

        public static string ELECTRICFAMILYCAR
        {
            get
            {
                return GetResourceString("ELECTRICFAMILYCAR");
            }
        }

        public static string ELECTRICRAIL
        {
            get
            {
                return GetResourceString("ELECTRICRAIL");
            }
        }

        public static string ELECTRICTOCHEMICALADVANCEDBATTERY
        {
            get
            {
                return GetResourceString("ELECTRICTOCHEMICALADVANCEDBATTERY");
            }
        }

        public static string ELECTRICTOCHEMICALLEADACIDBATTERY
        {
            get
            {
                return GetResourceString("ELECTRICTOCHEMICALLEADACIDBATTERY");
            }
        }

        public static string ELECTRICTOEMRADIATIONINCANDESCENTLAMP
        {
            get
            {
                return GetResourceString("ELECTRICTOEMRADIATIONINCANDESCENTLAMP");
            }
        }

        public static string ELECTRICTOEMRADIATIONLED
        {
            get
            {
                return GetResourceString("ELECTRICTOEMRADIATIONLED");
            }
        }

        public static string ELECTRICTOMECHANICALELECTRICMOTORS
        {
            get
            {
                return GetResourceString("ELECTRICTOMECHANICALELECTRICMOTORS");
            }
        }

        public static string ELECTRICTOTHERMAL
        {
            get
            {
                return GetResourceString("ELECTRICTOTHERMAL");
            }
        }

        public static string ELECTROPLATING
        {
            get
            {
                return GetResourceString("ELECTROPLATING");
            }
        }

        public static string EUROPE
        {
            get
            {
                return GetResourceString("EUROPE");
            }
        }

        public static string EXTRUSIONFOILROLLING
        {
            get
            {
                return GetResourceString("EXTRUSIONFOILROLLING");
            }
        }

        public static string FABRICPRODUCTION
        {
            get
            {
                return GetResourceString("FABRICPRODUCTION");
            }
        }

        public static string FASTENERSLARGE
        {
            get
            {
                return GetResourceString("FASTENERSLARGE");
            }
        }

        public static string FASTENERSSMALL
        {
            get
            {
                return GetResourceString("FASTENERSSMALL");
            }
        }

        public static string FILAMENTWINDING
        {
            get
            {
                return GetResourceString("FILAMENTWINDING");
            }
        }

        public static string FINEMACHINING
        {
            get
            {
                return GetResourceString("FINEMACHINING");
            }
        }

        public static string FINLAND
        {
            get
            {
                return GetResourceString("FINLAND");
            }
        }

        public static string FORGING
        {
            get
            {
                return GetResourceString("FORGING");
            }
        }

        public static string FORMERUSSR
        {
            get
            {
                return GetResourceString("FORMERUSSR");
            }
        }

        /// <summary>
        /// FOSSILFUEL is a key of its own, separate from the numbered FOSSILFUEL keys that follow
        /// and from the FOSSILFUELTO keys after them. Lookup matches whole keys, so a key that is a
        /// prefix of another never returns the longer key's text.
        /// </summary>
        public static string FOSSILFUEL
        {
            get
            {
                return GetResourceString("FOSSILFUEL");
            }
        }

        /// <summary>
        /// In the numbered series the number is part of the key string, not a parameter. Each value
        /// needs its own resource entry, and no value outside this list can be requested through
        /// the properties.
        /// </summary>
        public static string FOSSILFUEL0
        {
            get
            {
                return GetResourceString("FOSSILFUEL0");
            }
        }

        /// <summary>
        /// The series follows ordinal string order rather than numeric order. That is why
        /// FOSSILFUEL10 and FOSSILFUEL100 come before FOSSILFUEL15, and why placement here has no
        /// effect on lookup.
        /// </summary>
        public static string FOSSILFUEL10
        {
            get
            {
                return GetResourceString("FOSSILFUEL10");
            }
        }

        public static string FOSSILFUEL100
        {
            get
            {
                return GetResourceString("FOSSILFUEL100");
            }
        }

        public static string FOSSILFUEL15
        {
            get
            {
                return GetResourceString("FOSSILFUEL15");
            }
        }

        public static string FOSSILFUEL20
        {
            get
            {
                return GetResourceString("FOSSILFUEL20");
            }
        }

        public static string FOSSILFUEL25
        {
            get
            {
                return GetResourceString("FOSSILFUEL25");
            }
        }

        public static string FOSSILFUEL30
        {
            get
            {
                return GetResourceString("FOSSILFUEL30");
            }
        }

        public static string FOSSILFUEL35
        {
            get
            {
                return GetResourceString("FOSSILFUEL35");
            }
        }

        public static string FOSSILFUEL40
        {
            get
            {
                return GetResourceString("FOSSILFUEL40");
            }
        }

        public static string FOSSILFUEL45
        {
            get
            {
                return GetResourceString("FOSSILFUEL45");
            }
        }

        /// <summary>
        /// FOSSILFUEL5 comes after FOSSILFUEL45 and before FOSSILFUEL50 by that same
        /// character-by-character order; its key is simply the characters of the name.
        /// </summary>
        public static string FOSSILFUEL5
        {
            get
            {
                return GetResourceString("FOSSILFUEL5");
            }
        }

        public static string FOSSILFUEL50
        {
            get
            {
                return GetResourceString("FOSSILFUEL50");
            }
        }

        public static string FOSSILFUEL55
        {
            get
            {
                return GetResourceString("FOSSILFUEL55");
            }
        }

        public static string FOSSILFUEL60
        {
            get
            {
                return GetResourceString("FOSSILFUEL60");
            }
        }

        public static string FOSSILFUEL65
        {
            get
            {
                return GetResourceString("FOSSILFUEL65");
            }
        }

        public static string FOSSILFUEL70
        {
            get
            {
                return GetResourceString("FOSSILFUEL70");
            }
        }

        public static string FOSSILFUEL75
        {
            get
            {
                return GetResourceString("FOSSILFUEL75");
            }
        }

        public static string FOSSILFUEL80
        {
            get
            {
                return GetResourceString("FOSSILFUEL80");
            }
        }

        public static string FOSSILFUEL85
        {
            get
            {
                return GetResourceString("FOSSILFUEL85");
            }
        }

        public static string FOSSILFUEL90
        {
            get
            {
                return GetResourceString("FOSSILFUEL90");
            }
        }

        public static string FOSSILFUEL95
        {
            get
            {
                return GetResourceString("FOSSILFUEL95");
            }
        }

        /// <summary>
        /// The FOSSILFUELTO properties each read their own full key, so the shorter FOSSILFUEL key
        /// above never stands in for them.
        /// </summary>
        public static string FOSSILFUELTOELECTRIC
        {
            get
            {
                return GetResourceString("FOSSILFUELTOELECTRIC");
            }
        }

        public static string FOSSILFUELTOMECHANICALGASTURBINE
        {
            get
            {
                return GetResourceString("FOSSILFUELTOMECHANICALGASTURBINE");
            }
        }

        public static string FOSSILFUELTOMECHANICALINTERNALCOMBUSTION
        {
            get
            {
                return GetResourceString("FOSSILFUELTOMECHANICALINTERNALCOMBUSTION");
            }
        }

        public static string FOSSILFUELTOMECHANICALSTEAMTURBINE
        {
            get
            {
                return GetResourceString("FOSSILFUELTOMECHANICALSTEAMTURBINE");
            }
        }

        public static string FOSSILFUELTOTHERMALENCLOSEDSYSTEM
        {
            get
            {
                return GetResourceString("FOSSILFUELTOTHERMALENCLOSEDSYSTEM");
            }
        }

        public static string FOSSILFUELTOTHERMALVENTEDSYSTEM
        {
            get
            {
                return GetResourceString("FOSSILFUELTOTHERMALVENTEDSYSTEM");
            }
        }

        public static string FRANCE
        {
            get
            {
                return GetResourceString("FRANCE");
            }
        }

        public static string GASOLINEFAMILYCAR
        {
            get
            {
                return GetResourceString("GASOLINEFAMILYCAR");
            }
        }

        public static string GASOLINEHYBRIDFAMILYCAR
        {
            get
            {
                return GetResourceString("GASOLINEHYBRIDFAMILYCAR");
            }
        }

        public static string GASOLINESUPERSPORTSANDSUV
        {
            get
            {
                return GetResourceString("GASOLINESUPERSPORTSANDSUV");
            }
        }

        public static string GERMANY
        {
            get
            {
                return GetResourceString("GERMANY");
            }
        }

        public static string GLASSMOLDING
        {
            get
            {
                return GetResourceString("GLASSMOLDING");
            }
        }

        public static string GREECE
        {
            get
            {
                return GetResourceString("GREECE");
            }
        }

        public static string GRINDING
        {
            get
            {
                return GetResourceString("GRINDING");
            }
        }

        /// <summary>
        /// HELICOPTER and KEROSENEHELICOPTER below are separate entries. Each can be translated
        /// differently, and neither falls back to the other.
        /// </summary>
        public static string HELICOPTER
        {
            get
            {
                return GetResourceString("HELICOPTER");
            }
        }

        public static string HUNGARY
        {
            get
            {
                return GetResourceString("HUNGARY");
            }
        }

        public static string ICELAND
        {
            get
            {
                return GetResourceString("ICELAND");
            }
        }

        public static string INDIA
        {
            get
            {
                return GetResourceString("INDIA");
            }
        }

        public static string IRELAND
        {
            get
            {
                return GetResourceString("IRELAND");
            }
        }

        public static string ITALY
        {
            get
            {
                return GetResourceString("ITALY");
            }
        }

        public static string JAPAN
        {
            get
            {
                return GetResourceString("JAPAN");
            }
        }

        public static string KEROSENEHELICOPTER
        {
            get
            {
                return GetResourceString("KEROSENEHELICOPTER");
            }
        }

        public static string KEROSENELONGHAULAIRCRAFT
        {
            get
            {
                return GetResourceString("KEROSENELONGHAULAIRCRAFT");
            }
        }

        public static string KEROSENESHORTHAULAIRCRAFT
        {
            get
            {
                return GetResourceString("KEROSENESHORTHAULAIRCRAFT");
            }
        }

        public static string KOREA
        {
            get
            {
                return GetResourceString("KOREA");
            }
        }

        public static string LANDFILL
        {
            get
            {
                return GetResourceString("LANDFILL");
            }
        }

        public static string LATINAMERICA
        {
            get
            {
                return GetResourceString("LATINAMERICA");
            }
        }

        public static string LIGHTGOODSVEHICLE
        {
            get
            {
                return GetResourceString("LIGHTGOODSVEHICLE");
            }
        }

        public static string LIGHTTOELECTRICSOLARCELL
        {
            get
            {
                return GetResourceString("LIGHTTOELECTRICSOLARCELL");
            }
        }

        public static string LPGFAMILYCAR
        {
            get
            {
                return GetResourceString("LPGFAMILYCAR");
            }
        }

        public static string MATCHEDDIEPREFORMMOLDING
        {
            get
            {
                return GetResourceString("MATCHEDDIEPREFORMMOLDING");
            }
        }

        public static string METALPOWDERFORMING
        {
            get
            {
                return GetResourceString("METALPOWDERFORMING");
            }
        }

        public static string MEXICO
        {
            get
            {
                return GetResourceString("MEXICO");
            }
        }

        public static string MIDDLEEAST
        {
            get
            {
                return GetResourceString("MIDDLEEAST");
            }
        }

        /// <summary>
        /// The underscore in MISSING_PROCESSES is part of the key, both in the literal here and in
        /// the resource entry, and keys are matched exactly as written.
        /// </summary>
        public static string MISSING_PROCESSES
        {
            get
            {
                return GetResourceString("MISSING_PROCESSES");
            }
        }

        public static string NETHERLANDS
        {
            get
            {
                return GetResourceString("NETHERLANDS");
            }
        }

        public static string NEWZEALAND
        {
            get
            {
                return GetResourceString("NEWZEALAND");
            }
        }

        /// <summary>
        /// NONE is an ordinary key like the rest. The property returns its looked-up text, and
        /// nothing in this class treats it specially.
        /// </summary>
        public static string NONE
        {
            get
            {
                return GetResourceString("NONE");
            }
        }

        public static string NORTHAMERICA
        {
            get
            {
                return GetResourceString("NORTHAMERICA");
            }
        }

        public static string NORWAY
        {
            get
            {
                return GetResourceString("NORWAY");
            }
        }

        public static string PACIFIC
        {
            get
            {
                return GetResourceString("PACIFIC");
            }
        }

        public static string PAINTING
        {
            get
            {
                return GetResourceString("PAINTING");
            }
        }

        public static string POLAND
        {
            get
            {
                return GetResourceString("POLAND");
            }
        }

        public static string POLYMEREXTRUSION
        {
            get
            {
                return GetResourceString("POLYMEREXTRUSION");
            }
        }

        public static string POLYMERMOLDING
        {
            get
            {
                return GetResourceString("POLYMERMOLDING");
            }
        }

        public static string PORTUGAL
        {
            get
            {
                return GetResourceString("PORTUGAL");
            }
        }

        public static string POWDERCOATINGPOLYMER
        {
            get
            {
                return GetResourceString("POWDERCOATINGPOLYMER");
            }
        }

        public static string PREPREGPRODUCTION
        {
            get
            {
                return GetResourceString("PREPREGPRODUCTION");
            }
        }

        public static string PULTRUSION
        {
            get
            {
                return GetResourceString("PULTRUSION");
            }
        }

        public static string RAILFREIGHT
        {
            get
            {
                return GetResourceString("RAILFREIGHT");
            }
        }

        public static string RECYCLE
        {
            get
            {
                return GetResourceString("RECYCLE");
            }
        }

        public static string REMANUFACTURE
        {
            get
            {
                return GetResourceString("REMANUFACTURE");
            }
        }

        public static string RESINSPRAYUP
        {
            get
            {
                return GetResourceString("RESINSPRAYUP");
            }
        }

        public static string RESINTRANSFERMOLDINGRTM
        {
            get
            {
                return GetResourceString("RESINTRANSFERMOLDINGRTM");
            }
        }

        public static string REUSE
        {
            get
            {
                return GetResourceString("REUSE");
            }
        }

        public static string RIVERCANALFREIGHT
        {
            get
            {
                return GetResourceString("RIVERCANALFREIGHT");
            }
        }

        /// <summary>
        /// ROUGHROLLING and ROUGHROLLINGFORGING below are distinct keys. Whole-key matching keeps
        /// the shorter one from answering for the longer.
        /// </summary>
        public static string ROUGHROLLING
        {
            get
            {
                return GetResourceString("ROUGHROLLING");
            }
        }

        public static string ROUGHROLLINGFORGING
        {
            get
            {
                return GetResourceString("ROUGHROLLINGFORGING");
            }
        }

        /// <summary>
        /// This property is read with no tokens like every other one. If its resource text holds
        /// placeholders, they stay in the result unless the caller uses GetString with token pairs.
        /// </summary>
        public static string RULE_PERCENTAGEBETWEEN0AND100
        {
            get
            {
                return GetResourceString("RULE_PERCENTAGEBETWEEN0AND100");
            }
        }

        public static string RUSSIA
        {
            get
            {
                return GetResourceString("RUSSIA");
            }
        }

        public static string SEAFREIGHT
        {
            get
            {
                return GetResourceString("SEAFREIGHT");
            }
        }

        public static string SLOVAKREPUBLIC
        {
            get
            {
                return GetResourceString("SLOVAKREPUBLIC");
            }
        }

        public static string SOUTHAFRICA
        {
            get
            {
                return GetResourceString("SOUTHAFRICA");
            }
        }

        public static string SPAIN
        {
            get
            {
                return GetResourceString("SPAIN");
            }
        }

        public static string SWEDEN
        {
            get
            {
                return GetResourceString("SWEDEN");
            }
        }

        public static string SWITZERLAND
        {
            get
            {
                return GetResourceString("SWITZERLAND");
            }
        }

        public static string TURKEY
        {
            get
            {
                return GetResourceString("TURKEY");
            }
        }

        public static string TYPICALGRADE
        {
            get
            {
                return GetResourceString("TYPICALGRADE");
            }
        }

        public static string UNITEDKINGDOM
        {
            get
            {
                return GetResourceString("UNITEDKINGDOM");
            }
        }

        public static string UNITEDSTATES
        {
            get
            {
                return GetResourceString("UNITEDSTATES");
            }
        }

        public static string VACUUMASSISTEDRESININFUSIONVARI
        {
            get
            {
                return GetResourceString("VACUUMASSISTEDRESININFUSIONVARI");
            }
        }

        public static string VAPORIZATION
        {
            get
            {
                return GetResourceString("VAPORIZATION");
            }
        }

        public static string VIRGINGRADE
        {
            get
            {
                return GetResourceString("VIRGINGRADE");
            }
        }

        public static string WELDINGELECTRIC
        {
            get
            {
                return GetResourceString("WELDINGELECTRIC");
            }
        }

        public static string WELDINGGAS
        {
            get
            {
                return GetResourceString("WELDINGGAS");
            }
        }

        public static string WIREDRAWING
        {
            get
            {
                return GetResourceString("WIREDRAWING");
            }
        }

        /// <summary>
        /// Last property. The nested Names class that follows lists the same keys in the same
        /// order.
        /// </summary>
        public static string WORLD
        {
            get
            {
                return GetResourceString("WORLD");
            }
        }

        /// <summary>
        /// Compile-time constants equal to the resource keys, each named like its string value and
        /// matching one property above. Because they are const, they can be used in attribute
        /// arguments and switch labels and passed to GetString(key, tokens). Their values are
        /// copied into calling assemblies at compile time, so changing a value means rebuilding
        /// those callers.
        /// </summary>
        public static class Names
        {
            /// <summary>
            /// Carries the same underscore prefix as the property because an identifier cannot
            /// begin with a digit. The value keeps the prefix so it equals the key the property
            /// uses.
            /// </summary>
            public const string _14TONNETRUCK = "_14TONNETRUCK";
            public const string _32TONNETRUCK = "_32TONNETRUCK";
            public const string ADHESIVESCOLDCURING = "ADHESIVESCOLDCURING";
            public const string ADHESIVESHEATCURING = "ADHESIVESHEATCURING";
            public const string ADVANCEDCOMPOSITEMOLDING = "ADVANCEDCOMPOSITEMOLDING";
            public const string AIRFREIGHTLONGHAUL = "AIRFREIGHTLONGHAUL";
            public const string AIRFREIGHTSHORTHAUL = "AIRFREIGHTSHORTHAUL";
            public const string ASIAEXCLCHINA = "ASIAEXCLCHINA";
            public const string AUSTRALIA = "AUSTRALIA";
            public const string AUSTRIA = "AUSTRIA";
            public const string AUTOCLAVEMOLDING = "AUTOCLAVEMOLDING";
            public const string BAKEDCOATINGENAMEL = "BAKEDCOATINGENAMEL";
            public const string BELGIUM = "BELGIUM";
            public const string BRAZIL = "BRAZIL";
            public const string CANADA = "CANADA";
            public const string CASTING = "CASTING";
            public const string CHINA = "CHINA";
            public const string COARSEMACHINING = "COARSEMACHINING";
            public const string COMBUST = "COMBUST";
            public const string COMPRESSIONMOLDING = "COMPRESSIONMOLDING";
            public const string CONSTRUCTION = "CONSTRUCTION";
            public const string COUNTRY = "COUNTRY";
            public const string CUTTINGANDTRIMMING = "CUTTINGANDTRIMMING";
            public const string CZECHREPUBLIC = "CZECHREPUBLIC";
            public const string DEFAULTPRODUCTNAME = "DEFAULTPRODUCTNAME";
            public const string DENMARK = "DENMARK";
            public const string DIESELCOASTALSHIPPING = "DIESELCOASTALSHIPPING";
            public const string DIESELFAMILYCAR = "DIESELFAMILYCAR";
            public const string DIESELHEAVYGOODSVEHICLE = "DIESELHEAVYGOODSVEHICLE";
            public const string DIESELLIGHTGOODSVEHICLE = "DIESELLIGHTGOODSVEHICLE";
            public const string DIESELOCEANSHIPPING = "DIESELOCEANSHIPPING";
            public const string DIESELRAIL = "DIESELRAIL";
            public const string DOWNCYCLE = "DOWNCYCLE";
            public const string ELECTRICFAMILYCAR = "ELECTRICFAMILYCAR";
            public const string ELECTRICRAIL = "ELECTRICRAIL";
            public const string ELECTRICTOCHEMICALADVANCEDBATTERY = "ELECTRICTOCHEMICALADVANCEDBATTERY";
            public const string ELECTRICTOCHEMICALLEADACIDBATTERY = "ELECTRICTOCHEMICALLEADACIDBATTERY";
            public const string ELECTRICTOEMRADIATIONINCANDESCENTLAMP = "ELECTRICTOEMRADIATIONINCANDESCENTLAMP";
            public const string ELECTRICTOEMRADIATIONLED = "ELECTRICTOEMRADIATIONLED";
            public const string ELECTRICTOMECHANICALELECTRICMOTORS = "ELECTRICTOMECHANICALELECTRICMOTORS";
            public const string ELECTRICTOTHERMAL = "ELECTRICTOTHERMAL";
            public const string ELECTROPLATING = "ELECTROPLATING";
            public const string EUROPE = "EUROPE";
            public const string EXTRUSIONFOILROLLING = "EXTRUSIONFOILROLLING";
            public const string FABRICPRODUCTION = "FABRICPRODUCTION";
            public const string FASTENERSLARGE = "FASTENERSLARGE";
            public const string FASTENERSSMALL = "FASTENERSSMALL";
            public const string FILAMENTWINDING = "FILAMENTWINDING";
            public const string FINEMACHINING = "FINEMACHINING";
            public const string FINLAND = "FINLAND";
            public const string FORGING = "FORGING";
            public const string FORMERUSSR = "FORMERUSSR";
            public const string FOSSILFUEL = "FOSSILFUEL";
            /// <summary>
            /// The numbered constants mirror the numbered properties one to one. Passing any of
            /// them to GetString gives the same text as the matching property, with token
            /// substitution available as well.
            /// </summary>
            public const string FOSSILFUEL0 = "FOSSILFUEL0";
            public const string FOSSILFUEL10 = "FOSSILFUEL10";
            public const string FOSSILFUEL100 = "FOSSILFUEL100";
            public const string FOSSILFUEL15 = "FOSSILFUEL15";
            public const string FOSSILFUEL20 = "FOSSILFUEL20";
            public const string FOSSILFUEL25 = "FOSSILFUEL25";
            public const string FOSSILFUEL30 = "FOSSILFUEL30";
            public const string FOSSILFUEL35 = "FOSSILFUEL35";
            public const string FOSSILFUEL40 = "FOSSILFUEL40";
            public const string FOSSILFUEL45 = "FOSSILFUEL45";
            public const string FOSSILFUEL5 = "FOSSILFUEL5";
            public const string FOSSILFUEL50 = "FOSSILFUEL50";
            public const string FOSSILFUEL55 = "FOSSILFUEL55";
            public const string FOSSILFUEL60 = "FOSSILFUEL60";
            public const string FOSSILFUEL65 = "FOSSILFUEL65";
            public const string FOSSILFUEL70 = "FOSSILFUEL70";
            public const string FOSSILFUEL75 = "FOSSILFUEL75";
            public const string FOSSILFUEL80 = "FOSSILFUEL80";
            public const string FOSSILFUEL85 = "FOSSILFUEL85";
            public const string FOSSILFUEL90 = "FOSSILFUEL90";
            public const string FOSSILFUEL95 = "FOSSILFUEL95";
            public const string FOSSILFUELTOELECTRIC = "FOSSILFUELTOELECTRIC";
            public const string FOSSILFUELTOMECHANICALGASTURBINE = "FOSSILFUELTOMECHANICALGASTURBINE";
            public const string FOSSILFUELTOMECHANICALINTERNALCOMBUSTION = "FOSSILFUELTOMECHANICALINTERNALCOMBUSTION";
            public const string FOSSILFUELTOMECHANICALSTEAMTURBINE = "FOSSILFUELTOMECHANICALSTEAMTURBINE";
            public const string FOSSILFUELTOTHERMALENCLOSEDSYSTEM = "FOSSILFUELTOTHERMALENCLOSEDSYSTEM";
            public const string FOSSILFUELTOTHERMALVENTEDSYSTEM = "FOSSILFUELTOTHERMALVENTEDSYSTEM";
            public const string FRANCE = "FRANCE";
            public const string GASOLINEFAMILYCAR = "GASOLINEFAMILYCAR";
            public const string GASOLINEHYBRIDFAMILYCAR = "GASOLINEHYBRIDFAMILYCAR";
            public const string GASOLINESUPERSPORTSANDSUV = "GASOLINESUPERSPORTSANDSUV";
            public const string GERMANY = "GERMANY";
            public const string GLASSMOLDING = "GLASSMOLDING";
            public const string GREECE = "GREECE";
            public const string GRINDING = "GRINDING";
            public const string HELICOPTER = "HELICOPTER";
            public const string HUNGARY = "HUNGARY";
            public const string ICELAND = "ICELAND";
            public const string INDIA = "INDIA";
            public const string IRELAND = "IRELAND";
            public const string ITALY = "ITALY";
            public const string JAPAN = "JAPAN";
            public const string KEROSENEHELICOPTER = "KEROSENEHELICOPTER";
            public const string KEROSENELONGHAULAIRCRAFT = "KEROSENELONGHAULAIRCRAFT";
            public const string KEROSENESHORTHAULAIRCRAFT = "KEROSENESHORTHAULAIRCRAFT";
            public const string KOREA = "KOREA";
            public const string LANDFILL = "LANDFILL";
            public const string LATINAMERICA = "LATINAMERICA";
            public const string LIGHTGOODSVEHICLE = "LIGHTGOODSVEHICLE";
            public const string LIGHTTOELECTRICSOLARCELL = "LIGHTTOELECTRICSOLARCELL";
            public const string LPGFAMILYCAR = "LPGFAMILYCAR";
            public const string MATCHEDDIEPREFORMMOLDING = "MATCHEDDIEPREFORMMOLDING";
            public const string METALPOWDERFORMING = "METALPOWDERFORMING";
            public const string MEXICO = "MEXICO";
            public const string MIDDLEEAST = "MIDDLEEAST";
            /// <summary>
            /// As with the property, the underscore is part of the value, so the constant and the
            /// resource key stay identical.
            /// </summary>
            public const string MISSING_PROCESSES = "MISSING_PROCESSES";
            public const string NETHERLANDS = "NETHERLANDS";
            public const string NEWZEALAND = "NEWZEALAND";
            public const string NONE = "NONE";
            public const string NORTHAMERICA = "NORTHAMERICA";
            public const string NORWAY = "NORWAY";
            public const string PACIFIC = "PACIFIC";
            public const string PAINTING = "PAINTING";
            public const string POLAND = "POLAND";
            public const string POLYMEREXTRUSION = "POLYMEREXTRUSION";
            public const string POLYMERMOLDING = "POLYMERMOLDING";
            public const string PORTUGAL = "PORTUGAL";
            public const string POWDERCOATINGPOLYMER = "POWDERCOATINGPOLYMER";
            public const string PREPREGPRODUCTION = "PREPREGPRODUCTION";
            public const string PULTRUSION = "PULTRUSION";
            public const string RAILFREIGHT = "RAILFREIGHT";
            public const string RECYCLE = "RECYCLE";
            public const string REMANUFACTURE = "REMANUFACTURE";
            public const string RESINSPRAYUP = "RESINSPRAYUP";
            public const string RESINTRANSFERMOLDINGRTM = "RESINTRANSFERMOLDINGRTM";
            public const string REUSE = "REUSE";
            public const string RIVERCANALFREIGHT = "RIVERCANALFREIGHT";
            public const string ROUGHROLLING = "ROUGHROLLING";
            public const string ROUGHROLLINGFORGING = "ROUGHROLLINGFORGING";
            /// <summary>
            /// Passing this constant to GetString is the way to get this entry with token pairs
            /// applied, which the property of the same name cannot do.
            /// </summary>
            public const string RULE_PERCENTAGEBETWEEN0AND100 = "RULE_PERCENTAGEBETWEEN0AND100";
            public const string RUSSIA = "RUSSIA";
            public const string SEAFREIGHT = "SEAFREIGHT";
            public const string SLOVAKREPUBLIC = "SLOVAKREPUBLIC";
            public const string SOUTHAFRICA = "SOUTHAFRICA";
            public const string SPAIN = "SPAIN";
            public const string SWEDEN = "SWEDEN";
            public const string SWITZERLAND = "SWITZERLAND";
            public const string TURKEY = "TURKEY";
            public const string TYPICALGRADE = "TYPICALGRADE";
            public const string UNITEDKINGDOM = "UNITEDKINGDOM";
            public const string UNITEDSTATES = "UNITEDSTATES";
            public const string VACUUMASSISTEDRESININFUSIONVARI = "VACUUMASSISTEDRESININFUSIONVARI";
            public const string VAPORIZATION = "VAPORIZATION";
            public const string VIRGINGRADE = "VIRGINGRADE";
            public const string WELDINGELECTRIC = "WELDINGELECTRIC";
            public const string WELDINGGAS = "WELDINGGAS";
            public const string WIREDRAWING = "WIREDRAWING";
            /// <summary>
            /// Last key. A key added to the properties needs a constant here too, or GetString
            /// callers have to spell it as a literal.
            /// </summary>
            public const string WORLD = "WORLD";
        }
    }
}
