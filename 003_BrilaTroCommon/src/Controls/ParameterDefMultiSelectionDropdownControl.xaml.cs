/*
 * Fixes the generic multi-selection dropdown base to API.ParameterDefViewModel items and adds no
 * members.
 */
namespace BrilaTro.Common.Controls;

public class
    ParameterDefMultiSelectionDropdownControl : BindableBaseMultiSelectionDropdownControl<API.ParameterDefViewModel>
{
    public ParameterDefMultiSelectionDropdownControl()
    
    {}
    
}
