using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Converters;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Monaco.Helpers;
using System.Collections.ObjectModel;

namespace BrilaTro.UI.Views
{
    public partial class ParamDefsConfigView : ParamDefsConfigViewX
    {
        public ParamDefsConfigView()
        {
            this.Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(Core.IGenericPage p, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, BaseParamDefNavigation n)
        {
            await base.DoNavigateToAsync(p, e, n);
        }




        /// <summary>
        /// Sorting params
        /// </summary>
        private ObservableCollection<ParameterDefViewModel> OrderParamDefs(IList<ParameterDefViewModel> paramDefs)
        {
            foreach (var paramDef in paramDefs)
            {
                if (paramDef.Children.Count > 0)
                {
                    // Reassigning Children could alter EditableValueState, so it is captured and
                    // restored around the assignment.
                    var ev = paramDef.EditableValueState;
                    paramDef.Children = OrderParamDefs(paramDef.Children);
                    paramDef.EditableValueState = ev;
                }
            }
            // Order: Settings before Classification before the rest, then InProject, Default,
            // InTeam, other availability, then Index, Name and child count.
            return paramDefs
                .OrderBy(GetParamDefCategoryWeighting)
                .ThenBy(GetParamDefAvailabilityWeighting)
                .ThenBy(p => p.Index)
                .ThenBy(p => p.Name)
                .ThenBy(p => p.Children?.Count)
                .ToObservableCollection();

        }

        private int GetParamDefCategoryWeighting(ParameterDefViewModel paramDef) => GetParamDefCategoryWeighting(paramDef.Category);
        private int GetParamDefCategoryWeighting(ParameterDefinitionCategory? category)
        {
            // Null or any other category weighs 3 and sorts last.
            return category == ParameterDefinitionCategory.Settings ? 1 :
                category == ParameterDefinitionCategory.Classification ? 2 :
                3;
        }

        private int GetParamDefAvailabilityWeighting(ParameterDefViewModel paramDef) => GetParamDefAvailabilityWeighting(paramDef.Availability);
        private int GetParamDefAvailabilityWeighting(Availability? availability)
        {
            return availability == Availability.InProject ? 1 :
                availability == Availability.Default ? 2 :
                availability == Availability.InTeam ? 3 :
                4;
        }


    }
}
