/*
 * Shows PDF bytes in a WebView2 page served from the app's Assets/PDFViewer folder and lets the
 * user open a file, download it or delete a page. Setting ItemsSource to a byte array, or applying
 * the template, runs SetSourceAsync, which readies the WebView2 core, attaches handlers and
 * navigates to the viewer page. Navigation start raises DocumentOpening; once the page's DOM is
 * loaded, LoadJSViewerAsync passes the bytes, file name and theme to the page script and raises
 * DocumentOpened. Deleting a page either hands fresh PageInfo to the owner's command or rewrites
 * the bytes with Syncfusion's PDF parser, and the new ItemsSource reloads the page.
 */
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Syncfusion.UI.Xaml.Grid;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Web;
using Microsoft.Web.WebView2.Core;
using CommunityToolkit.Mvvm.Input;
using BrilaTro.Helpers;
using System.Collections.Generic;
using Windows.Storage;
    
    namespace BrilaTro.UI.Controls;

public sealed partial class PDFViewer : BaseControl
{
    public PDFViewer() => Initialize(InitializeComponent);

    #region Properties

    public static readonly DependencyProperty FileNameProperty =
        DependencyProperty.Register(nameof(FileName), typeof(string), typeof(PDFViewer), new PropertyMetadata(null));

    public string FileName
    {
        get => (string)GetValue(FileNameProperty);
        set => SetValue(FileNameProperty, value);
    }

    /// <summary>
    /// Holds the raw PDF file bytes; the viewer page only receives them after it has loaded,
    /// through LoadJSViewerAsync.
    /// </summary>
    public static readonly DependencyProperty ItemsSourceProperty =
        DependencyProperty.Register(nameof(ItemsSource), typeof(byte[]), typeof(PDFViewer), new PropertyMetadata(default, ItemsSourceChanged));

