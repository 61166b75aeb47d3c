/*
 * Exposes the grid's current selection as a bindable list: each SelectionChanged event copies
 * SelectedItems into the SelectedItemsList dependency property, so a binding on that property sees
 * the selection after every change.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace DrameDex.RozsireniGrafika
{
    public class CustomDataGrid : DataGrid
    {
        public static readonly DependencyProperty SelectedItemsListProperty =
            DependencyProperty.Register("SelectedItemsList", typeof (IList), typeof (CustomDataGrid),
                new PropertyMetadata(null));

        public CustomDataGrid()
        {
            SelectionChanged += CustomDataGrid_SelectionChanged;
        }

        public IList SelectedItemsList
        {
            get { return (IList) GetValue(SelectedItemsListProperty); }
            set { SetValue(SelectedItemsListProperty, value); }
        }

        private void CustomDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Until the first selection change, the property keeps its null default.
            SelectedItemsList = SelectedItems;
        }
    }
}
