// Stand-in for CommunityToolkit.WinUI.Notifications' ToastContentBuilder: builds the XML of a generic
// toast (scenario and text lines) for Windows.UI.Notifications.ToastNotification.
using System.Xml.Linq;
using Windows.Data.Xml.Dom;

namespace CommunityToolkit.WinUI.Notifications;

public enum ToastScenario { Default, Alarm, Reminder, IncomingCall }

public class ToastContent
{
    public ToastScenario Scenario { get; set; }

    public IList<string> Texts { get; } = new List<string>();

    /// <summary>The toast as a Windows XML document.</summary>
    public XmlDocument GetXml()
    {
        var binding = new XElement("binding", new XAttribute("template", "ToastGeneric"), Texts.Select(t => new XElement("text", t)));
        var toast = new XElement("toast", new XElement("visual", binding));
        if (Scenario != ToastScenario.Default)
            toast.SetAttributeValue("scenario", char.ToLowerInvariant(Scenario.ToString()[0]) + Scenario.ToString()[1..]);
        var document = new XmlDocument();
        document.LoadXml(toast.ToString(SaveOptions.DisableFormatting));
        return document;
    }
}

public class ToastContentBuilder
{
    public ToastContent Content { get; } = new();

    public ToastContentBuilder SetToastScenario(ToastScenario scenario)
    {
        Content.Scenario = scenario;
        return this;
    }

    /// <summary>Adds a line of text; a generic toast shows at most three.</summary>
    public ToastContentBuilder AddText(string text)
    {
        if (Content.Texts.Count >= 3)
            throw new InvalidOperationException("A toast shows at most three lines of text.");
        Content.Texts.Add(text ?? string.Empty);
        return this;
    }
}
