namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// The name views use for NullableFloatToDoubleConverter (the parameter gives the decimals).
    /// </summary>
    public class FloatToDoubleConverter : NullableFloatToDoubleConverter
    {
    }
}
