using Microsoft.Extensions.Logging;

namespace BrilaTro.Helpers;

/// <summary>
/// Where Tools hands the exceptions of file picking and opening: logs them as errors.
/// </summary>
public class ExceptionHandler(ILogger<ExceptionHandler> logger)
{
    public void Handle(Exception exception) => logger.LogError(exception, "{Message}", exception.Message);
}
