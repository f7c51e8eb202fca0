/*
 * Contract for a named, described string value that reports its changes and can be hidden.
 */
using System.ComponentModel;
using Melrezo.Framework;

namespace Melrezo.HybridSynthesizer
{
    public interface IRecordName : INotifyPropertyChanged, IGroupHeader
    {
        string Name { get; }
        string Description { get; }
        string Value { get; set; }
        bool IsVisible { get; }
    }
}
