// Stand-in for Xceed's AvalonDock (not the real library), written for DrameDex's build.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Xceed.Wpf.AvalonDock.Layout;

namespace Xceed.Wpf.AvalonDock.Controls
{
    /// <summary>
    /// Shows a layout tree with plain WPF: panels become grids with splitters, panes become tab
    /// controls, and auto-hidden anchorables become buttons along the bottom edge. Tab controls and
    /// tab items are kept between refreshes, so contents are not moved between visual parents.
    /// </summary>
    internal sealed class LayoutRenderer
    {
        private readonly DockPanel _view = new DockPanel { LastChildFill = true };
        private readonly Dictionary<LayoutContent, TabItem> _items = new Dictionary<LayoutContent, TabItem>();
        private readonly Dictionary<LayoutGroupBase, TabControl> _panes = new Dictionary<LayoutGroupBase, TabControl>();
        private readonly List<Panel> _panels = new List<Panel>();

        /// <summary>The element that shows the layout.</summary>
        public FrameworkElement View
        {
            get { return _view; }
        }

        /// <summary>Brings the view in line with the layout tree.</summary>
        public void Render(LayoutRoot root)
        {
            // Take the previous structure apart; the pane views in it are reused below.
            foreach (Panel panel in _panels)
                panel.Children.Clear();
            _panels.Clear();
            _view.Children.Clear();

            HashSet<LayoutElement> live = root == null ? new HashSet<LayoutElement>() : new HashSet<LayoutElement>(root.Descendents());
            foreach (KeyValuePair<LayoutContent, TabItem> pair in _items.ToList())
            {
                bool inTree = live.Contains(pair.Key);
                if (inTree && (pair.Key.Parent is LayoutAnchorablePane || pair.Key.Parent is LayoutDocumentPane))
                    continue;
                DetachItem(pair.Value);
                if (!inTree)
                {
                    BindingOperations.ClearAllBindings(pair.Value);
                    pair.Value.Content = null;
                    _items.Remove(pair.Key);
                }
            }
            foreach (LayoutGroupBase pane in _panes.Keys.Where(p => !live.Contains(p)).ToList())
                _panes.Remove(pane);

            if (root == null)
                return;
            _panels.Add(_view);

            // Only the bottom anchor side is drawn here. Each visible auto-hidden anchorable
            // becomes a plain button, and clicking it docks the anchorable into a pane through
            // ToggleAutoHide. AvalonDock instead shows a side tab that slides the anchorable out
            // over the layout and back.
            if (root.BottomSide != null)
            {
                WrapPanel bar = new WrapPanel();
                foreach (LayoutAnchorable anchorable in root.BottomSide.Descendents().OfType<LayoutAnchorable>().Where(a => a.IsVisible))
                {
                    Button button = new Button { Margin = new Thickness(1), Padding = new Thickness(6, 1, 6, 1) };
                    button.SetBinding(ContentControl.ContentProperty, new Binding { Source = anchorable, Path = new PropertyPath(LayoutContent.TitleProperty) });
                    button.Click += (s, e) => anchorable.ToggleAutoHide();
                    bar.Children.Add(button);
                }
                if (bar.Children.Count > 0)
                {
                    DockPanel.SetDock(bar, Dock.Bottom);
                    _view.Children.Add(bar);
                }
            }

            FrameworkElement main = root.RootPanel == null ? null : RenderElement(root.RootPanel);
            _view.Children.Add(main ?? new Grid());
        }

        /// <summary>Visual for one node, or null when nothing in it is visible.</summary>
        private FrameworkElement RenderElement(LayoutElement element)
        {
            LayoutPanel panel = element as LayoutPanel;
            if (panel != null)
                return RenderPanel(panel);
            LayoutAnchorablePane anchorablePane = element as LayoutAnchorablePane;
            if (anchorablePane != null)
            {
                if (!anchorablePane.Children.Any(a => a.IsVisible))
                    return null;
                return RenderPane(anchorablePane, anchorablePane.Children.Cast<LayoutContent>().ToList(), Dock.Bottom);
            }
            LayoutDocumentPane documentPane = element as LayoutDocumentPane;
            if (documentPane != null)
                return RenderPane(documentPane, documentPane.Children.ToList(), Dock.Top);
            return null;
        }

        private FrameworkElement RenderPanel(LayoutPanel panel)
        {
            bool horizontal = panel.Orientation == Orientation.Horizontal;
            Grid grid = new Grid();
            List<KeyValuePair<LayoutGroupBase, DefinitionBase>> sized = new List<KeyValuePair<LayoutGroupBase, DefinitionBase>>();

            foreach (LayoutElement child in panel.Children)
            {
                FrameworkElement view = RenderElement(child);
                if (view == null)
                    continue;
                LayoutGroupBase group = child as LayoutGroupBase;
                GridLength size = group == null ? new GridLength(1, GridUnitType.Star) : (horizontal ? group.DockWidth : group.DockHeight);
                if (sized.Count > 0)
                {
                    GridSplitter splitter = new GridSplitter
                    {
                        ResizeBehavior = GridResizeBehavior.PreviousAndNext,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        ResizeDirection = horizontal ? GridResizeDirection.Columns : GridResizeDirection.Rows,
                    };
                    if (horizontal) splitter.Width = 5; else splitter.Height = 5;
                    splitter.DragCompleted += (s, e) => StoreSizes(sized, horizontal);
                    AddCell(grid, splitter, GridLength.Auto, horizontal);
                }
                sized.Add(new KeyValuePair<LayoutGroupBase, DefinitionBase>(group, AddCell(grid, view, size, horizontal)));
            }
            if (sized.Count == 0)
                return null;
            _panels.Add(grid);
            return grid;
        }

