// Stand-in for Telerik.Windows.DragDrop (Telerik.Windows.Controls): DragDropManager raises
// DragInitialize when the mouse is dragged from an element marked AllowDrag, then starts a WPF
// drag with the data and effects the handler set; DragDropPayloadManager makes the data object.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace Telerik.Windows.DragDrop
{
    public delegate void DragInitializeEventHandler(object sender, DragInitializeEventArgs e);

    public class DragInitializeEventArgs : RadRoutedEventArgs
    {
        public DragInitializeEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
        }

        public bool Cancel { get; set; }

        public DragDropEffects AllowedEffects { get; set; } = DragDropEffects.All;

        public object Data { get; set; }

        public object DragVisual { get; set; }

        public Point RelativeStartPoint { get; set; }

        protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
        {
            ((DragInitializeEventHandler)genericHandler)(genericTarget, this);
        }
    }

    /// <summary>
    /// Only DragInitialize is raised here. Telerik's DragOver, Drop, GiveFeedback and
    /// DragDropCompleted routed events do not exist in this stub, so drop targets must use the
    /// plain WPF drag events.
    /// </summary>
    public static class DragDropManager
    {
        public static readonly RoutedEvent DragInitializeEvent =
            EventManager.RegisterRoutedEvent("DragInitialize", RoutingStrategy.Bubble, typeof(DragInitializeEventHandler), typeof(DragDropManager));

        public static readonly DependencyProperty AllowDragProperty =
            DependencyProperty.RegisterAttached("AllowDrag", typeof(bool), typeof(DragDropManager), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits, OnAllowDragChanged));

        public static readonly DependencyProperty AllowCapturedDragProperty =
            DependencyProperty.RegisterAttached("AllowCapturedDrag", typeof(bool), typeof(DragDropManager), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits, OnAllowDragChanged));

        private static readonly DependencyProperty IsHookedProperty =
            DependencyProperty.RegisterAttached("IsHooked", typeof(bool), typeof(DragDropManager), new PropertyMetadata(false));

        // One mouse press starts at most one drag, however many elements on the path are hooked.
        private static Point? _pressPoint;

        public static bool GetAllowDrag(DependencyObject obj) => (bool)obj.GetValue(AllowDragProperty);

        public static void SetAllowDrag(DependencyObject obj, bool value) => obj.SetValue(AllowDragProperty, value);

        public static bool GetAllowCapturedDrag(DependencyObject obj) => (bool)obj.GetValue(AllowCapturedDragProperty);

        public static void SetAllowCapturedDrag(DependencyObject obj, bool value) => obj.SetValue(AllowCapturedDragProperty, value);

        public static void AddDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler)
        {
            if (element is UIElement uiElement)
            {
                uiElement.AddHandler(DragInitializeEvent, handler);
                Hook(uiElement);
            }
        }

        public static void RemoveDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler)
        {
            (element as UIElement)?.RemoveHandler(DragInitializeEvent, handler);
        }

        private static void OnAllowDragChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is UIElement element && (bool)e.NewValue) Hook(element);
        }

        private static void Hook(UIElement element)
        {
            if ((bool)element.GetValue(IsHookedProperty)) return;
            element.SetValue(IsHookedProperty, true);
            element.PreviewMouseLeftButtonDown += (s, e) => _pressPoint = e.GetPosition(null);
            element.PreviewMouseLeftButtonUp += (s, e) => _pressPoint = null;
            element.PreviewMouseMove += OnPreviewMouseMove;
        }

        private static void OnPreviewMouseMove(object sender, MouseEventArgs e)
        {
            var element = (UIElement)sender;
            if (e.LeftButton != MouseButtonState.Pressed || _pressPoint is not Point start) return;

            var position = e.GetPosition(null);
            if (Math.Abs(position.X - start.X) < SystemParameters.MinimumHorizontalDragDistance &&
                Math.Abs(position.Y - start.Y) < SystemParameters.MinimumVerticalDragDistance) return;

            // AllowCapturedDrag acts exactly like AllowDrag here, and no mouse capture is taken.
            if (e.OriginalSource is not DependencyObject source || !(GetAllowDrag(source) || GetAllowCapturedDrag(source))) return;
            _pressPoint = null;

            var args = new DragInitializeEventArgs(DragInitializeEvent, source) { RelativeStartPoint = e.GetPosition(source as IInputElement) };
            if (source is UIElement uiSource) uiSource.RaiseEvent(args);
            else element.RaiseEvent(args);

            if (args.Cancel || args.Data == null) return;

            DragVisualAdorner adorner = null;
            // The drag visual is an adorner on the source element's adorner layer, so it cannot
            // appear outside that layer. Telerik shows the drag visual in its own popup that
            // follows the cursor.
            if (args.DragVisual is UIElement visual && AdornerLayer.GetAdornerLayer(element) is AdornerLayer layer)
            {
                adorner = new DragVisualAdorner(element, visual);
                layer.Add(adorner);
            }

            GiveFeedbackEventHandler feedback = (s, fe) => adorner?.Move(Mouse.GetPosition(element));
            element.GiveFeedback += feedback;
            try
            {
                System.Windows.DragDrop.DoDragDrop(element, args.Data, args.AllowedEffects);
            }
            finally
            {
                element.GiveFeedback -= feedback;
                if (adorner != null) AdornerLayer.GetAdornerLayer(element)?.Remove(adorner);
            }
        }

        private sealed class DragVisualAdorner : Adorner
        {
            private readonly UIElement _visual;
            private Point _position;

            public DragVisualAdorner(UIElement adornedElement, UIElement visual) : base(adornedElement)
            {
                _visual = visual;
                IsHitTestVisible = false;
                AddVisualChild(visual);
            }

            public void Move(Point position)
            {
                _position = position;
                InvalidateArrange();
            }

            protected override int VisualChildrenCount => 1;

            protected override Visual GetVisualChild(int index) => _visual;

            protected override Size MeasureOverride(Size constraint)
            {
                _visual.Measure(constraint);
                return _visual.DesiredSize;
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                _visual.Arrange(new Rect(new Point(_position.X + 8, _position.Y + 8), _visual.DesiredSize));
                return finalSize;
            }
        }
    }

    public static class DragDropPayloadManager
    {
        /// <summary>
        /// The dataConverter argument is ignored and an empty DataObject is returned. Telerik's
        /// payload uses the converter.
        /// </summary>
        public static IDataObject GeneratePayload(object dataConverter) => new DataObject();

    }
}
