/*
 * Hosts a code editor for the selected item of a CodeDataTypeViewModel and rebuilds it whenever
 * GenerateControlAsync is called. Each rebuild clears grdCode on the UI thread, detaches and
 * disposes the previous editor, then creates a new CodeSettingControl with one-way bindings to the
 * view model. For script, code and workflow service types, the editor's VM is bound to the
 * matching option and its Compilation mode is set. Editor events mark the view model as having
 * unsaved changes or trigger a save. DisposeAsync runs the same detach-and-dispose steps before
 * disposing the base.
 */
using BrilaTro.API;
using BrilaTro.Services;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using BrilaTro.Helpers;

namespace BrilaTro.UI.Views;

/// <summary>
/// Non-generic subclass that fixes the base control's type argument to CodeDataTypeViewModel;
/// DataTypeCodeControl derives from it.
/// </summary>
public class DataTypeCodeControlX : BaseDataTypeControl<CodeDataTypeViewModel>;

public sealed partial class DataTypeCodeControl: DataTypeCodeControlX
{
    /// <summary>
    /// Holds the single editor currently placed in grdCode; GenerateControlAsync replaces it, and
    /// only DisposeAsync sets it back to null.
    /// </summary>
    private CodeSettingControl ctrlCode;

    public DataTypeCodeControl()
    {
        Initialize(InitializeComponent);
    }

    public override void Initialize(Action initializeComponent)
    {
        base.Initialize(initializeComponent);
    }

    #region Code

    public async Task GenerateControlAsync()
    {
        await Tools.RunInUIThreadAsync(this, async () =>
        {
            // The old editor leaves the visual tree before it is unbound and disposed.
            grdCode.Children.Clear();
            await Task.FromResult(true);
        });

        // Detaching first stops the old editor's events from reaching this control's handlers and
        // its bindings from following the view model.
        if (ctrlCode != null)
        {
            DisposeCodeControl();
            await ctrlCode.DisposeAsync();
        }
        
        ctrlCode = new();
        // Only script, code and workflow services get a VM binding and a Compilation value; any
        // other ServiceTypeId, or a null SelectedItem, leaves both unset.
        switch (VM.SelectedItem?.ServiceTypeId)
        {
            case (int)ParameterDefinition.ServiceTypes.CSharpScript or (int)ParameterDefinition.ServiceTypes.CShartpCode:
                ctrlCode.SetBinding(CodeSettingControl.VMProperty, new Binding { Path = new PropertyPath("Option.Script"), Mode = BindingMode.OneWay, Source = VM });
                ctrlCode.Compilation = "Script";
                break;

            case (int)ParameterDefinition.ServiceTypes.WorkFlow:
                ctrlCode.SetBinding(CodeSettingControl.VMProperty, new Binding { Path = new PropertyPath("Option.WorkFlow"), Mode = BindingMode.OneWay, Source = VM });
                ctrlCode.Compilation = "WorkFlow";
                break;

        }
        // These three bindings are set for every service type.
        ctrlCode.SetBinding(CodeSettingControl.SettingProperty, new Binding { Path = new PropertyPath("Setting"), Mode = BindingMode.OneWay, Source = VM });
        ctrlCode.SetBinding(CodeSettingControl.ResultConstantsProperty, new Binding { Path = new PropertyPath("ResultConstants"), Mode = BindingMode.OneWay, Source = VM });
        ctrlCode.SetBinding(CodeSettingControl.PDProperty, new Binding { Path = new PropertyPath("SelectedItem"), Mode = BindingMode.OneWay, Source = VM });
        ctrlCode.CodeChanged += CtrlCode_CodeChanged;
        ctrlCode.ModifiedCodeChanged += CtrlCode_ModifiedCodeChanged;
        ctrlCode.SaveChanges += CtrlCode_SaveChanges;
        
        // The editor is shown only after all its bindings and handlers are in place.
        await Tools.RunInUIThreadAsync(this, () =>
        {
            grdCode.Children.Add(ctrlCode);
        });
    }

    /// <summary>
    /// Both code events only flag unsaved changes on the view model; the code text passed in is
    /// ignored.
    /// </summary>
    private void CtrlCode_CodeChanged(CodeSettingControl sender, string code)
    {
        VM.SetUnsavedChanges();
    }
    
    private void CtrlCode_ModifiedCodeChanged(CodeSettingControl sender, string code)
    {
        VM.SetUnsavedChanges();
    }

    private void CtrlCode_SaveChanges(CodeSettingControl sender, string misc)
    {
        VM.SaveAsync();
    }

    private void DisposeCodeControl()
    {
        if (ctrlCode == null)
        {
            return;
        }
        // Rebinding to fresh, empty objects replaces the bindings sourced from the view model, so
        // the editor stops tracking its Setting, ResultConstants and SelectedItem.
        ctrlCode.SetBinding(CodeSettingControl.SettingProperty, new Binding { Source = new ParameterDefSettingViewModel() });
        ctrlCode.SetBinding(CodeSettingControl.ResultConstantsProperty, new Binding { Source = new Dictionary<int, string>() });
        ctrlCode.SetBinding(CodeSettingControl.PDProperty, new Binding { Source = new ParameterDefViewModel() });
        ctrlCode.CodeChanged -= CtrlCode_CodeChanged;
        ctrlCode.ModifiedCodeChanged -= CtrlCode_ModifiedCodeChanged;
        ctrlCode.SaveChanges -= CtrlCode_SaveChanges;
    }

    /// <summary>
    /// Releases the editor before the base and clears the field, so a later GenerateControlAsync
    /// skips the cleanup of the old editor.
    /// </summary>
    public async override ValueTask DisposeAsync()
    {
        if (ctrlCode != null)
        {
            DisposeCodeControl();
            await ctrlCode.DisposeAsync();
            ctrlCode = null;
        }

        await base.DisposeAsync();

    }
    #endregion
}
