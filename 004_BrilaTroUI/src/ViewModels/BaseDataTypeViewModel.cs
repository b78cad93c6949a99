/*
 * Loads a typed option object for a parameter definition and writes it back into the parameter's
 * setting. SetDataTypeAsync aligns the parameter's value type and default with the chosen data
 * type. It then takes option data from the setting, the data type or a server lookup, deserializes
 * it into T and passes it to the overridable InitOptionAsync hook. UpdateParamDefAsync goes the
 * other way: it asks the overridable hooks for the default value and option changes, then
 * serializes Option into the setting's Data and puts the default into Info. The paging commands
 * move NavigationParameter.PageIndex, and CanCommandAction enables them from PageNo and PageCount.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using System.ComponentModel;
using System.Text.Json;

namespace BrilaTro.UI.ViewModels
{
    public class BaseDataTypeViewModel<T,TNav> : BaseDataTypeViewModel<TNav> , IDataTypeViewModel<T> where T : BaseOption, new() where TNav : BaseParamDefNavigation, new()
    
    {

        private T _option;
        public BaseDataTypeViewModel()
        {
            Title = "Data Type";
        }

        public T Option
        {
            get { return _option; }
            set { SetProperty(ref _option, value); }
        }


        /// <summary>
        /// Returns null at once when pd or dt is null; any later exception is only logged, and
        /// whatever Option holds at that point is returned, which may still be the earlier option.
        /// </summary>
        public override async Task<BaseOption> SetDataTypeAsync(ParameterDefViewModel pd, ParameterDefSettingViewModel? setting, DataTypeViewModel dt)
        {
            if (dt == null)
                return null;
            if (pd == null)
                return null;
            try
            {

                // Sync valuetype from the ValType view
                if (pd.ValueType != dt.Id)
                {
                    // An empty default is replaced by the new type's default only when the type
                    // actually changes, so an existing non-empty default is kept.
                    pd.ValueType = dt.Id;
                    if (string.IsNullOrEmpty(pd.DefaultValue))
                        pd.DefaultValue = dt.DefaultValue;
                }

                var defValue = pd.DefaultValue;
                if (defValue == null)
                    defValue = dt.DefaultValue;
                Debug($"Set Default Value {pd.Name}[{dt.Name}] = {defValue}");

                // set the default value of the param whilst ignoring the updates
                _ignoreDefaultValueChanged = true;
                DefaultValue = defValue;
                _ignoreDefaultValueChanged = false;
         

                // Data is chosen in order: the setting's Data if it is not blank, else dt.Data,
                // else a server lookup, made only when the result is null. For example, setting
                // Data "" with dt.Data null queries the server, while dt.Data "  " skips the
                // query.
                var data = setting?.Data;
                if (string.IsNullOrWhiteSpace(data))
                    data = dt.Data;

                if (data == null)
                {
                    var result = await Context.SystemClient.GetDataTypeInfoAsync(pd.ValueType, pd.ValueTypeName);
                    data = result.Result.Data;
                }

                var typedoption = default(T);
                // Blank data or the literal text "null" in any case leaves typedoption as
                // default(T); InitOptionAsync and the assignment below still run with that value.
                if (!string.IsNullOrWhiteSpace(data) && !data.Equals("null", StringComparison.OrdinalIgnoreCase))
                    typedoption = BrilaTro.API.Tools.GetBaseOption<T>(data);

                await InitOptionAsync(typedoption, pd, dt.Id, data);

                // Option is assigned before OptionChangedInternal so that the handler sees the new
                // value.
                Option = typedoption;
                OptionChangedInternal(typedoption);

            }
            catch (Exception ex)
            {
                Debug($"SetDataType Exception: {pd?.Name}[{dt?.Name}] {ex}");
            }

            return Option;
        }

        /// <summary>
        /// Subclass hook, awaited before Option is assigned; the base does nothing.
        /// </summary>
        public virtual Task InitOptionAsync(T option, ParameterDefViewModel pd, BrilaTro.API.ValueType vt, string typedata)
        {
            return Task.CompletedTask;
        }



        public virtual string GetDefaultValue(T options, ParameterDefViewModel pd)
        {
            return DefaultValue;
        }
        public virtual void UpdateOptions(T options)
        {
    
        }


        /// <summary>
        /// A failing Cleanup is logged and swallowed so the update still runs, while errors in the
        /// update itself are logged and rethrown. A setting is created only when requireSetting is
        /// true and none exists. Info receives the default value even when Option is null.
        /// </summary>
        public override async Task<ParameterDefSettingViewModel> UpdateParamDefAsync(ParameterDefViewModel pd, bool requireSetting)
        {
            var dt = DataType ?? Context.GetDataType(pd.ValueType);
            try
            {
                Option?.Cleanup();
            }
            catch (Exception ex)
            {
                Debug($"UpdateParamDef Exception: {pd?.Name}[{dt?.Name}] {dt?.Id} {ex}");
            }
            try
            {
                pd.DefaultValue = GetDefaultValue(Option, pd);
                UpdateOptions(Option);
                if (Option != null)
                {
                    UpdateVerificationServiceOption?.Invoke(Option);


                    if (requireSetting && Setting == null)
                        Setting = await FindCreateSettingAsync(pd, CurrentUserId);

                    if (Setting != null)
                        Setting.Data = BrilaTro.Helpers.Tools.SerializeObject(Option);

                }
                if (Setting != null)
                    Setting.Info = pd.DefaultValue;
            }
            catch (Exception ex)
            {
                Debug($"UpdateParamDef Exception: {pd?.Name}[{dt?.Name}] {dt?.Id} {ex}");
                throw;
            }
     

            return Setting;
            
        }

        public virtual bool Validate(T options, ParameterDefViewModel pd)
        {

            return true;
        }

        public virtual void UpdateViewModel(T options)
        {
           
        }
        /// <summary>
        /// With PageNo 1 and PageCount 3, First and Prev are disabled and Next and Last are
        /// enabled; a PageCount of 0 disables all four.
        /// </summary>
        public override bool CanCommandAction(in string p)
        {
            switch (p)
            {
                case "First":
                case "Prev":
                    return NavigationParameter.PageNo > 1 && NavigationParameter.PageCount > 0;
                case "Next":
                case "Last":
                    return NavigationParameter.PageNo < NavigationParameter.PageCount && NavigationParameter.PageCount > 0;
                default:
                    return base.CanCommandAction(p);
            }
        }

        /// <summary>
        /// PageIndex counts from zero (First sets 0, Last sets PageCount - 1); these cases do no
        /// bounds checks of their own and rely on CanCommandAction.
        /// </summary>
        public override async Task CommandActionAsync(string p)
        {

            switch (p)
            {
                case "First":
                    NavigationParameter.PageIndex = 0;
                    break;
                case "Prev":
                    NavigationParameter.PageIndex--;
                    break;
                case "Next":
                    NavigationParameter.PageIndex++;
                    break;
                case "Last":
                    NavigationParameter.PageIndex = NavigationParameter.PageCount - 1;
                    break;




                default:
                    await base.CommandActionAsync(p);
                    break;

            }
        }

        /// <summary>
        /// Subscribers get the current Option before the base processing runs.
        /// </summary>
        public override void UpdateOptionFromVisual()
        {
            OnUpdateOptionFromVisualInternal();
            base.UpdateOptionFromVisual();
        }
        protected void OnUpdateOptionFromVisualInternal()
        {
            OnUpdateOptionFromVisual?.Invoke(Option);
        }



        public override void Dispose()
        {
           DisposeAsync();
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // Option is cleared before the base disposal runs.
            Option = null;
           await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }

    }
}
