/*
 * Builds the grouped settings view for one parameter definition. GenerateSettingsGroups takes the
 * definition's leaf children and sorts them into keyword-based category groups. Whatever matches
 * no keyword goes into an Advanced group. In wizard mode it also adds two temporary entries for
 * the service name and description, recorded in tempDefinitions together with a callback. Before a
 * save, TriggerOnBeforeSave finds those entries in the General group by their -99 id and their
 * name and runs each callback, which copies the edited DefaultValue onto Service and marks it
 * changed.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.UI.ViewModels;

[Bindable]
public class ParamDefsSettingGroupsViewModel :
    BasePersistenceGroupViewModel<ParameterDefViewModel, ServiceGroupDetail, ServiceGroup, BaseParamDefNavigation>
{
    /// <summary>
    /// Maps each temporary definition made by AddTempSettingDefinition to the callback run before
    /// save. It stays null until the first entry is added and is emptied only in DisposeAsync.
    /// </summary>
    private Dictionary<ParameterDefViewModel, Action<ParameterDefViewModel>> tempDefinitions;
    public Action<ParameterDefViewModel> DefaultValueChanged;

    public ParamDefsSettingGroupsViewModel() : base()
    {
        Title = "Parameter Definitions";
        AutoTriggerSelectedItemOnDataSet = false;
    }

    public void AttachDefaultValueChangedAction(Action<ParameterDefViewModel> defaultValueChanged)
    {
        // Removing before adding keeps the same delegate from being subscribed twice when attach
        // is called repeatedly; removing a handler that is not subscribed does nothing.
        DefaultValueChanged -= defaultValueChanged;
        DefaultValueChanged += defaultValueChanged;
    }

    public void DetachDefaultValueChangedAction(Action<ParameterDefViewModel> defaultValueChanged)
    {
        DefaultValueChanged -= defaultValueChanged;
    }

    public void SetDefaultValueChangedAction(Action<ParameterDefViewModel> defaultValueChanged)
    {
        // Unlike attach, this replaces every existing subscriber instead of adding to them.
        this.DefaultValueChanged = defaultValueChanged;
    }

    public override bool BindChildren()
    {
        return true;
    }

    public override bool AreElementChangesEnabled()
    {
        return true;
    }

    public override bool AreUXChangesEnabled()
    {
        return true;
    }

    public async Task ShowServiceTypeSelectAsync()
    {
        await Common.Tools.ShowServiceTypeSelectAsync(UserId ?? CurrentUserId, NavigationParameter.Project, SelectedItem);
    }

    public async Task ShowSelectedParamDefSettingsPopupAsync()
    {
        // The popup is given the CloneAs result of SelectedItem, not the selected instance itself;
        // SelectedItem and SelectedGroup must be set before calling, since SelectedGroup.Items is
        // read directly.
        ParameterDefViewModel pd = DorsaFen.Utilities.CloneAs<ParameterDefViewModel>(SelectedItem);

        SetBusy("Loading Parameter Definition...");

        await Tools.ShowParamDefSettingsPopupAsync(UserId ?? CurrentUserId, pd, NavigationParameter, SelectedGroup.Items, this, Context);

    }

    public override void TriggerOnBeforeSave(ParameterDefViewModel r)
    {
        base.TriggerOnBeforeSave(r);

        // The temporary name and description entries live in the General group; without that
        // group, or without any temporary entries, no callback runs.
        ServiceGroup g = Data.FirstOrDefault(d => d.Group.Name.Equals("General", StringComparison.OrdinalIgnoreCase));
        if (g == null || tempDefinitions == null) return;

        foreach (var tempDef in tempDefinitions)
        {
            // Id -99 marks the temporary entries. A callback runs only if an item with its entry's
            // name, compared case-insensitively, is in General, and it receives the dictionary
            // key, the instance created by AddTempSettingDefinition.
            var match = g.Items.FirstOrDefault(i => i.Id == -99 && i.Name.Equals(tempDef.Key.Name, StringComparison.OrdinalIgnoreCase));
            if (match != null)
                tempDef.Value?.Invoke(tempDef.Key);
        }
    }

    public override void TriggerOnSave(ParameterDefViewModel r)
    {
        base.TriggerOnSave(r);

    }

    /// <summary>
    /// Only definitions whose ParentId differs are reparented and marked changed, so an empty list
    /// or one already under newParentId leaves the unsaved-changes flag untouched.
    /// </summary>
    public void UpdatePDParent(List<ParameterDefViewModel> pds,  int? newParentId)
    {
        foreach(ParameterDefViewModel p in pds)
        {
            if (p.ParentId != newParentId)
            {
                p.ParentId = newParentId;
                p.EditableValueState = DorsaFen.EditableState.IsChanged;
                SetUnsavedChanges();
            }
        }
    }

    public void GenerateSettingsGroups(ParameterDefViewModel pd)
    {
        // With no definition or no loaded Service nothing changes; otherwise Data is replaced and
        // earlier groups are discarded.
        if(pd == null || Service == null ) return;

        SelectedItem = pd;
        Data = [];

        // A child is kept only if its Children is non-null and empty; a null Children gives null
        // == 0, which is false, so such children are left out.
        var others = pd.Children.Where(p => p.Children?.Count == 0)?.ToObservableCollection();

        foreach (var categoryKeyword in Common.Tools.ParameterDefinitionSettingsCategoryKeywords)
        {
            // Matching is a case-insensitive substring test on the name. A definition taken by an
            // earlier keyword has already been removed from others, so a name containing two
            // keywords lands only in the group of whichever keyword comes first.
            var defs = others.Where(p => p.Name.Contains(categoryKeyword.Key, StringComparison.OrdinalIgnoreCase))?.OrderBy(p => p.ValueType.ToString())?.ToObservableCollection();

            if (defs?.Count == 0) continue;

            // Several keywords can map to one group name; later matches are appended to the
            // existing group instead of creating a duplicate.
            if (Data.Any(d => d.Group.Name.Equals(categoryKeyword.Value, StringComparison.OrdinalIgnoreCase)))
                Data.FirstOrDefault(d => d.Group.Name.Equals(categoryKeyword.Value, StringComparison.OrdinalIgnoreCase)).Items.SafeAddRange(defs);
            else
            {
                string description = null;
                IconElement icon = null;
                bool isExpanded = false;

                // A group name not listed here gets a null description and icon and starts
                // collapsed; General is the only one that starts expanded.
                switch (categoryKeyword.Value)
                {
                    case "General":
                        description = "Configure the general settings for your service.";
                        icon = new FontIcon { Glyph = Tools.Glyph("E71D") };
                        isExpanded = true;
                        break;

                    case "Auto Execution":
                        description = "Configure the settings related to automatic processing and execution of tasks.";
                        icon = new FontIcon { Glyph = Tools.Glyph("E776") };
                        break;

                    case "Processing":
                        description = "Configure settings related to document processing and processing results.";
                        icon = new FontIcon { Glyph = Tools.Glyph("E9F3") };
                        break;

                    case "Workflow":
                        description = "Configure settings related to Human in the Loop workflow management and workflow item creation.";
                        icon = new FontIcon { Glyph = Tools.Glyph("E779") };
                        break;
                    case "Data":
                        description = "Configure settings related to processing results and structured data.";
                        icon = new FontIcon { Glyph = Tools.Glyph("E8A4") };
                        break;

                    case "Training":
                        description = "Configure settings related to training and labelling.";
                        icon = new FontIcon { Glyph = Tools.Glyph("E7BE") };
                        break;

                    default:
                        break;
                }

                Data.Add(new ServiceGroup(new ServiceGroupDetail(categoryKeyword.Value, description, icon, isExpanded), defs));
            }

            // Re-sorting after each keyword keeps a merged group ordered by value type name and
            // then by name, because SafeAddRange appends at the end.
            var sortedDefs = Data.FirstOrDefault(d => d.Group.Name.Equals(categoryKeyword.Value, StringComparison.OrdinalIgnoreCase)).Items.OrderBy(p => p.ValueType.ToString()).ThenBy(p => p.Name).ToObservableCollection();

            Data.FirstOrDefault(d => d.Group.Name.Equals(categoryKeyword.Value, StringComparison.OrdinalIgnoreCase)).Items = sortedDefs;

            // Removing the matched definitions stops later keywords from claiming them and leaves
            // only the unmatched ones for Advanced.
            foreach (var d in defs)
                others.Remove(d);
        }

        // Advanced is created only when some leaf children matched no keyword, and it uses the
        // constructor without the expanded flag.
        if (others.Count > 0) Data.Add(new ServiceGroup(new ServiceGroupDetail("Advanced", "Configure advanced settings for your service.", new FontIcon { Glyph = Tools.Glyph("E82F") }), others));

        // The wizard entries are added only when the definition shown is a direct child of the
        // service.
        if (NavigationParameter.IsWizard && pd.ParentId == Service.Id)
        {
            var wizardPds = new ObservableCollection<ParameterDefViewModel>()
            {
                AddTempSettingDefinition("ServiceName", "Create or update the name of this service", "Service Name", Service.Name, ValueType.String, BeforeSaveServiceNameSettingAction),
                AddTempSettingDefinition("ServiceDescription", "Create or update the description of this service", "Service Description", Service.Description, ValueType.String, BeforeSaveServiceDescriptionSettingAction)
            };

            var g = Data.FirstOrDefault(d => d.Group.Name.Equals("General", StringComparison.OrdinalIgnoreCase));

            if (g != null)
            {
                // Inserting the description at index 0 and then the name puts the name first and
                // the description second at the top of General.
                g.Items.Insert(0, wizardPds[1]);
                g.Items.Insert(0, wizardPds[0]);
            }
            else
                Data.Add(new ServiceGroup(new ServiceGroupDetail("General", "Configure the general settings for your service.", new FontIcon { Glyph = Tools.Glyph("E71D") }, true), wizardPds));
        }
    }

    private ParameterDefViewModel AddTempSettingDefinition(string name, string description, string label, string defaultValue, ValueType valueType, Action<ParameterDefViewModel> saveCallback)
    {
        // The entry is created with category Temporary and then switched to Setting below, while
        // Id -99 stays as the marker TriggerOnBeforeSave looks for.
        var pd = Common.Tools.CreateNewParamDefViewModel(-99, -99, null, null, name, null, null, valueType, ParameterDefinitionCategory.Temporary, Availability.General, RequiredOption.Required);

        pd.Description = description;
        pd.Label = label;
        pd.Id = -99;
        pd.Category = ParameterDefinitionCategory.Setting;
        // DefaultValue starts as the current service value and is the field the save callback
        // reads back.
        pd.DefaultValue = defaultValue;

        if (tempDefinitions == null)
            tempDefinitions = [];

        tempDefinitions.Add(pd, saveCallback);

        return pd;
    }

    private void BeforeSaveServiceNameSettingAction(ParameterDefViewModel pd)
    {
        // If Service or its Name is null, the comparison yields null rather than false, so nothing
        // is written.
        if (Service?.Name?.Equals(pd.DefaultValue, StringComparison.Ordinal) == false)
        {
            Service.Name = pd.DefaultValue;
            // OR-ing in IsChanged keeps any state flags already set on the service.
            Service.EditableValueState |= DorsaFen.EditableState.IsChanged;
        }
    }

    private void BeforeSaveServiceDescriptionSettingAction(ParameterDefViewModel pd)
    {
        // string.Equals accepts nulls on either side, so, unlike the name callback, a null current
        // description can still be replaced.
        if (Service != null && !string.Equals(Service.Description, pd.DefaultValue, StringComparison.Ordinal))
        {
            Service.Description = pd.DefaultValue;
            Service.EditableValueState |= DorsaFen.EditableState.IsChanged;
        }
    }

    public override async ValueTask DisposeAsync(bool forceGC = true)
    {
        // Both the map and the delegate hold callbacks that point at this view model's methods,
        // and both are released here.
        tempDefinitions?.Clear();

        await base.DisposeAsync(forceGC);

        tempDefinitions = null;
        DefaultValueChanged = null;
    }
}
