/*
 * Presents a list of options in a popup and records which of them the user picks. Construction
 * builds a GenericPopup that hosts this control, copies the button labels into it and assigns the
 * options to Data. The Data change callback copies the options into VisibleData. Each new
 * VisibleData resets the sort state to descending through its own change callback. The sort
 * command replaces VisibleData with a reordered copy, selection changes in lstOptions are mirrored
 * into SelectedItems, and ShowAsync shows the popup and hands back its dialog result.
 */
using System.Collections;
using BrilaTro.Common.Views;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.API;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using BrilaTro.Common.Converters;

namespace BrilaTro.Common.Controls;

public sealed partial class DisplayMultiSelectActionSheet : BaseControl
{
    /// <summary>
    /// Popup that hosts this control as its content. It is created in the parameterless
    /// constructor, which every other constructor chains to, so the button-text properties below
    /// read through to it.
    /// </summary>
    GenericPopup ParentPopup;
    public string PrimaryButtonText => ParentPopup?.PrimaryButtonText;
    public string SecondaryButtonText => ParentPopup?.SecondaryButtonText;
    public AsyncRelayCommand SortCommand { get; }
    /// <summary>
    /// Names the order the next call to ToggleDataSortAsync applies. With the default of
    /// Descending, the first toggle sorts descending.
    /// </summary>
    public SortDirection SortDirection { get; set; } = SortDirection.Descending;

    public DisplayMultiSelectActionSheet()
    {
        InitializeComponent();
        // These defaults hold when the parameterless constructor is used alone. The longer
        // constructors overwrite the title and button settings.
        ParentPopup = new GenericPopup
        {
            MaxWidth = 800,
            PopupContent = this,
            PrimaryButtonText = "Cancel",
            Title = "Please select"
        };
        SortCommand = new AsyncRelayCommand(ToggleDataSortAsync);
    }

    /// <summary>
    /// A null or empty accept leaves the primary button disabled, still showing the default text. A
    /// null or empty cancel leaves the close button text untouched. The secondary button is
    /// disabled in every case.
    /// </summary>
    public DisplayMultiSelectActionSheet(string title, string accept, string cancel, params object[] options) : this()
    {
        ParentPopup.Title = title;
        if (!string.IsNullOrEmpty(accept))
        {
            ParentPopup.PrimaryButtonText = accept;
            ParentPopup.PrimaryButtonEnabled = true;
        }
        else
        {
            ParentPopup.PrimaryButtonEnabled = false;
        }

        if (!string.IsNullOrEmpty(cancel))
        {
            ParentPopup.CloseButtonText = cancel;
        }

        ParentPopup.SecondaryButtonEnabled = false;

        // Assigning Data fires OnDataPropertyChanged, which fills VisibleData from a fresh copy of
        // the options.
        Data = options.ToObservableCollection();
        // Later changes to DisplayMemberPath reach lstOptions through that property's own change
        // callback.
        if (DisplayMemberPath != null)
        {
            lstOptions.DisplayMemberPath = DisplayMemberPath;
        }
    }

    public DisplayMultiSelectActionSheet(string title, string accept, string cancel, bool enableSearch, params object[] options)
        : this(title, accept, cancel, options)
    {
        this.EnableSearch = enableSearch;
    }

    public IEnumerable<object> Data
    {
        get => (IEnumerable<object>)GetValue(DataProperty);
        set => SetValue(DataProperty, value);
    }

    public static readonly DependencyProperty DataProperty =
       DependencyProperty.Register(nameof(Data), typeof(IEnumerable<object>), typeof(DisplayMultiSelectActionSheet), new PropertyMetadata(null, new PropertyChangedCallback(OnDataPropertyChanged)));

