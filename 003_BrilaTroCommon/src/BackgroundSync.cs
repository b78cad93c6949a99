namespace BrilaTro.Common;

/// <summary>
/// The background document sync that Tools.GetVerificationDocsOnlyAsync asks for. Nothing in this program starts a
/// sync service, so CommServices stays null and the request is skipped, as that method allows.
/// </summary>
public static class APIExtensions
{
    public static ICommServices? CommServices { get; set; }
}

public interface ICommServices
{
    void SyncRequest(string directory, BackgroundSyncType syncType, int? id, int? projectId, int? templateId, int? parentid, int? verificationid, bool refresh, bool silent);
}

public enum BackgroundSyncType
{
    DocumentsOnly,
}

public static class AppDataHelper
{
    /// <summary>
    /// Where synced sub-documents are cached.
    /// </summary>
    public static string? CachedSubDocFolder => Path.Combine(Path.GetTempPath(), "BrilaTro", "SubDocs");
}

public static partial class Tools
{
    /// <summary>
    /// Whether the current request comes from a context menu: such sync requests refresh and run silently.
    /// </summary>
    public static bool ContextMenuRelated { get; set; }
}
