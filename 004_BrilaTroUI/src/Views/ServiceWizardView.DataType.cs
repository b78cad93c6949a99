// Held out until the datatype area's DataSetView compiles; the lead folds it back into ServiceWizardView.xaml.cs.
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views;

public sealed partial class ServiceWizardView
{
    DataSetView vwDataSet;

    partial void HostDataSetEditor(WizardViewModel newWizard)
    {
        // These five step types all share one dataset editor.
        grdContent.Children.Clear();

        // dispose if one is available
        if ((vwDataSet is not null))
            vwDataSet.DisposeAsync(false);

        vwDataSet = new DataSetView()
        {
            AutoProgress = true,
            IsNested = true,
            IsSimpleView = newWizard.Type == WizardType.LLMPrompt || IsSimpleView,
            IsWizard = true,
        };
        grdContent.Children.Add(vwDataSet);
        vwDataSet.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwDataSet.GetType(), "DataSet", null);
        VM.DataSetVM = vwDataSet.VM;
    }

    partial void ResetDataSetEditor(ref Task done)
    {
        if (vwDataSet?.VM?.Disposed == false)
            done = ResetAsync();

        async Task ResetAsync()
        {
            await vwDataSet.DisposeAsync();
            vwDataSet = null;
        }
    }

    partial void DisposeDataSetEditor(bool forceGC, ref Task done)
    {
        if ((vwDataSet != null))
            done = vwDataSet.DisposeAsync(forceGC).AsTask();
    }

    partial void ClearDataSetEditor() => vwDataSet = null;
}
