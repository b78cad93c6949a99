using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using static BrilaTro.Helpers.Tools;

namespace BrilaTro.UI.Controls;

/// <summary>
/// Speialized Windows UI Platform control used to represent a single column in a <see cref="KanbanControl"/>
/// </summary>
public class KanbanColumn : ContentPresenter
{
    /// <summary>
    /// Creats a new instance of <see cref="KanbanColumn"/>
    /// </summary>
    public KanbanColumn()
    {
        Cards = new ObservableCollection<KanbanCardItem>();
    }

    /// <summary>
    /// Creats a new instance of <see cref="KanbanColumn"/>
    /// </summary>
    /// <param name="index"></param>
    public KanbanColumn(int index) : this()
    {
        // ColumnIndex is only stored here; this class never reads it.
        ColumnIndex = index;
    }

    /// <summary>
    /// Represents the event called when the card drag have ended.
    /// </summary>
    /// <param name="sender">The object that raise the event.</param>
    /// <param name="args"><see cref="KanbanDragEndEventArgs"/> contains the card, drag origin, and destination column.</param>
    public delegate void CardDragEndEventHandler(object sender, KanbanDragEndEventArgs args);

    /// <summary>
    /// Represents the event called when a card have been tapped.
    /// </summary>
    /// <param name="sender">The object that raise the event.</param>
    /// <param name="args"><see cref="KanbanTappedEventArgs"/> contains the tapped card.</param>
    public delegate void CardTappedEventHandler(object sender, KanbanTappedEventArgs args);

    /// <summary>
    /// Occurs when the card drag is ended.
    /// </summary>
    public event CardDragEndEventHandler CardDragEnd;

    /// <summary>
    /// Occurs when the card is tapped.
    /// </summary>
    public event CardTappedEventHandler CardTapped;

    /// <summary>
    /// Gets or sets the index of this column.
    /// </summary>
    public int ColumnIndex { get; set; }

    #region Dependency properties

    /// <summary>
    /// Identifies the <see cref="AllowDrag"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty AllowDragProperty =
       DependencyProperty.Register(nameof(AllowDrag), typeof(bool),
           typeof(KanbanColumn), new PropertyMetadata(true, AllowDragChanged));

    /// <summary>
    /// Gets or sets a value showing if this column can have cards dragged from it.
    /// </summary>
    public bool AllowDrag
    {
        // Defaults to true; a change is passed on to the list and to every card through
        // SetAllowDrag.
        get => (bool)GetValue(AllowDragProperty);
        set => SetValue(AllowDragProperty, value);
    }

