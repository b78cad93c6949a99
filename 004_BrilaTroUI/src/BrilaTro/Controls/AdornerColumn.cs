/*
 * Defines AdornerColumn and AdornerPanel. AdornerColumn is an Adorner whose full constructor
 * forwards every argument to the base Create. AdornerPanel draws a field's polygon on a canvas. It
 * copies the BasicPoly's points shifted by the given offsets and binds stroke thickness, stroke
 * and fill to the field's record through converters. It registers itself and the shape on the
 * field and adds the shape to the canvas with an argument of 8 times the field's depth. Tap and
 * right-tap handlers attach through properties that detach the previous one. DisposeAsync removes
 * the subscriptions and releases the shape.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Windows.Foundation;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using Windows.System;

namespace BrilaTro.Controls
{
    public class AdornerColumn : Adorner
    {
        public AdornerColumn() { }
        public AdornerColumn(in Canvas canvas, in BasicPoly s,
            Size pageSize,
            double topOffset,
            double leftOffset,
           double scale,
           in Func<double> getZoom,
           in Func<Point> getPointerPosition,
           string header,
            in FrameworkElement tooltip,
            in FieldInfoHierarchy field,
           in Func<FieldInfoHierarchy, Task> onDelete,
           in Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task> onBlockInfoChange,
           in Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool> onTapped,
            in Func<UIElement, FieldInfoHierarchy, Point, VirtualKeyModifiers, bool> onVerificationTapped,
            in Func<FieldInfoHierarchy, Task> onFocusReceived,
            in Func<FieldInfoHierarchy, object, VirtualKeyModifiers, bool> onPointerPressed,
            in Func<FieldInfoHierarchy, object, Microsoft.UI.Input.ManipulationDelta, ManipulationType,Task> onManipulationDelta)
        {
            // All drawing and event wiring come from the base Adorner.Create; this type adds no
            // behaviour of its own.
            Create(in canvas, s, pageSize, topOffset, leftOffset,scale, getZoom,getPointerPosition, header, tooltip, field,onDelete,onBlockInfoChange,onTapped, onVerificationTapped,onFocusReceived, onPointerPressed,onManipulationDelta);
        }
    }
    public class AdornerPanel : IAsyncDisposable
    {
        /// <summary>
        /// Set in the constructor and nulled by DisposeAsync. After disposal the handler setters
        /// only store values, because their attach and detach steps check for a shape.
        /// </summary>
        private Polygon? _shape;
        public int PageIndex { get; set; }
        private TappedEventHandler? _tappedEventInstance;
        /// <summary>
        /// The setter detaches the old handler before storing and attaching the new one. Assigning
        /// twice therefore never double-subscribes, and assigning null just removes the current
        /// handler.
        /// </summary>
        public TappedEventHandler? TappedEventInstance
        {
            get=>_tappedEventInstance;
            set
            {
                if(_tappedEventInstance!=null && _shape!=null)
                _shape.Tapped-=_tappedEventInstance;
                _tappedEventInstance = value;
                if (_tappedEventInstance != null && _shape != null)
                    _shape.Tapped += _tappedEventInstance;
            }
        }
        private Microsoft.UI.Xaml.Input.RightTappedEventHandler? _rightTappedEventInstance;
        /// <summary>
        /// Follows the same swap rule as TappedEventInstance, for right-taps.
        /// </summary>
        public Microsoft.UI.Xaml.Input.RightTappedEventHandler? RightTappedEventInstance
        {
            get => _rightTappedEventInstance;
            set
            {
                if (_rightTappedEventInstance != null && _shape != null)
                    _shape.RightTapped -= _rightTappedEventInstance;
                _rightTappedEventInstance = value;
                if (_rightTappedEventInstance != null && _shape != null)
                    _shape.RightTapped += _rightTappedEventInstance;
            }
        }
        public AdornerPanel(in FieldInfoHierarchy field,in BasicPoly shape, in Microsoft.UI.Xaml.Controls.Canvas canvas, double topOffset, double leftOffset)
        {
            // The record becomes the DataContext, so the path-less bindings below hand the whole
            // record to each converter.
            _shape = new Polygon() {  CenterPoint = new System.Numerics.Vector3((float)shape.Center.X, (float)shape.Center.Y, 0), DataContext = field.Rec, IsTapEnabled = true };
            _shape.Points = new PointCollection();
            for (int i = 0; i < shape.Points.Length; i++)
            {
                // Each vertex is shifted into canvas space. For example, (10, 20) with leftOffset
                // 5 and topOffset 100 becomes (15, 120).
                var loc = new Point(shape.Points[i].X + leftOffset, shape.Points[i].Y + topOffset);
                _shape.Points.Add(loc);
            }
            _shape.SetBinding(Shape.StrokeThicknessProperty, new Microsoft.UI.Xaml.Data.Binding() { Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = Helpers.Tools.GetConverter<UI.Converters.FieldInfoStrokeThicknessConverter>() });
            _shape.SetBinding(Shape.StrokeProperty, new Microsoft.UI.Xaml.Data.Binding() { Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = Helpers.Tools.GetConverter<UI.Converters.FieldInfoBorderBrushConverter>() });
            _shape.SetBinding(Shape.FillProperty, new Microsoft.UI.Xaml.Data.Binding() { Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = Helpers.Tools.GetConverter<UI.Converters.FieldInfoBackGroundBrushConverter>() });
            if (field.Rec != null)
                field.Rec.PropertyChanged += Rec_PropertyChanged;
            if (field.Rec?.Parameter != null)
                field.Rec.Parameter.PropertyChanged += Parameter_PropertyChanged;
            // These back-references let code holding the field reach its panel and its drawn
            // shape.
            field.AdornerPanel = this;
            field.CanvasElement = _shape;
            canvas.Add(_shape, new Windows.Foundation.Point(0, 0), 8 * field.Depth);
            Helpers.Tools.SetCursor(_shape, Microsoft.UI.Input.InputSystemCursorShape.Hand);
        }


        private void Rec_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A binding without a path is not re-evaluated when a property of its source changes.
            // Recreating the bindings forces the converters to run again for these two status
            // properties.
            if (e.PropertyName == nameof(FieldInfoRec.IsTrained) || e.PropertyName == nameof(FieldInfoRec.VerificationStatus))
            {
                _shape.SetBinding(Shape.StrokeThicknessProperty, new Microsoft.UI.Xaml.Data.Binding() { Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = Helpers.Tools.GetConverter<UI.Converters.FieldInfoStrokeThicknessConverter>() });
                _shape.SetBinding(Shape.StrokeProperty, new Microsoft.UI.Xaml.Data.Binding() { Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = Helpers.Tools.GetConverter<UI.Converters.FieldInfoBorderBrushConverter>() });
                _shape.SetBinding(Shape.FillProperty, new Microsoft.UI.Xaml.Data.Binding() { Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = Helpers.Tools.GetConverter<UI.Converters.FieldInfoBackGroundBrushConverter>() });
            }
        }
        private void Parameter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
        }
        public async ValueTask DisposeAsync()
        {
            if (_shape == null) return;
            // Unsubscribing goes through the DataContext, so it relies on that still being the
            // record assigned in the constructor.
            if(_shape.DataContext is FieldInfoRec rec)
            {
                rec.PropertyChanged -= Rec_PropertyChanged;
                if (rec.Parameter != null)
                    rec.Parameter.PropertyChanged -= Parameter_PropertyChanged;
            }
            _shape.DataContext = null;
            _shape.Fill = null;
            _shape.Stroke = null;
            _shape.StrokeThickness = 0;
            // Handlers are detached directly here. The property setters below then find _shape
            // null and only clear the stored delegates.
            _shape.Tapped -= TappedEventInstance;
            _shape.RightTapped -= RightTappedEventInstance;
            _shape = null;
            RightTappedEventInstance = null;
            TappedEventInstance = null;
            // Nothing here awaits real work; the task completes synchronously.
            await Task.FromResult<bool>(true);
        }
    }
}
