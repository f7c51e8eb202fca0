namespace Melrezo.HybridSynthesizer
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.ComponentModel.DataAnnotations;
   using System.IO;
   using System.Reflection;
   using System.Windows.Media.Imaging;
   using Melrezo.HybridBase;

   /// <summary>
   /// Helper class to hold static methods for <see cref="DiscreteParameter"/>.
   /// </summary>
   public static class DiscreteParameterHelper
   {
      /// <summary>
      /// Static factory method for creating a list of key value pairs of the base enum value and matching discrete parameter value.
      /// </summary>
      /// <param name="type">The enum type.</param>
      /// <returns>The list of key value pairs of the base enum value and matching discrete parameter value.</returns>
      public static ReadOnlyCollection<KeyValuePair<Enum, DiscreteParameterValue>> GetItems(Type type)
      {
         List<KeyValuePair<Enum, DiscreteParameterValue>> optionList = new List<KeyValuePair<Enum, DiscreteParameterValue>>();
         // Values come back in the enum's underlying numeric order, and that sets the order of the
         // options shown.
         Array optionArray = Enum.GetValues(type);
         foreach (Enum item in optionArray)
         {
            // Each option's image and text are looked up once, when the list is built.
            optionList.Add(new KeyValuePair<Enum, DiscreteParameterValue>(item, new DiscreteParameterValue(GetImageSource(item), GetDescription(item))));
         }
         return new ReadOnlyCollection<KeyValuePair<Enum, DiscreteParameterValue>>(optionList);
      }

      /// <summary>
      /// Method to return the image associated with the enumeration value.
      /// </summary>
      /// <param name="value">The enumeration value.</param>
      /// <returns>A bitmap image for the enumeration value.</returns>
      private static BitmapSource GetImageSource(Enum value)
      {
         if (value == null)
            throw new ArgumentNullException("value");
         string name = value.ToString();
         FieldInfo field = value.GetType().GetField(name);
         // Without an ImageAttribute the enum member name is used as the resource name.
         ImageAttribute[] attr = (ImageAttribute[])field.GetCustomAttributes(typeof(ImageAttribute), false);
         if (attr != null && attr.Length > 0)
            name = attr[0].ImagePath;
         try
         {
            // Images are looked up only in the assembly that holds this helper.
            Assembly assembly = Assembly.GetAssembly(typeof(DiscreteParameterHelper));
            Stream stream = assembly.GetManifestResourceStream(name);
            if (stream != null)
            {
               // Only the first frame is used, and the image must be PNG.
               PngBitmapDecoder decoder = new PngBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.None);
               BitmapSource desiredDensityFrame = decoder.Frames[0];
                return desiredDensityFrame;
            }
         }
         catch
         {
            // A stream that cannot be decoded gives no image instead of an exception, so a bad
            // resource only leaves an option without a picture.
            return null;
         }
         return null;
      }

      /// <summary>
      /// Method to return the text/description associated with the enumeration value.
      /// </summary>
      /// <param name="value">The enumeration value.</param>
      /// <returns>A string containing the name of the enumeration value.</returns>
      public static string GetDescription(Enum value)
      {
         if (value == null)
            throw new ArgumentNullException("value");
         string name = value.ToString();
         // For combined flag values or undefined numbers, ToString gives a name with no matching
         // field, so field is null and the next line throws.
         FieldInfo field = value.GetType().GetField(name);
         // When no DisplayAttribute exists the member name itself is the text shown.
         DisplayAttribute[] display = (DisplayAttribute[])field.GetCustomAttributes(typeof(DisplayAttribute), true);
         if (display.Length > 0)
         {
            var attr = display[0];
            // The Description of the DisplayAttribute is used, not its Name, so the attribute must
            // set Description.
            name = attr.GetDescription();
         }
         return name;
      }
   }
}
