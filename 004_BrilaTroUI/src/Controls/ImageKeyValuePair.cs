/*
 * Holds a key name with raw image bytes and turns those bytes into a bindable image source. Each
 * setter raises change notifications through SetProperty. Setting ImageData does not update
 * ImageSource, so LoadImageSourceAsync must be called after the bytes change.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Storage.Streams;

namespace BrilaTro.UI.Controls;

public class ImageKeyValuePair : BindableBase
{
    private string _keyName;
    private byte[] _imageData;
    private ImageSource _imageSource;

    public ImageKeyValuePair()
    {
    }

    public ImageKeyValuePair(string keyName, byte[] imageData)
    {
        KeyName = keyName;
        ImageData = imageData;
    }

    public string KeyName
    {
        get => _keyName;
        set => SetProperty(ref _keyName, value);
    }

    public byte[] ImageData
    {
        get => _imageData;
        set => SetProperty(ref _imageData, value);
    }

    public ImageSource ImageSource
    {
        get => _imageSource;
        set => SetProperty(ref _imageSource, value);
    }

    public async Task LoadImageSourceAsync()
    {
        if (_imageData != null)
        {
            using var stream = new InMemoryRandomAccessStream();
            using (var writer = new DataWriter(stream.GetOutputStreamAt(0)))
            {
                writer.WriteBytes(_imageData);
                // StoreAsync commits the buffered bytes to the stream, and the writer is disposed
                // before the bitmap reads from it.
                await writer.StoreAsync();
            }
            var img = new BitmapImage();
            await img.SetSourceAsync(stream);
            ImageSource = img;
        }
        else
        {
            // Null bytes clear any earlier image instead of leaving it in place.
            ImageSource = null;
        }
    }
}
