using System;
using System.Globalization;
using System.Collections.Generic;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.TranslationFramework;

namespace Melrezo.CES.Windows.ViewModels
{
   /// <summary>
   /// Base class for all the data view models 
   /// </summary>
   public abstract class DataViewModel : DomainObject
   {
      /// <summary>
      /// Determines whether this instance is empty.
      /// </summary>
      public abstract bool IsEmpty { get; }

      /// <summary>
      /// Gets the name of this data element.  
      /// </summary>
      /// <value>The name.</value>
      public string Name { get; private set; }

      /// <summary>
      /// Gets the heading of this data element.  
      /// </summary>
      /// <value>The heading.</value>
      public string Heading { get; private set; }

      /// <summary>
      /// Create the Data View Model.
      /// </summary>
      public static DataViewModel CreateViewModel(Data item)
      {
         // Only one of these type tests is expected to match. Because they use "is", a subclass of
         // an earlier type takes that earlier branch, so their order matters.
         if (item is IntegerData)
            return new IntegerViewModel(item as IntegerData);

         if (item is PointData)
            return new PointViewModel(item as PointData);

         if (item is RangeData)
            return new RangeViewModel(item as RangeData);

         if (item is LogicalData)
            return new LogicalViewModel(item as LogicalData);

         if (item is DiscreteData)
            return new DiscreteViewModel(item as DiscreteData);

         if (item is MultiValueDiscreteData)
            return new MultiValueDiscreteViewModel(item as MultiValueDiscreteData);

         if (item is TextData)
            return new TextViewModel(item as TextData);

         // An unknown Data type yields null, which AllDataViewModel does not filter out.
         return null;
      }

      /// <summary>
      /// Internal constructor for all inherited classes
      /// </summary>
      /// <param name="name">The name.</param>
      /// <param name="heading">The heading.</param>
      internal DataViewModel(string name, string heading)
      {
         Name = name;
         Heading = heading;
      }
   }

   /// <summary>
   /// DataViewModel derived class for DiscreteData
   /// </summary>
   class DiscreteViewModel : DataViewModel
   {
      readonly DiscreteData _data;

      /// <summary>
      /// Initializes a new instance of the DiscreteViewModel class.
      /// </summary>
      /// <param name="data">The data.</param>
      internal DiscreteViewModel(DiscreteData data)
         : base(data.Name, data.Heading)
      {
         _data = data;
      }

      /// <summary>
      /// Return a string representation of this data element
      /// </summary>
      /// <returns></returns>
      public override string ToString()
      {
         return _data.Name;
      }

      /// <summary>
      /// Gets or sets the value.
      /// </summary>
      /// <value>The value.</value>
      public string Value
      {
         get { return _data.Value; }
         set
         {
            // The equality check avoids raising change notifications and rewriting the data when a
            // binding writes back the same value.
            if (value == _data.Value)
               return;

            _data.Value = value;
            RaisePropertyChanged("Value");
         }
      }

      /// <summary>
      /// Gets or sets the values
      /// </summary>
      /// <value>The values.</value>
      public List<string> Values
      {
         get { return _data.Values; }
      }

      /// <summary>
      /// Determines whether this instance is empty.
      /// </summary>
      /// <returns>
      /// 	<c>true</c> if this instance is empty; otherwise, <c>false</c>.
      /// </returns>
      public override bool IsEmpty
      {
         get
         {
            // Both null and "" count as empty.
            if (_data != null && !string.IsNullOrEmpty(_data.Value))
               return false;

            return true;
         }
      }
   }

   /// <summary>
   /// DataViewModel derived class for Integer (IDL_INTEGER) data
   /// </summary>
   class IntegerViewModel : DataViewModel
   {
      readonly IntegerData _data;

      /// <summary>
      /// Initializes a new instance of the IntegerViewModel class.
      /// </summary>
      /// <param name="data">The data.</param>
      internal IntegerViewModel(IntegerData data)
         : base(data.Name, data.Heading)
      {
         _data = data;
      }

      /// <summary>
      /// Gets or sets the value.
      /// </summary>
      /// <value>The value.</value>
      public string Value
      {
         get { return _data.Value; }
         set
         {
            if (value == _data.Value)
               return;

            _data.Value = value;
            RaisePropertyChanged(() => Value);
         }
      }

