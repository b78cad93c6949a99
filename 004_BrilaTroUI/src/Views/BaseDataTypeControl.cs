/*
 * Serves as a base class for controls that edit a data-type view model, and does nothing itself
 * until overridden: GetVM returns null and UpdateVisualFromVM is empty. UpdateVMFromVisual hands
 * off to UpdateListControls, which makes each list-style child control finalise its pending edits,
 * so overrides should call the base method to keep that step.
 */
using System;
using WinRT;
using System.Reflection.PortableExecutable;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.Grid;

namespace BrilaTro.UI.Views;

public class BaseDataTypeControl : BaseControl, IDataTypeControl
{
    public virtual IDataTypeViewModel GetVM()
    {
        return null;
    }

    public virtual void UpdateVisualFromVM()
    { }

    public virtual void UpdateVMFromVisual()
    {
        UpdateListControls();
    }

    /// <summary>
    /// Children are processed by type: string lists first, then dictionaries, then
    /// multi-dictionaries. The first exception stops all remaining children and is passed to
    /// AddError rather than rethrown.
    /// </summary>
    public virtual void UpdateListControls()
    {
        try
        {
            var stringObservableLists = this.FindChildrenOfType<StringObservableListControl>();
            // A null lookup result makes this comparison false, so the loop is skipped instead of
            // throwing.
            if (stringObservableLists?.Count > 0)
            {
                foreach (var list in stringObservableLists)
                {
                    list.UpdateList();
                }
            }

            var dictionaries = this.FindChildrenOfType<DictionaryControl>();
            if (dictionaries?.Count > 0)
            {
                foreach (var dic in dictionaries)
                {
                    dic.UpdateDictionary();
                }
            }
            
            var multiDictionaries = this.FindChildrenOfType<MultiDictionaryControl>();
            if (multiDictionaries?.Count > 0)
            {
                foreach (var dic in multiDictionaries)
                {
                    dic.FinaliseValues();
                }
            }
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }
}
