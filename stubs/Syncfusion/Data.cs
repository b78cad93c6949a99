// Stand-in for Syncfusion's data layer (Syncfusion.UI.Xaml.Data, Syncfusion.Data): a collection view over the
// grid's items that sorts, filters, groups and sums them, with the descriptions, predicates and records it uses.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Syncfusion.UI.Xaml.Grids;

namespace Syncfusion.UI.Xaml.Data
{
    /// <summary>
    /// Builds a filtered, sorted and grouped view over a source sequence, with the enums,
    /// descriptions, predicates and entry types it uses. The constructor subscribes to the source's
    /// CollectionChanged when it has one, and to PropertyChanged on items that raise it, then calls
    /// Refresh. Refresh keeps the items that pass Filter and every column's predicates, which are
    /// chained left to right by their And or Or type. It orders them by the group names ascending,
    /// then by SortDescriptions, rebuilds Records and the nested Groups, and raises a Reset.
    /// BeginInit and DeferRefresh hold back Refresh until the matching EndInit. AddNew, CommitNew,
    /// Remove and RemoveAt change the source only when it is an IList that is neither fixed-size
    /// nor read-only.
    /// </summary>
    public enum SortDirection { Ascending, Descending }
    public enum SummaryType { CountAggregate, DoubleAggregate, Int32Aggregate, DecimalAggregate, StringAggregate, Custom }
    [Flags] public enum NotificationSubscriptionMode { None = 0, CollectionChange = 1, PropertyChange = 2 }
    public enum FilterBehavior { StronglyTyped, StringTyped }
    public enum FilterType { Equals, NotEquals, LessThan, LessThanOrEqual, GreaterThan, GreaterThanOrEqual, StartsWith, NotStartsWith, EndsWith, NotEndsWith, Contains, NotContains, Undefined, Between }
    public enum PredicateType { And, Or, AndAlso, OrElse }
    public enum ColumnFilter { Value, DisplayText }
    public enum DataReflectionMode { Default, Display, Value }
    public enum LiveDataUpdateMode { Default, AllowSummaryUpdate, AllowDataShaping }
    public enum NewItemPlaceholderPosition { None, AtBeginning, AtEnd }
    [Flags] public enum SummaryCalculationModes { None = 0, CalculateOnDemand = 1, Always = 2 }
    public enum SummaryCalculationUnit { AllRows, SelectedRows, Mixed }

    /// <summary>Compares values of one property when the view sorts by it.</summary>
    public class SortComparer : DependencyObject
    {
        public string PropertyName { get; set; }
        public IComparer<object> Comparer { get; set; }
    }
    public class SortComparers : ObservableCollection<SortComparer> { }

    /// <summary>Computes a custom summary over the values of a column.</summary>
    public interface ISummaryAggregate { Action<IEnumerable, string, PropertyDescriptor> CalculateAggregateFunc(); }
    public interface ISummaryColumn
    {
        string Name { get; set; }
        string MappingName { get; set; }
        string Format { get; set; }
        SummaryType SummaryType { get; set; }
        ISummaryAggregate CustomAggregate { get; set; }
    }

    /// <summary>One filter condition on a column value.</summary>
    public class FilterPredicate
    {
        public FilterType FilterType { get; set; }
        public object FilterValue { get; set; }
        public PredicateType PredicateType { get; set; }
        public FilterBehavior FilterBehavior { get; set; }
        public bool IsCaseSensitive { get; set; }

        public bool Matches(object value)
        {
            if (FilterType is FilterType.Contains or FilterType.NotContains or FilterType.StartsWith or FilterType.NotStartsWith or FilterType.EndsWith or FilterType.NotEndsWith || FilterBehavior == FilterBehavior.StringTyped)
            {
                var s = Convert.ToString(value) ?? ""; var f = Convert.ToString(FilterValue) ?? "";
                var c = IsCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
                return FilterType switch
                {
                    FilterType.Contains => s.Contains(f, c), FilterType.NotContains => !s.Contains(f, c),
                    FilterType.StartsWith => s.StartsWith(f, c), FilterType.NotStartsWith => !s.StartsWith(f, c),
                    FilterType.EndsWith => s.EndsWith(f, c), FilterType.NotEndsWith => !s.EndsWith(f, c),
                    FilterType.NotEquals => !string.Equals(s, f, c), _ => string.Equals(s, f, c)
                };
            }
            var cmp = CollectionViewAdv.CompareValues(value, FilterValue);
            return FilterType switch
            {
                FilterType.NotEquals => cmp != 0, FilterType.LessThan => cmp < 0, FilterType.LessThanOrEqual => cmp <= 0,
                FilterType.GreaterThan => cmp > 0, FilterType.GreaterThanOrEqual => cmp >= 0, FilterType.Undefined => true, _ => cmp == 0
            };
        }
    }

