using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;

namespace DrameDex.ServicesDramedex
{
    /// <summary>
    /// Collection that raises a single Reset notification per bulk operation instead of one event
    /// per item, with the Count and indexer changes that ObservableCollection raises.
    /// </summary>
    public class ObservableRangeCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Initializes a new instance of the ObservableRangeCollection class.
        /// </summary>
        public ObservableRangeCollection() : base() { }
        /// <summary>
        /// Initializes a new instance of the ObservableCollection class that contains
        /// elements copied from the specified collection and has sufficient capacity
        /// to accommodate the number of elements copied.
        /// </summary>
        /// <param name="collection">The collection whose elements are copied to the new list.</param>
        /// <remarks>
        /// The elements are copied onto the ObservableCollection in the
        /// same order they are read by the enumerator of the collection.
        /// </remarks>
        /// <exception cref="System.ArgumentNullException">collection is a null reference </exception>
        public ObservableRangeCollection(IEnumerable<T> collection) : base(collection) { }

        /// <summary>
        /// Adds the elements of the specified collection to the end of the ObservableCollection(Of T).
        /// </summary>
        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // Items are changed directly so no per-item CollectionChanged event fires; the one
            // Reset below tells bound views to reload everything.
            foreach (var i in collection)
                Items.Add(i);

            // A Reset is raised even when the collection argument is empty.
            OnReset();
        }

        /// <summary>
        /// Removes the first occurence of each item in the specified collection from ObservableCollection(Of T).
        /// </summary>
        public void RemoveRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // Removes only the first equal element for each entry; an item listed twice removes
            // two occurrences, and items not present are skipped.
            foreach (var i in collection)
                Items.Remove(i);

            OnReset();
        }

        /// <summary>
        /// Clears the current collection and replaces it with the specified item.
        /// </summary>
        public void Replace(T item)
        {
            // Wrapped in a one-element array so clearing and filling share the ReplaceRange path
            // and raise one Reset.
            ReplaceRange(new T[] { item });
        }

        /// <summary>
        /// Clears the current collection and replaces it with the specified collection.
        /// </summary>
        public void ReplaceRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // Cleared before the new items are enumerated, so if the argument enumerates this same
            // collection it yields nothing.
            Items.Clear();
            foreach (var i in collection)
                Items.Add(i);

            OnReset();
        }

        /// <summary>
        /// Raises the Count and indexer changes that ObservableCollection raises, then one Reset.
        /// </summary>
        private void OnReset()
        {
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }

}
