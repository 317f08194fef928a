// Stand-in for Telerik UI for WPF docking (Telerik.Windows.Controls.Docking): RadDocking with split
// containers docked at the side and a document host, pane groups shown as tabs, panes with a close
// button, serialization tags, and layout saved to and loaded from an XML stream.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xml.Linq;
using Telerik.Windows.Controls.Docking;

namespace Telerik.Windows.Controls.Docking
{
    public enum DockState
    {
        DockedLeft,
        DockedBottom,
        DockedRight,
        DockedTop,
        FloatingDockable,
        FloatingOnly
    }

    public class StateChangeEventArgs : RadRoutedEventArgs
    {
        public StateChangeEventArgs(RoutedEvent routedEvent, object source, IEnumerable<RadPane> panes) : base(routedEvent, source)
        {
            Panes = panes;
        }

        public IEnumerable<RadPane> Panes { get; }
    }
}

namespace Telerik.Windows.Controls
{
    public class LayoutSerializationEventArgs : EventArgs
    {
        public LayoutSerializationEventArgs(DependencyObject affectedElement, string affectedElementSerializationTag)
        {
            AffectedElement = affectedElement;
            AffectedElementSerializationTag = affectedElementSerializationTag;
        }

        public DependencyObject AffectedElement { get; }

        public string AffectedElementSerializationTag { get; }
    }

    public class LayoutSerializationCustomLoadingEventArgs : EventArgs
    {
        public LayoutSerializationCustomLoadingEventArgs(string customElementTypeName, string affectedElementSerializationTag)
        {
            CustomElementTypeName = customElementTypeName;
            AffectedElementSerializationTag = affectedElementSerializationTag;
        }

        public string CustomElementTypeName { get; }

        public string AffectedElementSerializationTag { get; }

        public DependencyObject CustomElement { get; set; }

        public void SetCustomElement(DependencyObject element) => CustomElement = element;
    }

    /// <summary>A docking pane: a tab whose header shows the title and a close button.</summary>
    public class RadPane : TabItem
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register(nameof(Title), typeof(object), typeof(RadPane), new PropertyMetadata(null, OnTitleChanged));

        static RadPane()
        {
            ContentProperty.OverrideMetadata(typeof(RadPane), new FrameworkPropertyMetadata(null, null, CoerceContent));
        }

        /// <summary>Content moved here from another pane is first taken out of that pane.</summary>
        private static object CoerceContent(DependencyObject d, object value)
        {
            if (value is FrameworkElement element && element.Parent is RadPane other && !ReferenceEquals(other, d))
            {
                other.Content = null;
            }

            return value;
        }

        public object Title
        {
            get => GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        /// <summary>
        /// In this stub IsHidden is a plain flag, so setting it neither hides nor shows anything.
        /// In Telerik it hides the pane, and setting it back to false shows the pane again.
        /// </summary>
        public bool IsHidden { get; set; }

        public RadPaneGroup PaneGroup => ItemsControl.ItemsControlFromItemContainer(this) as RadPaneGroup ?? Parent as RadPaneGroup;

        private static void OnTitleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((RadPane)d).BuildHeader();

        private void BuildHeader()
        {
            var panel = new DockPanel();
            var close = new Button { Content = "×", Padding = new Thickness(4, 0, 4, 0), Margin = new Thickness(6, 0, 0, 0), BorderThickness = new Thickness(0), Background = null };
            close.Click += (s, e) => RadDocking.ClosePane(this);
            DockPanel.SetDock(close, Dock.Right);
            panel.Children.Add(close);

            panel.Children.Add(new TextBlock { Text = Title?.ToString(), VerticalAlignment = VerticalAlignment.Center });
            Header = panel;
        }

        public void RemoveFromParent()
        {
            var group = PaneGroup;
            if (group != null) group.Items.Remove(this);
        }
    }

    public class RadPaneGroup : System.Windows.Controls.TabControl
    {
        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadPane;

        protected override DependencyObject GetContainerForItemOverride() => new RadPane();
    }

