/*
 * Code editor that works on an untyped BaseOption. When the option is initialised it loads the
 * parameter's result constants into ResultConstants. Whenever Option is replaced, it re-raises the
 * Script change on the new option so that anything bound to the script refreshes.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using DorsaFen;
using System.ComponentModel;
using System.Text.Json;

namespace BrilaTro.UI.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public class CodeDataTypeViewModel : BaseDataTypeViewModel<BaseOption,BaseParamDefNavigation>
    {

        private Dictionary<int, string> _resultConstants = new();

        public CodeDataTypeViewModel()
        {
            Title = "Code";
        }


        public Dictionary<int, string> ResultConstants
        {
            get { return _resultConstants; }
            set { SetProperty(ref _resultConstants, value); }
        }




        /// <summary>
        /// The constants replace the whole dictionary through the property setter, so a change
        /// notification fires before the base hook runs.
        /// </summary>
        public override async Task InitOptionAsync(BaseOption option, ParameterDefViewModel pd, BrilaTro.API.ValueType vt, string typedata)
        {
            ResultConstants = await BrilaTro.Common.Tools.GetParameterConstants(pd);
            await base.InitOptionAsync(option, pd, vt, typedata);
        }
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(Option):
                    // With no Script there is nothing to re-raise; base handling still runs.
                    if (Option?.Script is null)
                        break;
                    // The option's own Script notification is raised before base.OnPropertyChanged
                    // handles the Option change.
                    Option.RaisePropertyChanged(nameof(BaseOption.Script));
                    break;
             

            }








            base.OnPropertyChanged(args);
        }
    }
}