    /// <summary>
    /// Null Data is ignored, so clearing Data leaves the previous VisibleData in place.
    /// </summary>
    public static void OnDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is DisplayMultiSelectActionSheet view)
        {
            var newValue = e.NewValue as IEnumerable<object>;
            if(newValue != null)
            {
                view.SetVisibleData(newValue);
            }
        }
    }

    public IEnumerable<string> SearchData
    {
        get => (IEnumerable<string>)GetValue(SearchDataProperty);
        set => SetValue(SearchDataProperty, value);
    }

    public static readonly DependencyProperty SearchDataProperty =
       DependencyProperty.Register(nameof(SearchData), typeof(IEnumerable<string>), typeof(DisplayMultiSelectActionSheet), new PropertyMetadata(null));

    public IEnumerable<object> VisibleData
    {
        get => (IEnumerable<object>)GetValue(VisibleDataProperty);
        set => SetValue(VisibleDataProperty, value);
    }

    public static readonly DependencyProperty VisibleDataProperty =
       DependencyProperty.Register(nameof(VisibleData), typeof(IEnumerable<object>), typeof(DisplayMultiSelectActionSheet), new PropertyMetadata(null, new PropertyChangedCallback(OnVisibleDataPropertyChanged)));

    /// <summary>
    /// Any non-null VisibleData resets the sort direction and icon to descending, including the
    /// sorted copies assigned by ToggleDataSortAsync.
    /// </summary>
    public static void OnVisibleDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is DisplayMultiSelectActionSheet view)
        {
            var newValue = e.NewValue as IEnumerable<object>;
            if (newValue != null)
            {
                view.ResetSortDirection();
            }
        }
    }

    /// <summary>
    /// Backed by SelectedItemProperty. It stays null until the first selection change or an outside
    /// assignment.
    /// </summary>
    public IList<object> SelectedItems
    {
        get => (IList<object>)GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    public static readonly DependencyProperty SelectedItemProperty =
       DependencyProperty.Register(nameof(SelectedItems), typeof(IList<object>), typeof(DisplayMultiSelectActionSheet), new PropertyMetadata(null, new PropertyChangedCallback((DependencyObject d, DependencyPropertyChangedEventArgs e) =>
       {
           if (d is DisplayMultiSelectActionSheet view)
           {
               var newValue = e.NewValue as IList<object>;
               if (newValue != null)
               {
                    view.SelectedItems = newValue;
               }
           }
       })));

    public string DisplayMemberPath
    {
        get => (string)GetValue(DisplayMemberPathProperty);
        set => SetValue(DisplayMemberPathProperty, value);
    }

    public static readonly DependencyProperty DisplayMemberPathProperty =
       DependencyProperty.Register(nameof(DisplayMemberPath), typeof(string), typeof(DisplayMultiSelectActionSheet), new PropertyMetadata(null, new PropertyChangedCallback((d, e) =>
       {
           if (d is DisplayMultiSelectActionSheet view)
           {
               var newValue = e.NewValue as string;
               if (newValue != null)
               {
                   view.lstOptions.DisplayMemberPath = newValue;
               }
           }
       })));

    public bool EnableSearch
    {
        get => (bool)GetValue(EnableSearchProperty);
        set => SetValue(EnableSearchProperty, value);
    }

    public static readonly DependencyProperty EnableSearchProperty =
       DependencyProperty.Register(nameof(EnableSearch), typeof(bool), typeof(DisplayMultiSelectActionSheet), new PropertyMetadata(false));

    public SortIconState SortState
    {
        get => (SortIconState)GetValue(SortStateProperty);
        set => SetValue(SortStateProperty, value);
    }

    public static readonly DependencyProperty SortStateProperty =
       DependencyProperty.Register(nameof(SortState), typeof(SortIconState), typeof(DisplayMultiSelectActionSheet), new PropertyMetadata(SortIconState.Descending));

    /// <summary>
    /// The copy means later changes to the source collection do not show up in VisibleData.
    /// </summary>
    void SetVisibleData(IEnumerable<object> data)
    {
        VisibleData = data.ToObservableCollection();
        ResetSortDirection();
    }

    void SetSearchData(IEnumerable<object> data)
    {
        SearchData = data.ToList().ConvertAll(c => Tools.GetPropertyValue(c, DisplayMemberPath).ToString()).ToObservableCollection();
    }

    void ResetSortDirection()
    {
        SortDirection = SortDirection.Descending;
        SortState = SortIconState.Descending;
    }

    /// <summary>
    /// The optional grid is passed through unchanged, and the popup's own ShowAsync result is
    /// returned as is.
    /// </summary>
    public async Task<ContentDialogResult> ShowAsync(Grid grid = null)
    {
        return await ParentPopup.ShowAsync(grid);
    }

    /// <summary>
    /// Items are ordered by the default comparer for object, so they must implement IComparable or
    /// building the sorted collection throws. Example: with SortDirection Descending, items [b, a,
    /// c] become [c, b, a] and the direction flips to Ascending. The next call yields [a, b, c] and
    /// flips the direction back.
    /// </summary>
    public async Task ToggleDataSortAsync()
    {
        switch (SortDirection)
        {
            //Setting to descending
            case SortDirection.Ascending:
                // The state assignments must come after setting VisibleData, because that
                // assignment's change callback resets both to descending. In the reverse order,
                // every toggle would end on descending.
                VisibleData = VisibleData.OrderBy(s => s).ToObservableCollection();
                SortDirection = SortDirection.Descending;
                SortState = SortIconState.Descending;
                break;
            //Setting to ascending
            case SortDirection.Descending:
                VisibleData = VisibleData.OrderByDescending(s => s).ToObservableCollection();
                SortDirection = SortDirection.Ascending;
                SortState = SortIconState.Ascending;
                break;
        }
        // Returns an already completed task so the method fits AsyncRelayCommand. No asynchronous
        // work happens here.
        await Task.FromResult(true);
    }

    /// <summary>
    /// Creates the list on the first selection change, then applies the list control's added and
    /// removed items. An item reported as added twice is stored twice.
    /// </summary>
    private void lstOptions_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if(this.SelectedItems == null)
        {
            this.SelectedItems = new List<object>();
        }
        if (e.AddedItems != null)
        {
            foreach(var item in e.AddedItems)
            {
                this.SelectedItems.Add(item);
            }
        }
        if (e.RemovedItems != null)
        {
            foreach (var item in e.RemovedItems)
            {
                // List.Remove drops only the first matching entry and does nothing for items not
                // in the list.
                this.SelectedItems.Remove(item);
            }
        }
    }
}
