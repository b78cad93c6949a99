using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace DorsaFen
{
    /// <summary>
    /// Class for the rule Filter
    /// </summary>
    public class RuleFilter : BindableBase
    {
        /// <summary>
        /// Type picks which lists apply, per the summaries below. Inverter here acts on this one
        /// filter; Conditions has its own separate group Inverter.
        /// </summary>
        private ConditionType _type; // type
        private ConditionOprator _operator; // operator
        private ConditionInvert _inverter; // invert
        /// <summary>
        /// The collections start empty rather than null, but the setters accept null, so readers
        /// should still check before use.
        /// </summary>
        private ObservableCollection<string> _filter = new ObservableCollection<string>(); // filter
        private ObservableCollection<string> _pattern = new ObservableCollection<string>(); // pattern
        private ObservableCollection<int> _categories = new ObservableCollection<int>(); // categories
        private ObservableCollection<int> _statuses = new ObservableCollection<int>(); // statuses
        private ObservableCollection<int> _types = new ObservableCollection<int>(); // types
        /// <summary>
        /// The count and confidence bounds are nullable, so an unset bound is distinct from zero.
        /// Nothing in this class checks that a Min is at most its Max.
        /// </summary>
        private int? _minCount; // min count
        private int? _maxCount; // max count
        private int? _minConfidence; // min confidence
        private int? _maxConfidence; // max confidence

        /// <summary>
        /// Filter type
        /// </summary>
        public ConditionType Type
        {
            get => _type;
            set => SetProperty(ref _type, value);
        }
        /// <summary>
        /// Filter operator used what runs basic operations on the filter when processing
        /// </summary>
        public ConditionOprator Operator
        {
            get => _operator;
            set => SetProperty(ref _operator, value);
        }
        /// <summary>
        /// Filter invert used to invert result 
        /// </summary>
        public ConditionInvert Inverter
        {
            get => _inverter;
            set => SetProperty(ref _inverter, value);
        }
        /// <summary>
        /// Filter rules used by the filter of Type filter
        /// </summary>
        public ObservableCollection<string> Filter
        {
            get => _filter;
            // Assigning a new collection raises a change for this property. Adding or removing
            // items raises only the collection's own CollectionChanged, so bindings need to watch
            // both.
            set => SetProperty(ref _filter, value);
        }
        /// <summary>
        /// Filter rules used by the filter of Type pattern or punctuation
        /// </summary>
        public ObservableCollection<string> Pattern
        {
            get => _pattern;
            set => SetProperty(ref _pattern, value);
        }
        /// <summary>
        /// Filter dependent on the task and categories of a particular task
        /// </summary>
        public ObservableCollection<int> Categories
        {
            get => _categories;
            set => SetProperty(ref _categories, value);
        }
        /// <summary>
        /// Filter dependent on the task and the statuses of a particular task
        /// </summary>
        public ObservableCollection<int> Statuses
        {
            get => _statuses;
            set => SetProperty(ref _statuses, value);
        }
        /// <summary>
        /// Filter dependent on the task and the types of a particular task
        /// </summary>
        public ObservableCollection<int> Types
        {
            get => _types;
            set => SetProperty(ref _types, value);
        }
        /// <summary>
        /// Min number of records found for the task
        /// </summary>
        public int? MinCount
        {
            get => _minCount;
            set => SetProperty(ref _minCount, value);
        }
        /// <summary>
        /// Max number of records found for the task
        /// </summary>
        public int? MaxCount
        {
            get => _maxCount;
            set => SetProperty(ref _maxCount, value);
        }
        /// <summary>
        /// Min confidence of the records for the task
        /// </summary>
        public int? MinConfidence
        {
            get => _minConfidence;
            set => SetProperty(ref _minConfidence, value);
        }
        /// <summary>
        /// Max confidence of the records for the task
        /// </summary>
        public int? MaxConfidence
        {
            get => _maxConfidence;
            set => SetProperty(ref _maxConfidence, value);
        }
    }
}
