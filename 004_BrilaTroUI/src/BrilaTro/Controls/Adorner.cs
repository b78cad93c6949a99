/*
 * Draws one field as an editable polygon on a Canvas, with a header label, four corner thumbs, a
 * rotation lever ellipse and a verification icon, all placed from the model shape plus LeftOffset
 * and TopOffset. CreateAsync stores the callbacks, subscribes to change events on the field, its
 * record and its parameter, builds the polygon and header, and links the field back to this
 * adorner. While the mouse hovers, pointer handlers choose a hit zone (corner, lever, edge or
 * whole shape). A left press snapshots the shape and captures the pointer, manipulation deltas
 * move, resize or rotate _shape and redraw every element, and completion reports the new and
 * original shapes through OnBlockInfoChange. A Shift, Control or Alt (Menu) press also gathers
 * related adorners that move along with this one, and DisposeAsync unsubscribes and removes the
 * elements.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.System;
using BrilaTro.Controls;
using BrilaTro.Common;
using BrilaTro.Helpers;
using BrilaTro.UI.Models;
using BrilaTro.UI.Converters;
using BrilaTro.API;
using DorsaFen;
using Rectangle = Microsoft.UI.Xaml.Shapes.Rectangle;
using DispatcherQueuePriority = Microsoft.UI.Dispatching.DispatcherQueuePriority;
using Layout = BrilaTro.Common.Layout;

namespace BrilaTro.Controls
{
	public class Adorner : BindableBase, IAsyncDisposable
	{
		#region Handler Instances

		/// <summary>
		/// The handler delegates are kept in fields so that UnhookPolygonEvents and
		/// UnhookThumbEvents can pass the same instances to RemoveHandler that were given to
		/// AddHandler.
		/// </summary>
		private ManipulationDeltaEventHandler? manipulationDeltaEventHandler;
		private ManipulationStartedEventHandler? manipulationStartedEventHandler;
		private ManipulationCompletedEventHandler? manipulationCompletedEventHandler;

		private PointerEventHandler? pointerPressedEventHandler;
		private PointerEventHandler? pointerReleasedEventHandler;
		private PointerEventHandler? pointerMovedEventHandler;
		private PointerEventHandler? pointerCanceledEventHandler;
		private PointerEventHandler? pointerEnteredEventHandler;
		private PointerEventHandler? pointerExitedEventHandler;

		private KeyEventHandler? keyDownEventHandler;
		private KeyEventHandler? keyUpEventHandler;

		private TappedEventHandler? tappedEventHandler;
		private RightTappedEventHandler? rightTappedEventHandler;
		private DoubleTappedEventHandler? doubleTappedEventHandler;

		/// <summary>
		/// HookUpThumbEvents replaces these on every call, so after BuildThumbsAsync they hold the
		/// delegates made for the last thumb that was hooked.
		/// </summary>
		private PointerEventHandler? thumbPointerMovedEventHandler;
		private PointerEventHandler? thumbPointerPressedEventHandler;
		private PointerEventHandler? thumbPointerReleasedEventHandler;
		private PointerEventHandler? thumbPointerCanceledEventHandler;
		private PointerEventHandler? thumbPointerEnteredEventHandler;
		private PointerEventHandler? thumbPointerExitedEventHandler;

		#endregion

		#region Fields

		/// <summary>
		/// Callbacks supplied to CreateAsync and invoked on the Delete key, manipulation
		/// completion, focus changes, taps, left presses and manipulation deltas; DisposeAsync sets
		/// all of them to null.
		/// </summary>
		private Func<FieldInfoHierarchy, Task>? OnDelete;
		private Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task>? OnBlockInfoChange;
		private Func<FieldInfoHierarchy, Task>? OnFocusReceived;
		private Func<Microsoft.UI.Xaml.UIElement?, FieldInfoHierarchy, Windows.Foundation.Point, VirtualKeyModifiers, bool>? OnTapped;
		private Func<Microsoft.UI.Xaml.UIElement?, FieldInfoHierarchy, Windows.Foundation.Point, VirtualKeyModifiers, bool>? OnVerificationTapped;
		private Func<FieldInfoHierarchy, object?, VirtualKeyModifiers, bool>? OnPointerPressed;
		private Func<FieldInfoHierarchy, object?, Microsoft.UI.Input.ManipulationDelta, ManipulationType, Task>? OnManipulationDelta;

		/// <summary>
		/// Maps each corner thumb rectangle to the corner it sits on. It stays empty until the
		/// record first gains focus, is emptied by DestroyThumbsAsync and is set to null by
		/// DisposeAsync.
		/// </summary>
		private Dictionary<Rectangle, AdornerPosition> _thumbs = new Dictionary<Rectangle, AdornerPosition>();
		private Ellipse? _lever;
		private StackPanel? _spHeader;
		private double _headerOffsetX;
		/// <summary>
		/// Vertical gap between the shape's top-left corner and the header. CreateHeaderAsync
		/// lowers it by the header font size plus _pageScale; for example, with _pageScale 2 the
		/// font is 12, so it becomes -6 - 12 - 2 = -20.
		/// </summary>
		private double _headerOffsetY = -6;
		private Polygon? _polygon;
		private FieldInfoHierarchy? _field;
		private FieldInfoRec? _rec;
		private int? _index;
		/// <summary>
		/// The larger page dimension divided by 1000. Stroke widths, font sizes and thumb sizes are
		/// multiplied by it, as are the hit-zone sizes in SetManipulationType.
		/// </summary>
		private double _pageScale;
		private VirtualKeyModifiers _keyModifiers;
		/// <summary>
		/// Holds the StrokeDashArray animation built in CreateAsync; Rec_UXPropertyChanged starts
		/// it while the record is selected or checked and stops it otherwise.
		/// </summary>
		private Storyboard _storyboard = new Storyboard();
		private Microsoft.UI.Xaml.Controls.FontIcon? _indicatorIcon;

		private BasicPoly _shape;           // Model shape which CAN NOT include offsets of any kind
		private BasicPoly _offsetShape;     // Model shape which INCLUDES the offsets for position on the canvas
		/// <summary>
		/// Lets a later tap, right tap or double tap cancel a single tap that is still waiting out
		/// its delay in RectangleTappedAsync.
		/// </summary>
		private CancellationTokenSource? cancellationToken;

		/// <summary>
		/// True from a left mouse press until release or cancel. While it is set, hover hit-testing
		/// is skipped and manipulation deltas are applied, so the zone chosen on hover stays fixed
		/// for the whole drag.
		/// </summary>
		private bool _isLeftClick;
		/// <summary>
		/// Snapshot, in canvas coordinates, taken by StoreOriginalRect at press time; it is passed
		/// as the before-shape to OnBlockInfoChange when the drag completes.
		/// </summary>
		private BasicPoly originalShape;

		#endregion

		#region Constructors...

		/// <summary>
		/// Builds nothing; Create or CreateAsync must run before the adorner draws anything or
		/// responds to input.
		/// </summary>
		public Adorner()
			: base()
		{
		}

		/// <summary>
		/// Forwards every argument to Create, so construction finishes only after the task from
		/// CreateAsync has been handed to DorsaFen.Utilities.Await.
		/// </summary>
		public Adorner(in Canvas canvas, in BasicPoly s, Windows.Foundation.Size pageSize, double topOffset, double leftOffset, double scale, in Func<double> getZoom,
			in Func<Windows.Foundation.Point> getPointerPosition, string header, in FrameworkElement? tooltip, in FieldInfoHierarchy @field,
			in Func<FieldInfoHierarchy, Task> onDelete, in Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task> onBlockInfoChange,
			in Func<UIElement?, FieldInfoHierarchy, Windows.Foundation.Point, VirtualKeyModifiers, bool>? onTapped, in Func<UIElement?, FieldInfoHierarchy, Windows.Foundation.Point, VirtualKeyModifiers, bool>? onVerificationTapped,
			in Func<FieldInfoHierarchy, Task>? onFocusReceived, in Func<FieldInfoHierarchy, object?, VirtualKeyModifiers, bool>? onPointerPressed, in Func<FieldInfoHierarchy, object?, Microsoft.UI.Input.ManipulationDelta, ManipulationType, Task>? onManipulationDelta)
			: base()
		{
			Create(in canvas, in s, pageSize, topOffset, leftOffset, scale, in getZoom, in getPointerPosition, header, in tooltip, in @field, in onDelete, in onBlockInfoChange, in onTapped, in onVerificationTapped, in onFocusReceived, in onPointerPressed, in onManipulationDelta);
		}

		#endregion

		#region Properties

		/// <summary>
		/// The polygon drawn for the field; null before creation and after DisposeAsync.
		/// </summary>
		public FrameworkElement Element { get { return _polygon; } }

		/// <summary>
		/// Field, Rec and Index raise PropertyChanged through SetProperty. Assigning a new Field or
		/// Rec later does not move the event subscriptions made in CreateAsync; DisposeAsync
		/// unsubscribes from whatever the properties hold at that moment.
		/// </summary>
		public FieldInfoHierarchy? Field
		{
			get => _field;
			set => SetProperty(ref _field, value);
		}

		public FieldInfoRec? Rec
		{
			get => _rec;
			set => SetProperty(ref _rec, value);
		}

		public int? Index
		{
			get => _index;
			set => SetProperty(ref _index, value);
		}

		public double Scale
		{
			get;
			set;
		}

		/// <summary>
		/// TopOffset and LeftOffset are added to every model coordinate to get its canvas position,
		/// and they are subtracted nowhere, so the model shape never contains them.
		/// </summary>
		public double TopOffset
		{
			get;
			set;
		}

		public double LeftOffset
		{
			get;
			set;
		}

		/// <summary>
		/// Pointer deltas are divided by the zoom this returns, with 1 used when it is null; for
		/// example, at zoom 2 a drag of 10 pixels moves the shape 5 units.
		/// </summary>
		public Func<double>? GetZoom
		{
			get;
			set;
		}

		/// <summary>
		/// Read only by ManipulateLever, which compares the point with the shape center plus the
		/// offsets, so it must return canvas coordinates.
		/// </summary>
		public Func<Windows.Foundation.Point>? GetPointerPosition
		{
			get;
			set;
		}

		/// <summary>
		/// Set from the pointer event on each press. It is passed to the tap callbacks and used to
		/// choose the branch in UpdateShapeDelta.
		/// </summary>
		public VirtualKeyModifiers KeyModifiers
		{
			get => _keyModifiers;
			set => SetProperty(ref _keyModifiers, value);
		}

		/// <summary>
		/// Setting Shape repositions every element through OnShapeChanged once the polygon exists;
		/// Rec_PropertyChanged assigns it when BlockInfo changes.
		/// </summary>
		public BasicPoly Shape
		{
			get => _shape;
			set
			{
				_shape = value;
				OnShapeChanged(_shape);
			}
		}

		/// <summary>
		/// Each read assigns _shape to _offsetShape and translates it by LeftOffset and TopOffset;
		/// for example, a top-left corner at (10,20) with offsets 100 and 50 reads as (110,70).
		/// </summary>
		public BasicPoly OffsetShape
		{
			get
			{
				_offsetShape = _shape;
				_offsetShape.TranslateInPlace(LeftOffset, TopOffset);
				return _offsetShape;
			}
		}

		#endregion

		#region Private Properties

		/// <summary>
		/// Angle of the right edge, measured from TopRight to BottomRight, in degrees. A vertical
		/// right edge from (100,0) to (100,50) gives Atan2(50,0) = 90, the same as the lever's
		/// starting Rotation.
		/// </summary>
		private double _leverAngle
		{
			get
			{
				var a = Shape.BottomRight.X - Shape.TopRight.X;
				var b = Shape.BottomRight.Y - Shape.TopRight.Y;
				var angleInRadians = Math.Atan2(b, a);
				var angleInDegrees = angleInRadians * (180.0 / Math.PI);

				return angleInDegrees;
			}
		}

		/// <summary>
		/// Scales half the lever size by the BottomRight/TopRight coordinate ratios and offsets the
		/// midpoint of the right edge by that amount. For example, TopRight (100,20), BottomRight
		/// (100,60) and a lever of 7.5 give offsets 3.75 and 11.25, moving the midpoint (100,40) to
		/// (96.25,28.75) before the page offsets are added. Reading this property also sets the
		/// lever's Rotation, so it requires _lever to exist.
		/// </summary>
		private Windows.Foundation.Point _leverPoint
		{
			get
			{
				var leverRatioX = Shape.BottomRight.X / Shape.TopRight.X;
				var leverRatioY = Shape.BottomRight.Y / Shape.TopRight.Y;
				var xOffset = _lever.Width / 2 * leverRatioX;
				var yOffset = _lever.Height / 2 * leverRatioY;

				FrameworkElement lever = _lever;
				var shape = Shape;
				var pt = GetPointAdjusted(in lever, AdornerPosition.Right, in shape, xOffset, yOffset);

				pt.X += LeftOffset;
				pt.Y += TopOffset;

				_lever.Rotation = (float)_leverAngle;

				return pt;
			}
		}

		#endregion



		#region CreationAndDestruction...

		/// <summary>
		/// Fields that are containers or children of containers, and fields needing verification,
		/// get 20000 per depth level plus 20 per index; all others get 10000 and 10. For example,
		/// depth 2 and index 3 give 40060 in the first case and 20030 in the second. A null field
		/// gives 0.
		/// </summary>
		public virtual int GetZIndex(FieldInfoHierarchy? @field)
		{
			if (@field == null)
				return 0;

			if (@field.Parent?.Rec?.Layout is Layout layout)
			{
				if (layout == Layout.Horizontal ||
					layout == Layout.Vertical ||
					layout == Layout.Grid ||
					layout == Layout.Tabs)
				{
					return (20000 * @field.Depth) + (20 * @field.Index);
				}
			}


			// Unlike the parent check above, a field's own Tabs layout does not select the larger
			// spacing.
			if (@field.Rec.Layout == Layout.Horizontal ||
				@field.Rec.Layout == Layout.Vertical ||
				@field.Rec.Layout == Layout.Grid)
			{
				return (20000 * @field.Depth) + (20 * @field.Index);
			}
			else if (@field.Rec?.VerificationStatus?.HasFlag(VerificationStatus.Required) == true)
			{
				return (20000 * @field.Depth) + (20 * @field.Index);
			}
			else
				return (10000 * @field.Depth) + (10 * @field.Index);
		}

		/// <summary>
		/// C# async methods cannot take in parameters, so this wrapper passes plain copies to
		/// CreateAsync and hands the resulting task to DorsaFen.Utilities.Await.
		/// </summary>
		public virtual void Create(in Canvas canvas, in BasicPoly s, Windows.Foundation.Size pageSize, double topOffset, double leftOffset, double scale, in Func<double> getZoom,
			in Func<Windows.Foundation.Point> getPointerPosition, string header, in FrameworkElement? tooltip, in FieldInfoHierarchy @field,
			in Func<FieldInfoHierarchy, Task> onDelete, in Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task> onBlockInfoChange,
			in Func<UIElement?, FieldInfoHierarchy, Windows.Foundation.Point, VirtualKeyModifiers, bool>? onTapped, in Func<UIElement?, FieldInfoHierarchy, Windows.Foundation.Point, VirtualKeyModifiers, bool>? onVerificationTapped, in Func<FieldInfoHierarchy, Task>? onFocusReceived,
			in Func<FieldInfoHierarchy, object?, VirtualKeyModifiers, bool>? onPointerPressed, in Func<FieldInfoHierarchy, object?, Microsoft.UI.Input.ManipulationDelta, ManipulationType, Task>? onManipulationDelta)
		{
			DorsaFen.Utilities.Await(CreateAsync(canvas, s, pageSize, topOffset, leftOffset, scale, getZoom, getPointerPosition, header, tooltip, field, onDelete, onBlockInfoChange, onTapped, onVerificationTapped, onFocusReceived, onPointerPressed, onManipulationDelta));
		}

		/// <summary>
		/// The order matters: state and callbacks are stored before building, the polygon must
		/// exist before the header and the animation target, and the field is linked back only
		/// after both elements exist.
		/// </summary>
		public virtual async Task CreateAsync(Canvas canvas, BasicPoly s, Windows.Foundation.Size pageSize, double topOffset, double leftOffset, double scale, Func<double> getZoom,
			Func<Windows.Foundation.Point> getPointerPosition, string header, FrameworkElement? tooltip, FieldInfoHierarchy @field,
			Func<FieldInfoHierarchy, Task> onDelete, Func<FieldInfoHierarchy, BasicPoly, BasicPoly, double, Task> onBlockInfoChange,
			Func<UIElement?, FieldInfoHierarchy, Windows.Foundation.Point, VirtualKeyModifiers, bool>? onTapped, Func<UIElement?, FieldInfoHierarchy, Windows.Foundation.Point, VirtualKeyModifiers, bool>? onVerificationTapped, Func<FieldInfoHierarchy, Task>? onFocusReceived,
			Func<FieldInfoHierarchy, object?, VirtualKeyModifiers, bool>? onPointerPressed, Func<FieldInfoHierarchy, object?, Microsoft.UI.Input.ManipulationDelta, ManipulationType, Task>? onManipulationDelta)
		{
			if (canvas == null)
				throw new Exception("Canvas cannot be null");


			// _polygon is set by the first successful call, so a second CreateAsync on the same
			// instance throws instead of drawing a duplicate.
			if (_polygon != null)
				throw new Exception("Adorner can only be added once");

			_shape = s;

			GetZoom = getZoom;

			GetPointerPosition = getPointerPosition;

			_field = @field;
			_rec = @field.Rec;
			// The initial index comes from the field. Field_PropertyChanged,
			// Parameter_PropertyChanged and the Rec Index case keep it current later, and
			// whichever of them fires last wins.
			_index = Field.Index;

			TopOffset = topOffset;
			LeftOffset = leftOffset;
			Scale = scale;

			OnBlockInfoChange = onBlockInfoChange;

			OnDelete = onDelete;
			OnTapped = onTapped;
			OnVerificationTapped = onVerificationTapped;
			OnFocusReceived = onFocusReceived;

			OnPointerPressed = onPointerPressed;

			OnManipulationDelta = onManipulationDelta;

			// For example, a 1500 by 2000 page takes the larger dimension and gives _pageScale
			// 2000 / 1000 = 2.
			if (pageSize.Height > pageSize.Width)
			{
				_pageScale = pageSize.Height / 1000;
			}
			else
			{
				_pageScale = pageSize.Width / 1000;
			}

			if (Field != null)
			{
				// Removing before adding means the handler is never attached twice, even when the
				// same field is passed again.
				Field.PropertyChanged -= Field_PropertyChanged;
				Field.PropertyChanged += Field_PropertyChanged;
			}

			if (Rec != null)
			{
				Rec.PropertyChanged -= Rec_PropertyChanged;
				Rec.PropertyChanged += Rec_PropertyChanged;
				Rec.UXPropertyChanged -= Rec_UXPropertyChanged;
				Rec.UXPropertyChanged += Rec_UXPropertyChanged;

				if (Rec.Parameter != null)
				{
					Rec.Parameter.PropertyChanged -= Parameter_PropertyChanged;
					Rec.Parameter.PropertyChanged += Parameter_PropertyChanged;
				}

			}

			// One z-index is computed here and shared by the polygon and the header.
			var zIndex = GetZIndex(field);

			await BuildPolygonAsync(canvas, _shape, tooltip, topOffset, leftOffset, zIndex);
			await BuildHeaderAsync(canvas, _shape, header, topOffset, leftOffset, zIndex);

			// SetRelatedAdorners walks the field hierarchy and reaches each field's adorner
			// through its Adorner property, so each field must be linked here.
			if (@field != null)
			{
				@field.Adorner = this;
				@field.CanvasElement = _polygon;
			}

			// The animation cycles the polygon's StrokeDashArray; it is only attached here, and
			// Rec_UXPropertyChanged starts it.
			var animation = Adorner.CreateAnimation();
			Storyboard.SetTarget(animation, _polygon);
			Storyboard.SetTargetProperty(animation, "StrokeDashArray");
			_storyboard.Children.Add(animation);

			await Task.FromResult(true);
		}

		/// <summary>
		/// Draws from _shape, which CreateAsync has already set to the caller's shape, and attaches
		/// the tooltip only when one was supplied.
		/// </summary>
		private async Task BuildPolygonAsync(Canvas canvas, BasicPoly shape, FrameworkElement? tooltip, double topOffset, double leftOffset, int zIndex)
		{
			_polygon = await CreatePolygonAsync(canvas, _shape, topOffset, leftOffset, zIndex);

			if (tooltip != null)
			{
				ToolTipService.SetToolTip(_polygon, tooltip);
			}
		}

		private async Task BuildHeaderAsync(Canvas canvas, BasicPoly shape, string header, double topOffset, double leftOffset, int zIndex)
		{
			_spHeader = await CreateHeaderAsync(canvas, _shape, header, topOffset, leftOffset, zIndex);
		}

		/// <summary>
		/// Adds the four corner thumbs in the order top-left, top-right, bottom-right, bottom-left;
		/// each one enters _thumbs as it is created.
		/// </summary>
		private async Task BuildThumbsAsync(Canvas canvas, BasicPoly shape, double topOffset, double leftOffset, int zIndex)
		{
			await CreateThumbAsync(AdornerPosition.TopLeft, canvas, _shape, topOffset, leftOffset, zIndex);
			await CreateThumbAsync(AdornerPosition.TopRight, canvas, _shape, topOffset, leftOffset, zIndex);
			await CreateThumbAsync(AdornerPosition.BottomRight, canvas, _shape, topOffset, leftOffset, zIndex);
			await CreateThumbAsync(AdornerPosition.BottomLeft, canvas, _shape, topOffset, leftOffset, zIndex);
		}

		/// <summary>
		/// Restores the visible brushes on thumbs that already exist; HideThumbsAsync only swaps to
		/// transparent brushes, so hidden thumbs stay on the canvas and in _thumbs.
		/// </summary>
		private async Task ShowThumbsAsync()
		{
			if (_thumbs == null)
				return;

			foreach (var kvp in _thumbs)
			{
				if (kvp.Key != null)
				{
					kvp.Key.Fill = new SolidColorBrush(Colors.White) { Opacity = 0.75 };
					kvp.Key.Stroke = new SolidColorBrush(Colors.Black);
				}
			}

			await Task.FromResult(true);
		}

		/// <summary>
		/// A Transparent brush, unlike a null one, still takes pointer input in XAML, so hidden
		/// thumbs keep their place in hit-testing.
		/// </summary>
		private async Task HideThumbsAsync()
		{
			if (_thumbs == null)
				return;

			foreach (var kvp in _thumbs)
			{
				if (kvp.Key != null)
				{
					kvp.Key.Fill = new SolidColorBrush(Colors.Transparent);
					kvp.Key.Stroke = new SolidColorBrush(Colors.Transparent);
				}
			}

			await Task.FromResult(true);
		}

		/// <summary>
		/// Repeatedly takes the first entry, removes it from its parent Canvas if it has one, and
		/// drops it from the map until the map is empty.
		/// </summary>
		private async Task DestroyThumbsAsync()
		{
			if (_thumbs == null)
				return;

			while (_thumbs.Count > 0)
			{
				var item = _thumbs.FirstOrDefault();

				if (item.Key.Parent is Canvas canvas)
					canvas?.Children?.Remove(item.Key);

				_thumbs.Remove(item.Key);
			}

			await Task.FromResult(true);
		}

		private async Task BuildLeverAsync(Canvas canvas, BasicPoly shape, int zIndex)
		{
			await CreateLeverAsync(canvas, _shape, zIndex);
		}

		/// <summary>
		/// The lever is removed from its canvas and cleared, so the next focus change rebuilds it
		/// through BuildLeverAsync.
		/// </summary>
		private async Task DestroyLeverAsync()
		{
			if (_lever == null)
				return;

			if (_lever.Parent is Canvas canvas)
				canvas?.Children?.Remove(_lever);

			_lever = null;

			await Task.FromResult(true);
		}

		#endregion


		#region PropertyChangeActions...

		/// <summary>
		/// The training-state flags re-raise Field and Rec so that bindings on Rec, such as the
		/// indicator's foreground converter, are evaluated again. A BlockInfo change feeds the
		/// shape of a clone through the Shape setter, which redraws everything.
		/// </summary>
		private void Rec_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(FieldInfoRec.IsNew):
				case nameof(FieldInfoRec.IsTraining):
				case nameof(FieldInfoRec.IsTrained):
					if (Field != null)
					{
						RaisePropertyChanged(nameof(Field));
						Field.RaisePropertyChanged(nameof(Rec));
					}
					RaisePropertyChanged(nameof(Rec));
					UpdateAppearance();
					break;

				case nameof(FieldInfoRec.BlockInfo):
					if (Rec?.BlockInfo != null)
						Shape = Rec.BlockInfo.Clone().Shape;
					break;

				case nameof(FieldInfoRec.VerificationStatus):
					// Update field Verification Required indicator
					if (_indicatorIcon != null)
						_indicatorIcon.Visibility = Field.GetVerificationVisibility();
					break;

				case nameof(FieldInfoRec.Index):
					Index = Field.Rec.Parameter.Index;
					break;
				
				case nameof(FieldInfoRec.Layout):
					UpdateAppearance();
					break;

			}
		}

		/// <summary>
		/// Header text, polygon brushes and z-order are refreshed together, because layout and
		/// training-state changes can affect all three.
		/// </summary>
		private void UpdateAppearance()
		{
			UpdateHeaderAppearance(_spHeader);
			UpdatePolygonAppearance(_polygon);
			UpdateZIndexes();
		}

		/// <summary>
		/// Rec is re-raised first, so bindings see the new UX state before the thumbs, lever and
		/// animation react below.
		/// </summary>
		private void Rec_UXPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (Rec != null)
			{
				if (Field != null)
				{
					RaisePropertyChanged(nameof(Field));
					Field.RaisePropertyChanged(nameof(Rec));
				}

				RaisePropertyChanged(nameof(Rec));
			}



			switch (e.PropertyName)
			{
				case nameof(UXProperties.IsSelected):
				case nameof(UXProperties.IsChecked):
					// A selected or checked record runs the dash animation. When neither flag is
					// set the animation stops, and the thumbs and lever are hidden unless the
					// pointer still keeps the record focused.
					if (Rec != null && (Rec.UX.IsSelected || Rec.UX.IsChecked))
					{
						_storyboard?.Begin();
					}
					else
					{
						_storyboard?.Stop();

						if (Rec != null && !Rec.UX.IsFocused)
						{
							//Hide Thumbs
							HideThumbsAsync();
							DestroyLeverAsync();
						}
					}
					break;

				case nameof(UXProperties.IsFocused):
					// Any of the three flags keeps the editing handles visible. Thumbs are built
					// once, on the canvas found from the polygon's parent and at z-index 99999,
					// and are only re-shown on later focus changes. The lever is recreated
					// whenever it is missing.
					if (Rec != null && (Rec.UX.IsSelected || Rec.UX.IsChecked || Rec.UX.IsFocused))
					{
						//Show Thumbs and create if needed
						if (_thumbs.Count == 0)
						{
							BuildThumbsAsync(GetCanvas(), _shape, TopOffset, LeftOffset, 99999);
						}
						else
						{
							ShowThumbsAsync();
						}

						if (_lever == null)
							BuildLeverAsync(GetCanvas(), _shape, 99999);
					}
					else
					{
						//Hide Thumbs
						HideThumbsAsync();
						DestroyLeverAsync();
					}
					break;
			}

			UpdatePolygonAppearance(_polygon);
			UpdateHeaderAppearance(_spHeader);
		}

		/// <summary>
		/// Keeps Index in step with the record's parameter index; the same value is also taken when
		/// Rec reports an Index change.
		/// </summary>
		private void Parameter_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(DocumentParameterViewModel.Index):
					if (Field != null)
					{
						Index = Field.Rec.Parameter.Index;
					}
					break;
			}
		}

		/// <summary>
		/// Keeps Index in step with the field's own position; the header text shows this value the
		/// next time UpdateHeaderAppearance runs.
		/// </summary>
		private void Field_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(FieldInfoHierarchy.Index):
					if (Field != null)
					{
						Index = Field.Index;
					}
					break;
			}
		}

		/// <summary>
		/// The polygon and thumb map are captured before queueing, so the queued work uses the
		/// elements present at that moment. The work runs at Low priority and changes nothing
		/// unless the polygon's z-index differs from GetZIndex. It then places the thumbs three
		/// above it; for example, 40060 gives thumbs 40063. Exceptions are swallowed, and the
		/// header and lever keep their z-index.
		/// </summary>
		private void UpdateZIndexes()
		{
			if (_polygon == null)
				return;

			var thePolygon = _polygon;
			var thumbs = _thumbs;

			Helpers.Tools.RunInUIThread(_polygon, () =>
			{
				try
				{
					if (thePolygon == null)
						return;

					int element = GetZIndex(Field);
					var polygon = Microsoft.UI.Xaml.Controls.Canvas.GetZIndex(thePolygon);

					if (polygon != element)
					{
						Microsoft.UI.Xaml.Controls.Canvas.SetZIndex(thePolygon, element);
						element++;

						if (thumbs == null)
							return;

						foreach (var kvp in thumbs)
						{
							Microsoft.UI.Xaml.Controls.Canvas.SetZIndex(kvp.Key, element + 2);
						}
					}
				}
				catch
				{
				}
			}, DispatcherQueuePriority.Low);
		}

		#endregion


		/// <summary>
		/// Starts RemoveAsync without awaiting the returned task.
		/// </summary>
		public virtual void Remove()
		{
			RemoveAsync();
		}

		public virtual async Task RemoveAsync()
		{
			await DisposeAsync();
		}

		/// <summary>
		/// Before CreateAsync has built the polygon, setting Shape only stores the value.
		/// </summary>
		protected virtual void OnShapeChanged(BasicPoly s)
		{
			if (_polygon == null)
				return;

			UpdateCanvasLocations(s);
		}

		/// <summary>
		/// Each element is repositioned from the same shape: polygon points, then header, thumbs,
		/// lever and indicator.
		/// </summary>
		public virtual void UpdateCanvasLocations(BasicPoly s)
		{
			UpdatePolygonCanvasLocations(_polygon, s);
			UpdateHeaderCanvasLocations(in s);
			UpdateThumbsCanvasLocations(in s);
			UpdateLeverCanvasLocation(in s);
			UpdateIndicatorPosition(in s);
		}

		/// <summary>
		/// Points are overwritten by index, so the polygon must already hold at least as many
		/// points as s; CreateBasicPolygon adds one per shape point.
		/// </summary>
		public virtual void UpdatePolygonCanvasLocations(Polygon polygon, BasicPoly s)
		{
			if (polygon == null)
				return;

			for (int i = 0; i < s.Points.Length; i++)
			{
				polygon.Points[i] = new Windows.Foundation.Point
				{
					X = s.Points[i].X + LeftOffset,
					Y = s.Points[i].Y + TopOffset
				};
			}
		}

		/// <summary>
		/// The header is anchored to the shape's top-left corner in canvas coordinates and shifted
		/// by the header offsets that CreateHeaderAsync computed.
		/// </summary>
		public virtual void UpdateHeaderCanvasLocations(in BasicPoly s)
		{
			if (_spHeader == null)
				return;

			Common.Tools.SetPosition(_spHeader,
									new Windows.Foundation.Point(s.TopLeft.X + LeftOffset, s.TopLeft.Y + TopOffset),
									_headerOffsetX,
									_headerOffsetY);
		}

		/// <summary>
		/// Each thumb is centered on its corner by passing half its size as the offset. Left
		/// corners rotate with the left edge and right corners with the right edge; for example, a
		/// vertical edge gives 90 degrees. The angles are read from Shape.
		/// </summary>
		public virtual void UpdateThumbsCanvasLocations(in BasicPoly s, double? offsetX = null, double? offsetY = null)
		{
			if (_thumbs == null)
				return;

			foreach (var kvp in _thumbs)
			{
				FrameworkElement thumb = kvp.Key;

				SetPosition(in thumb, kvp.Value, in s, kvp.Key.Width / 2, kvp.Key.Height / 2);

				switch (kvp.Value)
				{
					case AdornerPosition.TopLeft:
					case AdornerPosition.BottomLeft:
						var a = Shape.BottomLeft.X - Shape.TopLeft.X;
						var b = Shape.BottomLeft.Y - Shape.TopLeft.Y;
						kvp.Key.Rotation = (float)(Math.Atan2(b, a) * (180.0 / Math.PI));
						break;

					case AdornerPosition.TopRight:
					case AdornerPosition.BottomRight:
						var c = Shape.BottomRight.X - Shape.TopRight.X;
						var d = Shape.BottomRight.Y - Shape.TopRight.Y;
						kvp.Key.Rotation = (float)(Math.Atan2(d, c) * (180.0 / Math.PI));
						break;
				}
			}
		}

		/// <summary>
		/// Reading _leverPoint also refreshes the lever's rotation, so moving the lever keeps it
		/// aligned with the right edge.
		/// </summary>
		public virtual void UpdateLeverCanvasLocation(in BasicPoly s)
		{
			if (_lever == null)
				return;

			Common.Tools.SetPosition(_lever, _leverPoint, 0, 0);
		}

		/// <summary>
		/// GetIndicatorPosition with a null list always returns TopRight, so a redraw moves the
		/// icon to the top-right corner, pushed outward by its font size.
		/// </summary>
		public virtual void UpdateIndicatorPosition(in BasicPoly s)
		{
			if (_indicatorIcon == null)
				return;

			ShowIndicator(_indicatorIcon, GetIndicatorPosition(null, _indicatorIcon.FontSize), 0, _indicatorIcon.FontSize);
		}

		/// <summary>
		/// Converts a model position to canvas coordinates by adding the page offsets after the
		/// corner adjustment.
		/// </summary>
		private void SetPosition(in FrameworkElement element, AdornerPosition type, in BasicPoly s, double offsetX = 0, double offsetY = 0)
		{
			var pt = GetPointAdjusted(in element, type, in s, offsetX, offsetY);

			pt.X += LeftOffset;
			pt.Y += TopOffset;

			Common.Tools.SetPosition(element, pt);
		}

		/// <summary>
		/// Takes the raw point from GetPoint and then shifts it by the offsets: added on Top and on
		/// Left's X, subtracted in every other case. With half an element's size as the offsets, a
		/// corner element's top-left lands so the element is centered; for example, a 7.5 thumb at
		/// (50,80) goes to (46.25,76.25). Positions outside the eight listed throw.
		/// </summary>
		private Windows.Foundation.Point GetPointAdjusted(in FrameworkElement element, AdornerPosition type, in BasicPoly s, double offsetX = 0, double offsetY = 0)
		{
			var pt = GetPoint(type, s);

			switch (type)
			{
				case AdornerPosition.TopLeft:
					{
						pt.X -= offsetX;
						pt.Y -= offsetY;
					}
					break;

				case AdornerPosition.TopRight:
					{
						pt.X -= offsetX;
						pt.Y -= offsetY;
					}
					break;

				case AdornerPosition.Left:
					{
						pt.X += offsetX;
						pt.Y -= offsetY;
					}
					break;

				case AdornerPosition.Right:
					{
						pt.X -= offsetX;
						pt.Y -= offsetY;
					}
					break;

				case AdornerPosition.Top:
					{
						pt.X += offsetX;
						pt.Y += offsetY;
					}
					break;

				case AdornerPosition.Bottom:
					{
						pt.X -= offsetX;
						pt.Y -= offsetY;
					}
					break;

				case AdornerPosition.BottomLeft:
					{
						pt.X -= offsetX;
						pt.Y -= offsetY;
					}
					break;

				case AdornerPosition.BottomRight:
					{
						pt.X -= offsetX;
						pt.Y -= offsetY;
					}
					break;

				default:
					throw new ArgumentOutOfRangeException(nameof(type), "Unsupported AdornerPosition.");
			}

			return pt;
		}

		/// <summary>
		/// Relies on the three children that CreateHeaderAsync adds, in the order index, hyphen,
		/// name. A null Index prints as an empty string, and without a Rec the index and hyphen are
		/// collapsed and the name is empty. The updates are queued at Low priority.
		/// </summary>
		protected virtual void UpdateHeaderAppearance(StackPanel headerPanel)
		{
			if (headerPanel == null) return;

			Helpers.Tools.RunInUIThread(headerPanel, () =>
			{
				if (headerPanel.Children[0] is TextBlock tbIndex)
				{
					tbIndex.Text = Index.ToString();
					tbIndex.Visibility = Rec != null ? Visibility.Visible : Visibility.Collapsed;
				}

				if (headerPanel.Children[1] is TextBlock tbHyphen)
				{
					tbHyphen.Visibility = Rec != null ? Visibility.Visible : Visibility.Collapsed;
				}

				if (headerPanel.Children[2] is TextBlock tbField)
				{
					tbField.Text = Rec?.Name ?? string.Empty;
				}
			}, DispatcherQueuePriority.Low);
		}

		protected virtual async Task<StackPanel?> CreateHeaderAsync(Canvas canvas, BasicPoly? s, string header, double topOffset, double leftOffset, int zIndex)
		{
			// A missing or zero shape yields no header; _spHeader then stays null, and every
			// header update returns early.
			if (s is not BasicPoly shape) return null;
			if (shape.IsZero) return null;

			// All three text blocks use a font of 6 times _pageScale, for example 12 at scale 2,
			// and ignore hit-testing so they never take pointer input meant for the polygon.
			var tbIndex = new TextBlock()
			{
				Foreground = new SolidColorBrush(Colors.Maroon),
				FontSize = 6 * _pageScale,
				IsHitTestVisible = false,
				DataContext = this,
				Margin = new Microsoft.UI.Xaml.Thickness(0, 0, 4, 0)
			};

			var tbHyphen = new TextBlock()
			{
				DataContext = this,
				FontSize = 6 * _pageScale,
				Foreground = new SolidColorBrush(Colors.Maroon),
				IsHitTestVisible = false,
				Margin = new Microsoft.UI.Xaml.Thickness(5, 0, 5, 0),
				Text = "-"
			};

			var tbField = new TextBlock()
			{
				Foreground = new SolidColorBrush(Colors.Maroon),
				FontSize = 6 * _pageScale,
				IsHitTestVisible = false,
				DataContext = this
			};

			var sp = new StackPanel
			{
				IsHitTestVisible = false,
				Orientation = Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
				DataContext = this
			};

			var pt = GetPoint(AdornerPosition.TopLeft, shape);
			sp.Children.Add(tbIndex);
			sp.Children.Add(tbHyphen);
			sp.Children.Add(tbField);

			// Each call lowers _headerOffsetY by one line of header text;
			// UpdateHeaderCanvasLocations reuses the result later.
			_headerOffsetY -= tbField.FontSize + _pageScale;
			Common.Tools.Add(canvas, sp, new Windows.Foundation.Point(pt.X + _headerOffsetX + leftOffset, pt.Y + _headerOffsetY + topOffset), zIndex);

			UpdateHeaderAppearance(sp);

			await Task.FromResult(true);
			return sp;
		}

		//CreateAnimation
		private static ObjectAnimationUsingKeyFrames CreateAnimation()
		{
			var animation = new ObjectAnimationUsingKeyFrames();
			animation.Duration = new Microsoft.UI.Xaml.Duration(TimeSpan.FromSeconds(1));
			animation.RepeatBehavior = new Microsoft.UI.Xaml.Media.Animation.RepeatBehavior { Type = Microsoft.UI.Xaml.Media.Animation.RepeatBehaviorType.Forever };
			animation.EnableDependentAnimation = true;

			animation.KeyFrames.Add(new DiscreteObjectKeyFrame { KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(200)), Value = new DoubleCollection { 0, 1, 1, 1 } });
			animation.KeyFrames.Add(new DiscreteObjectKeyFrame { KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(400)), Value = new DoubleCollection { 1, 1, 1, 1 } });
			animation.KeyFrames.Add(new DiscreteObjectKeyFrame { KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(600)), Value = new DoubleCollection { 2, 1, 1, 1 } });
			animation.KeyFrames.Add(new DiscreteObjectKeyFrame { KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(800)), Value = new DoubleCollection { 3, 1, 1, 1 } });
			animation.KeyFrames.Add(new DiscreteObjectKeyFrame { KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(1000)), Value = new DoubleCollection { 4, 1, 1, 1 } });
			animation.KeyFrames.Add(new DiscreteObjectKeyFrame { KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(1200)), Value = new DoubleCollection { 5, 1, 1, 1 } });
			animation.KeyFrames.Add(new DiscreteObjectKeyFrame { KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(1400)), Value = new DoubleCollection { 6, 1, 1, 1 } });
			animation.KeyFrames.Add(new DiscreteObjectKeyFrame { KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(1600)), Value = new DoubleCollection { 7, 1, 1, 1 } });
			animation.KeyFrames.Add(new DiscreteObjectKeyFrame { KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(1800)), Value = new DoubleCollection { 8, 1, 1, 1 } });
			animation.KeyFrames.Add(new DiscreteObjectKeyFrame { KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(2000)), Value = new DoubleCollection { 9, 1, 1, 1 } });

			return animation;
		}

		#region Good...

		/// <summary>
		/// Fill and stroke fall back to magenta, and the stroke is 2.5 times _pageScale. The points
		/// carry the page offsets themselves, so the polygon is placed at canvas (0,0), while
		/// CenterPoint uses the shape center without offsets.
		/// </summary>
		protected virtual Polygon CreateBasicPolygon(in Canvas canvas, in BasicPoly s,
			double topOffset, double leftOffset, int zIndex, SolidColorBrush? fill = null, SolidColorBrush? stroke = null, double strokeThickness = 2.5)
		{


			// Create the Polygon element
			var polygon = new Polygon()
			{
				DataContext = this,
			};

			polygon.Fill = fill ?? new SolidColorBrush(Colors.Magenta);
			polygon.Stroke = stroke ?? new SolidColorBrush(Colors.Magenta);
			polygon.StrokeThickness = strokeThickness * _pageScale;

			polygon.IsTapEnabled = true;

			// Enable manipulation (drag & rotate)
			polygon.ManipulationMode = ManipulationModes.TranslateX | ManipulationModes.TranslateY | ManipulationModes.Rotate | ManipulationModes.Scale;
			polygon.CenterPoint = new Vector3((float)s.Center.X, (float)s.Center.Y, 0);
			polygon.UseLayoutRounding = false;

			for (int i = 0; i < s.Points.Length; i++)
			{
				polygon.Points.Add(new Windows.Foundation.Point
				{
					X = s.Points[i].X + leftOffset,
					Y = s.Points[i].Y + topOffset
				});
			}

			Common.Tools.Add(canvas, polygon, new Windows.Foundation.Point(0, 0), zIndex);
			Helpers.Tools.SetCursor(polygon, InputSystemCursorShape.SizeAll);

			return polygon;
		}

		/// <summary>
		/// Stroke, dash pattern, thickness and fill all come from the record through UI.Tools,
		/// queued at Low priority; the dash pattern set here is the same property the storyboard
		/// animates.
		/// </summary>
		protected virtual void UpdatePolygonAppearance(Polygon polygon)
		{
			if (polygon == null)
				return;

			Helpers.Tools.RunInUIThread(polygon, () =>
			{
				polygon.Stroke = UI.Tools.GetBorderBrush(Rec);
				polygon.StrokeDashArray = UI.Tools.GetFieldInfoStrokeDashArray(Rec);
				polygon.StrokeThickness = UI.Tools.GetFieldInfoStrokeThicknes(Rec);
				polygon.Fill = UI.Tools.GetBackgroundBrush(Rec);
			}, DispatcherQueuePriority.Low);
		}

		/// <summary>
		/// Appearance from the record is applied only when a Rec exists, so a field without one
		/// keeps the magenta defaults; the input handlers are hooked in every case.
		/// </summary>
		protected virtual async Task<Polygon> CreatePolygonAsync(Canvas canvas, BasicPoly s, double topOffset,
			double leftOffset, int zIndex, SolidColorBrush? fill = null)
		{
			// Create the Polygon element
			var polygon = CreateBasicPolygon(in canvas, in s, topOffset, leftOffset, zIndex, null, null, 2.5);

			if (Rec != null)
				UpdatePolygonAppearance(polygon);

			HookUpPolygonEvents(polygon);

			await Task.FromResult(true);
			return polygon;
		}

		/// <summary>
		/// Hooked to PreviewKeyDown with handled events included, so Delete reaches OnDelete with
		/// the current field even when another handler has already handled the key.
		/// </summary>
		protected virtual void Rectangle_KeyDown(object sender, KeyRoutedEventArgs e)
		{
			if (e.Key == VirtualKey.Delete)
			{
				e.Handled = true;
				DorsaFen.Utilities.Await(OnDelete?.Invoke(Field));
			}
		}

		protected virtual void Rectangle_KeyUp(object sender, KeyRoutedEventArgs e)
		{
		}

		/// <summary>
		/// Any single tap still waiting is cancelled, then a new wait starts. A following double
		/// tap or right tap cancels the token and so suppresses this tap's OnTapped call.
		/// </summary>
		protected virtual void Rectangle_Tapped(object sender, TappedRoutedEventArgs e)
		{
			if (cancellationToken?.IsCancellationRequested == false)
				cancellationToken?.Cancel();

			cancellationToken = new CancellationTokenSource();

			DorsaFen.Utilities.Await(RectangleTappedAsync(sender, e, cancellationToken.Token));
		}

		/// <summary>
		/// The 250 ms wait is what gives a double tap time to cancel. Cancellation surfaces as a
		/// TaskCanceledException, which is caught, and OnTapped is skipped; otherwise OnTapped
		/// receives the tap position relative to the sender.
		/// </summary>
		private async Task RectangleTappedAsync(object sender, TappedRoutedEventArgs e, CancellationToken token)
		{
			try
			{
				await Task.Delay(250, token);

				if (token.IsCancellationRequested || e.Handled)
					return;

				e.Handled = true;

				OnTapped?.Invoke(sender as UIElement, Field, e.GetPosition(sender as UIElement), KeyModifiers);
			}
			catch (TaskCanceledException)
			{
			}
		}

		/// <summary>
		/// Cancels any pending single tap, then calls OnTapped at once, the same callback a left
		/// tap uses. The event counts as handled only when the callback returns true.
		/// </summary>
		protected virtual void Rectangle_RightTapped(object sender, RightTappedRoutedEventArgs e)
		{
			if (cancellationToken?.IsCancellationRequested == false)
				cancellationToken?.Cancel();

			cancellationToken = new CancellationTokenSource();

			e.Handled = OnTapped?.Invoke(sender as UIElement, Field, e.GetPosition(sender as UIElement), KeyModifiers) ?? false;
		}

		/// <summary>
		/// Cancels a pending single tap and routes the double tap to OnVerificationTapped; with no
		/// callback the event stays unhandled.
		/// </summary>
		protected virtual void Rectangle_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
		{
			if (cancellationToken?.IsCancellationRequested == false)
				cancellationToken?.Cancel();

			cancellationToken = new CancellationTokenSource();

			e.Handled = OnVerificationTapped?.Invoke(sender as UIElement, Field, e.GetPosition(sender as UIElement), KeyModifiers) ?? false;
		}

		/// <summary>
		/// Returns the two endpoints of one edge, each moved by the given offsets; for example, Top
		/// with offsets (100,50) and TopLeft (0,0) starts at (100,50). Corner and other positions
		/// yield a zero-length line at the offset point.
		/// </summary>
		protected static (Windows.Foundation.Point, Windows.Foundation.Point) GetBorderLine(AdornerPosition type, in BasicPoly s, double xOffset, double yOffset)
		{
			(Windows.Foundation.Point, Windows.Foundation.Point) endpoints = type switch
			{
				AdornerPosition.Top => (s.TopLeft, s.TopRight),
				AdornerPosition.Right => (s.TopRight, s.BottomRight),
				AdornerPosition.Bottom => (s.BottomLeft, s.BottomRight),
				AdornerPosition.Left => (s.TopLeft, s.BottomLeft),
				_ => (new Windows.Foundation.Point(0, 0), new Windows.Foundation.Point(0, 0))
			};

			return (Common.Tools.Translate(endpoints.Item1, xOffset, yOffset), Common.Tools.Translate(endpoints.Item2, xOffset, yOffset));
		}

		/// <summary>
		/// Builds a Rect from the line's start point, with width and height taken as the signed
		/// end-minus-start differences.
		/// </summary>
		protected Windows.Foundation.Rect GetRect(in Line line)
		{
			return new Windows.Foundation.Rect(line.X1, line.Y1, line.X2 - line.X1, line.Y2 - line.Y1);
		}

		/// <summary>
		/// Places a Line along the chosen edge in canvas coordinates by using the page offsets.
		/// </summary>
		protected void SetBorderLine(in Line line, AdornerPosition type, in BasicPoly s)
		{
			var endpoints = Adorner.GetBorderLine(type, in s, LeftOffset, TopOffset);
			var start = endpoints.Item1;
			var end = endpoints.Item2;
			line.X1 = start.X;
			line.X2 = end.X;
			line.Y1 = start.Y;
			line.Y2 = end.Y;
		}

		/// <summary>
		/// Each thumb is a square of 3.75 times _pageScale, for example 7.5 at scale 2, centered on
		/// its corner by half its size. It enters _thumbs before placement so the map already knows
		/// its corner when pointer events arrive.
		/// </summary>
		protected async Task<FrameworkElement?> CreateThumbAsync(AdornerPosition type, Canvas? canvas, BasicPoly s, double topOffset, double leftOffset, int zIndex)
		{
			var thumb = new Rectangle
			{
				Fill = new SolidColorBrush(Colors.White) { Opacity = 0.75 },
				Height = 3.75 * _pageScale,
				IsHitTestVisible = true,
				IsTapEnabled = true,
				ManipulationMode = ManipulationModes.TranslateX | ManipulationModes.TranslateY,
				Stroke = new SolidColorBrush(Colors.Black),
				StrokeThickness = 1,
				UseLayoutRounding = false,
				Width = 3.75 * _pageScale
			};

			thumb.CenterPoint = new Vector3((float)thumb.Height / 2, (float)thumb.Width / 2, 0);

			HookUpThumbEvents(thumb);

			_thumbs.Add(thumb, type);

			var pt = GetPointAdjusted(thumb, type, s, thumb.Height / 2, thumb.Width / 2);

			pt.X += leftOffset;
			pt.Y += topOffset;

			Common.Tools.Add(canvas, thumb, pt, zIndex);

			await Task.FromResult(true);
			return thumb;
		}

		/// <summary>
		/// Without a canvas no lever is made and _lever stays null. The ellipse ignores
		/// hit-testing; lever drags are recognized on the polygon through GetLeverRect, and placing
		/// it through _leverPoint replaces the initial 90 degree rotation.
		/// </summary>
		protected async Task<FrameworkElement?> CreateLeverAsync(Canvas? canvas, BasicPoly s, int zIndex)
		{
			if (canvas == null)
				return null;

			_lever = new Microsoft.UI.Xaml.Shapes.Ellipse
			{
				Fill = new SolidColorBrush(Colors.White) { Opacity = 0.75 },
				Height = 3.75 * _pageScale,
				IsTapEnabled = false,
				IsHitTestVisible = false,
				Rotation = 90,
				Stroke = new SolidColorBrush(Colors.Black),
				StrokeThickness = 1,
				Width = 3.75 * _pageScale
			};

			_lever.CenterPoint = new Vector3((float)_lever.Height / 2, (float)_lever.Width / 2, 0);

			Common.Tools.Add(canvas, _lever, _leverPoint, zIndex);

			await Task.FromResult(true);
			return _lever;
		}

		#endregion

		#region Event Handling...

		/// <summary>
		/// The manipulation handlers are always attached, while basic polygons get nothing else.
		/// Entered, exited and the preview key events are registered with handled events included,
		/// so they fire even after another handler marks the event handled.
		/// </summary>
		protected virtual void HookUpPolygonEvents(in Polygon polygon, bool basic = false)
		{
			if (polygon == null) return;

			// Initialize handlers
			manipulationDeltaEventHandler = new ManipulationDeltaEventHandler(Rectangle_ManipulationDelta);
			manipulationStartedEventHandler = new ManipulationStartedEventHandler(Rectangle_ManipulationStarted);
			manipulationCompletedEventHandler = new ManipulationCompletedEventHandler(Rectangle_ManipulationCompleted);

			// Subscribe
			polygon.AddHandler(Polygon.ManipulationDeltaEvent, manipulationDeltaEventHandler, false);
			polygon.AddHandler(Polygon.ManipulationStartedEvent, manipulationStartedEventHandler, false);
			polygon.AddHandler(Polygon.ManipulationCompletedEvent, manipulationCompletedEventHandler, false);

			// Basic polygons don't require any additional events.
			if (basic)
				return;

			pointerPressedEventHandler = new PointerEventHandler(Rectangle_PointerPressed);
			pointerReleasedEventHandler = new PointerEventHandler(Rectangle_PointerReleased);
			pointerMovedEventHandler = new PointerEventHandler(Rectangle_PointerMoved);
			pointerCanceledEventHandler = new PointerEventHandler(Rectangle_PointerCanceled);
			pointerEnteredEventHandler = new PointerEventHandler(Rectangle_PointerEntered);
			pointerExitedEventHandler = new PointerEventHandler(Rectangle_PointerExited);

			keyDownEventHandler = new KeyEventHandler(Rectangle_KeyDown);
			keyUpEventHandler = new KeyEventHandler(Rectangle_KeyUp);

			tappedEventHandler = new TappedEventHandler(Rectangle_Tapped);
			rightTappedEventHandler = new RightTappedEventHandler(Rectangle_RightTapped);
			doubleTappedEventHandler = new DoubleTappedEventHandler(Rectangle_DoubleTapped);

			polygon.AddHandler(Polygon.PointerPressedEvent, pointerPressedEventHandler, false);
			polygon.AddHandler(Polygon.PointerReleasedEvent, pointerReleasedEventHandler, false);
			polygon.AddHandler(Polygon.PointerMovedEvent, pointerMovedEventHandler, false);
			polygon.AddHandler(Polygon.PointerCanceledEvent, pointerCanceledEventHandler, false);
			polygon.AddHandler(Polygon.PointerEnteredEvent, pointerEnteredEventHandler, true);
			polygon.AddHandler(Polygon.PointerExitedEvent, pointerExitedEventHandler, true);

			polygon.AddHandler(Polygon.PreviewKeyDownEvent, keyDownEventHandler, true);
			polygon.AddHandler(Polygon.PreviewKeyUpEvent, keyUpEventHandler, true);

			polygon.AddHandler(Polygon.TappedEvent, tappedEventHandler, false);
			polygon.AddHandler(Polygon.RightTappedEvent, rightTappedEventHandler, false);
			polygon.AddHandler(Polygon.DoubleTappedEvent, doubleTappedEventHandler, false);
		}

		/// <summary>
		/// Key handlers are removed from both the plain and the preview key events, along with
		/// every pointer, tap and manipulation handler stored in the fields.
		/// </summary>
		protected virtual void UnhookPolygonEvents(in Polygon polygon)
		{
			if (polygon == null) return;

			polygon.RemoveHandler(Polygon.ManipulationDeltaEvent, manipulationDeltaEventHandler);
			polygon.RemoveHandler(Polygon.ManipulationStartedEvent, manipulationStartedEventHandler);
			polygon.RemoveHandler(Polygon.ManipulationCompletedEvent, manipulationCompletedEventHandler);

			polygon.RemoveHandler(Polygon.PointerPressedEvent, pointerPressedEventHandler);
			polygon.RemoveHandler(Polygon.PointerReleasedEvent, pointerReleasedEventHandler);
			polygon.RemoveHandler(Polygon.PointerMovedEvent, pointerMovedEventHandler);
			polygon.RemoveHandler(Polygon.PointerCanceledEvent, pointerCanceledEventHandler);
			polygon.RemoveHandler(Polygon.PointerEnteredEvent, pointerEnteredEventHandler);
			polygon.RemoveHandler(Polygon.PointerExitedEvent, pointerExitedEventHandler);

			polygon.RemoveHandler(Polygon.KeyDownEvent, keyDownEventHandler);
			polygon.RemoveHandler(Polygon.PreviewKeyDownEvent, keyDownEventHandler);
			polygon.RemoveHandler(Polygon.KeyUpEvent, keyUpEventHandler);
			polygon.RemoveHandler(Polygon.PreviewKeyUpEvent, keyUpEventHandler);

			polygon.RemoveHandler(Polygon.TappedEvent, tappedEventHandler);
			polygon.RemoveHandler(Polygon.RightTappedEvent, rightTappedEventHandler);
			polygon.RemoveHandler(Polygon.DoubleTappedEvent, doubleTappedEventHandler);
		}

		/// <summary>
		/// Thumbs share the polygon's press, release and cancel handlers and the polygon's
		/// manipulation delegates, so a thumb drag runs through Rectangle_ManipulationDelta. This
		/// needs HookUpPolygonEvents to have run first, which CreateAsync ensures before any thumb
		/// exists.
		/// </summary>
		protected virtual void HookUpThumbEvents(in Rectangle thumb)
		{
			if (thumb == null) return;

			thumbPointerPressedEventHandler = new PointerEventHandler(Rectangle_PointerPressed);
			thumbPointerReleasedEventHandler = new PointerEventHandler(Rectangle_PointerReleased);
			thumbPointerCanceledEventHandler = new PointerEventHandler(Rectangle_PointerCanceled);
			thumbPointerEnteredEventHandler = new PointerEventHandler(Thumb_PointerEntered);
			thumbPointerExitedEventHandler = new PointerEventHandler(Thumb_PointerExited);
			thumbPointerMovedEventHandler = new PointerEventHandler(Thumb_PointerMoved);

			thumb.AddHandler(UIElement.PointerPressedEvent, thumbPointerPressedEventHandler, false);
			thumb.AddHandler(UIElement.PointerReleasedEvent, thumbPointerReleasedEventHandler, false);
			thumb.AddHandler(UIElement.PointerCanceledEvent, thumbPointerCanceledEventHandler, false);
			thumb.AddHandler(UIElement.PointerMovedEvent, thumbPointerMovedEventHandler, true);
			thumb.AddHandler(UIElement.PointerEnteredEvent, thumbPointerEnteredEventHandler, true);
			thumb.AddHandler(UIElement.PointerExitedEvent, thumbPointerExitedEventHandler, true);

			thumb.AddHandler(UIElement.ManipulationDeltaEvent, manipulationDeltaEventHandler, false);
			thumb.AddHandler(UIElement.ManipulationCompletedEvent, manipulationCompletedEventHandler, false);
		}

		protected virtual void UnhookThumbEvents(in Rectangle thumb)
		{
			if (thumb == null) return;

			thumb.RemoveHandler(UIElement.PointerPressedEvent, thumbPointerPressedEventHandler);
			thumb.RemoveHandler(UIElement.PointerReleasedEvent, thumbPointerReleasedEventHandler);
			thumb.RemoveHandler(UIElement.PointerCanceledEvent, thumbPointerCanceledEventHandler);
			thumb.RemoveHandler(UIElement.PointerMovedEvent, thumbPointerMovedEventHandler);
			thumb.RemoveHandler(UIElement.PointerEnteredEvent, thumbPointerEnteredEventHandler);
			thumb.RemoveHandler(UIElement.PointerExitedEvent, thumbPointerExitedEventHandler);

			thumb.RemoveHandler(UIElement.ManipulationDeltaEvent, manipulationDeltaEventHandler);
			thumb.RemoveHandler(UIElement.ManipulationCompletedEvent, manipulationCompletedEventHandler);
		}

		#endregion

		#region Adorner Events...

		/// <summary>
		/// Chosen on hover by SetManipulationType or Thumb_PointerMoved, and read by
		/// Rectangle_ManipulationDelta to decide what a drag does.
		/// </summary>
		public ManipulationType ManipulationType { get; set; }

		public AdornerPosition ManipulationPosition { get; set; }

		/// <summary>
		/// Tests a 1x1 rectangle at the pointer, which is relative to the polygon placed at canvas
		/// (0,0), against each zone in a fixed order: the four corners, the lever, then the top,
		/// left, bottom and right edges. The first hit wins. A hit on the position already chosen
		/// returns without resetting the cursor, and a pointer outside every zone falls back to
		/// moving the whole shape.
		/// </summary>
		private void SetManipulationType(Windows.Foundation.Point point)
		{
			//Check thumbs
			var rect = GetThumbRect(5, AdornerPosition.TopLeft);
			// Rect.Intersect leaves the rectangle Empty when the two do not overlap, so a
			// non-Empty result means the pointer is inside the zone.
			rect.Intersect(new Windows.Foundation.Rect(point, new Windows.Foundation.Size(1, 1)));

			if (rect != Windows.Foundation.Rect.Empty && ManipulationPosition != AdornerPosition.TopLeft)
			{
				ManipulationType = ManipulationType.Thumb;
				this.ManipulationPosition = AdornerPosition.TopLeft;
				Helpers.Tools.SetCursor(_polygon, GetCursor(AdornerPosition.TopLeft));
				return;
			}
			else if (rect != Windows.Foundation.Rect.Empty)
				return;

			rect = GetThumbRect(5, AdornerPosition.TopRight);
			rect.Intersect(new Windows.Foundation.Rect(point, new Windows.Foundation.Size(1, 1)));

			if (rect != Windows.Foundation.Rect.Empty && ManipulationPosition != AdornerPosition.TopRight)
			{
				ManipulationType = ManipulationType.Thumb;
				this.ManipulationPosition = AdornerPosition.TopRight;
				Helpers.Tools.SetCursor(_polygon, GetCursor(AdornerPosition.TopRight));
				return;
			}
			else if (rect != Windows.Foundation.Rect.Empty)
				return;

			rect = GetThumbRect(5, AdornerPosition.BottomLeft);
			rect.Intersect(new Windows.Foundation.Rect(point, new Windows.Foundation.Size(1, 1)));

			if (rect != Windows.Foundation.Rect.Empty && ManipulationPosition != AdornerPosition.BottomLeft)
			{
				ManipulationType = ManipulationType.Thumb;
				this.ManipulationPosition = AdornerPosition.BottomLeft;
				Helpers.Tools.SetCursor(_polygon, GetCursor(AdornerPosition.BottomLeft));
				return;
			}
			else if (rect != Windows.Foundation.Rect.Empty)
				return;

			rect = GetThumbRect(5, AdornerPosition.BottomRight);
			rect.Intersect(new Windows.Foundation.Rect(point, new Windows.Foundation.Size(1, 1)));

			if (rect != Windows.Foundation.Rect.Empty && ManipulationPosition != AdornerPosition.BottomRight)
			{
				ManipulationType = ManipulationType.Thumb;
				this.ManipulationPosition = AdornerPosition.BottomRight;
				Helpers.Tools.SetCursor(_polygon, GetCursor(AdornerPosition.BottomRight));
				return;
			}
			else if (rect != Windows.Foundation.Rect.Empty)
				return;

			//Check lever
			rect = GetLeverRect(3);
			rect.Intersect(new Windows.Foundation.Rect(point, new Windows.Foundation.Size(1, 1)));

			if (rect != Windows.Foundation.Rect.Empty && ManipulationPosition != AdornerPosition.Right)
			{
				ManipulationType = ManipulationType.Lever;
				this.ManipulationPosition = AdornerPosition.Right;
				Helpers.Tools.SetCursor(_polygon, InputSystemCursorShape.Pin);
				return;
			}
			else if (rect != Windows.Foundation.Rect.Empty)
				return;

			//Check borders
			rect = GetBorderRect(2.5, AdornerPosition.Top);
			rect.Intersect(new Windows.Foundation.Rect(point, new Windows.Foundation.Size(1, 1)));

			if (rect != Windows.Foundation.Rect.Empty && ManipulationPosition != AdornerPosition.Top)
			{
				ManipulationType = ManipulationType.Border;
				this.ManipulationPosition = AdornerPosition.Top;
				Helpers.Tools.SetCursor(_polygon, GetCursor(AdornerPosition.Top));
				return;
			}
			else if (rect != Windows.Foundation.Rect.Empty)
				return;

			rect = GetBorderRect(2.5, AdornerPosition.Left);
			rect.Intersect(new Windows.Foundation.Rect(point, new Windows.Foundation.Size(1, 1)));

			if (rect != Windows.Foundation.Rect.Empty && ManipulationPosition != AdornerPosition.Left)
			{
				ManipulationType = ManipulationType.Border;
				this.ManipulationPosition = AdornerPosition.Left;
				Helpers.Tools.SetCursor(_polygon, GetCursor(AdornerPosition.Left));
				return;
			}
			else if (rect != Windows.Foundation.Rect.Empty)
				return;

			rect = GetBorderRect(2.5, AdornerPosition.Bottom);
			rect.Intersect(new Windows.Foundation.Rect(point, new Windows.Foundation.Size(1, 1)));

			if (rect != Windows.Foundation.Rect.Empty && ManipulationPosition != AdornerPosition.Bottom)
			{
				ManipulationType = ManipulationType.Border;
				this.ManipulationPosition = AdornerPosition.Bottom;
				Helpers.Tools.SetCursor(_polygon, GetCursor(AdornerPosition.Bottom));
				return;
			}
			else if (rect != Windows.Foundation.Rect.Empty)
				return;

			rect = GetBorderRect(2.5, AdornerPosition.Right);
			rect.Intersect(new Windows.Foundation.Rect(point, new Windows.Foundation.Size(1, 1)));

			if (rect != Windows.Foundation.Rect.Empty && ManipulationPosition != AdornerPosition.Right)
			{
				ManipulationType = ManipulationType.Border;
				this.ManipulationPosition = AdornerPosition.Right;
				Helpers.Tools.SetCursor(_polygon, GetCursor(AdornerPosition.Right));
				return;
			}
			else if (rect != Windows.Foundation.Rect.Empty)
				return;

			//Last catch all
			if (ManipulationType != ManipulationType.Shape)
			{
				ManipulationType = ManipulationType.Shape;
				this.ManipulationPosition = AdornerPosition.None;
				Helpers.Tools.SetCursor(_polygon, InputSystemCursorShape.SizeAll);
			}
		}

		/// <summary>
		/// Spans the rectangle between the edge's endpoints, in canvas coordinates, and widens it
		/// on both axes by strokeThickness times _pageScale; SetManipulationType passes 2.5, which
		/// becomes 5 at scale 2.
		/// </summary>
		private Rect GetBorderRect(double strokeThickness, AdornerPosition position)
		{
			var zPts = GetBorderLine(position, in _shape, LeftOffset, TopOffset);
			var start = zPts.Item1;
			var end = zPts.Item2;
			var zRect = new Windows.Foundation.Rect(start, end);

			return Common.Tools.Grow(zRect, strokeThickness * _pageScale, strokeThickness * _pageScale);
		}

		/// <summary>
		/// A 1x1 rectangle on the corner in canvas coordinates, grown by thumbThickness times
		/// _pageScale; the 5 passed in becomes 10 at scale 2.
		/// </summary>
		private Rect GetThumbRect(double thumbThickness, AdornerPosition position)
		{
			thumbThickness *= _pageScale;
			var zPt = GetPointAdjusted(_polygon, position, _shape);

			zPt.X += LeftOffset;
			zPt.Y += TopOffset;

			var zRect = new Windows.Foundation.Rect(zPt, new Windows.Foundation.Size(1, 1));

			return Common.Tools.Grow(zRect, thumbThickness, thumbThickness);
		}

		/// <summary>
		/// Centered on the midpoint of the right edge rather than on the drawn lever, and grown by
		/// 3 times _pageScale.
		/// </summary>
		private Rect GetLeverRect(double leverThickness)
		{
			leverThickness *= _pageScale;
			var zPt = GetPointAdjusted(_polygon, AdornerPosition.Right, _shape);

			zPt.X += LeftOffset;
			zPt.Y += TopOffset;

			var zRect = new Windows.Foundation.Rect(zPt, new Windows.Foundation.Size(1, 1));

			return Common.Tools.Grow(zRect, leverThickness, leverThickness);
		}

		/// <summary>
		/// Only a left mouse button starts a drag. The original shape is stored before
		/// SetRelatedAdorners because the Control case compares other adorners with
		/// originalShape.Top. Capturing the pointer keeps move and release events coming after the
		/// pointer leaves the element.
		/// </summary>
		protected virtual void Rectangle_PointerPressed(object sender, PointerRoutedEventArgs e)
		{
			KeyModifiers = e.KeyModifiers;

			if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse)
			{
				if (sender is FrameworkElement element)
				{
					PointerPoint pointerPoint = e.GetCurrentPoint(element);

					if (pointerPoint.Properties.IsLeftButtonPressed)
					{
						_isLeftClick = true;
						OnFocusReceived?.Invoke(Field);
						StoreOriginalRect();
						SetRelatedAdorners(element, e.KeyModifiers);
						TriggerOnPointerPressed(element, e.KeyModifiers);
						element.CapturePointer(e.Pointer);
						e.Handled = true;
					}
				}
			}
		}

		/// <summary>
		/// During a drag the zone chosen earlier must stay fixed, so hover hit-testing runs only
		/// while no left button is down.
		/// </summary>
		protected virtual void Rectangle_PointerMoved(object sender, PointerRoutedEventArgs e)
		{
			if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse)
			{
				if (_isLeftClick)
				{
					return;
				}
				else
				{
					var zPt = e.GetCurrentPoint(_polygon);

					SetManipulationType(zPt.Position);
				}
			}
		}

		/// <summary>
		/// Clearing the flag and the modifier check ends the drag, and related adorners stop
		/// following until the next modifier press; capture is released so other elements receive
		/// pointer input again.
		/// </summary>
		protected virtual void Rectangle_PointerReleased(object sender, PointerRoutedEventArgs e)
		{
			if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse)
			{
				if (_isLeftClick)
				{
					e.Handled = true;
				}

				_isLeftClick = false;
				ResetKeyModifierCheck();

				if (sender is FrameworkElement element)
				{
					element.ReleasePointerCaptures();
				}
			}
		}

		protected virtual void Rectangle_PointerCanceled(object sender, PointerRoutedEventArgs e)
		{
			if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse)
			{
				if (_isLeftClick)
				{
					e.Handled = true;
				}

				_isLeftClick = false;
				ResetKeyModifierCheck();

				if (sender is FrameworkElement element)
				{
					element.ReleasePointerCaptures();
				}
			}
		}

		/// <summary>
		/// The focus change goes through Rec.UX and RaiseUXChanges; Rec_UXPropertyChanged reacts to
		/// IsFocused by showing the thumbs and lever. OnFocusReceived is called only when the flag
		/// actually changes.
		/// </summary>
		protected virtual void Rectangle_PointerEntered(object sender, PointerRoutedEventArgs e)
		{
			if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse)
			{
				if (_isLeftClick)
				{
					e.Handled = true;

					return;
				}

				if (Rec?.UX.IsFocused == false)
				{
					Rec.UX.IsFocused = true;

					Rec.RaiseUXChanges();

					DorsaFen.Utilities.Await(OnFocusReceived?.Invoke(Field));
				}
			}
		}

		/// <summary>
		/// Resetting the manipulation state makes the next hover choose its zone again; during a
		/// drag nothing changes, so the drag can continue outside the polygon.
		/// </summary>
		protected virtual void Rectangle_PointerExited(object sender, PointerRoutedEventArgs e)
		{
			if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse)
			{
				if (_isLeftClick)
				{
					e.Handled = true;

					return;
				}

				ManipulationType = ManipulationType.None;
				ManipulationPosition = AdornerPosition.None;

				if (Rec == null)//In Anchor Move Mode - Rec is set to null when fields are being moved
					return;

				Rec.UX.IsFocused = false;

				Rec.RaiseUXChanges();

				DorsaFen.Utilities.Await(OnFocusReceived?.Invoke(Field));
			}
		}

		/// <summary>
		/// Deltas are ignored unless a left press started the drag, and then they are sent to the
		/// action that matches the zone chosen on hover.
		/// </summary>
		protected virtual void Rectangle_ManipulationDelta(object sender, ManipulationDeltaRoutedEventArgs e)
		{
			if (e.PointerDeviceType == PointerDeviceType.Mouse)
			{
				if (_isLeftClick == false)
					return;

				e.Handled = true;

				switch (ManipulationType)
				{
					case ManipulationType.None:
						break;

					case ManipulationType.Shape:
						ManipulateShape(sender, e);
						break;

					case ManipulationType.Thumb:
						ManipulateThumb(sender, e);
						break;

					case ManipulationType.Border:
						ManipulateBorder(sender, e);
						break;

					case ManipulationType.Lever:
						ManipulateLever(sender, e);
						break;
				}
			}
		}

		/// <summary>
		/// Hovering a thumb chooses it directly: its corner is looked up in _thumbs and becomes
		/// ManipulationPosition, and the thumb's cursor is set to match.
		/// </summary>
		protected virtual void Thumb_PointerMoved(object sender, PointerRoutedEventArgs e)
		{
			if (!(sender is Rectangle thumb)) return;

			if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse)
			{
				if (_isLeftClick)
				{
					return;
				}
				else
				{
					if (_thumbs == null)
						return;

					var position = thumb == null ? AdornerPosition.None : _thumbs[thumb];

					ManipulationType = ManipulationType.Thumb;
					ManipulationPosition = position;
					Helpers.Tools.SetCursor(thumb, GetCursor(position));
				}
			}
		}

		protected virtual void Thumb_PointerEntered(object sender, PointerRoutedEventArgs e)
		{
			if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse)
			{
				if (_isLeftClick)
				{
					e.Handled = true;

					return;
				}

				if (Rec == null)//In Anchor Move Mode - Rec is set to null when fields are being moved
				{
					// The thumb is removed only from the canvas; its entry in _thumbs stays.
					if (sender is Rectangle thumb)
					{
						if (thumb?.Parent is Canvas canvas)
						{
							canvas?.Children?.Remove(thumb);
						}
					}

					return;
				}

				if (Rec.UX.IsFocused == false)
				{
					Rec.UX.IsFocused = true;

					Rec.RaiseUXChanges();

					DorsaFen.Utilities.Await(OnFocusReceived?.Invoke(Field));
				}
			}
		}

		protected virtual void Thumb_PointerExited(object sender, PointerRoutedEventArgs e)
		{
			if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse)
			{
				if (_isLeftClick)
				{
					e.Handled = true;

					return;
				}

				// Clearing the manipulation state here means the next hover over the polygon
				// chooses its zone again.
				if (Rec == null)//In Anchor Move Mode - Rec is set to null when fields are being moved
					return;

				ManipulationType = ManipulationType.None;
				ManipulationPosition = AdornerPosition.None;

				Rec.UX.IsFocused = false;

				Rec.RaiseUXChanges();

				DorsaFen.Utilities.Await(OnFocusReceived?.Invoke(Field));
			}
		}

		/// <summary>
		/// The zoomed delta moves the model shape; for example, at zoom 2 a delta of (10,-4)
		/// becomes (5,-2). The elements are redrawn, related adorners move by the same amount, and
		/// the callback receives Shape rather than the sender.
		/// </summary>
		private void ManipulateShape(object sender, ManipulationDeltaRoutedEventArgs e)
		{
			var zoomFactor = 1 / (GetZoom?.Invoke() ?? 1);

			_shape.TranslateInPlace(zoomFactor * e.Delta.Translation.X, zoomFactor * e.Delta.Translation.Y);
			OnShapeChanged(_shape);

			ManipulateRelatedAdorners(e.Delta);

			TriggerOnManipulationDelta(Shape, e.Delta, ManipulationType.Shape);
		}

		/// <summary>
		/// The corner stored in ManipulationPosition decides which edges UpdateShapeDelta moves.
		/// </summary>
		private void ManipulateThumb(object sender, ManipulationDeltaRoutedEventArgs e)
		{
			var zoomFactor = 1 / (GetZoom?.Invoke() ?? 1);

			UpdateShapeDelta(ManipulationPosition, zoomFactor * e.Delta.Translation.X, zoomFactor * e.Delta.Translation.Y);

			ManipulateRelatedAdorners(e.Delta);

			TriggerOnManipulationDelta(sender, e.Delta, ManipulationType.Thumb);
		}

		/// <summary>
		/// ProcessLineManupilationDelta always returns true, so a border drag is always marked
		/// handled.
		/// </summary>
		private void ManipulateBorder(object sender, ManipulationDeltaRoutedEventArgs e)
		{
			e.Handled = ProcessLineManupilationDelta(ManipulationPosition, e.Delta);

			TriggerOnManipulationDelta(sender, e.Delta, ManipulationType.Border);
		}

		/// <summary>
		/// The pointer angle is measured from the shape center in canvas coordinates. Either branch
		/// below leaves angle equal to that pointer angle minus Shape.Angle; for example, a pointer
		/// at 30 degrees with Shape.Angle 10 gives 20.
		/// </summary>
		private void ManipulateLever(object sender, ManipulationDeltaRoutedEventArgs e)
		{
			var a = GetPointerPosition?.Invoke() ?? default;
			var x = a.X - (Shape.Center.X + LeftOffset);
			var y = a.Y - (Shape.Center.Y + TopOffset);
			var angle = Math.Atan2(y, x) * 180 / Math.PI;

			if (angle < Shape.Angle)
			{
				angle -= Shape.Angle;
			}
			else
			{
				angle = (Shape.Angle - angle) * -1;
			}

			// If the lever angle plus the new angle would drop below 0, the angle becomes the
			// negative lever angle and a rotation happens only if that is positive. Past 180 it is
			// cut back so the sum reaches exactly 180; for example, a lever at 170 and an angle of
			// 20 rotate by 10.
			if ((_leverAngle + angle) < 0 && ((_leverAngle + angle) > 180) == false)
			{
				angle = ((angle + (_leverAngle - angle)) * -1);

				if (angle > 0)
					_shape.RotateByDegrees(_shape.Center, angle);
			}
			else if ((_leverAngle + angle) > 180)
			{
				angle -= ((_leverAngle + angle) - 180);

				if (angle > 0)
					_shape.RotateByDegrees(_shape.Center, angle);
			}
			else
			{
				_shape.RotateByDegrees(_shape.Center, angle);
			}

			OnShapeChanged(_shape);
			TriggerOnManipulationDelta(sender, e.Delta, ManipulationType.Lever);
		}

		/// <summary>
		/// The snapshot is built from the offset points, so it is in canvas coordinates like the
		/// OffsetShape that completion reports as the new shape.
		/// </summary>
		public void StoreOriginalRect()
		{
			var points = OffsetShape.Points;//This must have the offsets!

			originalShape = new BasicPoly(points);
		}

		/// <summary>
		/// Returns the snapshot from the last press, or the default value if no press has happened
		/// yet.
		/// </summary>
		public BasicPoly GetOriginalRect()
		{
			return originalShape;
		}

		/// <summary>
		/// Marks the start handled only for a left-press drag, matching the checks in the delta and
		/// completion handlers.
		/// </summary>
		protected virtual void Rectangle_ManipulationStarted(object sender, ManipulationStartedRoutedEventArgs e)
		{
			if (e.PointerDeviceType == PointerDeviceType.Mouse)
			{
				if (_isLeftClick == false)
					return;

				e.Handled = true;
			}
		}

		/// <summary>
		/// Reports the new canvas shape, the snapshot from press time and _pageScale; the task
		/// OnBlockInfoChange returns is not awaited. The header is then realigned, and related
		/// adorners report their own changes. _isLeftClick is cleared by the release handler, not
		/// here.
		/// </summary>
		protected virtual void Rectangle_ManipulationCompleted(object sender, ManipulationCompletedRoutedEventArgs e)
		{
			if (e.PointerDeviceType == PointerDeviceType.Mouse)
			{
				if (_isLeftClick == false)
					return;

				e.Handled = true;

				OnBlockInfoChange?.Invoke(Field, OffsetShape, originalShape, _pageScale);

				var zPolygonRect = Shape;

				UpdateHeaderCanvasLocations(in zPolygonRect);

				RaiseRelatedAdornerChanges();
			}
		}

		/// <summary>
		/// This shape is resized through the edge stored in ManipulationPosition, and related
		/// adorners follow through the type argument.
		/// </summary>
		public virtual bool ProcessLineManupilationDelta(AdornerPosition type, Microsoft.UI.Input.ManipulationDelta delta)
		{
			var zoomFactor = 1 / (GetZoom?.Invoke() ?? 1);

			UpdateShapeDelta(ManipulationPosition, zoomFactor * delta.Translation.X, zoomFactor * delta.Translation.Y);

			ManipulateRelatedLines(type, delta);

			return true;
		}

		#endregion

		#region HelperFunctions...

		/// <summary>
		/// Edge positions give the edge midpoint pushed outward along one axis, and corners are
		/// pushed outward on both axes. For example, Top with TopLeft (0,0), TopRight (100,0) and
		/// offsetY 5 gives (50,-5). Any other position gives (0,0).
		/// </summary>
		protected virtual Windows.Foundation.Point GetPoint(AdornerPosition type, BasicPoly s, double offsetX = 0, double offsetY = 0)
		{
			switch (type)
			{
				case AdornerPosition.Left:
					return new Windows.Foundation.Point((s.BottomLeft.X + s.TopLeft.X) / 2 - offsetX, (s.BottomLeft.Y + s.TopLeft.Y) / 2);

				case AdornerPosition.Top:
					return new Windows.Foundation.Point((s.TopLeft.X + s.TopRight.X) / 2, (s.TopLeft.Y + s.TopRight.Y) / 2 - offsetY);

				case AdornerPosition.Right:
					return new Windows.Foundation.Point((s.BottomRight.X + s.TopRight.X) / 2 + offsetX, (s.BottomRight.Y + s.TopRight.Y) / 2);

				case AdornerPosition.Bottom:
					return new Windows.Foundation.Point((s.BottomLeft.X + s.BottomRight.X) / 2, (s.BottomLeft.Y + s.BottomRight.Y) / 2 + offsetY);

				case AdornerPosition.TopLeft:
					return new Windows.Foundation.Point(s.TopLeft.X - offsetX, s.TopLeft.Y - offsetY);

				case AdornerPosition.TopRight:
					return new Windows.Foundation.Point(s.TopRight.X + offsetX, s.TopRight.Y - offsetY);

				case AdornerPosition.BottomLeft:
					return new Windows.Foundation.Point(s.BottomLeft.X - offsetX, s.BottomLeft.Y + offsetY);

				case AdornerPosition.BottomRight:
					return new Windows.Foundation.Point(s.BottomRight.X + offsetX, s.BottomRight.Y + offsetY);

				default:
					return new Windows.Foundation.Point();
			}
		}

		/// <summary>
		/// Returns a glyph string for each position; the four corners and any unlisted value share
		/// the same string.
		/// </summary>
		protected virtual string GetGlyph(AdornerPosition type)
		{
			return type switch
			{
				AdornerPosition.Left => "\uF0B0",
				AdornerPosition.Right => "\uF0AF",
				AdornerPosition.Top => "\uF0AD",
				AdornerPosition.Bottom => "\uF0AE",
				AdornerPosition.TopLeft => "\uE71A",
				AdornerPosition.BottomRight => "\uE71A",
				AdornerPosition.TopRight => "\uE71A",
				AdornerPosition.BottomLeft => "\uE71A",
				_ => "\uE71A",
			};
		}

		/// <summary>
		/// Opposite corners share a diagonal resize cursor, opposite edges share a straight one,
		/// and any other position gets the arrow.
		/// </summary>
		protected virtual InputSystemCursorShape GetCursor(AdornerPosition type)
		{
			return type switch
			{
				AdornerPosition.Left => InputSystemCursorShape.SizeWestEast,
				AdornerPosition.Right => InputSystemCursorShape.SizeWestEast,
				AdornerPosition.Top => InputSystemCursorShape.SizeNorthSouth,
				AdornerPosition.Bottom => InputSystemCursorShape.SizeNorthSouth,
				AdornerPosition.TopLeft => InputSystemCursorShape.SizeNorthwestSoutheast,
				AdornerPosition.BottomRight => InputSystemCursorShape.SizeNorthwestSoutheast,
				AdornerPosition.TopRight => InputSystemCursorShape.SizeNortheastSouthwest,
				AdornerPosition.BottomLeft => InputSystemCursorShape.SizeNortheastSouthwest,
				_ => InputSystemCursorShape.Arrow,
			};
		}

		/// <summary>
		/// Resizes this adorner's own model shape in place through the ref overload.
		/// </summary>
		public virtual void UpdateShapeDelta(AdornerPosition type, double deltaX, double deltaY)
		{
			UpdateShapeDelta(type, ref _shape, deltaX, deltaY);
		}

		/// <summary>
		/// Each corner moves its two adjoining edges; for example, TopLeft with a delta of (3,-2)
		/// calls MoveTop(-2) and then MoveLeft(3). Afterwards the elements are redrawn from _shape.
		/// </summary>
		public virtual void UpdateShapeDelta(AdornerPosition type, ref BasicPoly s, double deltaX, double deltaY)
		{
			switch (KeyModifiers)
			{
				case VirtualKeyModifiers.Menu:
					switch (type)
					{
						case AdornerPosition.Top:
							s.MoveTop(deltaY);
							break;

						case AdornerPosition.Right:
							s.MoveRight(deltaX);
							break;

						case AdornerPosition.Bottom:
							s.MoveBottom(deltaY);
							break;

						case AdornerPosition.Left:
							s.MoveLeft(deltaX);
							break;

						case AdornerPosition.TopLeft:
							s.MoveTop(deltaY);
							s.MoveLeft(deltaX);
							break;

						case AdornerPosition.TopRight:
							s.MoveTop(deltaY);
							s.MoveRight(deltaX);
							break;

						case AdornerPosition.BottomRight:
							s.MoveBottom(deltaY);
							s.MoveRight(deltaX);
							break;

						case AdornerPosition.BottomLeft:
							s.MoveBottom(deltaY);
							s.MoveLeft(deltaX);
							break;
					}
					break;

				default:
					switch (type)
					{
						case AdornerPosition.Top:
							s.MoveTop(deltaY);
							break;

						case AdornerPosition.Right:
							s.MoveRight(deltaX);
							break;

						case AdornerPosition.Bottom:
							s.MoveBottom(deltaY);
							break;

						case AdornerPosition.Left:
							s.MoveLeft(deltaX);
							break;

						case AdornerPosition.TopLeft:
							s.MoveTop(deltaY);
							s.MoveLeft(deltaX);
							break;

						case AdornerPosition.TopRight:
							s.MoveTop(deltaY);
							s.MoveRight(deltaX);
							break;

						case AdornerPosition.BottomRight:
							s.MoveBottom(deltaY);
							s.MoveRight(deltaX);
							break;

						case AdornerPosition.BottomLeft:
							s.MoveBottom(deltaY);
							s.MoveLeft(deltaX);
							break;
					}
					break;
			}

			OnShapeChanged(_shape);
		}

		/// <summary>
		/// On each axis the scaled child offset is compared with the container offset: beyond it
		/// subtracts the child size, before it adds the child size, and equal leaves 0. For
		/// example, child X 50 at zoom 2 gives 100, which is past 80, so the result is minus the
		/// child width.
		/// </summary>
		public static Vector3 GetActualElementOffset(Vector3 childOffset, Vector3 containerOffset, Vector2 childSize, double zoomFactor = 1)
		{
			var offset = new Vector3();

			if (childOffset.X * zoomFactor > containerOffset.X)
				offset.X -= childSize.X;

			if (childOffset.X * zoomFactor < containerOffset.X)
				offset.X += childSize.X;

			if (childOffset.Y * zoomFactor > containerOffset.Y)
				offset.Y -= childSize.Y;

			if (childOffset.Y * zoomFactor < containerOffset.Y)
				offset.Y += childSize.Y;

			return offset;
		}

		/// <summary>
		/// Nothing is created for a field that needs no icon. Otherwise the icon is made once, with
		/// its foreground bound to Rec through the border brush converter with red as the
		/// parameter, and sized at 10 times _pageScale. A collapsed result removes the icon and
		/// clears it, so a later call builds it again.
		/// </summary>
		public void ShowVerificationIndicator(FieldInfoHierarchy @field, List<FieldInfoHierarchy>? intersectingFields = null)
		{
			var visibility = @field.GetVerificationVisibility();

			if (visibility == Visibility.Collapsed && _indicatorIcon == null)
				return;

			if (_indicatorIcon == null)
			{
				_indicatorIcon = new FontIcon()
				{
					FontWeight = FontWeights.Bold,
					Glyph = "\uE7BA"
				};

				_indicatorIcon.SetBinding(FontIcon.ForegroundProperty, new Binding
				{
					Path = new PropertyPath(nameof(Rec)),
					Mode = BindingMode.OneWay,
					Source = this,
					Converter = Helpers.Tools.GetConverter<FieldInfoBorderBrushConverter>(),
					ConverterParameter = Colors.Red
				});
			}

			_indicatorIcon.FontSize = 10 * _pageScale;
			_indicatorIcon.Visibility = visibility;

			if (visibility == Visibility.Collapsed)
			{
				GetCanvas()?.Children?.Remove(_indicatorIcon);

				_indicatorIcon = null;
			}
			else
			{
				ShowIndicator(_indicatorIcon, GetIndicatorPosition(intersectingFields, _indicatorIcon.FontSize), 0, _indicatorIcon.FontSize);
			}
		}

		/// <summary>
		/// The first call adds the icon to the canvas, and later calls only move it. The offsets
		/// push the point outward on the chosen side, as GetPoint does.
		/// </summary>
		public void ShowIndicator(FontIcon? indicatorIcon, AdornerPosition indicatorPosition, double offsetX = 0, double offsetY = 0)
		{
			if (indicatorIcon == null)
				return;

			var pt = GetPoint(indicatorPosition, _shape, offsetX, offsetY);

			pt.X += LeftOffset;
			pt.Y += TopOffset;

			if (indicatorIcon.Parent == null)
			{
				var canvas = GetCanvas();

				if (canvas != null)
					Common.Tools.Add(canvas, indicatorIcon, pt);
			}
			else
			{
				Common.Tools.SetPosition(indicatorIcon, pt);
			}
		}

		/// <summary>
		/// With no list the icon goes top-right. Each intersecting field sets four flags by
		/// comparing its BlockInfo shape with _shape within the tolerance. A side is chosen only
		/// when every field produces the same flag pattern; mixed patterns fall back to TopRight.
		/// An empty list matches the all-false pattern, so it also gives TopRight.
		/// </summary>
		private AdornerPosition GetIndicatorPosition(List<FieldInfoHierarchy>? intersectingFields, double offset = 0)
		{
			if (intersectingFields == null)
				return AdornerPosition.TopRight;

			var intersections = new List<IntersectionPosition>();

			foreach (var interField in intersectingFields)
			{
				IntersectionPosition pos = new IntersectionPosition();

				if (interField.Rec.BlockInfo.Shape.Left >= _shape.Left - offset)
				{
					pos.Left = true;
				}

				if (interField.Rec.BlockInfo.Shape.Top >= _shape.Top - offset)
				{
					pos.Top = true;
				}

				if (interField.Rec.BlockInfo.Shape.Right <= _shape.Right + offset)
				{
					pos.Right = true;
				}

				// This flag compares the other field's bottom with this shape's top, not with its
				// bottom.
				if (interField.Rec.BlockInfo.Shape.Bottom <= _shape.Top + offset)
				{
					pos.Bottom = true;
				}

				intersections.Add(pos);
			}

			var retval = AdornerPosition.None;

			// For example, if every intersecting field sets only Left and Top, the third pattern
			// matches and the icon goes to the right side.
			if (intersections.All(i => i.Left == false && i.Top == false && i.Right == false && i.Bottom == false))
			{
				retval = AdornerPosition.TopRight;
			}
			else if (intersections.All(i => i.Left == true && i.Top == false && i.Right == false && i.Bottom == false))
			{
				retval = AdornerPosition.TopRight;
			}
			else if (intersections.All(i => i.Left == true && i.Top == true && i.Right == false && i.Bottom == false))
			{
				retval = AdornerPosition.Right;
			}
			else if (intersections.All(i => i.Left == true && i.Top == false && i.Right == true && i.Bottom == false))
			{
				retval = AdornerPosition.Top;
			}
			else if (intersections.All(i => i.Left == true && i.Top == false && i.Right == false && i.Bottom == true))
			{
				retval = AdornerPosition.TopRight;
			}
			else if (intersections.All(i => i.Left == true && i.Top == true && i.Right == true && i.Bottom == false))
			{
				retval = AdornerPosition.Bottom;
			}
			else if (intersections.All(i => i.Left == true && i.Top == true && i.Right == false && i.Bottom == true))
			{
				retval = AdornerPosition.Right;
			}
			else if (intersections.All(i => i.Left == true && i.Top == true && i.Right == true && i.Bottom == true))
			{
				retval = AdornerPosition.Center;
			}
			else if (intersections.All(i => i.Left == false && i.Top == true && i.Right == true && i.Bottom == true))
			{
				retval = AdornerPosition.Left;
			}
			else if (intersections.All(i => i.Left == true && i.Top == false && i.Right == true && i.Bottom == true))
			{
				retval = AdornerPosition.Top;
			}
			else if (intersections.All(i => i.Left == false && i.Top == false && i.Right == true && i.Bottom == true))
			{
				retval = AdornerPosition.TopLeft;
			}
			else if (intersections.All(i => i.Left == false && i.Top == true && i.Right == true && i.Bottom == false))
			{
				retval = AdornerPosition.Left;
			}
			else if (intersections.All(i => i.Left == false && i.Top == true && i.Right == false && i.Bottom == true))
			{
				retval = AdornerPosition.Right;
			}
			else if (intersections.All(i => i.Left == false && i.Top == false && i.Right == true && i.Bottom == true))
			{
				retval = AdornerPosition.Top;
			}
			else if (intersections.All(i => i.Left == false && i.Top == false && i.Right == false && i.Bottom == true))
			{
				retval = AdornerPosition.TopRight;
			}
			else if (intersections.All(i => i.Left == false && i.Top == false && i.Right == true && i.Bottom == false))
			{
				retval = AdornerPosition.Top;
			}
			else if (intersections.All(i => i.Left == false && i.Top == true && i.Right == false && i.Bottom == false))
			{
				retval = AdornerPosition.Right;
			}

			if (retval == AdornerPosition.None)
				retval = AdornerPosition.TopRight;

			return retval;
		}

		/// <summary>
		/// Finds the canvas by walking up from the polygon, so it depends on the polygon still
		/// being in the visual tree.
		/// </summary>
		public Canvas? GetCanvas()
		{
			return Helpers.Tools.GetParent<Canvas>(_polygon);
		}

		/// <summary>
		/// Lets other code report a shape change through the same callback, with this adorner's
		/// page scale attached.
		/// </summary>
		public void TriggerOnBlockInfoChange(FieldInfoHierarchy field, BasicPoly srcShape, BasicPoly dstShape)
		{
			OnBlockInfoChange?.Invoke(field, srcShape, dstShape, _pageScale);
		}

		/// <summary>
		/// A null field argument falls back to this adorner's own field, as in
		/// TriggerOnManipulationDelta.
		/// </summary>
		private void TriggerOnPointerPressed(object? element, VirtualKeyModifiers keyModifiers, FieldInfoHierarchy? field = null)
		{
			OnPointerPressed?.Invoke(field ?? Field, element, keyModifiers);
		}

		private void TriggerOnManipulationDelta(object? element, Microsoft.UI.Input.ManipulationDelta manipulationDelta, ManipulationType type, FieldInfoHierarchy? field = null)
		{
			OnManipulationDelta?.Invoke(field ?? Field, element, manipulationDelta, type);
		}

		#endregion

		/// <summary>
		/// Unsubscribing happens while Field and Rec still hold the objects subscribed to. The
		/// canvas is looked up before _polygon is cleared, because GetCanvas walks up from the
		/// polygon. The polygon, header and indicator are then removed from it, and the thumbs are
		/// unhooked and destroyed.
		/// </summary>
		public async ValueTask DisposeAsync()
		{
			// Unsubscribe from events to prevent memory leaks
			if (Field != null)
			{
				Field.PropertyChanged -= Field_PropertyChanged;
			}

			if (Rec != null)
			{
				Rec.PropertyChanged -= Rec_PropertyChanged;
				Rec.UXPropertyChanged -= Rec_UXPropertyChanged;

				if (Rec.Parameter != null)
				{
					Rec.Parameter.PropertyChanged -= Parameter_PropertyChanged;
				}
			}

			if (_polygon != null)
			{
				// Break the DataContext binding
				_polygon.DataContext = null;

				UnhookPolygonEvents(_polygon);
			}

			var canvas = GetCanvas();

			if (canvas != null && _polygon != null)
				canvas.Children.Remove(_polygon);

			if (canvas != null && _spHeader != null)
				canvas.Children.Remove(_spHeader);

			if (canvas != null && _indicatorIcon != null)
				canvas.Children.Remove(_indicatorIcon);

			if (_thumbs != null)
			{
				foreach (var kvp in _thumbs)
				{
					if (kvp.Key != null)
					{
						UnhookThumbEvents(kvp.Key);
						DestroyThumbsAsync();
					}
				}
			}

			// Null out references to help garbage collection
			_polygon = null;
			_spHeader?.Children?.Clear();
			_spHeader = null;
			_thumbs = null;
			_storyboard = null;
			_indicatorIcon = null;
			Field = null;
			Rec = null;

			OnBlockInfoChange = null;
			OnDelete = null;
			OnFocusReceived = null;
			OnTapped = null;
			OnVerificationTapped = null;
			RelatedAdorners = null;
			OnPointerPressed = null;
			OnManipulationDelta = null;

			// Release event handler references
			manipulationDeltaEventHandler = null;
			manipulationStartedEventHandler = null;
			manipulationCompletedEventHandler = null;

			pointerPressedEventHandler = null;
			pointerReleasedEventHandler = null;
			pointerMovedEventHandler = null;
			pointerCanceledEventHandler = null;
			pointerEnteredEventHandler = null;
			pointerExitedEventHandler = null;

			keyDownEventHandler = null;
			keyUpEventHandler = null;
			tappedEventHandler = null;
			rightTappedEventHandler = null;

			thumbPointerMovedEventHandler = null;
			thumbPointerPressedEventHandler = null;
			thumbPointerReleasedEventHandler = null;
			thumbPointerCanceledEventHandler = null;
			thumbPointerEnteredEventHandler = null;
			thumbPointerExitedEventHandler = null;

			await Task.FromResult(true);
		}

		#region Multi Adorner Support...

		/// <summary>
		/// Adorners that move and resize together with this one during a drag started with a
		/// modifier key; the list is rebuilt on each such press and cleared by DisposeAsync.
		/// </summary>
		private List<Adorner>? _relatedAdorners;
		public List<Adorner>? RelatedAdorners
		{
			get => _relatedAdorners;
			set => SetProperty(ref _relatedAdorners, value);
		}

		/// <summary>
		/// Only Shift, Control or Alt (Menu) pressed alone count, because the comparison is by
		/// equality. The pressed element's DataContext must be an Adorner, as the polygon's is.
		/// Under a Vertical or Grid parent, Shift takes all siblings, Control takes siblings whose
		/// top lies below this shape's snapshot top, and Alt takes the fields with the same index
		/// under each of the grandparent's children. For anchors only Control applies.
		/// </summary>
		public void SetRelatedAdorners(in FrameworkElement element, VirtualKeyModifiers keyValue)
		{
			_isKeyModifier = keyValue == VirtualKeyModifiers.Shift || keyValue == VirtualKeyModifiers.Control || keyValue == VirtualKeyModifiers.Menu;

			if (_isKeyModifier == false)
				return;

			if (element.DataContext is Adorner curAdorner)
			{
				var field = curAdorner.Field;

				RelatedAdorners = new List<Adorner>();

				if (field.Parent?.Rec?.Layout == Layout.Vertical || field.Parent?.Rec?.Layout == Layout.Grid)
				{
					switch (keyValue)
					{
						case VirtualKeyModifiers.Shift:
							{
								foreach (var child in field.Parent)
								{
									if (child.Adorner != null && child.Adorner != curAdorner)
									{
										AddRelatedAdorner(child);
									}
								}
							}
							return;

						case VirtualKeyModifiers.Control:
							{
								foreach (var child in field.Parent)
								{
									if (child.Adorner != null && child.Adorner != curAdorner)
									{
										if (child.Adorner.OffsetShape.Top > originalShape.Top)
											AddRelatedAdorner(child);
									}
								}
							}
							return;

						case VirtualKeyModifiers.Menu:
							{
								var parent = field.Parent;
								var index = field.Index;

								foreach (var gramps in parent.Parent)
								{
									foreach (var aunt in gramps)
									{
										if (aunt.Adorner != null && aunt.Adorner != curAdorner)
										{
											if (aunt.Index == index)
												AddRelatedAdorner(aunt);
										}
									}
								}
							}
							return;

						default:
							return;
					}
				}

				if (field.Rec?.IsAnchor == true)
				{
					if (keyValue == VirtualKeyModifiers.Control)
					{
						// Control on an anchor gathers all of its child fields.
						foreach (var v in field)
						{
							if (v.Adorner != curAdorner)
								AddRelatedAdorner(v);
						}
					}

					return;
				}

				if (field.Parent?.Rec?.IsAnchor == true)
				{
					if (keyValue == VirtualKeyModifiers.Control)
					{
						// Control on a child of an anchor gathers the anchor itself and all of its
						// children.
						AddRelatedAdorner(field.Parent);

						foreach (var v in field.Parent)
						{
							if (v.Adorner != curAdorner)
								AddRelatedAdorner(v);
						}
					}

					return;
				}
			}
		}

		/// <summary>
		/// Set at press from the modifier key and cleared on release or cancel; every
		/// related-adorner method returns early while it is false.
		/// </summary>
		private bool _isKeyModifier;

		/// <summary>
		/// Fields without an adorner are skipped. Each added adorner snapshots its own canvas shape
		/// as its originalShape, so completion can report a before and after for it as well.
		/// </summary>
		public void AddRelatedAdorner(in FieldInfoHierarchy field)
		{
			if (_isKeyModifier == false || RelatedAdorners == null)
				return;

			if (field?.Adorner?.Shape is BasicPoly == false)
				return;

			field.Adorner.originalShape = new BasicPoly(field.Adorner.OffsetShape);

			RelatedAdorners.Add(field.Adorner);
		}

		/// <summary>
		/// Related adorners get the same zoom-scaled translation as this shape.
		/// </summary>
		public void ManipulateRelatedAdorners(Microsoft.UI.Input.ManipulationDelta delta)
		{
			if (_isKeyModifier == false || RelatedAdorners == null)
				return;

			var zoomFactor = 1 / (GetZoom?.Invoke() ?? 1);

			foreach (var adorner in RelatedAdorners)
			{
				adorner.Shape.TranslateInPlace(zoomFactor * delta.Translation.X, zoomFactor * delta.Translation.Y);
			}
		}

		/// <summary>
		/// Each related adorner resizes the same edge through its own UpdateShapeDelta, which
		/// branches on that adorner's KeyModifiers.
		/// </summary>
		public void ManipulateRelatedLines(AdornerPosition type, Microsoft.UI.Input.ManipulationDelta delta)
		{
			if (_isKeyModifier == false || RelatedAdorners == null)
				return;

			foreach (var adorner in RelatedAdorners)
			{
				adorner.UpdateShapeDelta(type, delta.Translation.X, delta.Translation.Y);
			}
		}

		/// <summary>
		/// Each related adorner's new canvas shape and snapshot go through this adorner's
		/// OnBlockInfoChange, using this adorner's page scale.
		/// </summary>
		public void RaiseRelatedAdornerChanges()
		{
			if (_isKeyModifier == false || RelatedAdorners == null)
				return;

			foreach (var adorner in RelatedAdorners)
			{
				DorsaFen.Utilities.Await(OnBlockInfoChange?.Invoke(adorner.Field, adorner.OffsetShape, adorner.originalShape, _pageScale));
			}
		}

		/// <summary>
		/// After this the related list is ignored until the next modifier press rebuilds it.
		/// </summary>
		public void ResetKeyModifierCheck()
		{
			_isKeyModifier = false;
		}

		#endregion
	}
}
