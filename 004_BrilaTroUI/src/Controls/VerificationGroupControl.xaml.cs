using BrilaTro.Helpers.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI;
using Layout = BrilaTro.Common.Layout;

namespace BrilaTro.UI.Controls;

/// <summary>
/// Control that manages a group of verification items, allowing for expansion, collapse, and individual editing.
/// </summary>
public sealed partial class VerificationGroupControl : BaseVerificationControl
{
    /// <summary>
    /// Base constructor.
    /// </summary>
    public VerificationGroupControl()
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
    }

    #region Semi-virtual constructors
    /// <summary>
    /// Constructor without value.
    /// </summary>
    /// <param name="parameterId"></param>
    /// <param name="parameterDefId"></param>
    /// <param name="index"></param>
    /// <param name="pageIndex"></param>
    /// <param name="onEditAction"></param>
    /// <param name="onFocusedAction"></param>
    public VerificationGroupControl(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Func<int?, int?, int?, int?, Layout?, string, Task>? onEditAction, Func<int?, int?, int?, int?, Layout?, bool, Task>? onFocusedAction, Func<int?, int?, int?, int?, Layout?, string, Task<float?>>? onValueChangedAction) :
        base(parameterId, parameterDefId, index, pageIndex, onEditAction, onFocusedAction, onValueChangedAction)
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
    }

    /// <summary>
    /// Constructor with value.
    /// </summary>
    /// <param name="parameterId"></param>
    /// <param name="parameterDefId"></param>
    /// <param name="index"></param>
    /// <param name="pageIndex"></param>
    /// <param name="value"></param>
    /// <param name="label"></param>
    /// <param name="confidence"></param>
    /// <param name="confidenceString"></param>
    /// <param name="hasError"></param>
    /// <param name="onEditAction"></param>
    /// <param name="onFocusedAction"></param>
    public VerificationGroupControl(int? parameterId, int? parameterDefId, int? index, int? pageIndex, string value, string label, float? confidence, string confidenceString, bool? hasError, Layout? layout, Func<int?, int?, int?, int?, Layout?, string, Task>? onEditAction, Func<int?, int?, int?, int?, Layout?, bool, Task>? onFocusedAction, Func<int?, int?, int?, int?, Layout?, string, Task<float?>>? onValueChangedAction) :
        base(parameterId, parameterDefId, index, pageIndex, value, label, confidence, confidenceString, hasError, layout, onEditAction, onFocusedAction, onValueChangedAction)
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
    }

    /// <summary>
    /// Constructor with value and with
    /// group items.
    /// </summary>
    /// <param name="parameterId"></param>
    /// <param name="parameterDefId"></param>
    /// <param name="index"></param>
    /// <param name="pageIndex"></param>
    /// <param name="value"></param>
    /// <param name="label"></param>
    /// <param name="confidence"></param>
    /// <param name="confidenceString"></param>
    /// <param name="hasError"></param>
    /// <param name="onEditAction"></param>
    /// <param name="onFocusedAction"></param>
    /// <param name="groupItems"></param>
    public VerificationGroupControl(int? parameterId, int? parameterDefId, int? index, int? pageIndex, string value, string label, float? confidence, string confidenceString, bool? hasError, Layout? layout, Func<int?, int?, int?, int?, Layout?, string, Task>? onEditAction, Func<int?, int?, int?, int?, Layout?, bool, Task>? onFocusedAction, Func<int?, int?, int?, int?, Layout?, string, Task<float?>>? onValueChangedAction, List<BaseVerificationControl> groupItems) :
        base(parameterId, parameterDefId, index, pageIndex, value, label, confidence, confidenceString, hasError, layout, onEditAction, onFocusedAction, onValueChangedAction)
    {
        Initialize(InitializeComponent);
        UpdateBrushes();
        // Items are added only after the component is initialized, because lstGroupItems does not
        // exist before then.
        AddRange(groupItems);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Getter indicating whether the group is expanded or collapsed.
    /// </summary>
    public bool IsExpanded => expGroup.IsExpanded;
    #endregion

    #region Function Overrides
    /// <summary>
    /// Refreshes the brushes based on the current theme and control state.
    /// </summary>
    protected override void UpdateBrushes()
    {
        base.UpdateBrushes();
        // UpdateBrushesAsync finishes synchronously, so waiting on it here does not block on real
        // asynchronous work.
        DorsaFen.Utilities.Await(UpdateBrushesAsync());
    }

    /// <summary>
    /// Updates the border brush of the edit button.
    /// </summary>
    private async Task UpdateBrushesAsync()
    {
        // The constructors call UpdateBrushes, and the base class may call it before the template
        // part exists, so a missing button is skipped.
        if (btnEdit != null)
            btnEdit.BorderBrush = _borderBrushConverter.Convert(IsFocused, btnEdit.GetType(), Confidence, string.Empty) as SolidColorBrush;
        await Task.FromResult(true);
    }
    #endregion

    #region Functions
    /// <summary>
    /// Method for adding an item to the group.
    /// </summary>
    /// <param name="item"></param>
    public void AddItem(BaseVerificationControl? item)
    {
        if (item == null) return;
        // A control that already has a parent cannot be placed in a second visual tree, so such
        // items are skipped silently rather than moved.
        if (item.Parent != null) return;
        lstGroupItems.Items.Add(item);
    }

    /// <summary>
    /// Method for adding a range of items to the group.
    /// </summary>
    /// <param name="items"></param>
    public void AddRange(IEnumerable<BaseVerificationControl>? items)
    {
        if (items == null) return;
        // The parent check is repeated in AddItem, so skipped items are never reported to the
        // caller either way.
        foreach (BaseVerificationControl item in items)
            if (item.Parent == null)
                AddItem(item);
    }

    /// <summary>
    /// Refreshes visual indication of existing error.
    /// </summary>
    public override void RefreshHasError()
    {
        base.RefreshHasError();
        // This overwrites whatever the base call set: the group shows an error exactly when at
        // least one direct entry has HasError true. A null HasError counts as no error, and an
        // empty group clears the error.
        HasError = lstGroupItems.Items.OfType<BaseVerificationControl>().Any(i => i.HasError ?? false);
    }
    #endregion

    #region Child Control Interactiveness
    /// <summary>
    /// Searches within the entire group for the specified control and/or any items on the group.
    /// Returns the first occurence found.
    /// </summary>
    /// <param name="parameterId"></param>
    /// <param name="parameterDefId"></param>
    /// <param name="index"></param>
    /// <param name="pageIndex"></param>
    /// <returns></returns>
    public override BaseVerificationControl? FindItem(int? parameterId, int? parameterDefId, int? index, int? pageIndex, Layout? layout)
    {
        // A control with a positive ParameterId matches on that id alone; otherwise it matches on
        // definition id, index, page index and layout together. && binds tighter than ||, so the
        // two forms never mix.
        if (ParameterId > 0 && ParameterId == parameterId || ParameterId <= 0 && ParameterDefId == parameterDefId && Index == index && PageIndex == pageIndex && Layout == layout) return this;

        if (lstGroupItems?.Items == null) return null;

        foreach (object obj in lstGroupItems.Items)
        {
            // Every list entry is cast to IBaseVerificationControl, so adding anything that does
            // not implement it makes this search throw. Entries of other implementing types fall
            // through the switch and are skipped.
            var groupItem = (IBaseVerificationControl)obj;
            switch (groupItem)
            {
                case VerificationControl verificationControl:
                    // A direct item matches only when ParameterId, ParameterDefId, Index and
                    // Layout all equal the arguments. PageIndex is not compared here, unlike the
                    // self-match above.
                    if (verificationControl.ParameterId == parameterId && verificationControl.ParameterDefId == parameterDefId && verificationControl.Index == index && verificationControl.Layout == layout)
                        return verificationControl;
                    continue;
                case VerificationGroupControl groupControl:
                {
                    // Nested groups are searched recursively. The first match wins, so if
                    // identifiers repeat, the earlier entry in list order is returned.
                    var foundItem = groupControl.FindItem(parameterId, parameterDefId, index, pageIndex, layout);
                    if (foundItem == null) continue;
                    return foundItem;
                }
                case VerificationTableControl tableControl:
                {
                    // Tables return a pair and only its second element is used here; a null second
                    // element means no match in that table, and the search moves on.
                    var item = tableControl.FindItemPair(parameterId, parameterDefId, index, pageIndex, layout);
                    if (item.Item2 == null) continue;
                    return item.Item2;
                }
            }
        }
        return null;
    }
    #endregion

    #region Functions
    /// <summary>
    /// Expands.
    /// </summary>
    public void Expand()
    {
        // The state is checked first so that a call with no change does not set the property
        // again.
        if (expGroup.IsExpanded == false)
            expGroup.IsExpanded = true;
    }

    /// <summary>
    /// Collapses.
    /// </summary>
    public void Colapse()
    {
        if (expGroup.IsExpanded)
            expGroup.IsExpanded = false;
    }

    /// <summary>
    /// Disposal method.
    /// </summary>
    public override async ValueTask DisposeAsync()
    {
        // Dispose items.
        foreach (BaseVerificationControl item in lstGroupItems.Items)
            await item.DisposeAsync();
        // Entries are disposed one at a time, in list order, before the list is cleared. If any
        // disposal throws, the list is left uncleared and the base disposal does not run.
        lstGroupItems.Items.Clear();

        // Base disposal runs last, so the entries are released while this control is still intact.
        await base.DisposeAsync();
    }
    #endregion
}
