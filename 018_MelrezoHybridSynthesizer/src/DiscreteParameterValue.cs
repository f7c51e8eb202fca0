namespace Melrezo.HybridSynthesizer
{
   using System.Windows.Media.Imaging;

   /// <summary>
   /// Class to represent each value possible for a <see cref="DiscreteParameter"/>.
   /// </summary>
   public class DiscreteParameterValue
   {
      /// <summary>
      /// Either argument may be null; GetImageSource returns null when no image is found.
      /// </summary>
      public DiscreteParameterValue(BitmapSource imageSource, string displayValue)
      {
         ImageSource = imageSource;
         DisplayValue = displayValue;
      }

      /// <summary>
      /// Accessor for the image associated with this value.
      /// </summary>
      public BitmapSource ImageSource { get; private set; }

      /// <summary>
      /// Accessor for the display value associated with this value.
      /// </summary>
      public string DisplayValue { get; private set; }
   }
}