      /// <summary>
      /// Determines whether this instance is empty.
      /// </summary>
      /// <returns>
      /// 	<c>true</c> if this instance is empty; otherwise, <c>false</c>.
      /// </returns>
      public override bool IsEmpty
      {
         get
         {
            if (_data != null && !string.IsNullOrEmpty(_data.Value))
               return false;

            return true;
         }
      }
   }

   /// <summary>
   /// DataViewModel derived class for bool? (IDL_OPT_BOOLEAN) data
   /// </summary>
   class LogicalViewModel : DataViewModel
   {
      readonly LogicalData _data;

      /// <summary>
      /// Initializes a new instance of the LogicalViewModel class.
      /// </summary>
      /// <param name="data">The data.</param>
      public LogicalViewModel(LogicalData data)
         : base(data.Name, data.Heading)
      {
         _data = data;
      }

      /// <summary>
      /// Gets or sets the value.
      /// </summary>
      /// <value>The value.</value>
      public bool? Value
      {
         get { return _data.Value; }
         set
         {
            if (value == _data.Value)
               return;

            _data.Value = value;
            RaisePropertyChanged("Value");
         }
      }

      /// <summary>
      /// Determines whether this instance is empty.
      /// </summary>
      /// <returns>
      /// 	<c>true</c> if this instance is empty; otherwise, <c>false</c>.
      /// </returns>
      public override bool IsEmpty
      {
         get
         {
            // Only a null Value counts as empty; false is a real answer.
            if (_data != null)
            {
               if (_data.Value.HasValue)
                  return false;
            }

            return true;
         }
      }
   }

   /// <summary>
   /// DataViewModel derived class for BlockSelect (IDL_MULTIDISCREGB) data
   /// </summary>
   class MultiValueDiscreteViewModel : DataViewModel
   {
      readonly MultiValueDiscreteData _data;

      /// <summary>
      /// Initializes a new instance of the MultiValueDiscreteViewModel class.
      /// </summary>
      /// <param name="data">The data.</param>
      internal MultiValueDiscreteViewModel(MultiValueDiscreteData data)
         : base(data.Name, data.Heading)
      {
         _data = data;
      }

      /// <summary>
      /// Gets or sets the values.
      /// </summary>
      /// <value>The values.</value>
      public List<DiscreteItem> Values
      {
         get { return _data.DiscreteItems; }
      }

      /// <summary>
      /// Determines whether this instance is empty.
      /// </summary>
      /// <returns>
      /// 	<c>true</c> if this instance is empty; otherwise, <c>false</c>.
      /// </returns>
      public override bool IsEmpty
      {
         get
         {
            // Emptiness depends on SelectedValues, although the view binds to the DiscreteItems
            // list exposed by Values.
            if (_data != null && _data.SelectedValues.Count > 0)
               return false;

            return true;
         }
      }
   }

   /// <summary>
   /// DataViewModel derived class for Point (IDL_REAL) data
   /// </summary>
   class PointViewModel : DataViewModel
   {
      readonly PointData _data;
      /// <summary>
      /// The text the user typed is kept separately from the parsed double. Invalid input stays
      /// visible while the stored value becomes null.
      /// </summary>
      string pointValue;

      /// <summary>
      /// Initializes a new instance of the PointViewModel class.
      /// </summary>
      /// <param name="data">The data.</param>
      internal PointViewModel(PointData data)
         : base(data.Name, data.Heading)
      {
         _data = data;
         // The current culture is used both here and by double.TryParse, so the value round-trips.
         // For example, 2.5 shows as "2,5" in a comma-decimal culture and parses back the same.
         pointValue = _data.Value.HasValue ? _data.Value.Value.ToString(CultureInfo.CurrentCulture) : "";
      }

      /// <summary>
      /// Gets or sets the point value.
      /// </summary>
      /// <value>The point value.</value>
      [ParseDouble]
      public string Value
      {
         get { return pointValue; }
         set
         {
            if (value == pointValue)
               return;

            pointValue = value;

            double d;
            // Text that does not parse, including "", clears the stored value to null instead of
            // keeping the previous number.
            if (double.TryParse(pointValue, out d))
            {
               _data.Value = d;
            }
            else
            {
               _data.Value = null;
            }
            RaisePropertyChanged(() => Value);
         }
      }

      /// <summary>
      /// Gets the unit.
      /// </summary>
      /// <value>The unit.</value>
      public string Unit
      {
         get
         {
            return _data.Unit;
         }
      }