    public class NodeEntry { public int Level { get; set; } public bool IsExpanded { get; set; } = true; public object Parent { get; set; } }

    /// <summary>A data record of the view.</summary>
    public class RecordEntry : NodeEntry
    {
        public RecordEntry(object data) => Data = data;
        public object Data { get; set; }
        public int Index { get; set; }
        public bool IsRecords => true;
    }

    /// <summary>A group of records sharing a key.</summary>
    public class Group : NodeEntry
    {
        public object Key { get; set; }
        public List<object> Records { get; } = new();
        public List<Group> Groups { get; } = new();
        public int ItemsCount => Records.Count;
        public bool IsTopLevelGroup => Level == 1;
        public override string ToString() => $"{Key} - {ItemsCount} Items";
    }

    /// <summary>A computed summary row: one value per summary column.</summary>
    public class SummaryRecordEntry : NodeEntry
    {
        public object SummaryRow { get; set; }
        public Dictionary<string, object> SummaryValues { get; } = new();
    }

    public class RecordPropertyChangedEventArgs : PropertyChangedEventArgs { public RecordPropertyChangedEventArgs(object record, string name) : base(name) => Record = record; public object Record { get; } }
    public delegate void RecordPropertyChangedHandler(object sender, PropertyChangedEventArgs e);


    public interface IEditableCollectionView
    {
        object CurrentAddItem { get; }
        object CurrentEditItem { get; }
        bool IsAddingNew { get; }
        bool IsEditingItem { get; }
        bool CanAddNew { get; }
        bool CanRemove { get; }
        object AddNew();
        void CommitNew();
        void CancelNew();
        void EditItem(object item);
        void CommitEdit();
        void CancelEdit();
        void Remove(object item);
        void RemoveAt(int index);
    }

    public interface ICollectionViewAdv : IEditableCollectionView, IEnumerable, INotifyCollectionChanged
    {
        IEnumerable SourceCollection { get; }
        IList<RecordEntry> Records { get; }
        IList<Group> Groups { get; }
        int Count { get; }
        object CurrentItem { get; }
        Predicate<object> Filter { get; set; }
        ObservableCollection<SortDescription> SortDescriptions { get; }
        ObservableCollection<string> GroupDescriptions { get; }
        IList<IComparer<object>> SortComparers { get; }
        void Refresh();
        void RefreshFilter();
        void BeginInit(bool updateSelection = true);
        void EndInit();
        IDisposable DeferRefresh();
        event PropertyChangedEventHandler RecordPropertyChanged;
    }

    public struct SortDescription
    {
        public SortDescription(string propertyName, SortDirection direction) { PropertyName = propertyName; Direction = direction; }
        public string PropertyName { get; set; }
        public SortDirection Direction { get; set; }
    }

    /// <summary>View over a source list: filter (predicate and per-column predicates), sort (with comparers),
    /// group by property names, and adds/edits items. Records are rebuilt on <see cref="Refresh"/>.</summary>
    public class CollectionViewAdv : ICollectionViewAdv
    {
        readonly List<RecordEntry> records = new();
        readonly List<Group> groups = new();
        int deferLevel;
        public CollectionViewAdv(IEnumerable source)
        {
            SourceCollection = source ?? Array.Empty<object>();
            if (source is INotifyCollectionChanged ncc) ncc.CollectionChanged += (s, e) => { Hook(e.NewItems, true); Hook(e.OldItems, false); Refresh(); };
            Hook(SourceCollection as IList, true);
            SortDescriptions.CollectionChanged += (s, e) => Refresh();
            GroupDescriptions.CollectionChanged += (s, e) => Refresh();
            Refresh();
        }
        void Hook(IList items, bool add)
        {
            if (items == null) return;
            foreach (var i in items.OfType<INotifyPropertyChanged>())
                if (add) i.PropertyChanged += OnItemChanged; else i.PropertyChanged -= OnItemChanged;
        }
        void OnItemChanged(object sender, PropertyChangedEventArgs e) => RecordPropertyChanged?.Invoke(sender, e);

