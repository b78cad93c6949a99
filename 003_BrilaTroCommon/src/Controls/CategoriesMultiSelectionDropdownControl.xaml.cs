/*
 * Fixes the generic multi-selection dropdown base to API.ClassesViewModel items and adds no
 * members.
 */
namespace BrilaTro.Common.Controls;

public class
    CategoriesMultiSelectionDropdownControl : BindableBaseMultiSelectionDropdownControl<API.ClassesViewModel>
{
    public CategoriesMultiSelectionDropdownControl()
    
    {}
    
}
