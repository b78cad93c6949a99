/*
 * Defines, on top of ICoreViewModel, the contract for a view model that edits a parameter
 * definition's data type, its setting, default value and culture options. Callers bind it to a
 * definition through SetParamDefAsync or SetDataTypeAsync, each yielding the resulting BaseOption
 * asynchronously. Option changes are announced through OnOptionChanged and saves through
 * OnSaveChanges, while callbacks for option updates and default value changes are registered
 * through the setter and attach/detach methods. Further members look up or create settings, pull
 * values from the view and persist them.
 */
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI;
using BrilaTro.UI.Views;
using DorsaFen;
using System;
using System.Globalization;
using System.Threading.Tasks;
using Windows.System;

namespace BrilaTro.UI.ViewModels;

public partial interface IDataTypeViewModel : ICoreViewModel
{
    string Info { get; set; }
    ParameterDefViewModel PD { get; }
    ParameterDefSettingViewModel Setting { get; set; }
    DataTypeViewModel DataType { get; set; }
    string DefaultValue { get; set; }
    CultureInfo Culture { get; set; }
    bool IsCustomFormat { get; set; }
    bool IsSpecificCulture { get; set; }

    bool IsConfiguration { get; set; }

    event EventHandler<BaseOption> OnOptionChanged;

    event EventHandler OnSaveChanges;

    void OptionChanged(BaseOption option);

    void SetUpdateAction(Action<BaseOption> UpdateVerificationServiceOption);
    void AttachDefaultValueChangedAction(Action<ParameterDefViewModel> defaultValueChanged);
    void DetachDefaultValueChangedAction(Action<ParameterDefViewModel> defaultValueChanged);
    void SetDefaultValueChangedAction(Action<ParameterDefViewModel> defaultValueChanged);

    /// <summary>
    /// Only the definition is required; the setting, management flag, info text and saved callback
    /// default to null or false.
    /// </summary>
    Task<BaseOption> SetParamDefAsync(ParameterDefViewModel pd, ParameterDefSettingViewModel Setting = null, bool isManagement = false, string info = null, Func<ParameterDefViewModel, Task> onParamDefSavedAsync = null);
    Task<BaseOption> SetDataTypeAsync(ParameterDefViewModel pd, ParameterDefSettingViewModel Setting, DataTypeViewModel dt);

    Task<ParameterDefSettingViewModel> UpdateParamDefAsync(ParameterDefViewModel pd, bool requireSetting);
    Task<ParameterDefViewModel> SelectParameterDefAsync(string label);
    Task<ParameterDefSettingViewModel> GetSettingAsync(ParameterDefViewModel pd);
    Task<ParameterDefSettingViewModel> FindCreateSettingAsync(ParameterDefViewModel pd, string userId);

    void UpdateOptionFromVisual();
    Task<bool> SaveAsync();
    Task ExecuteOnParamDefSavedAsync();
}
