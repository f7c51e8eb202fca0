using System.Windows;
using Melrezo.SynthesizerUI.ViewModels;

namespace Melrezo.SynthesizerUI
{
    /// <summary>
    /// Lets a host supply its own source material and destination folder inputs, and the
    /// templates that show them, in place of the wizard's record browsers.
    /// </summary>
    public static class FactoryProvider
    {
        static FactoryProvider()
        {
            InputViewModelFactory = new WPFControlFactory();
        }

        /// <summary>
        /// When true, source materials and the destination folder come from InputViewModelFactory
        /// and processes are not listed.
        /// </summary>
        public static bool GetSourceAndDestinationViewModelsFromFactory { get; set; }

        public static IInputViewModelFactory InputViewModelFactory { get; set; }

        /// <summary>
        /// Gives the template of each input that the wizard's own template selector does not know.
        /// </summary>
        public static IDataTemplateFactory DataTemplateFactory { get; set; }
    }

    public interface IDataTemplateFactory
    {
        DataTemplate GetDataTemplate(object item);
    }
}
