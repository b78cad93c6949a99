/*
 * A grid column exposes a settable mapping name and a hidden flag.
 */
namespace BrilaTro.Common.Controls;

public interface IBrilaTroGridColumn
{
    string MappingName { get; set; }

    bool IsHidden { get; set; }
}
