/*
 * Loads a parameter definition with its setting and data type for editing, passes option edits on
 * to listeners, and copies edits of the default value back to the selected definition.
 * SetParamDefAsync is the entry point: it fills the navigation parameter, loads the base state,
 * fetches the setting if none was given, resolves the data type, and then calls SetDataTypeAsync,
 * which derived types override to build an option. OptionChangedInternal may set Culture from an
 * option before raising OnOptionChanged. SaveAsync first pulls values from the view through
 * UpdateOptionFromVisual and then raises OnSaveChanges. The non-generic class fixes the navigation
 * type to BaseParamDefNavigation.
 */
using BrilaTro.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using BrilaTro.Common;
using BrilaTro.Core.ViewModels;
using BrilaTro.API;
using Windows.UI;
using System.Globalization;
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// Closes the generic view model over BaseParamDefNavigation, so XAML binding gets a concrete,
    /// non-generic class.
    /// </summary>
    [global::Microsoft.UI.Xaml.Data.Bindable]
    public class BaseDataTypeViewModel : BaseDataTypeViewModel<BaseParamDefNavigation>
    {
        public BaseDataTypeViewModel() : base()
        {
            Title = "Data Type";
        }
    }

    public partial class BaseDataTypeViewModel<TNav> : BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<ParameterDefViewModel, TNav>, IDataTypeViewModel where TNav : BaseParamDefNavigation, IBaseNavigationParameter, new()
    {
        public Action<BaseOption> OnUpdateOptionFromVisual;
        public BaseDataTypeViewModel() : base()
        {
            Title = "Data Type";
        }

        public event EventHandler<DorsaFen.BaseOption> OnOptionChanged;
        public event EventHandler OnSaveChanges;
        /// <summary>
        /// Explicit interface member that exposes the TNav-typed navigation parameter as its base
        /// type to callers of IDataTypeViewModel.
        /// </summary>
        BaseParamDefNavigation IDataTypeViewModel.NavigationParameter => NavigationParameter;

        public virtual void OptionChanged(DorsaFen.BaseOption option)
        {
            // A null option is dropped here, so subscribers never receive null.
            if (option != null)
                OnOptionChanged?.Invoke(this, option);
        }
        public virtual void SaveChanges()
        {
            OnSaveChanges?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Uses two separate try blocks so that a failure while building the culture is recorded
        /// but listeners are still notified of the option change.
        /// </summary>
        public virtual void OptionChangedInternal(DorsaFen.BaseOption option)
        {
            try
            {
                if (option is CultureBasedOptions cultbase)
                {
                    // Both parts must be non-blank, otherwise Culture keeps its old value; for
                    // example, Language "en" and Country "US" produce the culture "en-US", while
                    // an unknown pair throws and goes to AddError.
                    if (!string.IsNullOrWhiteSpace(cultbase.Language.Value) && !string.IsNullOrWhiteSpace(cultbase.Country.Value)) 
                    {
                        Culture = CultureInfo.CreateSpecificCulture($"{cultbase.Language.Value}-{cultbase.Country.Value}");
                        RaisePropertyChanged("Culture");
                    }
                }
            }
            catch (Exception ex)
            {
                AddError(ex);
            }

            try
            {
                OptionChanged(option);
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
        }

        public Action<DorsaFen.BaseOption> UpdateVerificationServiceOption { get; private set; }
        public void SetUpdateAction(Action<DorsaFen.BaseOption> updateVerificationServiceOption)
        {
            this.UpdateVerificationServiceOption = updateVerificationServiceOption;
        }

        public Action<ParameterDefViewModel> DefaultValueChanged { get; private set; }
        /// <summary>
        /// Removing the delegate before combining it means that attaching the same handler twice
        /// still leaves a single copy in the invocation list.
        /// </summary>
        public void AttachDefaultValueChangedAction(Action<ParameterDefViewModel> defaultValueChanged)
        {
            DefaultValueChanged = (Action<ParameterDefViewModel>)Delegate.Remove(DefaultValueChanged, defaultValueChanged);
            DefaultValueChanged = (Action<ParameterDefViewModel>)Delegate.Combine(DefaultValueChanged, defaultValueChanged);
        }
        public void DetachDefaultValueChangedAction(Action<ParameterDefViewModel> defaultValueChanged)
        {
            DefaultValueChanged = (Action<ParameterDefViewModel>)Delegate.Remove(DefaultValueChanged, defaultValueChanged);
        }
        /// <summary>
        /// Replaces the whole invocation list, which drops any handlers added through
        /// AttachDefaultValueChangedAction.
        /// </summary>
        public void SetDefaultValueChangedAction(Action<ParameterDefViewModel> defaultValueChanged)
        {
            this.DefaultValueChanged = defaultValueChanged;
        }

        string _info;
        public string Info
        {
            get => _info;
            set => SetProperty(ref _info, value);
        }

        public ParameterDefViewModel PD
        {
            get => this.SelectedItem;
        }

        ParameterDefSettingViewModel _setting;
        public ParameterDefSettingViewModel Setting
        {
            get => _setting;
            set => SetProperty(ref _setting, value);
        }

        DataTypeViewModel _datatype;
        public DataTypeViewModel DataType
        {
            get => _datatype;
            set => SetProperty(ref _datatype, value);
        }
        private string _defaultValue;
        /// <summary>
        /// When true, setting DefaultValue still updates the field and raises a property change,
        /// but the value is not copied to SelectedItem and DefaultValueChanged is not invoked.
        /// </summary>
        internal bool _ignoreDefaultValueChanged = false;
        public string DefaultValue
        {
            get { return _defaultValue; }
            set => SetProperty(ref _defaultValue, value);
        }

        CultureInfo _culture;
        public CultureInfo Culture
        {
            get { return _culture; }
            set => SetProperty(ref _culture, value);
        }

        bool _isCustomFormat;
        public bool IsCustomFormat
        {
            get => _isCustomFormat;
            set
            {
                SetProperty(ref _isCustomFormat, value);
                RaisePropertyChanged("IsSpecificCulture");
            }
        }
        /// <summary>
        /// The inverse view of the same field as IsCustomFormat; each setter raises the other
        /// property's name so that bindings to both refresh.
        /// </summary>
        public bool IsSpecificCulture
        {
            get => !_isCustomFormat;
            set
            {
                SetProperty(ref _isCustomFormat, !value);
                RaisePropertyChanged("IsCustomFormat");
            }
        }
        bool _isConfiguration;
        public bool IsConfiguration
        {
            get { return _isConfiguration; }
            set { SetProperty(ref _isConfiguration, value); }
        }

        public Func<ParameterDefViewModel, Task> OnParamDefSavedAsync { get; set; }

        /// <summary>
        /// Reacts to DefaultValue before the base class notifies, so the selected definition
        /// already holds the new value by the time listeners run.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case "DefaultValue":
                    if (!_ignoreDefaultValueChanged)
                        OnDefaultValueChangedInternal();
                    break;
            }
            base.OnPropertyChanged(args);
        }

        /// <summary>
        /// Invokes the callback even when SelectedItem is null, in which case the callback receives
        /// null; any exception, including one thrown by a callback, is passed to AddError.
        /// </summary>
        internal void OnDefaultValueChangedInternal()
        {
            try
            {
                if (this.SelectedItem != null)
                {
                    this.SelectedItem.DefaultValue = this.DefaultValue;
                }
                this.DefaultValueChanged?.Invoke(this.SelectedItem);
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
        }
        /// <summary>
        /// pd must not be null, because its ProjectId is read before any null check.
        /// </summary>
        public virtual async Task<BaseOption> SetParamDefAsync(ParameterDefViewModel pd, ParameterDefSettingViewModel setting = null, bool isConfiguration = false, string info = null, Func<ParameterDefViewModel, Task> onParamDefSavedAsync = null)
        {
            NavigationParameter.Project = Persistence?.GetProject(pd.ProjectId);
            // Falls back to ParentId only for service-category definitions that have no ServiceId;
            // any other definition without a ServiceId gets null.
            NavigationParameter.ServiceId = pd.ServiceId ?? ( pd.Category == ParameterDefinitionCategory.service ? pd.ParentId : null );
            // Loads the base state with the updated navigation parameter before the selection and
            // the edit properties are assigned.
            await base.LoadAsync(NavigationParameter);

            IsConfiguration = isConfiguration;
            Info = info;
            OnParamDefSavedAsync = onParamDefSavedAsync;
            SelectedItem = pd;

            // An explicit setting takes precedence over the definition's own setting; a fetch
            // happens only when both are null and the definition has a positive Id, so a
            // definition with Id 0 is never looked up.
            Setting = setting ?? pd?.Setting;
            if (Setting == null && pd?.Id > 0)
            {
                try
                {
                    // Errors from the fetch are swallowed and Setting stays null, so the data type
                    // step still runs.
                    Setting = await Context.GetSettingAsync(pd.Id, BrilaTro.Common.Tools.GetSettingType(pd.Category));
                }
                catch
                {

                }
            }

            DataType = Context.GetDataType(pd.ValueType);

            // Passes the freshly assigned properties on, so overrides receive the same objects the
            // view model now holds.
            return await SetDataTypeAsync(SelectedItem, Setting, DataType);
        }

        /// <summary>
        /// The base version has no option type to parse the data into, so it returns null.
        /// </summary>
        public virtual Task<BaseOption> SetDataTypeAsync(ParameterDefViewModel pd, ParameterDefSettingViewModel setting, DataTypeViewModel dt)
        {
            return Task.FromResult<BaseOption>(null);
        }

        public virtual async Task ExecuteOnParamDefSavedAsync()
        {
            if(OnParamDefSavedAsync != null)
            {
                await OnParamDefSavedAsync(this.PD);
            }
        }

        /// <summary>
        /// The base version does not change anything and returns the current Setting.
        /// </summary>
        public virtual Task<ParameterDefSettingViewModel> UpdateParamDefAsync(ParameterDefViewModel pd, bool requireSetting)
        {
            return Task.FromResult(Setting);
        }

        /// <summary>
        /// Returns the chosen definition only when the primary button was pressed and an item was
        /// selected; cancelling, or confirming with no selection, gives null.
        /// </summary>
        public async Task<ParameterDefViewModel> SelectParameterDefAsync(string label)
        {
            var dialog = new ParamDefSelectDialog($"Select a parameter for {label}", "Ok","Cancel");
            var data = BrilaTro.Tools.GetResults(Service);
            dialog.VM.Data = new ObservableCollection<ParameterDefViewModel>(data);

            var results = await dialog.ShowAsync();
            if (results == ContentDialogResult.Primary && dialog.VM.SelectedItem != null)
                return dialog.VM.SelectedItem;
            else
                return null;
        }

        public virtual async Task<ParameterDefSettingViewModel> GetSettingAsync(ParameterDefViewModel pd)
        {
            return await Context.GetSettingAsync(pd.Id, BrilaTro.Common.Tools.GetSettingType(pd.Category));
        }
        /// <summary>
        /// Reuses an existing setting; otherwise it builds a new one for userId, sends it under
        /// CurrentUserId, and returns the Result of that create call.
        /// </summary>
        public virtual async Task<ParameterDefSettingViewModel> FindCreateSettingAsync(ParameterDefViewModel pd, string userId)
        {
            var setting = await GetSettingAsync(pd);
            if (setting != null)
                return setting;

            setting = Tools.CreateNewSetting(pd, userId, BrilaTro.Common.Tools.GetSettingType(pd.Category));
            var results = await Context.ParamDefClient.CreateSettingAsync(CurrentUserId, setting);
            setting = results.Result;
            return setting;
        }
        /// <summary>
        /// Hook for derived types to copy values from controls into the option before saving; the
        /// base version does nothing.
        /// </summary>
        public virtual void UpdateOptionFromVisual()
        {

        }
        /// <summary>
        /// Calls UpdateOptionFromVisual before SaveChanges so that OnSaveChanges handlers see the
        /// latest values; it returns true whenever neither call throws.
        /// </summary>
        public virtual async Task<bool> SaveAsync()
        {
            UpdateOptionFromVisual();
            await Task.FromResult(true);
            SaveChanges();
            return true;
        }

        /// <summary>
        /// Synchronous entry that starts DisposeAsync and returns without waiting for it to finish.
        /// </summary>
        public virtual void Dispose()
        {
            DisposeAsync();
        }
        /// <summary>
        /// Clears references and the OnOptionChanged subscribers before the base class disposes.
        /// </summary>
        public override async ValueTask DisposeAsync()
        {
            this.DataType = null;
            this.UpdateVerificationServiceOption = null;
            this.Setting = null;
            this.OnOptionChanged = null;

            await base.DisposeAsync(true);
        }
    }

    public partial interface IDataTypeViewModel : ICoreViewModel
    {
        /// <summary>
        /// Gives callers that hold only the interface access to the persistence service and the
        /// navigation parameter.
        /// </summary>
        BrilaTro.Core.IPersistenceService Persistence { get; }

        BaseParamDefNavigation NavigationParameter { get; }
    }
}
