/*
 * Shows parameter definitions as a chain of blades, one per definition whose children are being
 * viewed. Viewing a definition's children closes every blade after its parent's blade. It then
 * either reopens the definition's existing blade or appends a new blade bound to the definition
 * and wired to the view model's commands. Each new blade gets this view's children command, so
 * deeper levels open the same way. When the view model reports a change to Data, every blade
 * recomputes its filtered data.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using BrilaTro.UI.ViewModels;
using System;
using System.Linq;
using BrilaTro.Helpers.Controls;
using CommunityToolkit.Mvvm.Input;

namespace BrilaTro.UI.Views;

public class ParamDefsResultsConfigViewX: BaseContentView<ParamDefsViewModel, BaseParamDefNavigation>
{
     

}
public partial class ParamDefsResultsConfigView : ParamDefsResultsConfigViewX
{

    public ParamDefsResultsConfigView()
    {
        Initialize(InitializeComponent);
    }
    protected override void OnInitialized()
    {
        base.OnInitialized();
        // Created only after base initialization; each new blade is given this same instance.
        ViewChildrenCommand = new(ViewChildrenCommandAction);
    }
    public RelayCommand<ParameterDefViewModel> ViewChildrenCommand { get; set; }
    public override void OnVMPropertyChanged(object sender, string PropertyName)
    {
        if (PropertyName == "Data")
        {
            RefreshChildren();
        }
        base.OnVMPropertyChanged(sender, PropertyName);
    }
    void ViewChildrenCommandAction(ParameterDefViewModel pd)
    {
        // A definition whose Children is null or empty does nothing.
        if (pd.Children?.Count > 0)
        {
            var pddtet = bvMainResults.Items.FirstOrDefault(i => ((ResultDataTypeBladeItemControl)i).PD.Id == pd.ParentId) as ResultDataTypeBladeItemControl;
            var cpddtet = bvMainResults.Items.FirstOrDefault(i => ((ResultDataTypeBladeItemControl)i).PD == pd) as ResultDataTypeBladeItemControl;
            // Example: with five blades and the parent at index 1, the loop closes indexes 4, 3
            // and 2. The definition's own blade, looked up just before, may be among them and is
            // reopened below.
            if (pddtet != null)
            {
                var idx = bvMainResults.Items.IndexOf(pddtet);
                var count = bvMainResults.Items.Count;
                for (int i = count - 1; i > idx; i--)
                {
                    (bvMainResults.Items[i] as ResultDataTypeBladeItemControl).IsOpen = false;
                }
            }
            if (cpddtet != null)
            {
                cpddtet.IsOpen = true;
                cpddtet.IsExpanded = true;
                cpddtet.StartBringIntoView();
                cpddtet.Focus(FocusState.Programmatic);
                return;
            }
            // A new blade always goes at the end of the chain, right after the blades left open.
            cpddtet = new()
            {
                AddParameterDefinitionCommand = VM.AddParameterDefinitionCommand,
                ParameterConfigureCommand = VM.ParameterConfigureCommand,
                ParameterHistoryCommand = VM.ParameterHistoryCommand,
                ParameterDeleteCommand = VM.ParameterDeleteCommand,
                ViewChildrenCommand = ViewChildrenCommand
            };
            // Both the item data and the header follow the definition one-way, so edits to it show
            // without rebuilding the blade.
            cpddtet.SetBinding(ResultDataTypeBladeItemControl.PDProperty, new Microsoft.UI.Xaml.Data.Binding { Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Source = pd });
            cpddtet.SetBinding(BrilaTro.Helpers.Controls.Expander.HeaderProperty, new Microsoft.UI.Xaml.Data.Binding { Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay, Source = pd });
            bvMainResults.Items.Add(cpddtet);
        }
    }

    void RefreshChildren()
    {
        // Closed blades are refreshed too, since all items stay in the list.
        foreach (ResultDataTypeBladeItemControl item in bvMainResults.Items)
        {
            item.UpdateFilteredData();
        }
    }
}

public class ParamDefsSettingsConfigViewX : BaseContentView<ParamDefsSettingGroupsViewModel, BaseParamDefNavigation>
{
   
}
