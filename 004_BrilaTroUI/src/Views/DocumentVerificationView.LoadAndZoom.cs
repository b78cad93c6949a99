/*
 * Loads the selected document's pages into a canvas as stacked images and keeps the zoom and
 * scroll of the surrounding scroll view in step with the view model. Loaded events from the
 * container and viewer grids lead through LoadAsync or ProcessSelectedItemAsync, while
 * LoadCanvasesAsync sizes the canvas from the page sizes, adds one Image per page and fits the
 * first page's width to the view. ViewChanged events write the zoom factor and scroll point back
 * to the view model; _ignoreZoom and _ignoreNextViewChange are raised around zoom changes the view
 * makes itself. AttachEvents unsubscribes before subscribing, so repeated Loaded events leave one
 * subscription per handler.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using System.Diagnostics;
using System.Numerics;
using Windows.Foundation;
using Windows.System;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentVerificationView : DocumentVerificationViewX
    {
        private TimeSpan triggerInterval = TimeSpan.FromSeconds(2);
        private DateTime lastTrigger = DateTime.MinValue;
        private ScrollingScrollOptions scrollOptions = new ScrollingScrollOptions(ScrollingAnimationMode.Disabled, ScrollingSnapPointsMode.Ignore);
        /// <summary>
        /// Set on the first load; combined with the child counts of the image containers so a later
        /// Loaded event does not rebuild pages that are already shown.
        /// </summary>
        private bool _loaded;
        private StackPanel _unusedVerificationControlsContainer;
        private VerificationControls _verificationContols;
        private FieldInfoHierarchySearchControl _verificationSearch;
        private PDFViewer docViewer;
        private RichTextEditor richTextEditor;
        public DocumentVerificationView() 
        { 
            this.Initialize(InitializeComponent);
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // The view model calls these around its external actions, so a progress view is shown
            // for their duration.
            VM.StartExternalAction = OnVMStartExternalAction;
            VM.EndExternalAction = OnVMStopExternalAction;
        }

        private void OnVMStartExternalAction(object o)
        {
            AddProgressView();
        }

        private void OnVMStopExternalAction(object o)
        {
            RemoveProgressView();
        }

        private void containerGrid_Loaded(object sender, RoutedEventArgs e)
        {
            AttachEvents();
            // Not awaited, so the handler returns while pages are still loading.
            LoadAsync();
        }

        private void viewerGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // A null grid or canvas gives a null count, and null > 0 is false, so it counts as
            // empty and processing goes ahead.
            if (_loaded && (grdImgViewer?.Children?.Count > 0 || docCanvas?.Children?.Count > 0))
                return;
            _loaded = true;
            ProcessSelectedItemAsync();
        }

        private void lstDocCanvas_Loaded(object sender, RoutedEventArgs e)
        {

        }
        private void vwContent_Loaded(object sender, RoutedEventArgs e)
        {
        }

        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, VerificationNavigation n)
        {
            await VM.LoadAsync(n);
        }


        private async Task LoadAsync()
        {
            if (_loaded && docCanvas is not null && docCanvas?.Children?.Count > 0)
                return;

            _loaded = true;
            // With no selected item the flag stays set, but nothing is loaded.
            if (VM.SelectedItem is null)
                return;
            await ProcessSelectedItemAsync();
        }

        public async Task LoadCanvasesAsync()
        {
            Debug("DVV - Start Load Canvas", NotificationArea.None, NotificationEvent.Template, NotificationLevel.Extreme);
            if (_canvasLoaded)
                return;
            // A caller that arrives while another load is running polls every 50 ms until that
            // load finishes, then returns without loading again.
            if (_canvasLoading)
            {
                while (_canvasLoading)
                {
                    await Task.Delay(50);
                }
                return;
            }
            if (docCanvas is null)
                return;
            if (VM.Data?.Count == 0)
                return;
            try
            {
                // Set before any work, so it stays set even if loading throws and later calls
                // return at the first check.
                _canvasLoaded = true;
                _canvasLoading = true;
                ShowHideVerificationControls(VM?.VerificationControls);

                ResetCanvasesChildren();
                ResetCanvases();

                AttachCanvasEvents(docCanvas);

                // Width of the first page, taken from the stored value or, when absent, from the
                // bitmap's own size; used below to pick the initial zoom.
                double? firstWidth = VM.Data.FirstOrDefault().Width ?? (await Common.Tools.GetBitmapSizeAsync((DocumentDataViewModel)VM.Data.FirstOrDefault())).Width;
                double? largestWidth = null;
                double totalHeight = 0;
                // Canvas width is the widest page and height is the sum of page heights: pages of
                // 800x1000 and 850x1100 give a canvas of 850x2100.
                foreach (DocumentDataViewModel p in VM.Data)
                {
                    double width = p.Width ?? ( await Common.Tools.GetBitmapSizeAsync(p)).Width;

                    if (largestWidth is null || width > largestWidth)
                        largestWidth = width;

                    totalHeight += p.Height ?? (await Common.Tools.GetBitmapSizeAsync(p)).Height;
                }
                docCanvas.CacheMode = null;
                docCanvas.Height = totalHeight;
                docCanvas.HorizontalAlignment = HorizontalAlignment.Left;
                docCanvas.VerticalAlignment = VerticalAlignment.Top;
                // 1000 is only used when no page produced a width.
                docCanvas.Width = largestWidth ?? 1000;
                double imageTop = 0;
                await foreach (DocumentDataViewModel p in ((IEnumerable<DocumentDataViewModel>)VM.Data).ToAsyncEnumerable())
                {
                    // Pages are stacked by a top margin equal to the summed heights of the pages
                    // before them (the second page above starts at 1000); the tag holds the page
                    // index that PageImage_Loaded reads back.
                    Image pic = new() { Margin = new Thickness(0, imageTop, 0, 0), Source = await Common.Tools.GetBitmapImageAsync(p, false), Tag = p.Index };
                    AttachPageImageEvents(pic);
                    docCanvas.Children.Add(pic);
                    imageTop += (p.Height ?? (await Common.Tools.GetBitmapSizeAsync(p)).Height);
                }

                // Fits the first page's width to the view, falling back to the widest page, then
                // to the canvas width.
                SetInitialZoom(firstWidth ?? largestWidth ?? docCanvas.Width);
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
            // Cleared after the catch, so waiting callers are released even when loading fails.
            _canvasLoading = false;

            Debug("DVV - Done Load Canvas", NotificationArea.None, NotificationEvent.Template, NotificationLevel.Extreme);
        }

        /// <summary>
        /// Null offsets keep the current scroll position; the view scrolls first and then zooms
        /// around that same point.
        /// </summary>
        public void SetZoom(float f, double? hOffset = null, double? vOffset = null)
        {
            imgZoom.ScrollTo(hOffset ?? imgZoom.HorizontalOffset, vOffset ?? imgZoom.VerticalOffset);
            imgZoom.ZoomTo(f, new Vector2((float)(hOffset ?? imgZoom.HorizontalOffset), (float)(vOffset ?? imgZoom.VerticalOffset)));
        }

        // Zoom in/out hands a factor to apply to the current zoom.
        private void VM_OnZoom(object sender, float f) => SetZoom(imgZoom.ZoomFactor * f);

        bool _canvasLoading;
        bool _canvasLoaded;
        /// <summary>
        /// Raised only while this view writes VM.Zoom itself.
        /// </summary>
        bool _ignoreZoom;
        /// <summary>
        /// One-shot flag that swallows the next ViewChanged after SetInitialZoom changes the zoom.
        /// </summary>
        bool _ignoreNextViewChange;
        bool _ignoreSelectedItemChange;
        bool _processingItem;
        int? lastPageIndex;
        /// <summary>
        /// Pushes the scroll view's zoom and offsets into the view model, then updates the page in
        /// view and the line indicator for the selected field without awaiting them.
        /// </summary>
        private void CanvasZoom_ViewChanged(ScrollView sender, object e)
        {
            if (docCanvas.Children.Count == 0)
                return;
            if(_ignoreNextViewChange)
            {
                _ignoreNextViewChange = false;
                return;
            }
            if (imgZoom is null)
                return;
            // The write is wrapped in _ignoreZoom so code watching VM.Zoom can tell it came from
            // the view.
            if (VM.Zoom != imgZoom.ZoomFactor)
            {
                _ignoreZoom = true;
                VM.Zoom = imgZoom.ZoomFactor;
                _ignoreZoom = false;
            }
            VM.ScrollPoint = new Point(imgZoom.HorizontalOffset, imgZoom.VerticalOffset);
            SelectPageInViewAsync(GetScrollViewer(sender));
            SetLineIndicatorAsync(VM.SelectedField, 100);
        }

        /// <summary>
        /// When the selected page's image loads and the selection is the same item as before,
        /// restores the saved zoom and scroll point. A page index of 0 never matches because of the
        /// Index &gt; 0 check.
        /// </summary>
        private void PageImage_Loaded(object sender, RoutedEventArgs e)
        {
            Image pic = sender as Image;
            if (pic is null)
                return;
            if (pic.Tag is null)
                return;
            if (int.TryParse(pic.Tag.ToString(), out int index))
            {
                if (VM.SelectedItem is null)
                    return;
                if (VM.SelectedItem.Index > 0 && VM.SelectedItem.Index == index)
                {
                    if (VM.SelectedItem == VM.PrevSelectedItem)
                    {
                        SetZoom((float)VM.Zoom, VM.ScrollPoint.X, VM.ScrollPoint.Y);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the sender unchanged but typed dynamic, so the call it is passed to is bound at
        /// run time on the sender's actual type.
        /// </summary>
        private static dynamic GetScrollViewer(object sender)
        {
            return sender;
        }

        private void ControlZoom_ViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
        {
            SetLineIndicatorAsync(VM.SelectedField, 100);
        }



        private void SetInitialZoom(double width)
        {

            // Zoom that makes the given width fill the view: a view 600 wide and a page 1200 wide
            // give 0.5.
            float zoom = (float)(imgZoom.ActualWidth / width);
            if (zoom != imgZoom.ZoomFactor)
            {
                // Set only when the zoom actually changes, since otherwise no ViewChanged would
                // follow and the flag would swallow a later, unrelated change.
                _ignoreNextViewChange = true;
                Debug($"SetInitialZoom - Setting Zoom {zoom}", NotificationArea.None, NotificationEvent.Template, NotificationLevel.Extreme);
                SetZoom(zoom);
            }
            // The view model gets the fitted zoom even when the scroll view already had it.
            _ignoreZoom = true;
            VM.Zoom = zoom;
            _ignoreZoom = false;
        }
        #region Events

        private void AttachCanvasEvents(Canvas canvas)
        {
            // On a resize the zoom is refitted to the canvas width, unless the same item is
            // selected again, in which case PageImage_Loaded restores the saved zoom instead.
            canvas.SizeChanged += (s, e) =>
            {
                Debug("canvas size changed", NotificationArea.None, NotificationEvent.Template, NotificationLevel.Extreme);
                if (VM.PrevSelectedItem == VM.SelectedItem)
                {
                    Debug("AttachCanvasEvents - Selected item is previous item", NotificationArea.None, NotificationEvent.Template, NotificationLevel.Extreme);
                    return;
                }
                SetInitialZoom(canvas.Width);
            };
            canvas.PointerReleased += Canvas_PointerReleased;
            canvas.PointerPressed += Canvas_PointerPressed;
            canvas.PointerMoved += Canvas_PointerMoved;
            canvas.PointerCanceled += Canvas_PointerCanceled;
            canvas.PreviewKeyDown += ImgDoc_PreviewKeyDown;
            canvas.PreviewKeyUp += ImgDoc_PreviewKeyUp;
        }

        /// <summary>
        /// Removes the pointer and key handlers that AttachCanvasEvents added; the SizeChanged
        /// lambda is not among them.
        /// </summary>
        private void ClearCanvasEvents(Canvas canvas)
        {
            canvas.PointerReleased -= Canvas_PointerReleased;
            canvas.PointerPressed -= Canvas_PointerPressed;
            canvas.PointerMoved -= Canvas_PointerMoved;
            canvas.PointerCanceled -= Canvas_PointerCanceled;
            canvas.PreviewKeyDown -= ImgDoc_PreviewKeyDown;
            canvas.PreviewKeyUp -= ImgDoc_PreviewKeyUp;
        }

        private void AttachPageImageEvents(Image pageImage)
        {
            // Removing before adding keeps a single subscription when an image is passed here more
            // than once.
            pageImage.Loaded -= PageImage_Loaded;
            pageImage.Loaded += PageImage_Loaded;
        }

        private void ClearPageImageEvents(Image pageImage)
        {
            pageImage.Loaded -= PageImage_Loaded;
        }


        ParameterDefViewModel? currentSelectedCustomTrainingField = null;
        Rectangle? _drawRect;
        PointerPoint? _prevPoint;
        int? _rightClickPage;
        int? _startIndex;
        int? _endIndex;
        Point _zoomOffset;
        Point _initPoint;
        float _zoomFactor;

        private void AttachEvents()
        {
            // Each handler is removed before it is added so that Loaded firing again does not
            // subscribe twice; PointerCanceled goes to the release handler, so a cancelled drag
            // ends the same way as a release.
            imgZoom.PointerPressed -= ScrollViewer_PointerPressed;
            imgZoom.PointerMoved -= ScrollViewer_PointerMoved;
            imgZoom.PointerReleased -= ScrollViewer_PointerReleased;
            imgZoom.PointerCanceled -= ScrollViewer_PointerReleased;
            imgZoom.PointerPressed += ScrollViewer_PointerPressed;
            imgZoom.PointerMoved += ScrollViewer_PointerMoved;
            imgZoom.PointerReleased += ScrollViewer_PointerReleased;
            imgZoom.PointerCanceled += ScrollViewer_PointerReleased;
            grdImg.RightTapped -= grdImg_RightTapped;
            grdImg.RightTapped += grdImg_RightTapped;

            // View model events are wired only when a view model is present.
            if (VM != null)
            {
                VM.Resetting -= OnVMResetting;
                VM.Resetting += OnVMResetting;
                VM.FieldValueChanged -= VM_FieldValueChanged;
                VM.FieldValueChanged += VM_FieldValueChanged;
                VM.OnZoom -= VM_OnZoom;
                VM.OnZoom += VM_OnZoom;
            }
        }
        #endregion

        private bool isVirtualTable = false;

        public const int DefaultColumnWidth = 200;
    }
}
