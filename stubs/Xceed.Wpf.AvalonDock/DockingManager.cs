// Stand-in for Xceed's AvalonDock (not the real library), written for DrameDex's build.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using Xceed.Wpf.AvalonDock.Controls;
using Xceed.Wpf.AvalonDock.Layout;

namespace Xceed.Wpf.AvalonDock
{
    /// <summary>Control that shows a <see cref="LayoutRoot"/> with plain WPF tab controls and grids.</summary>
    [ContentProperty("Layout")]
    public class DockingManager : Control
    {
        private readonly Border _host = new Border();
        private readonly LayoutRenderer _renderer = new LayoutRenderer();
        private LayoutRoot _layout;
        private bool _refreshPending;

        static DockingManager()
        {
            // No theme style exists for this key, so the control keeps no template and hosts its own child.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DockingManager), new FrameworkPropertyMetadata(typeof(DockingManager)));
        }

        public DockingManager()
        {
            _host.Child = _renderer.View;
            AddLogicalChild(_host);
            AddVisualChild(_host);
            Layout = new LayoutRoot();
        }

        /// <summary>
        /// Layout is a plain CLR property here, whereas in AvalonDock it is a dependency property,
        /// so bindings, styles and animations cannot target it in this stub.
        /// </summary>
        public LayoutRoot Layout
        {
            get { return _layout; }
            set
            {
                if (_layout != null)
                    _layout.Updated -= OnLayoutUpdated;
                _layout = value;
                if (_layout != null)
                    _layout.Updated += OnLayoutUpdated;
                ScheduleRefresh();
            }
        }

        private void OnLayoutUpdated(object sender, EventArgs e)
        {
            ScheduleRefresh();
        }

        /// <summary>Rebuilds the view once, after the current batch of layout changes.</summary>
        private void ScheduleRefresh()
        {
            if (_refreshPending)
                return;
            _refreshPending = true;
            Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
            {
                _refreshPending = false;
                _renderer.Render(Layout);
            }));
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        protected override Visual GetVisualChild(int index)
        {
            if (index != 0)
                throw new ArgumentOutOfRangeException("index");
            return _host;
        }

        protected override IEnumerator LogicalChildren
        {
            get { return new object[] { _host }.GetEnumerator(); }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            _host.Measure(constraint);
            return _host.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            _host.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
    }
}
