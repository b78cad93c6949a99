/*
 * Binds the multi-selection dropdown base to API.UserViewModel items; all behavior is inherited.
 */
namespace BrilaTro.Common.Controls;

public class
    UserMultiSelectionDropdownControl : BindableBaseMultiSelectionDropdownControl<API.UserViewModel>
{
    public UserMultiSelectionDropdownControl()
    
    {}
    
}
