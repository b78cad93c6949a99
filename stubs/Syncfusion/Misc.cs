// Stand-ins for the smaller Syncfusion WinUI pieces callers use: licensing, core converter and notification base,
// editor enums, barcode controls (QR codes drawn through QRCoder), the data pager, and the PDF document type (page removal through PDFsharp).
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Syncfusion.UI.Xaml.Grids;

namespace Syncfusion.Licensing
{
    /// <summary>Keeps the licence key it is given. It validates nothing and grants nothing.</summary>
    public static class SyncfusionLicenseProvider
    {
        public static string LicenseKey { get; private set; }
        public static void RegisterLicense(string licenseKey) => LicenseKey = licenseKey;
    }
}

namespace Syncfusion.UI.Xaml.Core
{
    /// <summary>Maps a number to TrueValue / FalseValue by comparing it with GreaterThan and LessThan
    /// (both must hold when both are set); NullValue for null or non-numbers.</summary>
    public class DoubleToObjectConverter : DependencyObject, IValueConverter
    {
        public object TrueValue { get; set; }
        public object FalseValue { get; set; }
        public object NullValue { get; set; }
        public double? GreaterThan { get; set; }
        public double? LessThan { get; set; }
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value == null || !double.TryParse(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d))
                return NullValue;
            bool ok = (GreaterThan == null || d > GreaterThan) && (LessThan == null || d < LessThan);
            return ok ? TrueValue : FalseValue;
        }
        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotSupportedException();
    }

    public class NotificationObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

namespace Syncfusion.UI.Xaml.Editors
{
    public enum NumberBoxUpDownPlacementMode { Hidden, Inline, InlineVertical }
    public enum DateTimeEditMode { Mask, Normal, None }
}

namespace Syncfusion.UI.Xaml.Barcode
{
    /// <summary>Barcode control: draws its Value as a QR code (through QRCoder) in an Image.</summary>
    public class SfBarcode : ContentControl
    {
        public static readonly DependencyProperty ValueProperty = Dp.Reg<SfBarcode, string>(nameof(Value), null, (d, e) => ((SfBarcode)d).Draw());
        public string Value { get => (string)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }

        async void Draw()
        {
            if (string.IsNullOrEmpty(Value)) { Content = null; return; }
            using var data = new QRCoder.QRCodeGenerator().CreateQrCode(Value, QRCoder.QRCodeGenerator.ECCLevel.Q);
            var png = new QRCoder.PngByteQRCode(data).GetGraphic(20);
            using var stream = new Windows.Storage.Streams.InMemoryRandomAccessStream();
            await stream.WriteAsync(System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeBufferExtensions.AsBuffer(png));
            stream.Seek(0);
            var bitmap = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage();
            await bitmap.SetSourceAsync(stream);
            Content = new Image { Source = bitmap };
        }
    }
    /// <summary>QR code symbology settings.</summary>
    public class QRBarcode : DependencyObject { }
}

namespace Syncfusion.UI.Xaml.Controls.DataPager
{
    /// <summary>Plain pager: the page size, count and index a view pages by.</summary>
    public class SfDataPager : Control
    {
        public static readonly DependencyProperty PageSizeProperty = Dp.Reg<SfDataPager, int>(nameof(PageSize), 10);
        public static readonly DependencyProperty PageCountProperty = Dp.Reg<SfDataPager, int>(nameof(PageCount));
        public static readonly DependencyProperty PageIndexProperty = Dp.Reg<SfDataPager, int>(nameof(PageIndex));
        public int PageSize { get => (int)GetValue(PageSizeProperty); set => SetValue(PageSizeProperty, value); }
        public int PageCount { get => (int)GetValue(PageCountProperty); set => SetValue(PageCountProperty, value); }
        public int PageIndex { get => (int)GetValue(PageIndexProperty); set => SetValue(PageIndexProperty, value); }
    }
}

namespace Syncfusion.Pdf.Parsing
{
    /// <summary>A PDF opened from bytes or a stream; pages can be removed and the result saved (through PDFsharp).</summary>
    public class PdfLoadedDocument : IDisposable
    {
        readonly PdfSharp.Pdf.PdfDocument doc;
        public PdfLoadedDocument(byte[] file) : this(new MemoryStream(file ?? Array.Empty<byte>())) { }
        public PdfLoadedDocument(Stream file) { doc = PdfSharp.Pdf.IO.PdfReader.Open(file, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Modify); Pages = new PdfLoadedPageCollection(doc); }
        public PdfLoadedPageCollection Pages { get; }
        public void Save(Stream stream) => doc.Save(stream, false);
        public void Close(bool completely = true) => doc.Close();
        public void Dispose() => doc.Dispose();
    }
    public class PdfLoadedPageCollection
    {
        readonly PdfSharp.Pdf.PdfDocument doc;
        internal PdfLoadedPageCollection(PdfSharp.Pdf.PdfDocument doc) => this.doc = doc;
        public int Count => doc.PageCount;
        public void RemoveAt(int index) => doc.Pages.RemoveAt(index);
    }
}
