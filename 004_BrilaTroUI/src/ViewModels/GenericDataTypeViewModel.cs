/*
 * Acts as a pass-through editor. Setting, updating, visual-update and saved-callback calls are
 * forwarded to the inner view model in DataTypeVM, which must be assigned before any of them run.
 * InitOptionAsync does nothing. Disposal disposes the inner model first, then clears it, then
 * disposes the base.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class GenericDataTypeViewModel : BaseDataTypeViewModel<BaseOption, BaseParamDefNavigation>
    {
        private IDataTypeViewModel _dataTypeVM;

        public GenericDataTypeViewModel() : base()
        {
            Title = "Generic";
        }

        public IDataTypeViewModel DataTypeVM { get => _dataTypeVM; set => SetProperty(ref _dataTypeVM, value); }

        public override async Task InitOptionAsync(BaseOption option, ParameterDefViewModel pd, BrilaTro.API.ValueType vt, string typedata)
        {
            await Task.FromResult(true);
        }
        public override Task<BaseOption> SetParamDefAsync(ParameterDefViewModel pd, ParameterDefSettingViewModel setting = null, bool isManagement = false, string info = null, Func<ParameterDefViewModel, Task> onParamDefSavedAsync = null)
        {
            // Returns the inner model's task directly, so its option result and any fault reach
            // the caller unchanged.
            return DataTypeVM.SetParamDefAsync(pd, setting, isManagement, info, onParamDefSavedAsync);
        }

        public override void UpdateOptionFromVisual()
        {
            DataTypeVM.UpdateOptionFromVisual();
        }

        public override async Task ExecuteOnParamDefSavedAsync()
        {
           await DataTypeVM.ExecuteOnParamDefSavedAsync();
        }

        public override async Task<ParameterDefSettingViewModel> UpdateParamDefAsync(ParameterDefViewModel pd, bool requireSetting)
        {
            return await DataTypeVM.UpdateParamDefAsync(pd, requireSetting);
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // The inner model is always disposed with false, whatever the caller passed; forceGC
            // is passed only to the base.
            if (DataTypeVM != null) await DataTypeVM.DisposeAsync(false);
            DataTypeVM = null;
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}
