// Stand-in for Xceed's AvalonDock (not the real library), written for DrameDex's build.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Xceed.Wpf.AvalonDock.Layout
{
    /// <summary>Base of every layout node. Nodes are content elements so XAML names and bindings work on them.</summary>
    public abstract class LayoutElement : FrameworkContentElement
    {
        /// <summary>The layout node that holds this one (null when detached).</summary>
        public new LayoutElement Parent { get; internal set; }

        /// <summary>The root of the tree this node belongs to, or null.</summary>
        internal LayoutRoot Root
        {
            get
            {
                LayoutElement e = this;
                while (e.Parent != null)
                    e = e.Parent;
                return e as LayoutRoot;
            }
        }

        internal virtual IEnumerable<LayoutElement> ChildElements
        {
            get { yield break; }
        }

        /// <summary>All nodes below this one, depth first.</summary>
        public IEnumerable<LayoutElement> Descendents()
        {
            foreach (LayoutElement child in ChildElements)
            {
                yield return child;
                foreach (LayoutElement d in child.Descendents())
                    yield return d;
            }
        }

        /// <summary>Tells the owning DockingManager that the tree must be shown again.</summary>
        internal void NotifyLayoutChanged()
        {
            LayoutRoot root = Root;
            if (root != null)
                root.RaiseUpdated();
        }

        internal static void OnLayoutPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((LayoutElement)d).NotifyLayoutChanged();
        }
    }

    /// <summary>Children list that keeps each child's Parent in step and reports changes.</summary>
    public class LayoutElementCollection<T> : ObservableCollection<T> where T : LayoutElement
    {
        private readonly LayoutElement _owner;

        internal LayoutElementCollection(LayoutElement owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            DetachFromOldParent(item);
            item.Parent = _owner;
            base.InsertItem(index, item);
            _owner.NotifyLayoutChanged();
        }

        protected override void SetItem(int index, T item)
        {
            this[index].Parent = null;
            DetachFromOldParent(item);
            item.Parent = _owner;
            base.SetItem(index, item);
            _owner.NotifyLayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            _owner.NotifyLayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                item.Parent = null;
            base.ClearItems();
            _owner.NotifyLayoutChanged();
        }

        private void DetachFromOldParent(T item)
        {
            LayoutGroupBase oldGroup = item.Parent as LayoutGroupBase;
            if (oldGroup != null && oldGroup != _owner)
                oldGroup.RemoveChild(item);
        }
    }

    /// <summary>Node that holds other nodes and has a docked size.</summary>
    public abstract class LayoutGroupBase : LayoutElement
    {
        private GridLength _dockWidth = new GridLength(1, GridUnitType.Star);
        private GridLength _dockHeight = new GridLength(1, GridUnitType.Star);

        public GridLength DockWidth
        {
            get { return _dockWidth; }
            set { _dockWidth = value; NotifyLayoutChanged(); }
        }

        public GridLength DockHeight
        {
            get { return _dockHeight; }
            set { _dockHeight = value; NotifyLayoutChanged(); }
        }

        /// <summary>Records a size changed in the view without asking for a rebuild.</summary>
        internal void StoreDockSize(GridLength width, GridLength height)
        {
            _dockWidth = width;
            _dockHeight = height;
        }

        internal abstract void RemoveChild(LayoutElement child);
    }

    [ContentProperty("Children")]
    public abstract class LayoutGroup<T> : LayoutGroupBase where T : LayoutElement
    {
        protected LayoutGroup()
        {
            Children = new LayoutElementCollection<T>(this);
        }

        public LayoutElementCollection<T> Children { get; private set; }

        internal override IEnumerable<LayoutElement> ChildElements
        {
            get { return Children; }
        }

        internal override void RemoveChild(LayoutElement child)
        {
            Children.Remove((T)child);
        }
    }

    /// <summary>Lays its children out side by side (Horizontal) or one above another (Vertical).</summary>
    public class LayoutPanel : LayoutGroup<LayoutElement>
    {
        private Orientation _orientation = Orientation.Horizontal;

        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; NotifyLayoutChanged(); }
        }
    }

    /// <summary>Tabbed pane of anchorables.</summary>
    public class LayoutAnchorablePane : LayoutGroup<LayoutAnchorable>
    {
    }

    /// <summary>Tabbed pane of documents.</summary>
    public class LayoutDocumentPane : LayoutGroup<LayoutContent>
    {
    }

    /// <summary>Group of auto-hidden anchorables on an anchor side.</summary>
    public class LayoutAnchorGroup : LayoutGroup<LayoutAnchorable>
    {
    }

    /// <summary>An edge of the layout holding auto-hidden groups.</summary>
    public class LayoutAnchorSide : LayoutGroup<LayoutAnchorGroup>
    {
    }

    /// <summary>Top of the layout tree: the main panel plus the bottom anchor side.</summary>
    [ContentProperty("RootPanel")]
    public class LayoutRoot : LayoutElement
    {
        private LayoutPanel _rootPanel;
        private LayoutAnchorSide _bottomSide;

        /// <summary>Raised whenever anything in the tree changes the way it is shown.</summary>
        internal event EventHandler Updated;

        public LayoutPanel RootPanel
        {
            get { return _rootPanel; }
            set { _rootPanel = Attach(_rootPanel, value); }
        }

        public LayoutAnchorSide BottomSide
        {
            get { return _bottomSide; }
            set { _bottomSide = Attach(_bottomSide, value); }
        }

        internal override IEnumerable<LayoutElement> ChildElements
        {
            get
            {
                if (_rootPanel != null)
                    yield return _rootPanel;
                if (_bottomSide != null)
                    yield return _bottomSide;
            }
        }

        private TElement Attach<TElement>(TElement oldValue, TElement newValue) where TElement : LayoutElement
        {
            if (oldValue != null)
                oldValue.Parent = null;
            if (newValue != null)
                newValue.Parent = this;
            RaiseUpdated();
            return newValue;
        }

        internal void RaiseUpdated()
        {
            EventHandler handler = Updated;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
