/*
 * Declares Prism event types whose payloads are a HybridModel, a Variable or a bool. EventManager
 * holds a single static EventAggregator, so every publisher and subscriber that goes through it
 * gets the same event instances.
 */
using Melrezo.HybridSynthesizer;
using Microsoft.Practices.Prism.Events;

namespace Melrezo.SynthesizerUI
{
    public class ModelChangedEvent : CompositePresentationEvent<HybridModel> { }
    public class VariableChangedEvent : CompositePresentationEvent<Variable> { }
    public class OptionChangedEvent : CompositePresentationEvent<bool> { }
    class EventManager
    {
        internal static EventAggregator EventAggregator
        {
            get
            {
                return eventAggregator;
            }
        }

        private static readonly EventAggregator eventAggregator = new EventAggregator();
    }
}
