/*
 * Shows a Kanban board as a grid of KanbanColumn children. Each column gets cards built from the
 * items in ItemsSource whose category value matches that column. Setting ItemsSource rebuilds
 * every column from the grid's children and subscribes to the collection, so later adds and
 * removes update the cards without a full rebuild. Assigning a new Columns list moves columns into
 * and out of the grid, and AllowDrag and AllowDrop are pushed down to the columns. Tap and
 * drag-end events from the columns are raised again as the board's own events, and DisposeAsync
 * unhooks all of this in a fixed order.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime;

namespace BrilaTro.UI.Controls
{
    public class KanbanControl<T> : Grid, IKanbanControl, IAsyncDisposable where T : BindableBase, new()
    {
        public delegate void CardDragEndEventHandler(object sender, KanbanDragEndEventArgs args);
        public delegate void CardTappedEventHandler(object sender, KanbanTappedEventArgs args);

        public static readonly DependencyProperty AllowDragProperty = DependencyProperty.Register(nameof(AllowDrag), typeof(bool), typeof(KanbanControl<T>), new PropertyMetadata(true, AllowDragChanged));
        public static readonly DependencyProperty AllowDropProperty = DependencyProperty.Register(nameof(AllowDrop), typeof(bool), typeof(KanbanControl<T>), new PropertyMetadata(true, AllowDropChanged));
        public static readonly DependencyProperty AutoGenerateColumnsProperty = DependencyProperty.Register(nameof(AutoGenerateColumns), typeof(bool), typeof(KanbanControl<T>), new PropertyMetadata(false));
        public static readonly DependencyProperty CardTemplateProperty = DependencyProperty.Register(nameof(CardTemplate), typeof(DataTemplate), typeof(KanbanControl<T>), new PropertyMetadata(null));
        public static readonly DependencyProperty ColumnHeaderTemplateProperty = DependencyProperty.Register(nameof(ColumnHeaderTemplate), typeof(DataTemplate), typeof(KanbanControl<T>), new PropertyMetadata(null));
        public static readonly DependencyProperty ColumnMappingPathProperty = DependencyProperty.Register(nameof(ColumnMappingPath), typeof(string), typeof(KanbanControl<T>), new PropertyMetadata(null));
        /// <summary>
        /// Set in the constructor, so each board has a list of its own.
        /// </summary>
        public static readonly DependencyProperty ColumnsProperty = DependencyProperty.Register(nameof(Columns), typeof(IList<KanbanColumn>), typeof(KanbanControl<T>), new PropertyMetadata(null, ColumnsPropertyChanged));
        /// <summary>
        /// Zero or a negative value leaves columns at automatic width, because the columns are then
        /// given NaN instead of a fixed width.
        /// </summary>
        public static readonly DependencyProperty ColumnWidthProperty = DependencyProperty.Register(nameof(ColumnWidth), typeof(double), typeof(KanbanControl<T>), new PropertyMetadata(0d));
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(ObservableCollection<T>), typeof(KanbanControl<T>), new PropertyMetadata(null, ItemsSourceChanged));

        public event CardDragEndEventHandler? CardDragEnd;

        public event CardTappedEventHandler? CardTapped;

        public KanbanControl()
        {
            // This assignment fires ColumnsPropertyChanged with an empty list, so nothing is added
            // to Children yet.
            Columns = new List<KanbanColumn>();
            // All three events lead to RefreshCardSize, which asks every column in Columns to
            // resize its card list.
            this.LayoutUpdated += KanbanControl_LayoutUpdated;
            this.Loaded += KanbanControl_Loaded;
            this.SizeChanged += KanbanControl_SizeChanged;
        }

        public KanbanCardItem DragCard { get; set; }

        public bool AllowDrag
        {
            get => (bool)GetValue(AllowDragProperty);
            set => SetValue(AllowDragProperty, value);
        }

        private static void AllowDragChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is KanbanControl<T> kanban)
            {
                // The new value goes to every column at once. Columns built later may also pick it
                // up through the binding made in GenerateKanban.
                if (args.NewValue is bool allowDrag)
                {
                    kanban.SetAllowDrag(allowDrag);
                }
            }
        }

        public bool AllowDrop
        {
            get => (bool)GetValue(AllowDropProperty);
            set => SetValue(AllowDropProperty, value);
        }

        private static void AllowDropChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is KanbanControl<T> kanban)
            {
                if (args.NewValue is bool allowDrop)
                {
                    kanban.SetAllowDrop(allowDrop);
                }
            }
        }

        public bool AutoGenerateColumns
        {
            get => (bool)GetValue(AutoGenerateColumnsProperty);
            set => SetValue(AutoGenerateColumnsProperty, value);
        }

        public DataTemplate CardTemplate
        {
            get => (DataTemplate)GetValue(CardTemplateProperty);
            set => SetValue(CardTemplateProperty, value);
        }

        public DataTemplate ColumnHeaderTemplate
        {
            get => (DataTemplate)GetValue(ColumnHeaderTemplateProperty);
            set => SetValue(ColumnHeaderTemplateProperty, value);
        }

        public string ColumnMappingPath
        {
            get => (string)GetValue(ColumnMappingPathProperty);
            set => SetValue(ColumnMappingPathProperty, value);
        }

        public IList<KanbanColumn> Columns
        {
            get => (IList<KanbanColumn>)GetValue(ColumnsProperty);
            set => SetValue(ColumnsProperty, value);
        }

        /// <summary>
        /// The old columns are taken out of the grid before the new ones go in. Changing the list
        /// in place does not reach this callback; only assigning a new list does.
        /// </summary>
        private static void ColumnsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is KanbanControl<T> kanban)
            {
                if (e.OldValue is IList<KanbanColumn> oldColumns)
                {
                    kanban.ColumnsRemoved(oldColumns);
                }
                if (e.NewValue is IList<KanbanColumn> newColumns)
                {
                    kanban.ColumnsAdded(newColumns);
                }
            }
        }

        public double ColumnWidth
        {
            get => (double)GetValue(ColumnWidthProperty);
            set => SetValue(ColumnWidthProperty, value);
        }

        public ObservableCollection<T> ItemsSource
        {
            get => (ObservableCollection<T>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        private static void ItemsSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is KanbanControl<T> grid)
            {
                // Setting ItemsSource to null does nothing here, so the existing columns and cards
                // stay as they are.
                if (args.NewValue is not null)
                {
                    grid.GenerateKanban();
                    grid.RegisterEvents();
                }
            }
        }

        private void RegisterEvents()
        {
            // Removing the handler before adding it keeps one subscription even when the same
            // collection is set again.
            ItemsSource.CollectionChanged -= ItemsSource_CollectionChanged;
            ItemsSource.CollectionChanged += ItemsSource_CollectionChanged;
        }

        private void KanbanControl_LayoutUpdated(object? sender, object e)
        {
            RefreshCardSize();
        }

        private void KanbanControl_Loaded(object sender, RoutedEventArgs e)
        {
            RefreshCardSize();
        }

        private void KanbanControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            RefreshCardSize();
        }

        private void RefreshCardSize()
        {
            // Columns is null after DisposeAsync, so the method returns early then.
            if (Columns is null)
            {
                return;
            }

            foreach (var column in Columns)
            {
                column.RefreshCardListSize();
            }
        }

        /// <summary>
        /// Rebuilds Columns from the grid's current Children, in order: the child at position N
        /// becomes column N with grid column N, new cards from ItemsSource, and the board's header
        /// template and width. Every child must be a KanbanColumn, because the cast throws
        /// otherwise.
        /// </summary>
        private void GenerateKanban()
        {
            if (Columns is null || ItemsSource is null)
            {
                return;
            }

            // Only the list is cleared. The column controls stay in Children and are added back
            // below, so existing columns survive a rebuild.
            Columns.Clear();
            ColumnDefinitions.Clear();
            RowDefinitions.Clear();

            // Removing the handler before adding it keeps one PropertyChanged handler per item
            // across repeated rebuilds.
            ItemsSource.ToList().ForEach(f => { f.PropertyChanged -= Item_PropertyChanged; f.PropertyChanged += Item_PropertyChanged; });
            // One star row lets the columns fill the board's height, and each column gets its own
            // Auto-width grid column.
            RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            var index = 0;
            foreach (var item in Children)
            {
                ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
                var control = (KanbanColumn)item;
                control.Cards = GenerateKanbanCards(control, ItemsSource);
                control.CardTapped -= Column_CardTapped;
                control.CardTapped += Column_CardTapped;
                control.CardDragEnd -= Column_CardDragEnd;
                control.CardDragEnd += Column_CardDragEnd;
                control.ColumnIndex = index;
                control.HeaderTemplate = ColumnHeaderTemplate;
                control.Width = ColumnWidth > 0 ? ColumnWidth : double.NaN;

                // The binding to the board's flag is made only when the column's own flag is true
                // at this point. A column set to false keeps that value until the board's flag
                // changes and SetAllowDrag overwrites it.
                if (control.AllowDrag)
                {
                    control.SetBinding(KanbanColumn.AllowDragProperty, new Binding { Path = new PropertyPath(nameof(AllowDrag)), Mode = BindingMode.OneWay, Source = this });
                }
                if (control.AllowDrop)
                {
                    control.SetBinding(KanbanColumn.AllowDropProperty, new Binding { Path = new PropertyPath(nameof(AllowDrop)), Mode = BindingMode.OneWay, Source = this });
                }
                SetColumn(control, index);
                Columns.Add(control);
                index++;
            }
        }

        private void SetAllowDrag(bool? allowDrag = default)
        {
            // With no argument, the current property value is used.
            allowDrag ??= AllowDrag;
            if (Columns is null)
            {
                return;
            }

            foreach (var column in Columns)
            {
                column.AllowDrag = allowDrag.Value;
            }
        }

        private void SetAllowDrop(bool? allowDrop = default)
        {
            allowDrop ??= AllowDrop;
            if (Columns is null)
            {
                return;
            }

            foreach (var column in Columns)
            {
                column.AllowDrop = allowDrop.Value;
            }
        }

        private void Columns_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems is not null)
            {
                ColumnsAdded(e.NewItems as IList<KanbanColumn>);
            }
            if (e.OldItems is not null)
            {
                ColumnsRemoved(e.OldItems as IList<KanbanColumn>);
            }
        }

        /// <summary>
        /// New columns take indexes after the columns already on the board (Children). For example,
        /// with 3 columns, two new ones get indexes 3 and 4. The columns are added to Children only;
        /// the Columns list itself is not changed here.
        /// </summary>
        private void ColumnsAdded(IList<KanbanColumn>? columns)
        {
            if (columns is null)
            {
                return;
            }

            // A null list, as when Columns is set to null, adds nothing.
            var index = Children.Count;
            foreach (var column in columns)
            {
                // Columns already in Children are skipped and use up no index. For example, adding
                // A and B when A is already a child gives B the index equal to Children.Count.
                if (!Children.Contains(column))
                {
                    ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
                    // If ItemsSource is not set yet, the column gets an empty card list.
                    column.Cards = GenerateKanbanCards(column, ItemsSource);
                    column.CardTapped -= Column_CardTapped;
                    column.CardTapped += Column_CardTapped;
                    column.CardDragEnd -= Column_CardDragEnd;
                    column.CardDragEnd += Column_CardDragEnd;
                    column.ColumnIndex = index;
                    column.HeaderTemplate = ColumnHeaderTemplate;
                    column.Width = ColumnWidth > 0 ? ColumnWidth : double.NaN;
                    SetColumn(column, index);
                    Children.Add(column);
                    index++;
                }
            }
        }

        /// <summary>
        /// Takes each column out of the grid and off the board's events, then clears its header
        /// template and each card's template before dropping its cards. Each column's Cards must be
        /// non-null here, because its cards are walked.
        /// </summary>
        private void ColumnsRemoved(IEnumerable<KanbanColumn>? columns)
        {
            if (columns is null)
            {
                return;
            }

            foreach (var column in columns)
            {
                Children.Remove(column);
                column.CardTapped -= Column_CardTapped;
                column.CardDragEnd -= Column_CardDragEnd;
                column.HeaderTemplate = null;

                foreach (var item in column.Cards)
                {
                    item.ContentTemplate = null;
                }

                column.Cards = null;
            }
        }

        /// <summary>
        /// Keeps the items whose property value, read at ColumnMappingPath or at "Category" when
        /// the path is null or empty and turned into a string, is found in the column's Categories
        /// ignoring case. For example, with the path "Status", an item whose Status is "done" lands
        /// in a column whose Categories hold "Done". A null column or a null item list gives an
        /// empty collection.
        /// </summary>
        private ObservableCollection<KanbanCardItem> GenerateKanbanCards(KanbanColumn column, ObservableCollection<T> items)
        {
            var cards = new ObservableCollection<KanbanCardItem>();
            if (column is null || items is null)
            {
                return cards;
            }

            ObservableCollection<T> filteredItems;
            if (!string.IsNullOrEmpty(ColumnMappingPath))
            {
                filteredItems = items.Where(d => column.Categories.Contains(BrilaTro.Helpers.Tools.GetPropertyValue(d, ColumnMappingPath).ToString(), StringComparison.OrdinalIgnoreCase)).ToObservableCollection();
            }
            else
            {
                filteredItems = items.Where(d => column.Categories.Contains(BrilaTro.Helpers.Tools.GetPropertyValue(d, "Category").ToString(), StringComparison.OrdinalIgnoreCase)).ToObservableCollection();
            }
            // Each card wraps its item with the board's CardTemplate. A card is a placeholder only
            // when the item's UX exists and has IsVisible false, so an item with a null UX gets a
            // normal card.
            cards = filteredItems.ToList().ConvertAll(c => new KanbanCardItem(column, c) { ContentTemplate = CardTemplate, IsPlaceHolder = c.UX?.IsVisible == false }).ToObservableCollection();
            return cards;
        }

        /// <summary>
        /// Each column receives only the new items that match its categories. An index inside the
        /// column's current card range inserts them one after another from that point: index 2 with
        /// two matches puts them at 2 and 3. An index of -1, or one at or past the count, appends
        /// them.
        /// </summary>
        private void AddItems(ObservableCollection<T> items, int index = -1)
        {
            foreach (var column in Columns)
            {
                if (index >= 0 && index < column.Cards.Count)
                {
                    GenerateKanbanCards(column, items).ToList().ForEach(c =>
                    {
                        column.Cards.Insert(index, c);
                        index++;
                    });
                }
                else
                {
                    GenerateKanbanCards(column, items).ToList().ForEach(c => column.Cards.Add(c));
                }
            }
        }

        /// <summary>
        /// For each removed item, each column drops the first card whose Content equals that item.
        /// A column with no such card is left unchanged, because removing a null card finds
        /// nothing.
        /// </summary>
        private void RemoveItems(ObservableCollection<T> items)
        {
            foreach (var column in Columns)
            {
                items.ToList().ForEach(c => column.Cards.Remove(column.Cards.FirstOrDefault(f => f.Content == c)));
            }
        }

        /// <summary>
        /// The order matters. Handlers are removed first, so clearing ItemsSource starts no Reset
        /// rebuild. Columns is emptied before it is set to null, so the ColumnsPropertyChanged call
        /// that follows gets an empty list and does not walk cards that are already null.
        /// ItemsSource must still be set when this runs, and the caller's collection ends up empty.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            LayoutUpdated -= KanbanControl_LayoutUpdated;
            Loaded -= KanbanControl_Loaded;
            SizeChanged -= KanbanControl_SizeChanged;
            ItemsSource.CollectionChanged -= ItemsSource_CollectionChanged;
            ItemsSource.ToList().ForEach(f => f.PropertyChanged -= Item_PropertyChanged);

            ItemsSource.Clear();
            // The change callback ignores null, so this triggers no rebuild.
            ItemsSource = null;

            foreach (var column in Columns)
            {
                column.CardTapped -= Column_CardTapped;
                column.CardDragEnd -= Column_CardDragEnd;
                column.HeaderTemplate = null;

                foreach (var item in column.Cards)
                {
                    item.ContentTemplate = null;
                }

                column.Cards = null;
            }

            Columns.Clear();
            Columns = null;

            Children?.Clear();

            // All the work above runs synchronously; this line only completes the returned task.
            await Task.FromResult(true);
        }

        public void ScrollIntoView(int colIndex, int cardIndex)
        {
            // An out-of-range column index is ignored; the card index is passed to the column
            // without a check.
            if (Columns == null)
            {
                return;
            }
            else if (colIndex >= 0 && Columns.Count > colIndex)
            {
                Columns[colIndex].ScrollIntoView(cardIndex);
            }
        }

        public void ScrollIntoView(int colIndex, KanbanCardItem card)
        {
            if (Columns == null)
            {
                return;
            }
            else if (colIndex >= 0 && Columns.Count > colIndex)
            {
                ScrollIntoView(Columns[colIndex], card);
            }
        }

        public void ScrollIntoView(KanbanColumn column, KanbanCardItem card)
        {
            if (column is null)
            {
                return;
            }

            // Works with any column passed in, even one that is not in this board's Columns.
            column.ScrollIntoView(card);
        }

        /// <summary>
        /// On a Replace, the new cards are added before the old ones are removed, so both are
        /// briefly present. A Reset, which sets neither list, rebuilds the board from ItemsSource.
        /// </summary>
        private void ItemsSource_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
            {
                GenerateKanban();
            }

            if (e.NewItems is not null)
            {
                // NewStartingIndex is the insertion position handed to AddItems; when the sender
                // gives -1, the cards are appended.
                var items = e.NewItems.Cast<T>().Select(d => d).ToObservableCollection();
                AddItems(items, e.NewStartingIndex);
            }

            if (e.OldItems is not null)
            {
                var items = e.OldItems.Cast<T>().Select(d => d).ToObservableCollection();
                RemoveItems(items);
            }
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void Column_CardDragEnd(object sender, KanbanDragEndEventArgs args)
        {
            // The column's sender and args are passed through unchanged, so handlers see the
            // column that raised the event.
            CardDragEnd?.Invoke(sender, args);
        }

        private void Column_CardTapped(object sender, KanbanTappedEventArgs args)
        {
            CardTapped?.Invoke(sender, args);
        }
    }

    /// <summary>
    /// Tap events reuse the drag-end arguments. TargetColumn and TargetKey stay null, because
    /// neither constructor here sets them.
    /// </summary>
    public class KanbanTappedEventArgs : KanbanDragEndEventArgs
    {
        public KanbanTappedEventArgs() : base()
        {
        }

        public KanbanTappedEventArgs(KanbanCardItem selectedCard, KanbanColumn selectedColumn) : base(selectedCard, selectedColumn)
        {
        }
    }

    public class KanbanDragEndEventArgs : EventArgs
    {
        public KanbanDragEndEventArgs()
        {
        }

        /// <summary>
        /// Without a target, TargetColumn and TargetKey stay null.
        /// </summary>
        public KanbanDragEndEventArgs(KanbanCardItem selectedCard, KanbanColumn selectedColumn)
        {
            SelectedCard = selectedCard;
            SelectedColumn = selectedColumn;
        }

        public KanbanDragEndEventArgs(KanbanCardItem selectedCard, KanbanColumn selectedColumn, KanbanColumn targetColumn, string targetKey)
        {
            SelectedCard = selectedCard;
            SelectedColumn = selectedColumn;
            TargetColumn = targetColumn;
            TargetKey = targetKey;
        }

        public KanbanCardItem SelectedCard { get; }

        public KanbanColumn SelectedColumn { get; }

        /// <summary>
        /// The index properties read SelectedColumn, so they need an instance built with a column;
        /// the parameterless constructor leaves it null. SelectedCardIndex and SelectedRowIndex
        /// give the same position in the column's Cards.
        /// </summary>
        public int SelectedCardIndex => SelectedColumn.Cards.IndexOf(SelectedCard);

        public int SelectedColumnIndex => SelectedColumn.ColumnIndex;

        public int SelectedRowIndex => SelectedColumn.Cards.IndexOf(SelectedCard);

        public KanbanColumn TargetColumn { get; }

        public string TargetKey { get; }

        /// <summary>
        /// This is the only settable member, so a handler can mark the drag as cancelled.
        /// </summary>
        public bool IsCancel { get; set; }
    }
}