        private static DefinitionBase AddCell(Grid grid, UIElement view, GridLength size, bool horizontal)
        {
            DefinitionBase definition;
            if (horizontal)
            {
                ColumnDefinition column = new ColumnDefinition { Width = size };
                grid.ColumnDefinitions.Add(column);
                Grid.SetColumn(view, grid.ColumnDefinitions.Count - 1);
                definition = column;
            }
            else
            {
                RowDefinition row = new RowDefinition { Height = size };
                grid.RowDefinitions.Add(row);
                Grid.SetRow(view, grid.RowDefinitions.Count - 1);
                definition = row;
            }
            grid.Children.Add(view);
            return definition;
        }

        /// <summary>Keeps sizes dragged with a splitter, so the next refresh does not reset them.</summary>
        private static void StoreSizes(List<KeyValuePair<LayoutGroupBase, DefinitionBase>> sized, bool horizontal)
        {
            foreach (KeyValuePair<LayoutGroupBase, DefinitionBase> pair in sized.Where(p => p.Key != null))
            {
                if (horizontal)
                    pair.Key.StoreDockSize(((ColumnDefinition)pair.Value).Width, pair.Key.DockHeight);
                else
                    pair.Key.StoreDockSize(pair.Key.DockWidth, ((RowDefinition)pair.Value).Height);
            }
        }

        /// <summary>Syncs the pane's tab control with its children; hidden anchorables keep a collapsed tab.</summary>
        private TabControl RenderPane(LayoutGroupBase pane, List<LayoutContent> contents, Dock stripPlacement)
        {
            TabControl tabs;
            if (!_panes.TryGetValue(pane, out tabs))
            {
                // These are stock TabControls, so a tab cannot be dragged out to float or to
                // redock its content, which AvalonDock's own pane controls allow.
                tabs = new TabControl { TabStripPlacement = stripPlacement };
                _panes.Add(pane, tabs);
            }

            for (int i = 0; i < contents.Count; i++)
            {
                TabItem item = GetItem(contents[i]);
                if (item.Tag != tabs)
                {
                    DetachItem(item);
                    item.Tag = tabs;
                }
                int current = tabs.Items.IndexOf(item);
                if (current != i)
                {
                    if (current >= 0)
                        tabs.Items.RemoveAt(current);
                    tabs.Items.Insert(i, item);
                }
                if (item.Content != contents[i].Content)
                    item.Content = contents[i].Content;
                LayoutAnchorable anchorable = contents[i] as LayoutAnchorable;
                // A hidden anchorable keeps its tab in the pane, collapsed, so showing it again
                // only flips this visibility. AvalonDock instead moves a hidden anchorable out of
                // its pane into the layout root's Hidden collection.
                item.Visibility = anchorable == null || anchorable.IsVisible ? Visibility.Visible : Visibility.Collapsed;
            }
            while (tabs.Items.Count > contents.Count)
            {
                TabItem extra = (TabItem)tabs.Items[tabs.Items.Count - 1];
                tabs.Items.RemoveAt(tabs.Items.Count - 1);
                extra.Tag = null;
            }

            List<TabItem> shown = tabs.Items.Cast<TabItem>().Where(t => t.Visibility == Visibility.Visible).ToList();
            TabItem wanted = shown.FirstOrDefault(t => t.IsSelected) ?? shown.FirstOrDefault();
            if (wanted != null && tabs.SelectedItem != wanted)
                tabs.SelectedItem = wanted;
            return tabs;
        }

        private TabItem GetItem(LayoutContent content)
        {
            TabItem item;
            if (_items.TryGetValue(content, out item))
                return item;

            StackPanel header = new StackPanel { Orientation = Orientation.Horizontal };
            TextBlock title = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
            title.SetBinding(TextBlock.TextProperty, new Binding { Source = content, Path = new PropertyPath(LayoutContent.TitleProperty) });
            header.Children.Add(title);
            if (content.CanClose)
            {
                Button close = new Button
                {
                    Content = "\u00D7",
                    Margin = new Thickness(6, 0, 0, 0),
                    Padding = new Thickness(3, 0, 3, 0),
                    BorderThickness = new Thickness(0),
                    Background = null,
                    Focusable = false,
                };
                close.Click += (s, e) => content.Close();
                header.Children.Add(close);
            }

            item = new TabItem { Header = header, Content = content.Content };
            item.SetBinding(TabItem.IsSelectedProperty, new Binding { Source = content, Path = new PropertyPath(LayoutContent.IsSelectedProperty), Mode = BindingMode.TwoWay });
            _items.Add(content, item);
            return item;
        }

        private static void DetachItem(TabItem item)
        {
            TabControl owner = item.Tag as TabControl;
            if (owner != null)
                owner.Items.Remove(item);
            item.Tag = null;
        }
    }
}
