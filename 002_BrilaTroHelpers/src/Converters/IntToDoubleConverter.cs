namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// The name views use for NullableIntToDoubleConverter.
    /// </summary>
    public class IntToDoubleConverter : NullableIntToDoubleConverter
    {
    }
}
