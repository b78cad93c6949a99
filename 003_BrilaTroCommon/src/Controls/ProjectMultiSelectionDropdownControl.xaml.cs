/*
 * Binds the multi-selection dropdown base to API.ProjectViewModel items; all behavior is
 * inherited.
 */
namespace BrilaTro.Common.Controls;

public class ProjectMultiSelectionDropdownControl : BindableBaseMultiSelectionDropdownControl<API.ProjectViewModel>
{
    public ProjectMultiSelectionDropdownControl()
    
    {}
    
}