    /// <summary>
    /// Runs before the column is built as well; SetAllowDrag returns early while the card list is
    /// still null.
    /// </summary>
    private static void AllowDragChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is KanbanColumn column && args.NewValue is bool value)
        {
            column.SetAllowDrag(value);
        }
    }

    /// <summary>
    /// Identifies the <see cref="AllowDrop"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty AllowDropProperty =
        DependencyProperty.Register(nameof(AllowDrop), typeof(bool),
            typeof(KanbanColumn), new PropertyMetadata(true, AllowDropChanged));

    /// <summary>
    /// Gets or sets a value showing if this column can have cards dropped in it.
    /// </summary>
    public bool AllowDrop
    {
        get => (bool)GetValue(AllowDropProperty);
        set => SetValue(AllowDropProperty, value);
    }

    /// <summary>
    /// A change re-applies drop settings to the list, the drop areas and the cards.
    /// </summary>
    private static void AllowDropChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is KanbanColumn column && args.NewValue is bool value)
        {
            column.SetAllowDrop(value);
        }
    }

    /// <summary>
    /// Identifies the <see cref="Categories"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty CategoriesProperty =
       DependencyProperty.Register(nameof(Categories), typeof(string),
           typeof(KanbanColumn), new PropertyMetadata(string.Empty));

    /// <summary>
    /// Gets or sets the drag/drop options this column has.
    /// </summary>
    public string Categories
    {
        // Comma-separated keys, one drop area per key. For example "Done,Blocked" gives two rows
        // of equal height. Empty means no drop areas.
        get => (string)GetValue(CategoriesProperty);
        set => SetValue(CategoriesProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="Cards"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty CardsProperty =
       DependencyProperty.Register(nameof(Cards), typeof(ObservableCollection<KanbanCardItem>),
           typeof(KanbanColumn), new PropertyMetadata(null, CardsChanged));

    /// <summary>
    /// Gets or sets a collection of cards.
    /// </summary>
    public ObservableCollection<KanbanCardItem> Cards
    {
        get => (ObservableCollection<KanbanCardItem>)GetValue(CardsProperty);
        set => SetValue(CardsProperty, value);
    }

    /// <summary>
    /// Occurs when the card collection change.
    /// </summary>
    public event EventHandler<NotifyCollectionChangedEventArgs> CardsCollectionChanged;

    /// <summary>
    /// Each new Cards collection rebuilds the whole visual tree. The old collection keeps its
    /// handler and its cards keep their tap handlers.
    /// </summary>
    private static void CardsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is KanbanColumn column && args.NewValue is not null)
        {
            // Unsubscribing before subscribing keeps one handler even when the same collection is
            // set again.
            column.RegisterEvents();
            column.GenerateCards();

            // Also called inside GenerateCards; calling again here leaves drag and drop settings
            // in line with the current property values.
            column.SetAllowDrag();
            column.SetAllowDrop();
        }
    }

    /// <summary>
    /// Identifies the <see cref="CardCount"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty CardCountProperty =
       DependencyProperty.Register(nameof(CardCount), typeof(int),
           typeof(KanbanColumn), new PropertyMetadata(0));

    /// <summary>
    /// Gets the count of cards in this column.
    /// </summary>
    public int CardCount
    {
        get => (int)GetValue(CardCountProperty);
        set => SetValue(CardCountProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="HeaderTemplate"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty HeaderTemplateProperty =
       DependencyProperty.Register(nameof(HeaderTemplate), typeof(DataTemplate),
           typeof(KanbanColumn), new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the DataTemplate to use for displaying each column header.
    /// </summary>
    public DataTemplate HeaderTemplate
    {
        get => (DataTemplate)GetValue(HeaderTemplateProperty);
        set => SetValue(HeaderTemplateProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="Title"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty TitleProperty =
       DependencyProperty.Register(nameof(Title), typeof(string),
           typeof(KanbanColumn), new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the title of this column.
    /// </summary>
    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }
    #endregion

    #region Private fields
    private ListView _cardList;
    private ContentControl _header;
    private Grid _container;
    private Grid _dropContainer;
    #endregion

    #region Private methods

    /// <summary>
    /// Registers change events for the observable collection type properties.
    /// </summary>
    private void RegisterEvents()
    {
        Cards.CollectionChanged -= Cards_CollectionChanged;
        Cards.CollectionChanged += Cards_CollectionChanged;
    }

    /// <summary>
    /// Geneates the cards in this column based on collection data.
    /// </summary>
    private void GenerateCards()
    {
        if (Cards == null)
            return;

        // Placeholders are excluded, so CardCount is the number of real cards.
        CardCount = Cards.Where(c => c.IsPlaceHolder == false).Count();

        Cards.ToList().ForEach(c =>
        {
            // Tap handlers are attached only to cards present now; cards added later through the
            // collection do not get them here.
            c.Tapped += Card_Tapped;
            c.DoubleTapped += Card_DoubleTapped;
        });

        _container = new Grid();
        _container.ColumnDefinitions.Add(new ColumnDefinition
        {
            Width = double.IsNaN(Width) ? new GridLength(1, GridUnitType.Star) : new GridLength(Width)
        });
        _container.RowDefinitions.Add(new() { Height = new GridLength(1, GridUnitType.Auto) });
        _container.RowDefinitions.Add(new() { Height = new GridLength(1, GridUnitType.Star) });

        _header = new ContentControl()
        {

            DataContext = this,
            ContentTemplate = HeaderTemplate,

        };

        // The list must exist before SetAllowDrag and SetAllowDrop run, since both return early
        // while it is null.
        _cardList = new ListView();

        SetAllowDrag();

        SetAllowDrop();

        _cardList.DragOver += CardList_DragOver;
        _cardList.ItemsSource = Cards;
        _cardList.VerticalAlignment = VerticalAlignment.Stretch;

        // Null when Categories is empty; it is then not placed in the grid.
        _dropContainer = GenerateDropAreas();

        Grid.SetColumn(_header, 0);
        Grid.SetColumn(_cardList, 0);
        if (_dropContainer != null)
            Grid.SetColumn(_dropContainer, 0);

        Grid.SetRow(_header, 0);
        Grid.SetRow(_cardList, 1);
        // The drop areas share row 1 with the list and are added after it, so when shown they sit
        // over the cards.
        if (_dropContainer != null)
            Grid.SetRow(_dropContainer, 1);

        _container.Children.Add(_header);
        _container.Children.Add(_cardList);
        if (_dropContainer != null)
            _container.Children.Add(_dropContainer);

        Content = _container;

        // Runs while the column may not have been laid out yet, so ActualHeight can be 0 and the
        // height step is skipped.
        RefreshCardListSize();
    }

    /// <summary>
    /// Sets the AllowDrag logic for each card and the parent card list.
    /// </summary>
    /// <param name="allowDrag">Optional value to set the allow drag parameter.</param>
    private void SetAllowDrag(bool? allowDrag = default)
    {
        // Null means the current AllowDrag property value is used.
        allowDrag ??= AllowDrag;

        if (_cardList == null)
            return;

        _cardList.CanDragItems = allowDrag.Value;

        if (Cards == null)
            return;

        if (allowDrag.Value == true)
        {
            foreach (var card in Cards)
            {
                card.CanDrag = allowDrag.Value;
                // Removing the handler first prevents a double subscription when this runs more
                // than once.
                card.DragStarting -= Card_DragStarting;
                card.DragStarting += Card_DragStarting;
            }
        }
        else
        {
            foreach (var card in Cards)
            {
                card.CanDrag = allowDrag.Value;
                card.DragStarting -= Card_DragStarting;
            }
        }

    }

    /// <summary>
    /// Sets the allow drop logic for each card, and the parent card list.
    /// </summary>
    /// <param name="allowDrop"></param>
    private void SetAllowDrop(bool? allowDrop = default)
    {
        // Null means the current AllowDrop property value is used.
        allowDrop ??= AllowDrop;

        if (_cardList == null)
            return;

        _cardList.AllowDrop = allowDrop.Value;

        if (_dropContainer != null)
        {
            foreach (var area in _dropContainer.Children.OfType<KanbanDropArea>())
            {
                area.AllowDrop = allowDrop.Value;
                area.DragOver -= DropArea_DragOver;
                area.DragLeave -= DropArea_DragLeave;
                area.Drop -= DropArea_Drop;
                if (allowDrop.Value == true)
                {
                    area.DragOver += DropArea_DragOver;
                    area.DragLeave += DropArea_DragLeave;
                    area.Drop += DropArea_Drop;
                }
            }
        }

        if (allowDrop.Value == true)
        {

            _cardList.DragEnter -= CardList_DragEnter;
            _cardList.DragEnter += CardList_DragEnter;
        }
        else
        {

            _cardList.DragEnter -= CardList_DragEnter;

        }

        if (Cards == null)
            return;

        foreach (var card in Cards)
        {
            card.AllowDrop = allowDrop.Value;
        }
    }

    /// <summary>
    /// Called when the card collection change.
    /// </summary>
    /// <param name="sender">The object that raise the event.</param>
    /// <param name="e">The change type.</param>
    private void Cards_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {

        if (e.NewItems != null)
        {
            foreach (KanbanCardItem item in e.NewItems)
            {
                // New cards take the column's current drag and drop flags and a DragStarting
                // handler when dragging is allowed, but are not given tap handlers.
                item.CanDrag = AllowDrag;
                item.AllowDrop = AllowDrop;
                item.DragStarting -= Card_DragStarting;
                if (AllowDrag == true)
                    item.DragStarting += Card_DragStarting;
            }
        }

        // Recount on every change, leaving out placeholders.
        CardCount = Cards.Where(c => c.IsPlaceHolder == false).Count();

        CardsCollectionChanged?.Invoke(sender, e);
    }

    /// <summary>
    /// Generates the drop areas that will be rendered if the card list coulmn allow drop.
    /// </summary>
    /// <param name="isVisible">Optional value used to indecate the drop areas visibility.</param>
    /// <returns>Grid with dynamicly sized drop areas.</returns>
    private Grid GenerateDropAreas(bool isVisible = false)
    {
        // With no categories there is nothing to drop on, so no container is built.
        if (string.IsNullOrEmpty(Categories))
            return null;

        // Collapsed at first; CardList_DragEnter shows the areas when a card from another column
        // enters.
        var container = new Grid { Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed };
        container.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

        var root = Categories.AsSpan();

        int count = 0;

        // Each comma-separated range becomes one star row, so every area gets an equal share of
        // the height.
        foreach (var range in root.Split(','))
        {
            container.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var area = new KanbanDropArea(this, root[range]) { AllowDrop = AllowDrop };

            // Handlers are attached here when AllowDrop is true; SetAllowDrop attaches or removes
            // them when AllowDrop changes.
            if (AllowDrop == true)
            {
                area.DragOver += DropArea_DragOver;
                area.DragLeave += DropArea_DragLeave;
                area.Drop += DropArea_Drop;
            }

            Grid.SetColumn(area, 0);
            Grid.SetRow(area, count);
            container.Children.Add(area);
            count++;
        }

        return container;
    }

    /// <summary>
    /// Raise the <see cref="CardTapped"/> event when a card is tapped.
    /// </summary>
    /// <param name="sender">The card that was tapped.</param>
    /// <param name="e"></param>
    private void Card_Tapped(object sender, TappedRoutedEventArgs e)
    {
        if (sender is KanbanCardItem card)
            CardTapped?.Invoke(sender, new KanbanTappedEventArgs(card, this));

        // Marked handled so the tap does not go on to parent elements.
        e.Handled = true;
    }

    /// <summary>
    /// Raise the <see cref="CardTapped"/> event when a card is tapped.
    /// </summary>
    /// <param name="sender">The card that was tapped.</param>
    /// <param name="e"></param>
    private void Card_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
    {
        // A double tap raises the same CardTapped event as a single tap.
        if (sender is KanbanCardItem card)
            CardTapped?.Invoke(sender, new KanbanTappedEventArgs(card, this));

        e.Handled = true;
    }

    /// <summary>
    /// Assigns the parent controls card to this card control.
    /// </summary>
    /// <param name="sender">Contains the <see cref="KanbanCardItem"/>.</param>
    /// <param name="args"></param>
    private void Card_DragStarting(UIElement sender, DragStartingEventArgs args)
    {
        // The dragged card is stored on the parent board so that the target column can read it on
        // drop.
        if (Parent is not IKanbanControl parent)
            return;

        parent.DragCard = sender as KanbanCardItem;
    }

    /// <summary>
    /// Raised when the drag enters this columns card list control.
    /// </summary>
    /// <param name="sender">The object that raise the event.</param>
    /// <param name="e"><see cref="DragEventArgs"/> contains the drag originator, and drag destinatation info.</param>
    private void CardList_DragEnter(object sender, DragEventArgs e)
    {
        if (Parent is not IKanbanControl parent)
            return;

        var dragCard = parent.DragCard;

        if (dragCard == null)
            return;

        // Dropping in the card's own column does not show the category areas.
        if (dragCard.Column == this)
            return;

        if (_dropContainer != null && _dropContainer.Visibility == Visibility.Collapsed)
            _dropContainer.Visibility = Visibility.Visible;
    }

    /// <summary>
    /// Shows/hides/highlight the drop areas when raised.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e"><see cref="DragEventArgs"/> contains the drag originator, and drag destinatation info.</param>
    private void CardList_DragOver(object sender, DragEventArgs e)
    {
        if (AllowDrop == true)
            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Move;

        // Caption and glyph are hidden over the list; a caption is shown only over a drop area.
        e.DragUIOverride.IsCaptionVisible = false;
        e.DragUIOverride.IsGlyphVisible = false;
    }

    /// <summary>
    /// Called when raised to display the drop area key.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e"><see cref="DragEventArgs"/> contains the drag originator, and drag destinatation info.</param>
    private void DropArea_DragOver(object sender, DragEventArgs e)
    {
        if (sender is not KanbanDropArea area)
            return;

        if (AllowDrop == true)
            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Move;

        // The caption shows the category key the card would be dropped into.
        e.DragUIOverride.Caption = area.TargetKey;
    }

    /// <summary>
    /// Hides the drop areas when raised.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e"><see cref="DragEventArgs"/> contains the drag originator, and drag destinatation info.</param>
    private void DropArea_DragLeave(object sender, DragEventArgs e)
    {
        if (_dropContainer.Visibility == Visibility.Visible)
            _dropContainer.Visibility = Visibility.Collapsed;
    }

    /// <summary>
    /// Called when the drop operation is performed.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e"><see cref="DragEventArgs"/> contains the drag originator, and drop area key.</param>
    private void DropArea_Drop(object sender, DragEventArgs e)
    {
        // The areas are hidden first, so they close even when the drop is rejected or cancelled
        // further down.
        _dropContainer.Visibility = Visibility.Collapsed;

        if (Parent is not IKanbanControl view)
            return;

        var dragCard = view.DragCard;
        if (dragCard == null)
            return;

        // OriginalSource must be the drop area itself; a drop that lands on a child element of it
        // is ignored.
        if (e.OriginalSource is not KanbanDropArea dropArea)
            return;

        if (dropArea == null)
            return;

        // Handlers can set IsCancel to keep the card where it is; the move happens only after
        // every handler has run.
        var args = new KanbanDragEndEventArgs(dragCard, dragCard.Column, this, dropArea.TargetKey);
        CardDragEnd?.Invoke(sender, args);

        if (args.IsCancel)
            return;

        // The card moves only after the event, so handlers see it still in its original column.
        UpdateCardLocation(dragCard);
    }

    /// <summary>
    /// Updates the card collections boards.
    /// </summary>
    /// <param name="card"> Card to be moved. </param>
    private void UpdateCardLocation(KanbanCardItem card)
    {

        //remove from orginal lane
        card.Column.Cards.Remove(card);

        //prevent cross thread error
        var newItem = new KanbanCardItem(this)
        {
            Content = card.Content,
            ContentTemplate = card.ContentTemplate,
            DataContext = card.Content
        };
        // The new card gets tap handlers here; its DragStarting handler is added when it enters
        // the collection.
        newItem.Tapped += Card_Tapped;
        newItem.DoubleTapped += Card_DoubleTapped;
        //add card to new lane
        Cards.Insert(0, newItem);
    }

    /// <summary>
    /// Scroll this control to the specified card.
    /// </summary>
    public void ScrollIntoView(int cardIndex)
    {
        if (Cards == null) return;
        // The bound counts only non-placeholder cards, while the index is into all Cards,
        // placeholders included.
        if (Cards.Where(c => !c.IsPlaceHolder).Count() > cardIndex)
            // Scroll to the target 
            _cardList.ScrollIntoView(Cards[cardIndex]);
    }

    /// <summary>
    /// Scroll this control to the specified card.
    /// </summary>
    public void ScrollIntoView(KanbanCardItem card)
    {
        // Fire and forget: exceptions from the async scroll are not observed here.
        _ = ScrollIntoViewAsync(card);
    }

    private async Task ScrollIntoViewAsync(KanbanCardItem card)
    {
        // The one-second wait gives the list time to create containers for newly inserted cards.
        await Task.Delay(1000);
        DependencyObject? cardControl = _cardList.ContainerFromItem(card);
        if (cardControl is null)
        {
            // When no container exists, the list is scrolled to the item so that one gets created,
            // then the lookup is tried again.
            _cardList?.MakeVisible(new SemanticZoomLocation { Item = card });
        }

        cardControl = _cardList.ContainerFromItem(card);
        if (cardControl is null)
        {
            return;
        }

        await BrilaTro.Helpers.Tools.RunInUIThreadAsync(cardControl, () =>
           card.StartBringIntoView(new BringIntoViewOptions
           {
               AnimationDesired = true,
               HorizontalAlignmentRatio = 0.2,
               VerticalAlignmentRatio = 0.5,
           }));
    }

    public void RefreshCardListSize()
    {
        // Height left for the list after header, margins and 10 pixels of slack. For example 600 -
        // 40 - 0 - 0 - 10 = 550.
        double minHeight = ActualHeight - _header.ActualHeight - _header.Margin.Top - _header.Margin.Bottom - _cardList.Margin.Top - _cardList.Margin.Bottom - 10;
        // A value of -1 or below means the column has not been sized yet; a small negative value
        // above -1 still gets through and is assigned.
        if (minHeight > -1)
        {
            _cardList.MinHeight = minHeight;
            // Min, height and max are all set to the same value to pin the list height exactly.
            _cardList.Height = minHeight;
            _cardList.MaxHeight = minHeight;
        }

        _cardList.Width = ActualWidth;
    }
    #endregion
}
