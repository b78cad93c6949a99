namespace BrilaTro.UI.ViewModels;

/// <summary>
/// A generic chart row with up to four text keys and a summed value; the parameter analytics view
/// model does not fill Key3.
/// </summary>
public class AnalyticRecord
{
    public string Key0 { get; set; }
    public string Key1 { get; set; }
    public string Key2 { get; set; }
    public string Key3 { get; set; }
    public double Value { get; set; }
}
