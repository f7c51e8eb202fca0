/*
 * Turns an annotated model object into a set of editable inputs and then into output records, all
 * by reflection. Create reads the model type's class attributes for display text and image paths.
 * It then scans the public fields by attribute kind to fill the option, record-name, material,
 * process, parameter and variable lists, creating material and process instances as it goes. Run
 * calls CreateRecord once per combination of variable values, and CreateRecord invokes every
 * enabled CalculatedData method to fill one TargetRecord. When the model implements IHybridModel,
 * calculation start and the record path and name are handed to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using Melrezo.Data.Values;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.HybridBase;
using Melrezo.TranslationFramework;

namespace Melrezo.HybridSynthesizer
{
	public class HybridModel
	{
		#region Constructor

		/// <summary>
		/// Used by subclasses that carry their own annotated fields and methods, so the model
		/// inspected by reflection is the instance itself.
		/// </summary>
		protected HybridModel()
		{
			Create(this);
		}

		/// <summary>
		/// Wraps a separate annotated object; its fields are read and written and its methods
		/// invoked, while this instance only holds the derived lists.
		/// </summary>
		internal HybridModel(object realModel)
		{
			Create(realModel);
		}

		#endregion Constructor.

		#region Creation

		internal void Create(object realModel)
		{
			// The lists are created before the scans below because each Create*Fields method
			// appends to them; TargetMaterials stays empty until Run.
			TargetMaterials = new List<TargetRecord>();
			SourceMaterials = new List<SourceRecord>();
			RecordNames = new List<IRecordName>();
			Variables = new List<Variable>();
			DiscreteParameters = new List<DiscreteParameter>();
			FloatParameters = new List<FloatParameter>();
			BoolParameters = new List<BoolParameter>();
			
			RealModel = realModel;
			var modelType = RealModel.GetType();

			// Class attributes are searched with inherit set to true, so a subclass without its
			// own BindableDisplay or Image attribute picks up its base type's; only the first of
			// each is used.
			var bindableDisplayAttributes = (BindableDisplayAttribute[])modelType.GetCustomAttributes(typeof(BindableDisplayAttribute), true);
			if (bindableDisplayAttributes.Length > 0)
			{
				Name = bindableDisplayAttributes[0].Name;
				Description = bindableDisplayAttributes[0].Description;
				Header = bindableDisplayAttributes[0].GroupName;
			}

			var imageAttributes = (ImageAttribute[])modelType.GetCustomAttributes(typeof(ImageAttribute), true);
			if (imageAttributes.Length > 0)
			{
				ImageResourcePath = imageAttributes[0].ImagePath;
				ThumbnailImageResourcePath = imageAttributes[0].GroupImagePath;
			}

			// Each scan walks all public fields again and keeps only those with its own attribute,
			// so a field carrying several attributes can end up in several lists.
			CreateOptionFields();
			CreateRecordNameFields();
			CreateMaterialFields();
			CreateProcessFields();
			CreateDiscreteParameterFields();
			CreateParameterFields();
			CreateVariableFields();
		}

		/// <summary>
		/// Builds one RecordName per public field marked RecordName; a field without a Display
		/// attribute gets a fallback label and tooltip from the Synthesizer resources.
		/// </summary>
		private void CreateRecordNameFields()
		{
			var type = RealModel.GetType();
			var fieldinfos = type.GetFields();

			var names = fieldinfos
				.Where(fieldinfo => fieldinfo.GetCustomAttributes(typeof(RecordNameAttribute), true).Any())
				.Select(fieldinfo =>
					{
						var displayAttribute = fieldinfo.GetCustomAttributes(typeof(DisplayAttribute), true).Any() ? (DisplayAttribute) fieldinfo.GetCustomAttributes(typeof(DisplayAttribute), true)[0] : new DisplayAttribute {Name = Synthesizer.NAME, Description = Synthesizer.ABBREVIATION_TOOLTIP};
						var recordName = new RecordName(RealModel,
							fieldinfo,
							(RecordNameAttribute)fieldinfo.GetCustomAttributes(typeof(RecordNameAttribute), true)[0],
							displayAttribute,
							GetOptionalAttribute(fieldinfo));
						SetGroupHeader(recordName, fieldinfo);
						return (IRecordName)recordName;
					});

			RecordNames.AddRange(names);

			// The fallback entry means RecordNames holds at least one entry once creation has
			// finished.
			if (RecordNames.Count == 0)
			{
				var defaultRecordName = new DefaultRecordName(Synthesizer.NAME, Synthesizer.ABBREVIATION_TOOLTIP);
				RecordNames.Add((IRecordName)defaultRecordName);
			}
		}

		/// <summary>
		/// Returns the first Optional attribute on a field or method, or null when there is none;
		/// CreateRecord and SourceRecord.IsVisible both treat null as enabled.
		/// </summary>
		private static OptionalAttribute GetOptionalAttribute(MemberInfo info)
		{
			OptionalAttribute optionalAttribute = null;
			var optionalAttributes = (OptionalAttribute[])info.GetCustomAttributes(typeof(OptionalAttribute), true);
			if (optionalAttributes.Length > 0)
			{
				optionalAttribute = optionalAttributes.First();
			}

			return optionalAttribute;
		}

		private void CreateMaterialFields()
		{
			var type = RealModel.GetType();
			var fieldinfos = type.GetFields();
			foreach (var fieldinfo in fieldinfos)
			{
				var materialAttributes = (MaterialAttribute[])fieldinfo.GetCustomAttributes(typeof(MaterialAttribute), true);
				if (materialAttributes.Length > 0)
				{
					// The field type needs a public parameterless constructor, and any value the
					// field held before is replaced, so the model's field and the SourceMaterials
					// entry refer to the same instance, directly or through a wrapping
					// SourceRecord.
					var material = Activator.CreateInstance(fieldinfo.FieldType);
					fieldinfo.SetValue(RealModel, material);

					var optionalAttribute = GetOptionalAttribute(fieldinfo);
					// A field type that already derives from SourceRecord is used as it is; any
					// other type is wrapped through the internal constructor.
					var sourceMaterial = material is SourceRecord ? (SourceRecord) material : new SourceRecord(material);
					sourceMaterial.OptionalAttribute = optionalAttribute;
					sourceMaterial.FieldName = fieldinfo.Name;
					SetGroupHeader(sourceMaterial, fieldinfo);

					SourceMaterials.Add(sourceMaterial);

					var displayAttributes = (DisplayAttribute[])fieldinfo.GetCustomAttributes(typeof(DisplayAttribute), true);
					if (displayAttributes.Length > 0)
					{
						var displayAttribute = displayAttributes[0];
						// Role comes from the localized Display name and is what GetSourceMaterial
						// matches on; a material field without a Display attribute keeps a null
						// Role.
						sourceMaterial.Role = displayAttribute.GetName();
						sourceMaterial.Description = displayAttribute.GetDescription();
					}
				}
			}
		}
		
		/// <summary>
		/// Works like CreateMaterialFields for Process fields, but adds to SourceProcesses and also
		/// stores the attribute's Subset name.
		/// </summary>
		private void CreateProcessFields()
		{
			var type = RealModel.GetType();
			var fieldinfos = type.GetFields();
			foreach (var fieldinfo in fieldinfos)
			{
				var processAttributes = (ProcessAttribute[])fieldinfo.GetCustomAttributes(typeof(ProcessAttribute), true);
				if (processAttributes.Length > 0)
				{
					var processAttribute = processAttributes[0];
					var sourceProcess = Activator.CreateInstance(fieldinfo.FieldType);
					fieldinfo.SetValue(RealModel, sourceProcess);

					var optionalAttribute = GetOptionalAttribute(fieldinfo);
					var sourceRecord = sourceProcess is SourceRecord ? (SourceRecord)sourceProcess : new SourceRecord(sourceProcess);
					sourceRecord.OptionalAttribute = optionalAttribute;
					sourceRecord.FieldName = fieldinfo.Name;
					sourceRecord.SubsetName = processAttribute.Subset;
					SetGroupHeader(sourceRecord, fieldinfo);

					sourceProcesses.Add(sourceRecord);

					var displayAttributes = (DisplayAttribute[])fieldinfo.GetCustomAttributes(typeof(DisplayAttribute), true);
					if (displayAttributes.Length > 0)
					{
						var displayAttribute = displayAttributes[0];
						sourceRecord.Role = displayAttribute.GetName();
						sourceRecord.Description = displayAttribute.GetDescription();
					}
				}
			}
		}

		/// <summary>
		/// Every public field with an Option attribute becomes a DiscreteParameter; unlike the
		/// model option scan, the field type is not checked here.
		/// </summary>
		private void CreateDiscreteParameterFields()
		{
			var type = RealModel.GetType();
			var fieldinfos = type.GetFields();
			foreach (var fieldinfo in fieldinfos)
			{
				var optionsAttributes = (OptionAttribute[])fieldinfo.GetCustomAttributes(typeof(OptionAttribute), true);
				if (optionsAttributes.Length > 0)
				{
					var displayAttribute = GetDisplayAttribute(fieldinfo);
					var optionAttribute = optionsAttributes[0];
					var optionalAttribute = GetOptionalAttribute(fieldinfo);
					var discreteParameter = new DiscreteParameter(RealModel, fieldinfo, optionAttribute, displayAttribute, optionalAttribute);
					SetGroupHeader(discreteParameter, fieldinfo);
					DiscreteParameters.Add(discreteParameter);
				}
			}
		}

		private void CreateParameterFields()
		{
			var type = RealModel.GetType();
			var fieldinfos = type.GetFields();
			foreach (var fieldinfo in fieldinfos)
			{
				var parameterAttributes = (ParameterAttribute[])fieldinfo.GetCustomAttributes(typeof(ParameterAttribute), true);
				if (parameterAttributes.Length > 0)
				{
					var parameterAttribute = parameterAttributes[0];

					// Bounds are optional; when the field has none, null is passed on to
					// FloatParameter.
					BoundsAttribute boundsAttribute = null;
					var boundsAttributes = (BoundsAttribute[])fieldinfo.GetCustomAttributes(typeof(BoundsAttribute), true);
					if (boundsAttributes.Length > 0)
					{
						boundsAttribute = boundsAttributes[0];
					}

					var displayAttribute = GetDisplayAttribute(fieldinfo);
					
					var optionalAttribute = GetOptionalAttribute(fieldinfo);

					// The field type picks the parameter kind: double gives a FloatParameter with
					// bounds and optional rule, bool gives a BoolParameter with only its display
					// attribute, and any other type stops creation with an exception.
					if (fieldinfo.FieldType == typeof(double))
					{
						var floatParameter = new FloatParameter(RealModel, fieldinfo, parameterAttribute, boundsAttribute, displayAttribute, optionalAttribute);
						SetGroupHeader(floatParameter, fieldinfo);
						FloatParameters.Add(floatParameter);
					}
					else if (fieldinfo.FieldType == typeof(bool))
					{
						var boolParameter = new BoolParameter(RealModel, fieldinfo, displayAttribute);
						BoolParameters.Add(boolParameter);
						SetGroupHeader(boolParameter, fieldinfo);
					}
					else
					{
						throw new CustomAttributeFormatException(Synthesizer.INCORRECT_TYPE_FOR_PARAMETER_ATTRIBUTE);
					}
				}
			}
		}
		
		private void CreateOptionFields()
		{
			var type = RealModel.GetType();
			var fieldinfos = type.GetFields();
			foreach (var fieldinfo in fieldinfos)
			{
				var optionAttributes = (ModelOptionAttribute[])fieldinfo.GetCustomAttributes(typeof(ModelOptionAttribute), true);
				if (optionAttributes.Length > 0)
				{
					var optionAttribute = optionAttributes[0];
						
					// Only an enum field can be the model option, and only one may exist: a second
					// enum field with ModelOption, or a non-enum one, throws and aborts Create.
					if (fieldinfo.FieldType.IsEnum)
					{
						if (Option != null)
						{
							throw new CustomAttributeFormatException(Synthesizer.ONLY_ONE_OPTION_CAN_BE_SET_FOR_A_MODEL);
						}

						var displayAttribute = GetDisplayAttribute(fieldinfo);
						Option = new OptionParameter(RealModel, fieldinfo, optionAttribute, displayAttribute);
					}
					else
					{
						throw new CustomAttributeFormatException(Synthesizer.INCORRECT_TYPE_FOR_OPTION_ATTRIBUTE);
					}
				}
			}
		}

		/// <summary>
		/// The order of Variables sets the nesting order in EnumerateVariables and the order of
		/// values in RecordName.
		/// </summary>
		private void CreateVariableFields()
		{
			var type = RealModel.GetType();
			var fieldinfos = type.GetFields();
			foreach (var fieldinfo in fieldinfos)
			{
				var variableAttributes = (VariableAttribute[])fieldinfo.GetCustomAttributes(typeof(VariableAttribute), true);
				if (variableAttributes.Length > 0)
				{
					var variableAttribute = variableAttributes[0];
					var displayAttribute =  GetDisplayAttribute(fieldinfo);
					var variable = new Variable(RealModel, fieldinfo, variableAttribute, displayAttribute);
					SetGroupHeader(variable, fieldinfo);
					Variables.Add(variable);
				}
			}
		}

		/// <summary>
		/// Returns an empty DisplayAttribute instead of null, so the parameter constructors always
		/// receive an object.
		/// </summary>
		private static DisplayAttribute GetDisplayAttribute(FieldInfo fieldinfo)
		{
			var attributes = (DisplayAttribute[])fieldinfo.GetCustomAttributes(typeof(DisplayAttribute), true);
			if (!attributes.Any())
			{
				return new DisplayAttribute();
			}
			
			return (DisplayAttribute)fieldinfo.GetCustomAttributes(typeof(DisplayAttribute), true)[0];
		}

		/// <summary>
		/// Header and Order are left unchanged when the field has no Group attribute.
		/// </summary>
		private static void SetGroupHeader(IGroupHeader groupHeader, FieldInfo fieldinfo)
		{
			var groupHeaders = (GroupAttribute[])fieldinfo.GetCustomAttributes(typeof(GroupAttribute), true);
			if (groupHeaders.Length > 0)
			{
				groupHeader.Header = groupHeaders[0].Header;
				groupHeader.Order = groupHeaders[0].Order;
			}
		}

		#endregion Creation

		#region Fields

		public string Header { get; internal set; }
		public string ThumbnailImageResourcePath { get; internal set; }
		public string Name { get; internal set; }
		public string Description { get; internal set; }
		public string ImageResourcePath { get; internal set; }
		/// <summary>
		/// Decodes the PNG manifest resource named by ImageResourcePath from the model's assembly
		/// on every read and returns its first frame. A missing resource gives null. Any exception
		/// is caught and also gives null, including the one raised for a null path when no Image
		/// attribute was found.
		/// </summary>
		public BitmapSource Image
		{
			get
			{
				try
				{
					var assembly = Assembly.GetAssembly(RealModel.GetType());
					var stream = assembly.GetManifestResourceStream(ImageResourcePath);
					if (stream != null)
					{
						var decoder = new PngBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.None);
						BitmapSource bitmapSource = decoder.Frames[0];
						return bitmapSource;
					}
				}
				catch (Exception)
				{
					return null;
				}

				return null;
			}
		}

		/// <summary>
		/// Same as Image, but for ThumbnailImageResourcePath, which comes from the Image
		/// attribute's group path.
		/// </summary>
		public BitmapSource ThumbnailImage
		{
			get
			{
				try
				{
					var assembly = Assembly.GetAssembly(RealModel.GetType());
					var stream = assembly.GetManifestResourceStream(ThumbnailImageResourcePath);
					if (stream != null)
					{
						var decoder = new PngBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.None);
						BitmapSource bitmapSource = decoder.Frames[0];
						return bitmapSource;
					}

				}
				catch (Exception)
				{
					return null;
				}

				return null;
			}
		}

		#endregion Fields

		#region Init

		/// <summary>
		/// CreateRecord calls this before each record is built, so overrides can prepare state that
		/// the CalculatedData methods read.
		/// </summary>
		public virtual void BeginCalculation()
		{
			if (IHybridModel != null)
			{
				IHybridModel.BeginCalculation();
			}
		}

		#endregion Init

		#region Derived fields

		/// <summary>
		/// Joins the model name, the option name when there is one, and the RecordName text with
		/// backslashes; e.g. Name "Foams" with option "Open" gives "Foams\Open\" followed by the
		/// record name.
		/// </summary>
		public virtual string RecordPath
		{ 
			get
			{
				if (IHybridModel != null)
				{
					return IHybridModel.TreeName;
				}

				string result = Name;
				if (Option != null)
				{
					result += @"\";
					result += Option.Name;
				}
				result += @"\";
				result += RecordName;

				return result; 
			} 
		}

		public List<DiscreteParameter> EnabledDiscreteParameters
		{
			get
			{
				// Both Enabled lists are rebuilt on each read, so changing the returned list does
				// not touch the underlying one.
				return DiscreteParameters.Where(param => param.Enabled).ToList();
			}
		}

		public List<FloatParameter> EnabledFloatParameters
		{
			get
			{
				return FloatParameters.Where(param => param.Enabled).ToList();
			}
		}

		/// <summary>
		/// Builds a readable label from the current inputs: record name values, then variables,
		/// then a bracketed part for discrete and float parameters, then the option description.
		/// </summary>
		public virtual string RecordName 
		{ 
			get 
			{
				if (IHybridModel != null)
				{
					return IHybridModel.FullName;
				}

				string result = "";
				// The separator depends on the text built so far, so an empty first value adds
				// none: "" and "Al" give "Al", while "Steel" and "" give "Steel / ".
				foreach (var recordName in RecordNames)
				{
					if (!string.IsNullOrEmpty(result))
					{
						result += " / ";
					}

					result += recordName.Value;
				}

				// Each variable appends " <value><unit> <name>" after a single " -", e.g. "Steel -
				// <value><unit> <name>".
				if (Variables.Count > 0)
				{
					result += " -";
					foreach (var variable in Variables)
					{
						result += " ";
						result += variable.Value.ToStringCompact();
						result += variable.Unit;
						result += " ";
						result += variable.Name;
					}
				}

				string brackettedResult = "";
				// Every discrete parameter is listed, enabled or not, as the description of its
				// current value's display attribute.
				if (DiscreteParameters.Count > 0)
				{
					foreach (var discreteParameter in DiscreteParameters)
					{
						if (!string.IsNullOrEmpty(brackettedResult))
						{
							brackettedResult += ", ";
						}

						brackettedResult += discreteParameter.Value.GetDisplay().GetDescription();
					}
				}
				if (FloatParameters.Count > 0)
				{
					foreach (var floatParameter in FloatParameters)
					{
						// Float parameters without a value are skipped; if nothing ends up in the
						// bracketed part, no "()" is added.
						if (floatParameter.Value.HasValue)
						{
							if (!string.IsNullOrEmpty(brackettedResult))
							{
								brackettedResult += ", ";
							}
							brackettedResult += floatParameter.Value.Value.ToStringCompact();
							brackettedResult += floatParameter.Unit;
							brackettedResult += " ";
							brackettedResult += floatParameter.Name;

						}
					}
				}
				if (!string.IsNullOrEmpty(brackettedResult))
				{
					result = result + @" (" + brackettedResult + @")";
				}

				if (Option != null)
				{
					result = result + @" - " + Option.Description;
				}

				return result;
			} 
		}

		/// <summary>
		/// Product of the value counts of all variables, which matches the number of records Run
		/// creates: no variables give 1, counts 3 and 4 give 12, and a variable with no values
		/// gives 0.
		/// </summary>
		public virtual int RecordCount
		{ 
			get
			{
				var result = 1;
				foreach (var variable in Variables)
				{
					result *= variable.Count();
				}
				return result;
			} 
		}

		#endregion Derived fields

		#region Data

		#region Lookup functions

		//Returns FloatParameter with matching name if found, else returns null
		public FloatParameter GetFloatParameter(string name)
		{
			return FloatParameters.FirstOrDefault(parameter => parameter.Name == name);
		}

		//Returns DiscreteParameter with matching name if found, else returns null
		public DiscreteParameter GetDiscreteParameter(string name)
		{
			return DiscreteParameters.FirstOrDefault(parameter => parameter.Name == name);
		}

		//Returns Variable with matching name if found, else returns null
		public Variable GetVariable(string name)
		{
			return Variables.FirstOrDefault(variable => variable.Name == name);
		}

		//Returns SourceRecord with matching name if found, else returns null
		public SourceRecord GetSourceMaterial(string role)
		{
			// Compares against Role, which CreateMaterialFields sets from the field's Display
			// name, not against the Name property.
			return SourceMaterials.FirstOrDefault(sourceRecord => sourceRecord.Role == role);
		}

		#endregion

		public OptionParameter Option { get; private set; }
		public List<FloatParameter> FloatParameters { get; private set; }
		public List<DiscreteParameter> DiscreteParameters { get; private set; }
		public List<BoolParameter> BoolParameters { get; private set; }
		public List<Variable> Variables { get; private set; }
		public List<IRecordName> RecordNames { get; private set; }
		public List<SourceRecord> SourceMaterials { get; private set; }
		/// <summary>
		/// Unlike the other lists, this one is created with the instance and its property has no
		/// setter; only CreateProcessFields appends to it.
		/// </summary>
		private readonly List<SourceRecord> sourceProcesses = new List<SourceRecord>();
		public List<SourceRecord> SourceProcesses {get { return sourceProcesses; }}
		public List<TargetRecord> TargetMaterials { get; private set; }

		/// <summary>
		/// Blanks the value of every record name whose Name matches, so duplicate names are all
		/// cleared.
		/// </summary>
		public void ClearRecordName(string name)
		{
			foreach(var recordName in RecordNames.Where(recordName => recordName.Name == name))
			{
				recordName.Value = "";
			}
		}

		#endregion Data

		#region Behaviour

		public object RealModel { get; private set; }

		/// <summary>
		/// Null when the real model does not implement IHybridModel; in that case BeginCalculation,
		/// RecordPath and RecordName use this class's own logic.
		/// </summary>
		private IHybridModel IHybridModel
		{
			get { return RealModel as IHybridModel; }
		}

		/// <summary>
		/// Replaces TargetMaterials on each call, so records from an earlier run are dropped; with
		/// no variables exactly one record is created.
		/// </summary>
		public void Run(BackgroundWorker backgroundWorker = null)
		{
			TargetMaterials = new List<TargetRecord>();
			if (Variables.Count > 0)
			{
				EnumerateVariables(Variables);
			}
			else
			{
				CreateRecord();
			}
		}

		public virtual void CreateRecord()
		{
			// BeginCalculation runs first, so any state it prepares is in place before RecordPath,
			// RecordName and the calculated methods are read.
			BeginCalculation();

			var targetRecord = new TargetRecord(RecordPath, RecordName);

			var type = RealModel.GetType();
			var methodinfos = type.GetMethods();
			// Scans all public methods, inherited ones included; a method whose Optional rule is
			// disabled for the current model is skipped before its attributes are examined.
			foreach (var methodinfo in methodinfos)
			{
				var optionalAttribute = GetOptionalAttribute(methodinfo);
				if (optionalAttribute != null && !optionalAttribute.IsEnabled(RealModel))
				{
					continue;
				}

				var calculatedDataAttributes = (CalculatedDataAttribute[])methodinfo.GetCustomAttributes(typeof(CalculatedDataAttribute), true);
				if (calculatedDataAttributes.Length > 0)
				{
					var attribute = calculatedDataAttributes[0];
					// The method is invoked with no arguments, so every CalculatedData method must
					// be parameterless; its declared return type then picks the data value
					// wrapper.
					var value = methodinfo.Invoke(RealModel, null);

					if (methodinfo.ReturnType == typeof (double))
					{
						var doubleDataValue = new DoubleCalculatedDataValue(attribute)
						                      {
						                      		Value = (double) value
						                      };
						targetRecord.AddData(doubleDataValue);
					}
					else if (methodinfo.ReturnType == typeof(DRange))
					{
						var rangeDataValue = new RangeCalculatedDataValue(attribute)
						                     {
						                     		Value = (DRange) value
						                     };
						targetRecord.AddData(rangeDataValue);
					}
					else if (methodinfo.ReturnType == typeof(string))
					{
						var textDataValue = new TextCalculatedDataValue(attribute)
						                    {
						                    		Value = (string) value
						                    };
						targetRecord.AddData(textDataValue);
					}
					else
					{
						// Any other return type ends this record and the rest of Run with an
						// exception.
						throw new CustomAttributeFormatException("Incorrect type for Calculated Data attribute. Use double or DRange");
					}
				}
			}
			
			TargetMaterials.Add(targetRecord);
		}

		/// <summary>
		/// Recurses on the first variable: for each of its values the remaining variables are
		/// enumerated, and an empty list creates one record. With counts 3 and 4, CreateRecord runs
		/// 12 times, as RecordCount reports.
		/// </summary>
		private void EnumerateVariables(IList<Variable> variables)
		{
			if (variables.Count == 0)
			{
				CreateRecord();
			}
			else
			{
				var variable = variables[0];
				var subVars = variables.Skip(1).ToList();
				foreach (var val in variable)
				{
					EnumerateVariables(subVars);
				}
			}
		}

		/// <summary>
		/// Returns false as soon as a source material has the named data entry but no value in it;
		/// materials that lack the entry do not count against it.
		/// </summary>
		private bool SourceValuesExist(string dataName)
		{
			foreach (var sourceRecord in SourceMaterials)
			{
				var dataValue = sourceRecord.GetDataValue(dataName);
				if (dataValue != null && !dataValue.HasValue)
				{
					return false;
				}
			}

			return true;
		}

		#endregion Behaviour

	}
}
