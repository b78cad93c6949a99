/*
 * Edits a boolean default value through a check box bound to DefaultCheckValue. InitOptionAsync
 * loads the stored text into that property while the base's _ignoreDefaultValueChanged flag is
 * raised, so the load does not count as an edit. A later user change sets a local flag and copies
 * the value into DefaultValue as text. Only after that does GetDefaultValue return anything.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System.ComponentModel;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class BooleanDataTypeViewModel : BaseDataTypeViewModel<BooleanOptions, BaseParamDefNavigation>
    {
        /// <summary>
        /// Set on the first user change to the check box and never reset on this instance.
        /// </summary>
        private bool defaultCheckValueChanged;
        private bool _defaultCheckValue;
        public BooleanDataTypeViewModel() : base()
        {
            Title = "Boolean";
        }
        public bool DefaultCheckValue { get => _defaultCheckValue; set => SetProperty(ref _defaultCheckValue, value); }

        public override async Task InitOptionAsync(BooleanOptions option, ParameterDefViewModel pd, BrilaTro.API.ValueType vt, string typedata)
        {
            if (!string.IsNullOrWhiteSpace(pd.DefaultValue))
            {
                try
                {
                    _ignoreDefaultValueChanged = true;
                    // Text that bool.TryParse rejects, such as "yes", leaves the check box at its
                    // current value.
                    if (bool.TryParse(pd.DefaultValue, out var parsed))
                    {
                        DefaultCheckValue = parsed;
                    }
                    _ignoreDefaultValueChanged = false;
                }
                catch
                {
                    //Ignore
                }
            }
            await Task.FromResult(true);
        }

        public override string GetDefaultValue(BooleanOptions options, ParameterDefViewModel pd)
        {
            // Returns null when the user never touched the check box. For example, a loaded "True"
            // left alone yields null, not "True".
            if (!defaultCheckValueChanged) return null;
            return DefaultCheckValue.ToString();
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(DefaultCheckValue):
                    if (!_ignoreDefaultValueChanged)
                    {
                        defaultCheckValueChanged = true;
                        DefaultValue = DefaultCheckValue.ToString();
                    }
                    break;
   
       }
            base.OnPropertyChanged(args);
        }
    }
}
