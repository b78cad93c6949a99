using Windows.Storage;

namespace BrilaTro.Helpers;

/// <summary>
/// A picked file: its path, its name and a factory that opens its content. DataArray reads the
/// content once and keeps it; the optional dispose callback releases a stream the factory shares.
/// </summary>
public class FileData : IAsyncDisposable
{
    private readonly Func<Stream> _openStream;
    private readonly Func<FileData, ValueTask> _dispose;
    private byte[] _dataArray;

    public FileData(string filePath, string fileName, Func<Stream> openStream, Func<FileData, ValueTask> dispose = null)
    {
        FilePath = filePath;
        FileName = fileName;
        _openStream = openStream;
        _dispose = dispose;
    }

    public FileData(StorageFile file, Func<Stream> openStream) : this(file.Path, file.Name, openStream)
    {
    }

    public string FilePath { get; }

    public string FileName { get; }

    public Stream GetStream() => _openStream();

    public byte[] DataArray
    {
        get
        {
            if (_dataArray != null)
                return _dataArray;
            var stream = _openStream();
            using MemoryStream ms = new();
            stream.CopyTo(ms);
            // A stream the factory opened for this read only is closed here; a shared one is left
            // to the dispose callback.
            if (_dispose == null)
                stream.Dispose();
            return _dataArray = ms.ToArray();
        }
    }

    public ValueTask DisposeAsync() => _dispose?.Invoke(this) ?? ValueTask.CompletedTask;
}
