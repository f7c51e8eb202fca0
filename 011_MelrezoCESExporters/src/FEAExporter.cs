/*
 * Drives an export of material records to an FEA package. It picks an exporter config by model and
 * narrows the offered unit systems to those the config lists. It builds user-input view models
 * from the config's table and converts range values into the chosen unit system. It then
 * serializes the records to XML, which an XSLT named in the config transforms into an output file
 * or clipboard text. The serializable document in _initialXml is a snapshot built in the
 * constructors and rebuilt only by Convert, so later unit-system, user-data and value changes
 * reach the output only after Convert runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Windows.Forms;
using Melrezo.CES.Exporters.Config;
using Melrezo.CES.Exporters.InitialXml;
using Melrezo.CES.Units;
using Melrezo.Framework;
using Melrezo.TranslationFramework;

namespace Melrezo.CES.Exporters
{
    public class FEAExporter : DomainObject
    {
        private string model;
        private UnitSystem currentUnitSystem;
        private IEnumerable<UnitSystem> unitSystems;
        private List<InputViewModel> userInputs;
        /// <summary>
        /// Upper cap of 10 that MaxRecordsToExport applies to the config's own limit.
        /// </summary>
        private int maxRecordsToExport;
        /// <summary>
        /// Read by every serialization path; replaced only in the constructors and in Convert.
        /// </summary>
        private InitialXml.FEAExport _initialXml;
        private FEAExporterConfig currentExporterConfig;
        private List<FEAExporterConfig> feaExporterConfigs;

        /// <summary>
        /// The first config is current until Model selects another. Definitions must be built
        /// before Data: Definitions keeps the list that records[0].Attributes points to, and
        /// FEAData then gives each record a new filtered list. As a result, the definitions still
        /// include attributes without a value while the records do not. An empty config sequence or
        /// record list throws on the [0] index.
        /// </summary>
        public FEAExporter(IEnumerable<FEAExporterConfig> feaExporterConfigs, List<FEARecord> records, string databaseName)
        {
            FeaExporterConfigs = feaExporterConfigs.ToList();
            CurrentExporterConfig = FeaExporterConfigs[0];
            Definitions = new FEADefinitions(records[0].Attributes, CurrentExporterConfig.TableName, databaseName, records.Count);
            Data = new FEAData(records);
            _initialXml = new InitialXml.FEAExport { definitions = Definitions.FEAExportDefinitions, data = Data.FEAExportData};
            maxRecordsToExport = 10;
        }

        /// <summary>
        /// Single-record variant: the record's attributes are not filtered, and RecordCount falls
        /// back to 1.
        /// </summary>
        public FEAExporter(IEnumerable<FEAExporterConfig> feaExporterConfigs, FEARecord record, string databaseName)
        {
            FeaExporterConfigs = feaExporterConfigs.ToList();
            CurrentExporterConfig = FeaExporterConfigs[0];
            Definitions = new FEADefinitions(record.Attributes, CurrentExporterConfig.TableName, databaseName);
            Data = new FEAData(record);
            _initialXml = new InitialXml.FEAExport { definitions = Definitions.FEAExportDefinitions, data = Data.FEAExportData };
            maxRecordsToExport = 10;
        }

        public String Model
        {
            get { return model; }
            // Switching the model changes the current config, whose setter raises a change for
            // UserInputs, so a bound view reads a fresh input list.
            set
            {
                model = value;
                SetCurrentExporterConfig();
                RaisePropertyChanged(() => Model);
            }
        }

        public Boolean SingleModel
        {
            get { if (FeaExporterConfigs.Count > 1) return false; 
                  return true; }
        }

        public Boolean MultipleModels
        {
            get { if (FeaExporterConfigs.Count > 1) return true;
                  return false; }
        }

        public String Description
        {
            get { return Exporter.EXPORTING_RECORDS_TO(Package); }
        }

        /// <summary>
        /// The last config whose Model equals the selected model wins; with no match, the current
        /// config stays as it was.
        /// </summary>
        private void SetCurrentExporterConfig()
        {
            foreach (FEAExporterConfig config in feaExporterConfigs)
            {
                if (config.Model == Model)
                    CurrentExporterConfig = config;
            }
        }

        public UnitSystem CurrentUnitSystem
        {
            get { return currentUnitSystem; }
            // The value must be non-null: its name is copied into Definitions, and Convert reads
            // its UnitConverter.
            set
            {
                currentUnitSystem = value;
                Definitions.UnitSystem = value.Name;
                RaisePropertyChanged(() => CurrentUnitSystem);
            }
        }

        public IEnumerable<UnitSystem> UnitSystems
        {
            get { return unitSystems; }
            // Keeps the offered systems whose Name matches a system listed under the current
            // config's first database, in the order of that config list; a name matched more than
            // once appears more than once. Each kept system whose name contains "SI" is assigned
            // to CurrentUnitSystem in turn, so the last one stays current. If none matches, the
            // current system is left unchanged.
            set
            {
                var exportedUnitSystem = CurrentExporterConfig.Databases.FirstOrDefault();
                // A config without databases throws here instead of yielding an empty list.
                if (exportedUnitSystem == null)
                    throw new NullReferenceException("Config file must have a database");

                var someUnitSystems = exportedUnitSystem.UnitSystems;

                var availableSystems = value;
                var result = from exportedSystem in someUnitSystems
                             from availableSystem in availableSystems
                             select new { exportedSystem, availableSystem };
                var typeResult = result.Where(e => e.availableSystem.Name == e.exportedSystem.Name);
                var finalre = typeResult.Select(e => e.availableSystem).ToList();
                unitSystems = finalre;
                RaisePropertyChanged(() => UnitSystems);
                foreach (UnitSystem system in unitSystems)
                {
                    if (system.Name.Contains("SI"))
                        CurrentUnitSystem = system;
                }
            }
        }

        public List<InputViewModel> UserInputs
        {
            // Each read builds a new list and new user-data arrays, replacing those that earlier
            // reads set on Data and its records. It returns an empty list when the config has no
            // database, no table named by the current TableName, or no UserData section.
            get
            {
                userInputs = new List<InputViewModel>();

                var databasesConfig = CurrentExporterConfig.Databases.FirstOrDefault();
                if (databasesConfig == null)
                    return userInputs;

                var tablesConfig = databasesConfig.Tables.FirstOrDefault(t => t.Name == CurrentExporterConfig.TableName);

                if (tablesConfig == null || tablesConfig.UserData == null)
                    return userInputs;

                SetGeneralUserData(tablesConfig);

                SetRecordUserData(tablesConfig);

                // Subscribes every newly built view model, so any change in its errors re-raises
                // IsValid.
                HookupDataErrorEvents();

                return userInputs;
            }
        }

        /// <summary>
        /// Every record is given the same array, so a change to slot i is seen by all records. Each
        /// slot starts as an empty UserDataType. Inputs that are neither ChoiceInput nor FloatInput
        /// keep their slot but get no view model.
        /// </summary>
        private void SetRecordUserData(ExporterConfigDatabaseTable tablesConfig)
        {
            if (tablesConfig.UserData.Record == null)
                return;

            var userData = new UserDataType[tablesConfig.UserData.Record.Length];

            foreach (var record in Data.Records)
            {
                record.UserData = userData;
            }

            for (int i = 0; i < tablesConfig.UserData.Record.Length; i++)
            {
                Input input = tablesConfig.UserData.Record[i];

                userData[i] = new UserDataType();

                var choiceInput = input as ChoiceInput;
                if (choiceInput != null)
                    userInputs.Add(new ChoiceInputViewModel(choiceInput, Data, i));

                var floatInput = input as FloatInput;
                if (floatInput != null)
                    userInputs.Add(new FloatInputViewModel(floatInput, Data, i));
            }
        }

        /// <summary>
        /// Copies value, name, optional flag and prompt from each general input into one array.
        /// Data receives that same array on every pass, so after the last pass it holds every
        /// entry.
        /// </summary>
        private void SetGeneralUserData(ExporterConfigDatabaseTable tablesConfig)
        {
            if (tablesConfig.UserData.General == null)
                return;

            var userData = new UserDataType[tablesConfig.UserData.General.Length];

            for (int i = 0; i < tablesConfig.UserData.General.Length; i++)
            {
                Input input = tablesConfig.UserData.General[i];

                var userDataType = new UserDataType()
                {
                    value = input.Value,
                    name = input.Name,
                    optional = input.Optional,
                    prompt = input.Prompt
                };

                userData[i] = userDataType;

                Data.GeneralUserData = userData;
            }
        }

        public string Package
        {
            get { return CurrentExporterConfig.Package; }
        }

        /// <summary>
        /// The dot is added here; OutputStream compares the result with ".xml".
        /// </summary>
        public string OutputFileExtension
        {
            get { return "." + CurrentExporterConfig.OutputFileExtension; }
        }

        public int MaxRecordsToExport
        {
            // Returns the smaller of the config limit and the cap of 10: a config value of 25
            // gives 10, and a value of 4 gives 4.
            get
            {
                if (CurrentExporterConfig.MaxRecordsToExport >= maxRecordsToExport)
                    return maxRecordsToExport;
                return CurrentExporterConfig.MaxRecordsToExport;
            }
        }

        public FEADefinitions Definitions { get; set; }

        public FEAData Data { get; set; }

        public FEAExporterConfig CurrentExporterConfig
        {
            get { return currentExporterConfig; }
            // Raises a change for UserInputs rather than for this property, so views re-read the
            // inputs built from the new config.
            set
            {
                currentExporterConfig = value;
                RaisePropertyChanged(() => UserInputs);
            }
        }

        public List<FEAExporterConfig> FeaExporterConfigs
        {
            get { return feaExporterConfigs; }
            set
            {
                feaExporterConfigs = value;
                RaisePropertyChanged(() => FeaExporterConfigs);
            }
        }  

        #region Output Methods

        /// <summary>
        /// Each read reruns the whole pipeline: it serializes the snapshot, loads the XSLT from
        /// disk and transforms into a new MemoryStream that the caller then owns and disposes.
        /// </summary>
        public MemoryStream OutputStream
        {
            get
            {
                // Create a memory stream to store the output of the transform in, and an XmlWriter to convert the memory stream
                // into xml to be passed into the transform.
                MemoryStream outputFileMemoryStream = new MemoryStream();
                // Fragment conformance allows output that is not a single well-formed document,
                // such as plain text written by the transform.
                using (var outputWriter = XmlWriter.Create(outputFileMemoryStream, new XmlWriterSettings() {ConformanceLevel = ConformanceLevel.Fragment, Indent = true}))
                {
                    // Output XML instruction at beginning of file if the output file is an xml file - transform will not do
                    // this.
                    if (OutputFileExtension == ".xml")
                        outputWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='utf-8'");

                    // Create a memory stream to store the xml produced by the data, and create an XML reader to convert it 
                    // into a form suitable to be passed into the transform.
                    var stringReader = new StreamReader(InputXmlStream);
                    XmlReader reader = XmlReader.Create(stringReader);

                    // Load the xslt trasnform file specified in the exporter config, transform the input xml document using it
                    // and write the transformed output to the output writer object.
                    GetXslCompiledTransform.Transform(reader, outputWriter);
                    outputWriter.Flush();
                }

                // Reset the stream to the beginning to allow it to be readable by other objects
                outputFileMemoryStream.Position = 0;
                if (outputFileMemoryStream == null)
                    throw new NullReferenceException("OutputStream is null. Transform has not run correctly.");

                return outputFileMemoryStream;
            }
        }

        /// <summary>
        /// Returns a new serializer on each read; InputXmlStream and WriteInitialXml both go
        /// through it.
        /// </summary>
        private XmlSerializer XmlSerializer
        {
            get { return new XmlSerializer(typeof(FEAExport)); }
        }

        /// <summary>
        /// Writes the untransformed snapshot, with no XSLT applied; a file already at that path is
        /// overwritten.
        /// </summary>
        public void WriteInitialXml(string outputFileName)
        {
            TextWriter textWriter = new StreamWriter(outputFileName);
            XmlSerializer.Serialize(textWriter, _initialXml);
            textWriter.Close();
        }

        /// <summary>
        /// Puts the untransformed XML text, read from a fresh InputXmlStream, on the clipboard.
        /// </summary>
        public void WriteXmlToClipboard()
        {
            Clipboard.SetData(DataFormats.Text, MIXMLStreamReader.ReadToEnd());
        }

        private StreamReader MIXMLStreamReader
        {
            get { return new StreamReader(InputXmlStream); }
        }

        /// <summary>
        /// A new stream is returned each time, with Position reset to 0 so readers start at the
        /// beginning of the serialized document.
        /// </summary>
        public MemoryStream InputXmlStream
        {
            get
            {
                var stream = new MemoryStream();
                XmlSerializer.Serialize(stream, _initialXml);
                stream.Flush();
                stream.Position = 0;
                return stream;
            }
        }

        /// <summary>
        /// Resolves the XSLT relative to the folder of the config file, joined with a backslash; a
        /// config at cfg\x.config with TransformFile t.xslt gives cfg\t.xslt.
        /// </summary>
        private String TransformFileFullPath
        {
            get
            {
                // Get the directory of the config file, using the FileName property on the CurrentExporterConfig.
                string configDirectory = Path.GetDirectoryName(CurrentExporterConfig.FileName);

                // Append the transform file name from the config, to get full path for the file.
                string separator = "\\";
                string transformFile = CurrentExporterConfig.TransformFile;
                return configDirectory + separator + transformFile;
            }
        }

        private XslCompiledTransform GetXslCompiledTransform
        {
            get {
                // Set up the XSLT settings to enable scripting and now URI resolver required for the document() function
                var xslCompiledTransform = new XslCompiledTransform(true); // true for debug, false for ordinary transform.
                // The XmlUrlResolver lets relative include, import and document() URIs resolve
                // against the transform file's location.
                var settings = new XsltSettings { EnableDocumentFunction = true, EnableScript = true };
                xslCompiledTransform.Load(TransformFileFullPath, settings, new XmlUrlResolver());
                return xslCompiledTransform;
            }
        }

        /// <summary>
        /// FileMode.Create replaces any existing file, and WriteTo copies the whole buffer whatever
        /// the stream position is.
        /// </summary>
        public void WriteOutputFile(string outputFileName)
        {
            // Write the output file by coping the memory stream in OutputStream to an output file.
            MemoryStream stream = OutputStream;
            using (FileStream file = new FileStream(outputFileName, FileMode.Create, FileAccess.Write))
                stream.WriteTo(file);
            stream.Dispose();
        }

        public void WriteOutputToClipboard()
        {
            // Write the output file into the clipboard by creating a stream to read the output stream and then passing it
            // to a .NET clipboard function.
            MemoryStream stream = OutputStream;
            // Reads from position 0, where OutputStream left the stream.
            using (StreamReader streamReader = new StreamReader(stream))
            {
                Clipboard.SetData(DataFormats.Text, streamReader.ReadToEnd());
            }
            stream.Dispose();
        }

        #endregion

        #region Convert
        /// <summary>
        /// CurrentUnitSystem must be set before this runs. Only FEARange values are converted, low
        /// and high separately, and the unit name comes from the low conversion; FEAPoint values
        /// keep their numbers and units. Attributes without a value only get their unit renamed, by
        /// converting a dummy 0. The snapshot is rebuilt at the end, which carries this and all
        /// earlier changes into the XML.
        /// </summary>
        public void Convert()
        {
            // Loop over all the records and then all of their attributes.
            foreach (FEARecord record in Data.Records)
            {
                foreach (FEAAttribute feaAttribute in record.Attributes)
                {
                    var value = feaAttribute.Value as FEARange;
                    if (value != null)
                    {
                        // If attribute is a range then convert each property
                        var convertLowValue = CurrentUnitSystem.UnitConverter.Convert(value.Low, feaAttribute.Units);
                        var convertHighValue = CurrentUnitSystem.UnitConverter.Convert(value.High, feaAttribute.Units);
                        FEARange feaRange = new FEARange(convertLowValue.Item1, convertHighValue.Item1);
                        // Returned from the conversion function is a tuple with two items - the converted value and the
                        // new unit name. Assign them to the attribute respectively.
                        feaAttribute.Units = convertLowValue.Item2;
                        feaAttribute.Value = feaRange;
                    }
                }
            }

            // Handle unitless atributes
            foreach (FEAAttribute feaAttribute in Definitions.Attributes)
            {
                // If an attribute has no range values it is a unitless attribute. Convert this to the user selected unit system.
                if (feaAttribute.Value == null)
                    feaAttribute.Units = CurrentUnitSystem.UnitConverter.Convert(0, feaAttribute.Units).Item2;
            }

            _initialXml = new InitialXml.FEAExport { definitions = Definitions.FEAExportDefinitions, data = Data.FEAExportData };
        }

        #endregion

        #region User Inputs

        /// <summary>
        /// Checks the list built by the latest UserInputs read and is true when no input there
        /// reports errors.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return !userInputs.Any(item => item.HasErrors);
            }
        }

        private void HookupDataErrorEvents()
        {
            foreach (var item in userInputs)
                item.ErrorsChanged += NearnessSettingChanged;
        }

        /// <summary>
        /// Only re-raises IsValid; validity itself is recomputed when it is read.
        /// </summary>
        private void NearnessSettingChanged(Object sender, Melrezo.Framework.DataErrorsChangedEventArgs e)
        {
            RaisePropertyChanged(() => IsValid);
        }
        #endregion
    }
}
