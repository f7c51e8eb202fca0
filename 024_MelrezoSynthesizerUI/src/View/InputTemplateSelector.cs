/*
 * Chooses the WPF data template for an input item by its view model type. Each known type maps to
 * one of the template properties, and any other item is passed to the data template factory from
 * FactoryProvider.
 */
using System.Windows;
using System.Windows.Controls;
using Melrezo.SynthesizerUI.ViewModels;

namespace Melrezo.SynthesizerUI.View
{
    public class InputTemplateSelector : DataTemplateSelector
    {
        public DataTemplate RecordTemplate { get; set; }
        public DataTemplate MaterialNameTemplate { get; set; }
        public DataTemplate VariableTemplate { get; set; }
        public DataTemplate DiscreteParameterTemplate { get; set; }
        public DataTemplate FloatParameterTemplate { get; set; }
        public DataTemplate BoolParameterTemplate { get; set; }
        public DataTemplate OptionParameterTemplate { get; set; }
        public DataTemplate IntegerParameterTemplate { get; set; }
        public DataTemplate AlternativeMaterialTemplate { get; set; }
        public DataTemplate InputDescriptionTemplate { get; set; }

        /// <summary>
        /// The type checks run in order, so an item that matches more than one of these types gets
        /// the earliest template. A template property that was never assigned makes this return
        /// null for its type.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is SourceRecordViewModel)
            {
                return RecordTemplate;
            }

            if (item is RecordNameViewModel)
            {
                return MaterialNameTemplate;
            }

            if (item is VariableViewModel)
            {
                return VariableTemplate;
            }

            if (item is FloatParameterViewModel)
            {
                return FloatParameterTemplate;
            }

            if (item is DiscreteParameterViewModel)
            {
                return DiscreteParameterTemplate;
            }

            if (item is BoolParameterViewModel)
            {
                return BoolParameterTemplate;
            }

            if (item is InputDescriptionViewModel)
            {
                return InputDescriptionTemplate;
            }

            // Items of none of the listed types fall through to the shared factory, and so does
            // null, since every is check fails on it.
            return FactoryProvider.DataTemplateFactory.GetDataTemplate(item);
        }
    }
}
