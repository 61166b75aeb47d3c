// Stand-in for the ItemsFilter control library (BolapanControl.ItemsFilter), which no registry
// here serves: only the FilterDataGrid that the program's XAML uses, as a plain WPF DataGrid
// without the column filters. Named in the README.
using System.Windows.Controls;

namespace BolapanControl.ItemsFilter
{
    public class FilterDataGrid : DataGrid
    {
    }
}
