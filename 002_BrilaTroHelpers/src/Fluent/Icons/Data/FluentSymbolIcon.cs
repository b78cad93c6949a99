/*
 * Declares a public parameterless constructor for FluentSymbolIcon that performs no work.
 */
namespace Fluent.Icons.Data;

public partial class FluentSymbolIcon
{
    public FluentSymbolIcon()
    {
    }
}
