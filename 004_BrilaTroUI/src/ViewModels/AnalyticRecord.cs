namespace BrilaTro.UI.ViewModels;

/// <summary>
/// One row of the analytics charts: up to four text keys (for example project, service, field and
/// user) and the summed count for that key combination.
/// </summary>
public class AnalyticRecord
{
    public string Key0 { get; set; }

    public string Key1 { get; set; }

    public string Key2 { get; set; }

    public string Key3 { get; set; }

    public int Value { get; set; }
}
