/*
 * Bindable filter layout for one service type, made of two observable GroupingType collections
 * saved under fixed JSON names. When either collection property is about to be replaced, handlers
 * are detached from the current instances, and after the change they are attached to the new ones.
 * Any add, remove or reset inside a collection is then raised again as a change of that collection
 * property, so bindings to the whole property refresh. Equality looks only at ServiceTypeId.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace BrilaTro.Core
{
    public partial class FilterGroupings : BindableBase, IEquatable<FilterGroupings>
    {
        [ObservableProperty, JsonPropertyName("ServiceTypeId")]
        int serviceTypeId;

        [ObservableProperty, JsonPropertyName("FilterGroupingsControls")]
        ObservableCollection<GroupingType> filterGroupingsControls;

        [ObservableProperty, JsonPropertyName("FilterGroupingsCanvas")]
        ObservableCollection<GroupingType> filterGroupingsCanvas;

        public FilterGroupings() { }
        /// <summary>
        /// Only the id is set; no collection handlers are attached until RegisterEvents runs or a
        /// collection property is set.
        /// </summary>
        public FilterGroupings(int serviceTypeId) => this.serviceTypeId = serviceTypeId;

        public FilterGroupings(int serviceTypeId,
            ObservableCollection<GroupingType> filterGroupingControls,
            ObservableCollection<GroupingType> filterGroupingsCanvas)
        {
            this.serviceTypeId = serviceTypeId;
            // Goes through the properties rather than the fields so the change overrides run and
            // handlers get attached.
            FilterGroupingsControls = filterGroupingControls;
            FilterGroupingsCanvas = filterGroupingsCanvas;
        }

        public void UnregisterEvents()
        {
            if (FilterGroupingsControls is not null)
                FilterGroupingsControls.CollectionChanged -= FilterGroupingsControls_CollectionChanged;

            if (FilterGroupingsCanvas is not null)
                FilterGroupingsCanvas.CollectionChanged -= FilterGroupingsCanvas_CollectionChanged;
        }
        /// <summary>
        /// Removes before adding, so calling it more than once never leaves a handler attached
        /// twice.
        /// </summary>
        public void RegisterEvents()
        {
            if (FilterGroupingsControls is not null)
            {
                FilterGroupingsControls.CollectionChanged -= FilterGroupingsControls_CollectionChanged;
                FilterGroupingsControls.CollectionChanged += FilterGroupingsControls_CollectionChanged;
            }

            if (FilterGroupingsCanvas is not null)
            {
                FilterGroupingsCanvas.CollectionChanged -= FilterGroupingsCanvas_CollectionChanged;
                FilterGroupingsCanvas.CollectionChanged += FilterGroupingsCanvas_CollectionChanged;
            }
        }

        /// <summary>
        /// Runs before the new collection is stored, so UnregisterEvents still reaches the old
        /// instances.
        /// </summary>
        protected override void OnPropertyChanging(PropertyChangingEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(FilterGroupingsControls):
                case nameof(FilterGroupingsCanvas):
                {
                    UnregisterEvents();
                    break;
                }
            }
            base.OnPropertyChanging(e);
        }
        /// <summary>
        /// Runs after the new value is stored, so RegisterEvents hooks the new instances; a null
        /// collection is skipped.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(FilterGroupingsControls):
                case nameof(FilterGroupingsCanvas):
                {
                    RegisterEvents();
                    break;
                }
            }
            base.OnPropertyChanged(args);
        }

        private void FilterGroupingsControls_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) => RaisePropertyChanged(nameof(FilterGroupingsControls));
        private void FilterGroupingsCanvas_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) => RaisePropertyChanged(nameof(FilterGroupingsCanvas));

        public bool Equals(FilterGroupings? other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return ServiceTypeId.Equals(other.ServiceTypeId);
        }
    }
}
