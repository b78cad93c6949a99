// Stand-in for the Tesseract OCR wrapper: no OCR engine ships here, so creating an engine reports
// that none is available instead of reading any text. Only the members the BrilaTro parts use.
namespace Tesseract;

public enum EngineMode { TesseractOnly, LstmOnly, TesseractAndLstm, Default }

public enum PageSegMode { OsdOnly, AutoOsd, AutoOnly, Auto, SingleColumn, SingleBlockVertText, SingleBlock, SingleLine, SingleWord, CircleWord, SingleChar, SparseText, SparseTextOsd, RawLine }

public class TesseractException(string message) : Exception(message);

/// <summary>A pixel rectangle on a page image.</summary>
public readonly record struct Rect(int X1, int Y1, int Width, int Height);

/// <summary>An encoded page image (PNG, JPEG, TIFF ...) held in memory.</summary>
public sealed class Pix : IDisposable
{
    private Pix(byte[] data) => Data = data;

    public byte[] Data { get; private set; }

    public static Pix LoadFromMemory(byte[] bytes) => bytes is { Length: > 0 } ? new Pix(bytes) : throw new IOException("The image data is empty.");

    public void Dispose() => Data = null;
}

/// <summary>The OCR engine. There is none in this build: the constructor always throws.</summary>
public sealed class TesseractEngine : IDisposable
{
    public TesseractEngine(string datapath, string language, EngineMode engineMode) =>
        throw new TesseractException($"No Tesseract OCR engine is available in this build (data '{datapath}', language '{language}', mode {engineMode}).");

    public Page Process(Pix image, Rect region, PageSegMode pageSegMode) => throw new TesseractException("No Tesseract OCR engine is available in this build.");

    public void Dispose() { }
}

/// <summary>The result of one recognition run.</summary>
public sealed class Page : IDisposable
{
    private Page() { }

    public string GetText() => string.Empty;

    public float GetMeanConfidence() => 0f;

    public void Dispose() { }
}
