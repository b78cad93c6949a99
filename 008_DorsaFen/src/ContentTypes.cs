using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DorsaFen;

/// <summary>
/// Maps file extensions to MIME content types and back. Extensions are lower case with a leading dot.
/// </summary>
public static class ContentTypes
{
    // The first extension of a content type is the one GetFileExtension gives.
    private static readonly (string ext, string type)[] Map =
    [
        (".pdf", "application/pdf"),
        (".png", "image/png"),
        (".jpg", "image/jpeg"),
        (".jpeg", "image/jpeg"),
        (".gif", "image/gif"),
        (".bmp", "image/bmp"),
        (".tif", "image/tiff"),
        (".tiff", "image/tiff"),
        (".webp", "image/webp"),
        (".svg", "image/svg+xml"),
        (".txt", "text/plain"),
        (".csv", "text/csv"),
        (".md", "text/markdown"),
        (".rtf", "application/rtf"),
        (".html", "text/html"),
        (".htm", "text/html"),
        (".xhtml", "application/xhtml+xml"),
        (".css", "text/css"),
        (".xml", "application/xml"),
        (".xml", "text/xml"),
        (".json", "application/json"),
        (".jsonl", "application/jsonl"),
        (".js", "application/javascript"),
        (".doc", "application/msword"),
        (".docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document"),
        (".xls", "application/vnd.ms-excel"),
        (".xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"),
        (".ppt", "application/vnd.ms-powerpoint"),
        (".pptx", "application/vnd.openxmlformats-officedocument.presentationml.presentation"),
        (".mp3", "audio/mpeg"),
        (".wav", "audio/wav"),
        (".wav", "audio/x-wav"),
        (".wav", "audio/wave"),
        (".ogg", "audio/ogg"),
        (".m4a", "audio/mp4"),
        (".wma", "audio/x-ms-wma"),
        (".mp4", "video/mp4"),
        (".mpeg", "video/mpeg"),
        (".mpg", "video/mpeg"),
        (".webm", "video/webm"),
        (".avi", "video/x-msvideo"),
        (".wmv", "video/x-ms-wmv"),
        (".zip", "application/zip"),
        (".gz", "application/x-gzip"),
        (".tar", "application/x-tar"),
        (".rar", "application/x-rar-compressed"),
    ];

    private static readonly Dictionary<string, string> TypeByExt = Map
        .GroupBy(m => m.ext).ToDictionary(g => g.Key, g => g.First().type, StringComparer.OrdinalIgnoreCase);

    private static readonly Dictionary<string, string> ExtByType = Map
        .GroupBy(m => m.type).ToDictionary(g => g.Key, g => g.First().ext, StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Content type of a file name, path or extension ("a.pdf", ".pdf" or "pdf"). Unknown or empty
    /// gives null, so callers can fall back to a type of their own.
    /// </summary>
    public static string GetContentType(string fileName)
    {
        if (string.IsNullOrWhiteSpace(fileName))
        {
            return null;
        }

        var ext = Path.GetExtension(fileName);
        if (string.IsNullOrEmpty(ext))
        {
            ext = "." + fileName.Trim().TrimStart('.');
        }

        return TypeByExt.TryGetValue(ext, out var type) ? type : null;
    }

    /// <summary>
    /// File extension (with its dot) of a content type; parameters such as "; charset=utf-8" are
    /// ignored. Unknown or empty gives an empty string.
    /// </summary>
    public static string GetFileExtension(this string contentType)
    {
        if (string.IsNullOrWhiteSpace(contentType))
        {
            return string.Empty;
        }

        var type = contentType.Split(';')[0].Trim();
        return ExtByType.TryGetValue(type, out var ext) ? ext : string.Empty;
    }
}
