/*
 * Lets the user pick another parameter definition as the default value of a service parameter. On
 * load, a numeric default value is treated as an id and fetched through Context.ParamDefClient.
 * The chosen definition is kept in ServicePD, and its id becomes the default value text. Any
 * change to ServicePD signals a default-value change, and the "ClearSelection" command empties the
 * selection.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System.ComponentModel;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;
using ServiceOptions = DorsaFen.ServiceOptions;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class ServiceDataTypeViewModel : BaseDataTypeViewModel<ServiceOptions, BaseParamDefNavigation>
    {
        private ParameterDefViewModel _servicePD;
        public ServiceDataTypeViewModel() : base()
        {
            Title = "Service";
        }
        public ParameterDefViewModel ServicePD { get => _servicePD; set => SetProperty(ref _servicePD, value); }

        public override async Task InitOptionAsync(ServiceOptions option, ParameterDefViewModel pd, BrilaTro.API.ValueType vt, string typedata)
        {
            if (!string.IsNullOrWhiteSpace(pd.DefaultValue) && pd.DefaultValue.IsNumeric())
            {
                int parsedPD = int.Parse(pd.DefaultValue);
                var pob = await Context.ParamDefClient.GetAsync(parsedPD);
                // A null response or null result leaves ServicePD null.
                ServicePD = pob?.Result;
            }

            await Task.CompletedTask;
        }
        public override string GetDefaultValue(ServiceOptions options, ParameterDefViewModel pd)
        {
            // A null ServicePD gives an empty string; an id of 42 gives "42".
            return $"{ServicePD?.Id}";
        }
        public override bool Validate(ServiceOptions options, ParameterDefViewModel pd)
        {
            // Checks the base's DefaultValue text, not ServicePD.
            return DefaultValue.IsNumeric();
        }


        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch(args.PropertyName)
            {
                case nameof(ServicePD):
                    OnDefaultValueChangedInternal();
                    break;
            }
            base.OnPropertyChanged(args);
        }

        public override async Task CommandActionAsync(string p)
        {
            // Any other command string goes only to the base handler.
            if(p == "ClearSelection")
            {
                ServicePD = null;
            }
            await base.CommandActionAsync(p);
        }
    }
}