        public IEnumerable SourceCollection { get; }
        public IList<RecordEntry> Records => records;
        public IList<Group> Groups => groups;
        public int Count => records.Count;
        public object CurrentItem { get; set; }
        public Predicate<object> Filter { get; set; }
        public Func<object, string, object> GetPropertyValue { get; set; } = ItemProperty.Get;
        public Dictionary<string, IList<FilterPredicate>> ColumnPredicates { get; } = new();
        public ObservableCollection<SortDescription> SortDescriptions { get; } = new();
        public ObservableCollection<string> GroupDescriptions { get; } = new();
        public Dictionary<string, IComparer<object>> PropertyComparers { get; } = new();
        public IList<IComparer<object>> SortComparers => PropertyComparers.Values.ToList();
        public event PropertyChangedEventHandler RecordPropertyChanged;
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public static int CompareValues(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            if (a is IConvertible && b is IConvertible && double.TryParse(Convert.ToString(a), out var da) && double.TryParse(Convert.ToString(b), out var db)) return da.CompareTo(db);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        bool Passes(object item) =>
            (Filter == null || Filter(item)) &&
            ColumnPredicates.All(p => p.Value.Count == 0 || Evaluate(p.Value, GetPropertyValue(item, p.Key)));
        static bool Evaluate(IList<FilterPredicate> preds, object value)
        {
            bool result = preds[0].Matches(value);
            foreach (var p in preds.Skip(1)) result = p.PredicateType is PredicateType.Or or PredicateType.OrElse ? result || p.Matches(value) : result && p.Matches(value);
            return result;
        }

        public void Refresh()
        {
            if (deferLevel > 0) return;
            IEnumerable<object> items = SourceCollection.Cast<object>().Where(Passes);
            IOrderedEnumerable<object> sorted = null;
            foreach (var sd in GroupDescriptions.Select(g => new SortDescription(g, SortDirection.Ascending)).Concat(SortDescriptions))
            {
                var name = sd.PropertyName;
                IComparer<object> cmp = PropertyComparers.TryGetValue(name, out var pc) ? pc : Comparer<object>.Create(CompareValues);
                Func<object, object> key = i => pc != null ? i : GetPropertyValue(i, name);
                sorted = sorted == null
                    ? (sd.Direction == SortDirection.Ascending ? items.OrderBy(key, cmp) : items.OrderByDescending(key, cmp))
                    : (sd.Direction == SortDirection.Ascending ? sorted.ThenBy(key, cmp) : sorted.ThenByDescending(key, cmp));
            }
            var list = (sorted ?? items).ToList();
            records.Clear();
            for (int i = 0; i < list.Count; i++) records.Add(new RecordEntry(list[i]) { Index = i, Level = GroupDescriptions.Count });
            groups.Clear();
            groups.AddRange(MakeGroups(list, 0, null));
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
        IEnumerable<Group> MakeGroups(List<object> items, int level, Group parent)
        {
            if (level >= GroupDescriptions.Count) return Enumerable.Empty<Group>();
            var name = GroupDescriptions[level];
            return items.GroupBy(i => GetPropertyValue(i, name)).Select(g =>
            {
                var grp = new Group { Key = g.Key, Level = level + 1, Parent = parent };
                grp.Records.AddRange(g);
                grp.Groups.AddRange(MakeGroups(g.ToList(), level + 1, grp));
                return grp;
            }).ToList();
        }
        public void RefreshFilter() => Refresh();
        public void BeginInit(bool updateSelection = true) => deferLevel++;
        public void EndInit() { if (deferLevel > 0 && --deferLevel == 0) Refresh(); }
        public IDisposable DeferRefresh() { BeginInit(); return new Deferral(this); }
        sealed class Deferral : IDisposable { readonly CollectionViewAdv v; public Deferral(CollectionViewAdv v) => this.v = v; public void Dispose() => v.EndInit(); }

        /// <summary>Aggregates of a summary column over the given items (all view records when null): Count, and
        /// Sum, Average, Max, Min for numbers (Max and Min by text for StringAggregate).</summary>
        public Dictionary<string, object> ComputeSummary(ISummaryColumn column, IEnumerable<object> items = null)
        {
            var values = (items ?? records.Select(r => r.Data)).Select(i => GetPropertyValue(i, column.MappingName)).ToList();
            var result = new Dictionary<string, object> { ["Count"] = values.Count };
            if (column.SummaryType == SummaryType.CountAggregate) return result;
            if (column.SummaryType == SummaryType.StringAggregate)
            {
                var texts = values.Select(v => Convert.ToString(v) ?? "").OrderBy(t => t, StringComparer.Ordinal).ToList();
                result["Max"] = texts.LastOrDefault(); result["Min"] = texts.FirstOrDefault();
                return result;
            }
            static decimal? Num(object v)
            {
                try { return v is string s ? (decimal.TryParse(s, out var d) ? d : null) : v is IConvertible c && c.GetTypeCode() is >= TypeCode.SByte and <= TypeCode.Decimal ? c.ToDecimal(null) : null; }
                catch (OverflowException) { return null; }
            }
            var nums = values.Select(Num).Where(n => n.HasValue).Select(n => n.Value).ToList();
            decimal sum = nums.Sum(), avg = nums.Count > 0 ? sum / nums.Count : 0, max = nums.DefaultIfEmpty().Max(), min = nums.DefaultIfEmpty().Min();
            Func<decimal, object> cast = column.SummaryType switch { SummaryType.Int32Aggregate => d => (int)d, SummaryType.DecimalAggregate => d => d, _ => d => (double)d };
            result["Sum"] = cast(sum); result["Average"] = column.SummaryType == SummaryType.Int32Aggregate ? (double)avg : cast(avg); result["Max"] = cast(max); result["Min"] = cast(min);
            return result;
        }

        // editing
        IList SourceList => SourceCollection as IList;
        public object CurrentAddItem { get; internal set; }
        public object CurrentEditItem { get; private set; }
        public bool IsAddingNew => CurrentAddItem != null;
        public bool IsEditingItem => CurrentEditItem != null;
        public bool CanAddNew => SourceList is { IsFixedSize: false, IsReadOnly: false } && ItemType?.GetConstructor(Type.EmptyTypes) != null;
        public bool CanRemove => SourceList is { IsFixedSize: false, IsReadOnly: false };
        Type ItemType => SourceCollection.GetType().GetInterfaces().FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
        public object AddNew() { CurrentAddItem = Activator.CreateInstance(ItemType); return CurrentAddItem; }
        public void CommitNew() { if (CurrentAddItem == null) return; var item = CurrentAddItem; CurrentAddItem = null; Hook(new[] { item }, true); SourceList?.Add(item); if (SourceCollection is not INotifyCollectionChanged) Refresh(); }
        public void CancelNew() => CurrentAddItem = null;
        public void EditItem(object item) { CurrentEditItem = item; (item as IEditableObject)?.BeginEdit(); }
        public void CommitEdit() { (CurrentEditItem as IEditableObject)?.EndEdit(); CurrentEditItem = null; }
        public void CancelEdit() { (CurrentEditItem as IEditableObject)?.CancelEdit(); CurrentEditItem = null; }
        public void Remove(object item) { SourceList?.Remove(item); if (SourceCollection is not INotifyCollectionChanged) Refresh(); }
        public void RemoveAt(int index) => Remove(records[index].Data);

        public IEnumerator GetEnumerator() => records.Select(r => r.Data).GetEnumerator();
    }
}

namespace Syncfusion.Data.Extensions
{
    /// <summary>Helpers over items and views that the data layer offers.</summary>
    public static class DataExtensions
    {
        public static object GetPropertyValue(this object item, string propertyName) => Syncfusion.UI.Xaml.Grids.ItemProperty.Get(item, propertyName);
        /// <summary>Reads an instance field of any visibility, searching the type and its bases.</summary>
        public static object GetFieldValue(this object item, string fieldName)
        {
            for (var t = item?.GetType(); t != null; t = t.BaseType)
                if (t.GetField(fieldName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic) is { } f) return f.GetValue(item);
            return null;
        }
    }
}
