using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace DorsaFen
{
    /// <summary>
    /// Class for a collection of rule filters
    /// </summary>
    public class Conditions : BindableBase
    {
        /// <summary>
        /// Filters starts as an empty list, not null. The group Inverter here is stored apart from
        /// each RuleFilter's own Inverter.
        /// </summary>
        private ObservableCollection<RuleFilter> _filters = new ObservableCollection<RuleFilter>(); // filters
        private ConditionInvert _inverter; // invert

        /// <summary>
        /// Group Filter invert used to invert result 
        /// </summary>
        public ConditionInvert Inverter
        {
            get => _inverter;
            set => SetProperty(ref _inverter, value);
        }
        /// <summary>
        /// Collection of RuleFilters used to control the running of detection of the value
        /// </summary>
        public ObservableCollection<RuleFilter> Filters
        {
            get => _filters;
            set => SetProperty(ref _filters, value);
        }
    }
}