      /// <summary>
      /// Determines whether this instance is empty.
      /// </summary>
      /// <returns>
      /// 	<c>true</c> if this instance is empty; otherwise, <c>false</c>.
      /// </returns>
      public override bool IsEmpty
      {
         get
         {
            // Emptiness depends on the typed text, not the parsed value, so unparsable text still
            // counts as filled in.
            if (_data != null && !string.IsNullOrEmpty(pointValue))
               return false;

            return true;
         }
      }
   }

   /// <summary>
   /// DataViewModel derived class for Range (IDL_RANGE) data
   /// </summary>
   public class RangeViewModel : DataViewModel
   {
      readonly RangeData _data;
      string lowValue;
      string highValue;

      /// <summary>
      /// Initializes a new instance of the RangeViewModel class.
      /// </summary>
      /// <param name="data">The data.</param>
      internal RangeViewModel(RangeData data)
         : base(data.Name, data.Heading)
      {
         _data = data;
         // Each bound is nullable on its own, so a range can have only a low or only a high value.
         lowValue = _data.LowValue.HasValue 
            ? _data.LowValue.Value.ToString(CultureInfo.CurrentCulture) 
            : "";
         highValue = _data.HighValue.HasValue 
            ? _data.HighValue.Value.ToString(CultureInfo.CurrentCulture) 
            : "";
      }

      /// <summary>
      /// Return a string representation of this data element
      /// </summary>
      /// <returns></returns>
      public override string ToString()
      {
         return _data.Name;
      }

      /// <summary>
      /// Gets or sets the lower bound.
      /// </summary>
      /// <value>The value.</value>
      [ParseDouble]
      public string LowValue
      {
         get { return lowValue; }
         set
         {
            if (value == lowValue)
               return;

            lowValue = value;

            double d;
            // The two bounds are parsed independently. Nothing here makes LowValue at most
            // HighValue.
            if (double.TryParse(lowValue, out d))
            {
               _data.LowValue = d;
            }
            else
            {
               _data.LowValue = null;
            }
            RaisePropertyChanged(() => LowValue);
         }
      }

      /// <summary>
      /// Gets or sets the higher bound.
      /// </summary>
      /// <value>The value.</value>
      [ParseDouble]
      public string HighValue
      {
         get { return highValue; }
         set
         {
            if (value == highValue)
               return;

            highValue = value;

            double d;
            if (double.TryParse(highValue, out d))
            {
               _data.HighValue = d;
            }
            else
            {
               _data.HighValue = null;
            }
            RaisePropertyChanged(() => HighValue);
         }
      }

      /// <summary>
      /// Set only by AllDataViewModel, for the first range under each heading. It is a plain
      /// auto-property with no change notification, so it must be set before the view binds.
      /// </summary>
      public bool ShowMinMaxLabels { get; set; }

      /// <summary>
      /// Gets the unit.
      /// </summary>
      /// <value>The unit.</value>
      public string Unit
      {
         get
         {
            return _data.Unit;
         }
      }

      /// <summary>
      /// Determines whether this instance is empty.
      /// </summary>
      /// <returns>
      /// 	<c>true</c> if this instance is empty; otherwise, <c>false</c>.
      /// </returns>
      public override bool IsEmpty
      {
         get
         {
            if (_data != null)
            {
               // The range counts as filled if either bound has text.
               if (!string.IsNullOrEmpty(lowValue) || !string.IsNullOrEmpty(highValue))
                  return false;
            }

            return true;
         }
      }

   }

   /// <summary>
   /// DataViewModel derived class for String (IDL_STRING) data
   /// </summary>
   public class TextViewModel : DataViewModel
   {
      readonly TextData _data;

      /// <summary>
      /// Initializes a new instance of the TextViewModel class.
      /// </summary>
      /// <param name="data">The data.</param>
      internal TextViewModel(TextData data)
         : base(data.Name, data.Heading)
      {
         _data = data;
      }

      /// <summary>
      /// Gets or sets the value.
      /// </summary>
      /// <value>The value.</value>
      public string Value
      {
         get { return _data.Value; }
         set
         {
            if (value == _data.Value)
               return;
            
            _data.Value = value;
            RaisePropertyChanged("Value");
         }
      }

      /// <summary>
      /// Determines whether this instance is empty.
      /// </summary>
      /// <returns>
      /// 	<c>true</c> if this instance is empty; otherwise, <c>false</c>.
      /// </returns>
      public override bool IsEmpty
      {
         get
         {
            if (_data != null && !string.IsNullOrEmpty(_data.Value))
               return false;

            return true;
         }
      }
   }
}
