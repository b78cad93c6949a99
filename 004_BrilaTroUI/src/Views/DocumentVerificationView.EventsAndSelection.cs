using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.Controls;
#if WINDOWS
#endif
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using System.ComponentModel;
using Utilities = DorsaFen.Utilities;
using DataObject = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;


namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView :
    DocumentVerificationViewX
{
    #region Events

    private void ClearEvents(bool clearAll = true)
    {
        if (imgZoom is null) return;

        imgZoom.PointerPressed -= ScrollViewer_PointerPressed;
        imgZoom.PointerMoved -= ScrollViewer_PointerMoved;
        imgZoom.PointerReleased -= ScrollViewer_PointerReleased;
        imgZoom.PointerCanceled -= ScrollViewer_PointerReleased;

        grdImg.RightTapped -= grdImg_RightTapped;

        ClearVerificationControlsScrollEvents();

        if (VM is not null && clearAll)
        {
            VM.Resetting -= OnVMResetting;
            VM!.FieldValueChanged -= VM_FieldValueChanged;
            VM.OnZoom -= VM_OnZoom;
        }
    }

    private void AttachVerificationControlsScrollEvents()
    {
        var scrollers = _verificationContols!.FindChildrenOfType<ScrollViewer>();
        if (scrollers is null) return;
        foreach (var scroller in scrollers)
        {
            if (scroller is null) return;

            scroller.PointerPressed -= ScrollViewer_PointerPressed;
            scroller.PointerMoved -= ScrollViewer_PointerMoved;
            scroller.PointerReleased -= ScrollViewer_PointerReleased;
            scroller.PointerCanceled -= ScrollViewer_PointerReleased;
            scroller.ViewChanged -= ControlZoom_ViewChanged;

            scroller.PointerPressed += ScrollViewer_PointerPressed;
            scroller.PointerMoved += ScrollViewer_PointerMoved;
            scroller.PointerReleased += ScrollViewer_PointerReleased;
            scroller.PointerCanceled += ScrollViewer_PointerReleased;
            scroller.ViewChanged += ControlZoom_ViewChanged;
        }
    }

    private void ClearVerificationControlsScrollEvents()
    {
        if (_verificationContols is null) return;
        var scrollers = _verificationContols!.FindChildrenOfType<ScrollViewer>();
        if (scrollers is null) return;
        foreach (var scroller in scrollers)
        {
            if (scroller is null) return;

            scroller.PointerPressed -= ScrollViewer_PointerPressed;
            scroller.PointerMoved -= ScrollViewer_PointerMoved;
            scroller.PointerReleased -= ScrollViewer_PointerReleased;
            scroller.PointerCanceled -= ScrollViewer_PointerReleased;
            scroller.ViewChanged -= ControlZoom_ViewChanged;
        }
    }

    private void AttachSearchEvents()
    {
        if (_verificationSearch is null)
        {
            return;
        }
        ClearSearchEvents();
    }

    private void ClearSearchEvents()
    {
        if (_verificationSearch is null)
        {
            return;
        }
        _verificationSearch.ExternalSearch = null;
    }

    private void ImgDoc_PreviewKeyUp(object sender, KeyRoutedEventArgs e)
    {
    }

    private void ImgDoc_PreviewKeyDown(object sender, KeyRoutedEventArgs e)
    {
    }

    #endregion

    #region Events - VM

    private void OnVMResetting(object? sender, bool dispose)
    {
        ResetView(dispose);
    }

    #endregion


    private void ResetCanvases()
    {
        if (docCanvas is null || docCanvas.Children == null)
        {
            return;
        }
        if (docCanvas.Children.Count == 0)
        {
            return;
        }
        foreach (Microsoft.UI.Xaml.Controls.Image img in docCanvas?.Children.Where(c => c is Microsoft.UI.Xaml.Controls.Image))
        {
            ClearPageImageEvents(img);
        }

        ClearCanvasEvents(docCanvas);

        docCanvas.Children.Clear();
        docCanvas.Background = null;
        docCanvas.Height = 0;
    }

    private void ResetCanvasesChildren()
    {
        foreach (UIElement elem in docCanvas!.Children.Where(c => c is not Microsoft.UI.Xaml.Controls.Image).ToList())
        {
            docCanvas.Children.Remove(elem);

        }
    }

    private void ResetView(bool dispose = false)
    {
        if (docCanvas is null)
        {
            return;
        }
        if (VM.Fields is null)
        {
            return;
        }

        VerificationSurface.Clear(VM.Fields);

        _canvasLoaded = false;

        ResetCanvasesChildren();
        if (dispose)
        {
            ResetCanvases();
        }

        ClearVerificationControls();

        lastTrigger = DateTime.MinValue;
    }

    private void ClearVerificationControls(bool createBlank = false)
    {
        Utilities.Await(ClearVerificationControlsAsync(createBlank));
    }

    private async Task ClearVerificationControlsAsync(bool createBlank = false)
    {
        if (_verificationContols != null)
        {
            vwContent.Children.Remove(_verificationContols);

            _verificationContols.Loaded -= _verificationContols_Loaded;
            await _verificationContols.DisposeAsync();
            _verificationContols.InternalItems?.Clear();
        }

        if (_verificationSearch != null)
        {
            ClearSearchEvents();
            vwContent?.Children?.Remove(_verificationSearch);

            await _verificationSearch.DisposeAsync();
            _verificationSearch = null;
        }

        if (createBlank)
        {
            _verificationContols = new();
        }
        else
        {
            _verificationContols = null;
        }

        _unusedVerificationControlsContainer?.Children.Clear();
        _unusedVerificationControlsContainer = null;

        vwContent.Children.Clear();
    }

    #region Public Events


    public void OpenInNewWindowClick(object sender, RoutedEventArgs args)
    {
        VerificationNavigation nav = new();
        DorsaFen.Utilities.AssignByProperties(VM!.NavigationParameter, nav);

        BrilaTro.Helpers.Tools.RunInUIThread(this, async () =>
        {
            DocumentVerificationWindow verificationWindow = new(VM.Title, "Close", nav: nav);
            verificationWindow.HideButtons = true;
            await verificationWindow.ShowAsync(true);
        }, Microsoft.UI.Dispatching.DispatcherQueuePriority.Low);
    }

    #endregion
    #region VM Events

    public override async void OnVMPropertyChanged(object sender, string PropertyName)
    {
        switch (PropertyName)
        {

            case nameof(DocumentVerificationViewModel.Fields):
            case nameof(DocumentVerificationViewModel.SelectedItem):
                {
                    if (lastTrigger.AddMilliseconds(250) < DateTime.Now)
                    {
                        await ProcessSelectedItemAsync();
                        lastTrigger = DateTime.Now;
                    }
                    else
                    {
                        Utilities.Await(WaitAndProcessSelectedItemAsync());
                    }
                }
                break;
        }
    }

    /// <summary>
    /// A selection that follows the last processed one within 250 ms is processed once that
    /// interval has passed.
    /// </summary>
    private async Task WaitAndProcessSelectedItemAsync()
    {
        await Task.Delay(250);
        await ProcessSelectedItemAsync();
        lastTrigger = DateTime.Now;
    }



    #endregion



    public override void OnVMOnCommandAction(object sender, string action)
    {
        base.OnVMOnCommandAction(sender, action);
        switch (action)
        {
            case "CopyFields":
                Utilities.Await(CopyDocumentFieldsToCurrentDocAsync());
                break;

            case "CopyFieldsToClipboard":
                Utilities.Await(CopyDocumentFieldsToClipboardAsync(VM!.NavigationParameter.VerificationDoc!, VM!.NavigationParameter.Doc));
                break;
            case "CopyFieldsFromClipboard":
                Utilities.Await(PasteClipboardFieldsToCurrentDocAsync());
                break;
            case "CopyFieldsFromClipboardAsNew":
                Utilities.Await(PasteClipboardFieldsToCurrentDocAsync(true));
                break;
            case "RedrawCanvas":
                Utilities.Await(DrawPagesAsync(docCanvas, VM.Data, 0));
                break;
            case "RedrawControls":
                DrawVerificationControlsAsync(true);
                break;
        }

    }

    private void VM_FieldValueChanged(object? sender, FieldInfoHierarchy field)
    {
        DoTextChangedAsync(field);
    }

    private async Task ProcessSelectedItemAsync()
    {
        Debug("DVV - Start process selected item");
        if (_processingItem)
        {
            return;
        }

        _processingItem = true;
        if (VM?.SelectedItem == null)
        {
            _processingItem = false;
            return;
        }

        try
        {
            if (BrilaTro.Common.Tools.IsServiceOption(VM.ServiceType, ServiceOptions.Verification))
            {
                VM.IsVerification = true;
                imgZoom.SetValue(Grid.ColumnSpanProperty, 1);
                switch (VM.SelectedItem.Type)
                {
                    case DocumentDataType.VERIFICATION:
                        switch (VM.SelectedItem.ContentType)
                        {
                            case "application/pdf":
                            case "image/png":
                            case "image/jpeg":
                            case "image/gif":
                            case "image/tiff":
                                await ProcessSelectedPageAsync();
                                break;
                            default:
                                VM.IsViewer = true;
                                await ProcessSelectedImageAsync(grdImgViewer);
                                break;
                        }
                        break;
                    case DocumentDataType.View:
                    case default(DocumentDataType):
                        switch (VM.SelectedItem.ContentType)
                        {
                            case "image/png":
                            case "image/jpeg":
                            case "image/gif":
                            case "image/tiff":

                                await ProcessSelectedPageAsync();
                                break;
                            default:
                                VM.IsViewer = true;
                                await ProcessSelectedImageAsync(grdImgViewer);
                                break;
                        }
                        break;
                }
            }
            else
            {
                VM.IsVerification = false;
                imgZoom.SetValue(Grid.ColumnSpanProperty, 3);
                switch (VM.SelectedItem.ContentType)
                {
                    case "image/png":
                    case "image/jpeg":
                    case "image/gif":
                    case "image/tiff":
                        await ProcessSelectedPageAsync();
                        break;
                    default:
                        VM.IsViewer = true;
                        await ProcessSelectedImageAsync(grdImgViewer);
                        break;
                }
            }
        }

        catch (Exception ex)
        {
            AddError(ex);
        }


        _processingItem = false;
        Debug("DVV - Done process selected item");
    }

    private async Task ProcessSelectedPageAsync()
    {
        Debug("DVV - Start process selected page");
        if (docViewer != null && grdImgViewer.Children.Contains(docViewer))
        {
            await docViewer.DisposeAsync();
            grdImgViewer.Children.Remove(docViewer);
        }

        if (docCanvas is null)
        {
            return;
        }
        if (!docCanvas.Children?.Count.Equals(0) == false)
        {
            await LoadCanvasesAsync();
        }
        if (docCanvas is null)
        {
            return;
        }


        if (VM?.Fields == null)
        {
            return;
        }

        TriggerDraw(docCanvas, new List<DocumentDataViewModel>() { VM!.SelectedItem }, 0);
        if (_ignoreSelectedItemChange)
        {
            _ignoreSelectedItemChange = false;
            return;
        }
        Debug("DVV - Done process selected page");
    }

    private async Task ProcessSelectedImageAsync(Grid viewer)
    {
        if (viewer == null)
        {
            return;
        }
        switch (VM!.SelectedItem.ContentType)
        {
            case "application/pdf":
                if (viewer.Children.Any(c => c is not PDFViewer))
                {
                    viewer.Children.Clear();
                }
                docViewer ??= new PDFViewer()
                {
                    HideDeletePage = true,
                    HideOpenDoc = true,
                    HideSaveDoc = true,
                    HideDownload = !Context!.UserHasPermission("docs.download")
                };
                if (viewer.Children.Count == 0)
                {
                    viewer.Children.Add(docViewer);
                }

                if (!string.IsNullOrEmpty(VM.SelectedItem.PreviewFilename))
                {
                    docViewer.SetBinding(PDFViewer.FileNameProperty, new Microsoft.UI.Xaml.Data.Binding() { Path = new Microsoft.UI.Xaml.PropertyPath(nameof(DataObject.PreviewFilename)), Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Source = VM.SelectedItem });
                }
                else
                {
                    docViewer.SetBinding(PDFViewer.FileNameProperty, new Microsoft.UI.Xaml.Data.Binding() { Path = new Microsoft.UI.Xaml.PropertyPath(nameof(DataObject.Info)), Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Source = VM.SelectedItem });
                }
                docViewer.SetBinding(PDFViewer.ItemsSourceProperty, new Microsoft.UI.Xaml.Data.Binding() { Path = new Microsoft.UI.Xaml.PropertyPath(nameof(DataObject.Data)), Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Source = VM.SelectedItem });
                break;
            default:
                if (viewer.Children.Any(c => c is not RichTextEditor))
                {
                    viewer.Children.Clear();
                }
                richTextEditor ??= new()
                {
                    IsReadOnly = true,
                };
                if (viewer.Children.Count == 0)
                {
                    viewer.Children.Add(richTextEditor);
                }
                richTextEditor.SetBinding(RichTextEditor.ContentTypeProperty, new Microsoft.UI.Xaml.Data.Binding() { Path = new Microsoft.UI.Xaml.PropertyPath(nameof(DataObject.ContentType)), Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Source = VM.SelectedItem });
                if (VM!.SelectedItem.Data?.Length == 0)
                {
                    richTextEditor.SetBinding(RichTextEditor.DataProperty, new Microsoft.UI.Xaml.Data.Binding() { Converter = Microsoft.UI.Xaml.Application.Current.Resources["UTF8StringToByteArrayConverter"] as Microsoft.UI.Xaml.Data.IValueConverter, Path = new Microsoft.UI.Xaml.PropertyPath("Text"), Mode = Microsoft.UI.Xaml.Data.BindingMode.TwoWay, Source = VM.SelectedItem });
                }
                else
                {
                    richTextEditor.SetBinding(RichTextEditor.DataProperty, new Microsoft.UI.Xaml.Data.Binding() { Path = new Microsoft.UI.Xaml.PropertyPath(nameof(DataObject.Data)), Mode = Microsoft.UI.Xaml.Data.BindingMode.TwoWay, Source = VM.SelectedItem });
                }
                break;
        }

        await Task.FromResult(true);
    }
}
