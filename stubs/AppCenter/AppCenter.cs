// Stand-in for the Microsoft.AppCenter SDK (AppCenter, Analytics, Crashes): a plain service that
// sends nothing and records nothing. Only the members the BrilaTro parts call are here.
namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        /// <summary>Keeps nothing: with no App Center service here, starting is a no-op.</summary>
        public static void Start(string appSecret, params Type[] services) { }

        public static void SetCountryCode(string countryCode) { }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        /// <summary>No analytics service here: the event is dropped.</summary>
        public static void TrackEvent(string name, IDictionary<string, string> properties = null) { }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        /// <summary>No crash service here: the error is dropped.</summary>
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments) { }
    }

    /// <summary>A text attachment to an error report.</summary>
    public class ErrorAttachmentLog
    {
        public string FileName { get; private init; }
        public string Text { get; private init; }

        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName) => new() { Text = text, FileName = fileName };
    }
}
