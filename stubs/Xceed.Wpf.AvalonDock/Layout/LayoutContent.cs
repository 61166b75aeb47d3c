// Stand-in for Xceed's AvalonDock (not the real library), written for DrameDex's build.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Markup;

namespace Xceed.Wpf.AvalonDock.Layout
{
    /// <summary>A titled piece of content shown as a tab (document or anchorable).</summary>
    [ContentProperty("Content")]
    public abstract class LayoutContent : LayoutElement
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
            "Title", typeof(string), typeof(LayoutContent), new PropertyMetadata(null));

        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(
            "Content", typeof(object), typeof(LayoutContent), new PropertyMetadata(null, OnLayoutPropertyChanged));

        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(
            "IsSelected", typeof(bool), typeof(LayoutContent),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsSelectedChanged));

        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(
            "IsActive", typeof(bool), typeof(LayoutContent), new PropertyMetadata(false, OnIsActiveChanged));

        private bool _canClose = true;

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        /// <summary>True for the tab shown in its pane; at most one per pane.</summary>
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        /// <summary>True for the one active content of the layout; setting it selects the tab.</summary>
        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        public bool CanClose
        {
            get { return _canClose; }
            set { _canClose = value; NotifyLayoutChanged(); }
        }

        /// <summary>Raised by <see cref="Close"/>; cancelling it keeps the content.</summary>
        public event EventHandler<CancelEventArgs> Closing;

        /// <summary>Raises Closing and, unless cancelled, removes this content from its pane.</summary>
        public void Close()
        {
            CancelEventArgs args = new CancelEventArgs();
            EventHandler<CancelEventArgs> handler = Closing;
            if (handler != null)
                handler(this, args);
            if (args.Cancel)
                return;
            IsActive = false;
            IsSelected = false;
            LayoutGroupBase group = Parent as LayoutGroupBase;
            if (group != null)
                group.RemoveChild(this);
        }

        /// <summary>A content that another one replaces as the selected one stops being active.</summary>
        private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LayoutContent content = (LayoutContent)d;
            if (!(bool)e.NewValue)
            {
                content.IsActive = false;
                return;
            }
            if (content.Parent == null)
                return;
            foreach (LayoutContent sibling in content.Parent.Descendents().OfType<LayoutContent>())
            {
                if (sibling != content && sibling.Parent == content.Parent)
                    sibling.IsSelected = false;
            }
        }

        private static void OnIsActiveChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LayoutContent content = (LayoutContent)d;
            if (!(bool)e.NewValue)
                return;
            content.IsSelected = true;
            LayoutRoot root = content.Root;
            if (root == null)
                return;
            foreach (LayoutContent other in root.Descendents().OfType<LayoutContent>())
            {
                if (other != content)
                    other.IsActive = false;
            }
        }
    }

    /// <summary>A document tab in a LayoutDocumentPane.</summary>
    public class LayoutDocument : LayoutContent
    {
    }

    /// <summary>A tool pane that can be docked, auto-hidden on an anchor side or hidden.</summary>
    public class LayoutAnchorable : LayoutContent
    {
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register(
            "IsVisible", typeof(bool), typeof(LayoutAnchorable), new PropertyMetadata(true, OnIsVisibleChanged));

        private bool _canHide = true;

        public bool CanHide
        {
            get { return _canHide; }
            set { _canHide = value; }
        }

        /// <summary>False hides the anchorable; true shows it again and selects its tab.</summary>
        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        private static void OnIsVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LayoutAnchorable anchorable = (LayoutAnchorable)d;
            if ((bool)e.NewValue)
                anchorable.IsSelected = true;
            anchorable.NotifyLayoutChanged();
        }

        /// <summary>
        /// Moves an auto-hidden anchorable (one on an anchor side) into a new docked
        /// LayoutAnchorablePane below the root panel; DrameDex docks it and never hides it again.
        /// </summary>
        public void ToggleAutoHide()
        {
            LayoutRoot root = Root;
            if (root == null || !(Parent is LayoutAnchorGroup))
                return;
            LayoutAnchorablePane pane = new LayoutAnchorablePane();
            LayoutPanel rootPanel = root.RootPanel;
            if (rootPanel == null || rootPanel.Orientation != System.Windows.Controls.Orientation.Vertical)
            {
                LayoutPanel vertical = new LayoutPanel { Orientation = System.Windows.Controls.Orientation.Vertical };
                root.RootPanel = vertical;
                if (rootPanel != null)
                    vertical.Children.Add(rootPanel);
                rootPanel = vertical;
            }
            rootPanel.Children.Add(pane);
            pane.Children.Add(this);
            IsSelected = true;
        }
    }
}