    public byte[] ItemsSource
    {
        get => (byte[])GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    /// <summary>
    /// Only a non-null byte array starts a reload; setting null leaves the page currently shown as
    /// it is.
    /// </summary>
    public static void ItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is PDFViewer pdfViewer)
            if (e.NewValue is byte[] bytes)
                pdfViewer.SetSourceAsync();
    }

    public static readonly DependencyProperty SaveCommandProperty =
        DependencyProperty.Register(nameof(SaveCommand), typeof(AsyncRelayCommand<byte[]>), typeof(PDFViewer), new PropertyMetadata(null));

    public AsyncRelayCommand<byte[]> SaveCommand
    {
        get => (AsyncRelayCommand<byte[]>)GetValue(SaveCommandProperty);
        set => SetValue(SaveCommandProperty, value);
    }

    public static readonly DependencyProperty DeletePageCommandProperty =
        DependencyProperty.Register(nameof(DeletePageCommand), typeof(AsyncRelayCommand<PageInfo>), typeof(PDFViewer), new PropertyMetadata(null));

    public AsyncRelayCommand<PageInfo> DeletePageCommand
    {
        get => (AsyncRelayCommand<PageInfo>)GetValue(DeletePageCommandProperty);
        set => SetValue(DeletePageCommandProperty, value);
    }

    public static readonly DependencyProperty PageInfoProperty =
        DependencyProperty.Register(nameof(PageInfo), typeof(PageInfo), typeof(PDFViewer), new PropertyMetadata(null));

    public PageInfo PageInfo
    {
        get => (PageInfo)GetValue(PageInfoProperty);
        set => SetValue(PageInfoProperty, value);
    }

    public static readonly DependencyProperty HideOpenDocProperty =
        DependencyProperty.Register(nameof(HideOpenDoc), typeof(bool), typeof(PDFViewer), new PropertyMetadata(false));

    public bool HideOpenDoc
    {
        get => (bool)GetValue(HideOpenDocProperty);
        set => SetValue(HideOpenDocProperty, value);
    }

    public static readonly DependencyProperty HideSaveDocProperty =
        DependencyProperty.Register(nameof(HideSaveDoc), typeof(bool), typeof(PDFViewer), new PropertyMetadata(false));

    public bool HideSaveDoc
    {
        get => (bool)GetValue(HideSaveDocProperty);
        set => SetValue(HideSaveDocProperty, value);
    }

    public static readonly DependencyProperty HideDownloadDocProperty =
        DependencyProperty.Register(nameof(HideDownload), typeof(bool), typeof(PDFViewer), new PropertyMetadata(false));

    public bool HideDownload
    {
        get => (bool)GetValue(HideDownloadDocProperty);
        set => SetValue(HideDownloadDocProperty, value);
    }

    public static readonly DependencyProperty HideDeletePageProperty =
        DependencyProperty.Register(nameof(HideDeletePage), typeof(bool), typeof(PDFViewer), new PropertyMetadata(false));

    public bool HideDeletePage
    {
        get => (bool)GetValue(HideDeletePageProperty);
        set => SetValue(HideDeletePageProperty, value);
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Loading here also covers an ItemsSource that was set before the template was applied; with a
    /// null ItemsSource the page still loads but nothing is shown in it.
    /// </summary>
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        SetSourceAsync();
    }
    #endregion

    #region Events
    public delegate void DocumentOpeningEventHandler(PDFViewer sender, EventArgs args);
    public event DocumentOpeningEventHandler DocumentOpening;

    public delegate void DocumentOpenedEventHandler(PDFViewer sender, EventArgs args);
    public event DocumentOpenedEventHandler DocumentOpened;
    #endregion

    #region Private Methods

    private async Task InitWebViewCore()
    {
        await webPdf.EnsureCoreWebView2Async();

        webPdf.CoreWebView2.SetVirtualHostNameToFolderMapping("pdfviewer", "Assets//PDFViewer", CoreWebView2HostResourceAccessKind.Allow);
        webPdf.CoreWebView2.NavigationStarting -= CoreWebView2_NavigationStarting;
        webPdf.CoreWebView2.NavigationStarting += CoreWebView2_NavigationStarting;
        webPdf.CoreWebView2.DOMContentLoaded -= CoreWebView2_DOMContentLoaded;
        webPdf.CoreWebView2.DOMContentLoaded += CoreWebView2_DOMContentLoaded;
    }

    /// <summary>
    /// Fires on every navigation, including the reload that follows each new ItemsSource.
    /// </summary>
    private void CoreWebView2_NavigationStarting(CoreWebView2 sender, CoreWebView2NavigationStartingEventArgs args)
    {
        OnDocumentOpening();
    }

    /// <summary>
    /// Waiting for DOMContentLoaded ensures the page script that defines LoadViewer has been parsed
    /// before it is called.
    /// </summary>
    private void CoreWebView2_DOMContentLoaded(CoreWebView2 sender, CoreWebView2DOMContentLoadedEventArgs args)
    {
        LoadJSViewerAsync();
    }

    /// <summary>
    /// Handlers are attached before Source is set so the first navigation's events are caught; each
    /// call navigates again, and the page load then re-sends the current ItemsSource.
    /// </summary>
    public async Task SetSourceAsync()
    {
        await InitWebViewCore();
        webPdf.Source = new Uri("http://pdfviewer/PDFViewer.html");
    }

    public async Task LoadJSViewerAsync()
    {
        if (ItemsSource != null)
        {
            // Base64 text has no quotes or backslashes, so it can sit inside a single-quoted
            // JavaScript string; for example the bytes 1, 2, 3 become "AQID".
            var base64 = Convert.ToBase64String(ItemsSource);
            // Any theme other than Dark, including Default, is sent as "light".
            var theme = BrilaTro.Common.Tools.ActualTheme switch
            {
                ElementTheme.Dark => "dark",
                ElementTheme.Light => "light",
                _ => "light",
            };

            // FileName is escaped because, unlike the base64 text, it may contain quotes or line
            // breaks that would end the string literal.
            string script = $@"window.licenseKey='YOUR_LICENSE_KEY'; LoadViewer('{base64}', '{HttpUtility.JavaScriptStringEncode(FileName)}', '{theme}');";

            await webPdf.ExecuteScriptAsync(script);
            // Raised only after the script call returns, and never when ItemsSource is null.
            OnDocumentOpened();
        }
    }

    private async Task OpenDocumentAsync()
    {
        var file = await BrilaTro.Helpers.Tools.OpenFileFromOperatingSystem(".pdf");
        if (file != null)
        {
            var fileStream = await file.OpenAsync(FileAccessMode.Read);
            using (var reader = fileStream.AsStreamForRead())
            {
                var bytes = new byte[reader.Length];
                int read = 0, n;
                // Read may return fewer bytes than requested, so the loop repeats until the array
                // is full or the stream ends.
                while (read < bytes.Length && (n = reader.Read(bytes, read, bytes.Length - read)) > 0)
                    read += n;

                // Assigning the new array triggers ItemsSourceChanged, which reloads the viewer
                // with this file.
                ItemsSource = bytes;
            }
        }
    }

    private async void OpenButton_Click(object sender, RoutedEventArgs e) => await OpenDocumentAsync();

    private async void DownloadPDFButton_Click(object sender, RoutedEventArgs e) => await SaveLocallyAsync();

    /// <summary>
    /// With a DeletePageCommand the owner deletes the shown page; without one the page is removed from the bytes here.
    /// </summary>
    private async void DeletePageButton_Click(object sender, RoutedEventArgs e)
    {
        if (DeletePageCommand != null)
            await ExecuteDeletePageCommand();
        else
            await DeleteCurrentPageAsync();
    }

    private void SaveButton_Click(object sender, RoutedEventArgs e)
    {
    }

    /// <summary>
    /// Page info is read fresh from the page first; if either script result fails to parse,
    /// PageInfo keeps its previous value and that value is what the command receives.
    /// </summary>
    private async Task ExecuteDeletePageCommand()
    {
        await GetPageInfo();
        if (DeletePageCommand != null)
            await DeletePageCommand.ExecuteAsync(PageInfo);
    }
    
    private async Task GetPageInfo()
    {
        try
        {
            // ExecuteScriptAsync returns the result as JSON, so a number comes back as plain
            // digits that int.TryParse accepts, while a string or null result fails to parse.
            string page = await webPdf.ExecuteScriptAsync("getCurrentPageNumber()");
            string count = await webPdf.ExecuteScriptAsync("getPageCount()");
            if (int.TryParse(page, out int pageIndex))
                if (int.TryParse(count, out int pageCount))
                    PageInfo = new PageInfo { PageCount = pageCount, PageNumber = pageIndex };
        }
        catch (Exception)
        {
            throw;
        }
    }

    private async Task DeleteCurrentPageAsync()
    {
        var page = await webPdf.ExecuteScriptAsync("getCurrentPage()");
        // The parsed value is passed directly to Pages.RemoveAt as the page index; for a
        // three-page document, RemoveAt(1) leaves two pages.
        if (int.TryParse(page, out int pageIndex))
        {
            bool delete = await DisplayAlertAsync("Delete Page", "Are you sure you want to delete the current page?", "Yes", "No");
            // Answering "No" leaves the document and ItemsSource unchanged.
            if (delete)
            {
                var pdfDocument = new Syncfusion.Pdf.Parsing.PdfLoadedDocument(ItemsSource);
                pdfDocument.Pages.RemoveAt(pageIndex);
                using (var ms = new System.IO.MemoryStream())
                {
                    pdfDocument.Save(ms);
                    if (ms.Length > 0)
                    {
                        ms.Seek(0, System.IO.SeekOrigin.Begin);
                        byte[] bytes = new byte[ms.Length];
                        // The whole saved document is copied into a new array; assigning it to
                        // ItemsSource reloads the viewer without the removed page.
                        await ms.ReadAsync(bytes);

                        ItemsSource = bytes;
                    }
                }
            }
        }
    }

    private async Task SaveLocallyAsync()
    {
        // The key is the file type label shown in the save dialog, and the list holds the
        // extensions allowed for that type.
        Dictionary<string, IList<string>> documentTypes = new();
        documentTypes.Add("Adobe PDF Document", new List<string> { ".pdf" });

        // A null FileName falls back to "Download.pdf"; the toast reports success only when the
        // result is exactly true.
        var result = await BrilaTro.Helpers.Tools.SaveFileToOperatingSystem(FileName ?? "Download.pdf", ItemsSource, documentTypes);
        if (result == true)
            SendToast("File Saved", "File saved successfully.");
        else
            SendToast("File Not Saved", "File could not be saved, please try again later.");
    }

    private void OnDocumentOpening()
    {
        DocumentOpening?.Invoke(this, new EventArgs());
    }

    private void OnDocumentOpened()
    {
        DocumentOpened?.Invoke(this, new EventArgs());
    }

    public override async ValueTask DisposeAsync()
    {
        // Navigation is stopped and the WebView2 closed before the field is cleared, so later
        // null-conditional calls on webPdf do nothing.
        webPdf?.CoreWebView2?.Stop();
        webPdf?.Close();
        webPdf = null;
        await base.DisposeAsync();
    }
    #endregion
}
