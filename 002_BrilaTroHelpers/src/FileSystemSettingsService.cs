using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace BrilaTro.Helpers;

/// <summary>
/// The documents cache folder on disk ("Documents" under the local cache folder) and the
/// operations Tools uses to empty it.
/// </summary>
public class FileSystemSettingsService
{
    public string DocumentsCacheFolder => Path.Combine(Tools.GetLocalCacheFolder(), "Documents");

    public FileSystemOperator FileSystemOperator { get; } = new();

    /// <summary>
    /// Creates the documents cache folder when missing.
    /// </summary>
    public Task InitAndTest()
    {
        Directory.CreateDirectory(DocumentsCacheFolder);
        return Task.CompletedTask;
    }
}

public class FileSystemOperator
{
    public Task RemoveFile(string path)
    {
        File.Delete(path);
        return Task.CompletedTask;
    }

    public Task RemoveFolder(string path)
    {
        Directory.Delete(path, true);
        return Task.CompletedTask;
    }
}

/// <summary>
/// The settings services Tools reads from the service provider.
/// </summary>
public static class IocSettingsHub
{
    public static FileSystemSettingsService FileSystemSettingsService => Ioc.Default.GetRequiredService<FileSystemSettingsService>();
}