    public class RadSplitContainer : ItemsControl
    {
        public static readonly DependencyProperty InitialPositionProperty =
            DependencyProperty.Register(nameof(InitialPosition), typeof(DockState), typeof(RadSplitContainer), new PropertyMetadata(DockState.DockedLeft));

        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register(nameof(Orientation), typeof(Orientation), typeof(RadSplitContainer), new PropertyMetadata(Orientation.Vertical));

        public DockState InitialPosition
        {
            get => (DockState)GetValue(InitialPositionProperty);
            set => SetValue(InitialPositionProperty, value);
        }

        public Orientation Orientation
        {
            get => (Orientation)GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }

        public RadSplitContainer()
        {
            // Items stack in a single column whatever Orientation says, with no splitters between
            // them. Telerik lays them out along Orientation with resizable splitters.
            var panel = new FrameworkElementFactory(typeof(UniformGrid));
            ItemsPanel = new ItemsPanelTemplate(panel);
        }

        private sealed class UniformGrid : System.Windows.Controls.Primitives.UniformGrid
        {
            public UniformGrid()
            {
                Columns = 1;
            }
        }
    }

    /// <summary>
    /// The docking host: split containers dock at their InitialPosition around the DocumentHost.
    /// SaveLayout writes each pane group's panes (serialization tag, title, selection) as XML;
    /// LoadLayout rebuilds the panes from it and raises ElementLoaded for each, so the owner can fill them.
    /// </summary>
    [ContentProperty("Items")]
    public class RadDocking : ItemsControl
    {
        public static readonly DependencyProperty SerializationTagProperty =
            DependencyProperty.RegisterAttached("SerializationTag", typeof(string), typeof(RadDocking), new PropertyMetadata(null));

        public static readonly DependencyProperty DocumentHostProperty =
            DependencyProperty.Register(nameof(DocumentHost), typeof(object), typeof(RadDocking), new PropertyMetadata(null, OnDocumentHostChanged));

        public static readonly RoutedEvent CloseEvent =
            EventManager.RegisterRoutedEvent("Close", RoutingStrategy.Bubble, typeof(EventHandler<StateChangeEventArgs>), typeof(RadDocking));

        public RadDocking()
        {
            // Every split container goes into one horizontal stack docked to the left of the
            // document host, whatever its InitialPosition. Telerik docks each container at the
            // side its InitialPosition names. This stub has no floating windows and no drag
            // docking.
            var dock = new FrameworkElementFactory(typeof(DockPanel));
            var items = new FrameworkElementFactory(typeof(ItemsPresenter));
            items.SetValue(DockPanel.DockProperty, Dock.Left);
            dock.AppendChild(items);
            var host = new FrameworkElementFactory(typeof(ContentPresenter));
            host.SetBinding(ContentPresenter.ContentProperty, new System.Windows.Data.Binding(nameof(DocumentHost)) { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            dock.AppendChild(host);
            Template = new ControlTemplate(typeof(RadDocking)) { VisualTree = dock };
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(StackPanel)) { });
            ItemsPanel.VisualTree.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
        }

        public event EventHandler<LayoutSerializationEventArgs> ElementLoaded;

        public event EventHandler<LayoutSerializationCustomLoadingEventArgs> CustomElementLoading;

        public event EventHandler<StateChangeEventArgs> Close
        {
            add => AddHandler(CloseEvent, value);
            remove => RemoveHandler(CloseEvent, value);
        }

        public object DocumentHost
        {
            get => GetValue(DocumentHostProperty);
            set => SetValue(DocumentHostProperty, value);
        }

        public IEnumerable<RadPane> Panes => PaneGroups.SelectMany(g => g.Items.OfType<RadPane>()).ToList();

        private IEnumerable<RadPaneGroup> PaneGroups
        {
            get
            {
                var roots = Items.Cast<object>().ToList();
                if (DocumentHost != null) roots.Insert(0, DocumentHost);
                return roots.SelectMany(FindGroups).ToList();
            }
        }

        protected override IEnumerator LogicalChildren
        {
            get
            {
                var children = new List<object>();
                var baseChildren = base.LogicalChildren;
                while (baseChildren != null && baseChildren.MoveNext()) children.Add(baseChildren.Current);
                if (DocumentHost != null) children.Add(DocumentHost);
                return children.GetEnumerator();
            }
        }

        public static string GetSerializationTag(DependencyObject obj) => (string)obj.GetValue(SerializationTagProperty);

