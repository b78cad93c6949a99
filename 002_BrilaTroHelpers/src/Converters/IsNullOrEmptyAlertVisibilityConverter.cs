namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// The alert panels' name for IsNullOrEmptyVisibilityConverter.
    /// </summary>
    public class IsNullOrEmptyAlertVisibilityConverter : IsNullOrEmptyVisibilityConverter
    {
    }
}
