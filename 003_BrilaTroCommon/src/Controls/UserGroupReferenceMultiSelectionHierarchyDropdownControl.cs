/*
 * Multi-selection hierarchy dropdown for GroupViewModel items, passing
 * "GroupViewModelHierarchyTemplate" to its base.
 */
using BrilaTro.API;

namespace BrilaTro.Common.Controls;

public class UserGroupReferenceMultiSelectionHierarchyDropdownControl()
    : BindableBaseMultiSelectionHierarchyDropdownControl<GroupViewModel>("GroupViewModelHierarchyTemplate")
{}
