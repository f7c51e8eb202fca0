using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Melrezo.Framework
{
    /// <summary>
    /// Binding a datagrid to this collection will make editing the datagrid update the source collection
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="TSource"></typeparam>
    public class BoundObservableCollection<T, TSource> : ObservableCollection<T>
    {
        ObservableCollection<TSource> source;
        Func<TSource, T> converter;
        Func<T, TSource> sourceMember;

        /// <summary>
        /// Re-entrancy guard shared by both directions. While one list is being mirrored into the
        /// other, change events raised by that mirroring are ignored, so an edit is not echoed back
        /// to where it started.
        /// </summary>
        bool updating=false;
        /// <summary>
        /// construct a bound observable collection
        /// </summary>
        /// <param name="source"></param>
        /// <param name="converter"></param>
        /// <param name="sourceMember"></param>
        public BoundObservableCollection(ObservableCollection<TSource> source, Func<TSource, T> converter,
            Func<T, TSource> sourceMember)
        {

            this.source = source;
            this.converter = converter;
            this.sourceMember = sourceMember;

            // The initial copy runs with the guard set, so items taken from source are not pushed
            // back into source by OnCollectionChanged.
            updating = true;
            AddItems(this.source);
            updating = false;

            // Subscribe only after the initial copy, so that copy is never seen as a change to
            // source.
            this.source.CollectionChanged += SourceCollectionChanged;

        }

        /// <summary>
        /// Add a collection of items to the underlying source collection
        /// </summary>
        /// <param name="index">Index at which new items will be added</param>
        /// <param name="items">Collection of items to add</param>
        private void AddSourceItems(int index, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                source.Insert(index, sourceMember(item));
            }
        }
        
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Listeners on this collection are notified first. This also happens for changes that
            // came from source, because the guard check comes after.
            base.OnCollectionChanged(e);

            if (updating)
            {
                return;
            }

            updating = true;

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    AddSourceItems(e.NewStartingIndex, e.NewItems.Cast<T>());
                    break;

                case NotifyCollectionChangedAction.Remove:
                    // Source items are found by Equals against the value sourceMember returns.
                    // sourceMember must therefore give an item equal to one already in source, or
                    // First throws.
                    foreach (var T in e.OldItems.Cast<T>().Select(item=>source.First(sourceItem=>sourceMember(item).Equals(sourceItem))))
                    {
                        source.Remove(T);
                    }
                    break;

                case NotifyCollectionChangedAction.Replace:
                    // Replace writes source at the same positions, which relies on both lists
                    // keeping the same order.
                    for (var i = 0; i < e.NewItems.Count; i++)
                        source[e.NewStartingIndex + i] = (sourceMember((T)e.NewItems[i]));
                    break;

                case NotifyCollectionChangedAction.Reset:
                    // Source is rebuilt from this collection's current items, each mapped back
                    // through sourceMember.
                    source.Clear();
                    AddSourceItems(0, this);
                    break;
            }

            updating = false;
        }


        /// <summary>
        /// Add a collection of source items to this collection
        /// </summary>
        /// <param name="items"></param>
        private void AddItems(IEnumerable<TSource> items)
        {
            foreach (var item in items)
            {
                base.Add(converter(item));
            }
        }
        /// <summary>
        /// Source collection has changed, edit a datagrid bound to this auto collection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (updating)
            {
                return;
            }

            updating = true;

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    var index = e.NewStartingIndex < 0 ? Count : e.NewStartingIndex;
                    foreach (var item in e.NewItems.Cast<TSource>())
                    {
                        base.Insert(index++, converter(item));
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    // Reverse lookup: the local item whose sourceMember value equals the removed
                    // source item.
                    foreach (var T in e.OldItems.Cast<TSource>().Select(sourceItem => this.First(item=>sourceMember(item).Equals(sourceItem))))
                    {
                        base.Remove(T);
                    }
                    break;

                case NotifyCollectionChangedAction.Replace:
                    for (var i = 0; i < e.NewItems.Count; i++)
                        this[e.NewStartingIndex + i] = (converter((TSource)e.NewItems[i]));
                    break;

                case NotifyCollectionChangedAction.Reset:
                    // Clear raises a Reset here, but the guard stops it from clearing source
                    // again.
                    Clear();
                    AddItems(source);
                    break;

            }

            updating = false;
        }
    }

}