        public static void SetSerializationTag(DependencyObject obj, string value) => obj.SetValue(SerializationTagProperty, value);

        private static void OnDocumentHostChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var docking = (RadDocking)d;
            if (e.OldValue != null) docking.RemoveLogicalChild(e.OldValue);
            if (e.NewValue != null) docking.AddLogicalChild(e.NewValue);
        }

        private static IEnumerable<RadPaneGroup> FindGroups(object element)
        {
            switch (element)
            {
                case RadPaneGroup group:
                    return new[] { group };
                case RadSplitContainer container:
                    return container.Items.Cast<object>().SelectMany(FindGroups);
                default:
                    return Enumerable.Empty<RadPaneGroup>();
            }
        }

        internal static void ClosePane(RadPane pane)
        {
            var docking = pane.ParentOfType<RadDocking>() ?? FindDockingByLogicalTree(pane);
            var panes = new[] { pane };
            // The pane is taken out of its group before it is marked hidden. Telerik keeps a
            // closed pane in its group with IsHidden true, so it can be shown again.
            pane.RemoveFromParent();
            pane.IsHidden = true;
            docking?.RaiseEvent(new StateChangeEventArgs(CloseEvent, docking, panes));
        }

        private static RadDocking FindDockingByLogicalTree(DependencyObject element)
        {
            var current = element;
            while (current != null)
            {
                if (current is RadDocking docking) return docking;
                current = LogicalTreeHelper.GetParent(current);
            }

            return null;
        }

        /// <summary>
        /// Only pane groups are written, with each pane's tag, title and selection. Split
        /// containers, sizes, dock states and floating windows are left out, unlike Telerik's
        /// layout XML.
        /// </summary>
        public void SaveLayout(Stream destination)
        {
            var groups = PaneGroups.ToList();
            var root = new XElement("RadDocking");
            for (var i = 0; i < groups.Count; i++)
            {
                var group = groups[i];
                var groupElement = new XElement("RadPaneGroup", new XAttribute("Key", GroupKey(group, i)));
                foreach (var pane in group.Items.OfType<RadPane>())
                {
                    groupElement.Add(new XElement("RadPane",
                        new XAttribute("SerializationTag", GetSerializationTag(pane) ?? string.Empty),
                        new XAttribute("Title", pane.Title?.ToString() ?? string.Empty),
                        new XAttribute("IsSelected", pane.IsSelected)));
                }

                root.Add(groupElement);
            }

            new XDocument(root).Save(destination);
        }

        /// <summary>
        /// No groups or containers are created. Groups that already exist are refilled, matched by
        /// Name or else by their position in PaneGroups, and a group with no matching element keeps
        /// its panes. Telerik rebuilds the whole layout from the XML.
        /// </summary>
        public void LoadLayout(Stream source)
        {
            var document = XDocument.Load(source);
            var groups = PaneGroups.ToList();
            for (var i = 0; i < groups.Count; i++)
            {
                var group = groups[i];
                var key = GroupKey(group, i);
                var groupElement = document.Root?.Elements("RadPaneGroup").FirstOrDefault(g => (string)g.Attribute("Key") == key);
                if (groupElement == null) continue;

                group.Items.Clear();
                RadPane selected = null;
                foreach (var paneElement in groupElement.Elements("RadPane"))
                {
                    var tag = (string)paneElement.Attribute("SerializationTag");
                    var custom = new LayoutSerializationCustomLoadingEventArgs(typeof(RadPane).FullName, tag);
                    CustomElementLoading?.Invoke(this, custom);
                    var pane = custom.CustomElement as RadPane ?? new RadPane();
                    pane.Title = (string)paneElement.Attribute("Title");
                    SetSerializationTag(pane, tag);
                    group.Items.Add(pane);
                    if ((bool?)paneElement.Attribute("IsSelected") == true) selected = pane;

                    ElementLoaded?.Invoke(this, new LayoutSerializationEventArgs(pane, tag));
                }

                if (selected != null) selected.IsSelected = true;
            }
        }

        private static string GroupKey(RadPaneGroup group, int index) => string.IsNullOrEmpty(group.Name) ? "#" + index : group.Name;
    }
}
