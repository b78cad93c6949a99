/*
 * Presents a list of string options inside a GenericPopup that the control builds around itself,
 * and closes that popup once an option is picked. Assigning Data fills VisibleData, and any new
 * VisibleData resets the sort state. SortCommand reorders VisibleData in place of Data. Callers
 * construct the sheet and then await ShowAsync, which returns the popup's dialog result.
 */
using BrilaTro.Common.Views;
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Helpers.Controls;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.Common.Converters;

namespace BrilaTro.Common.Controls
{
    public sealed partial class DisplayActionSheet : BaseControl
    {
        /// <summary>
        /// Created in the default constructor with this control as its content. Every constructor
        /// runs that code, so the SelectedItem callback and ShowAsync can use it without a null
        /// check.
        /// </summary>
        private GenericPopup ParentPopup;
        #region Exposed Properties
        public static readonly DependencyProperty DataProperty = DependencyProperty.Register(
        nameof(Data),
        typeof(ObservableCollection<string>),
        typeof(DisplayActionSheet),
        new PropertyMetadata(default(ObservableCollection<string>), OnDataPropertyChanged));

        /// <summary>
        /// Acts only when the new value is a collection, so setting Data to null leaves the
        /// VisibleData from before in place.
        /// </summary>
        public static void OnDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is DisplayActionSheet item)
            {
                if (e.NewValue is ObservableCollection<string> data)
                {
                    item.SetVisibleData(data);
                }
            }
        }

        public ObservableCollection<string> Data
        {
            get => (ObservableCollection<string>)GetValue(DataProperty);
            set => SetValue(DataProperty, value);
        }

        public static readonly DependencyProperty VisibleDataProperty = DependencyProperty.Register(
            nameof(VisibleData),
            typeof(ObservableCollection<string>),
            typeof(DisplayActionSheet),
            new PropertyMetadata(default(ObservableCollection<string>), OnVisibleDataPropertyChanged));

        /// <summary>
        /// Any new VisibleData, from SetVisibleData or from a sort, puts the sort back to
        /// Desc/Unset through ResetSortDirection.
        /// </summary>
        public static void OnVisibleDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is DisplayActionSheet item)
            {
                if (e.NewValue is ObservableCollection<string> data)
                {
                    item.ResetSortDirection();
                }
            }
        }
        public ObservableCollection<string> VisibleData
        {
            get => (ObservableCollection<string>)GetValue(VisibleDataProperty);
            set => SetValue(VisibleDataProperty, value);
        }

        /// <summary>
        /// These read through to the popup and are null until it is created in the constructor.
        /// </summary>
        public string PrimaryButtonText => ParentPopup?.PrimaryButtonText;
        public string SecondaryButtonText => ParentPopup?.SecondaryButtonText;

        public static readonly DependencyProperty SelectedItemProperty =
        DependencyProperty.Register(nameof(SelectedItem),
        typeof(string),
        typeof(DisplayActionSheet),
        new PropertyMetadata(null, (s, e) =>
        {
            if (s is DisplayActionSheet ctrl)
            {
                if (e.NewValue is string si)
                {
                    ctrl.SelectedItem = si;
                    // Hides the popup only for a non-null string, so clearing SelectedItem to null
                    // leaves the sheet open.
                    ctrl.ParentPopup.Hide();
                }
            }
        }));

        public string SelectedItem
        {
            get => (string)GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }
        public static readonly DependencyProperty EnableSearchProperty = DependencyProperty.Register(
nameof(EnableSearch),
typeof(bool),
typeof(DisplayActionSheet),
new PropertyMetadata(false));

        public bool EnableSearch
        {
            get => (bool)GetValue(EnableSearchProperty);
            set => SetValue(EnableSearchProperty, value);
        }
        public static readonly DependencyProperty SortStateProperty = DependencyProperty.Register(
    nameof(SortState),
    typeof(SortIconState),
    typeof(DisplayActionSheet),
    new PropertyMetadata(SortIconState.Unset));

        public SortIconState SortState
        {
            get => (SortIconState)GetValue(SortStateProperty);
            set => SetValue(SortStateProperty, value);
        }
        public AsyncRelayCommand SortCommand { get; }
        /// <summary>
        /// Holds the direction the next toggle will apply, not the current order of VisibleData.
        /// </summary>
        public SortDirection SortDirection { get; set; } = SortDirection.Desc;
        #endregion
        #region Constructors
        public DisplayActionSheet()
        {
            InitializeComponent();
            ParentPopup = new()
            {
                MaxWidth = 800,
                PopupContent = this,
                PrimaryButtonText = "Cancel",
                Title = "Please select",
            };
            SortCommand = new(ToggleDataSortAsync);
        }
        /// <summary>
        /// A null or empty cancel or destruction text disables that button. For example, ("Pick",
        /// null, "Delete", "a", "b") disables the primary button, which keeps its default "Cancel"
        /// text, and enables a secondary button labelled "Delete".
        /// </summary>
        public DisplayActionSheet(string title, string cancel, string destruction, params string[] options) : this()
        {
            ParentPopup.Title = title;
            if (!string.IsNullOrEmpty(cancel))
            {
                ParentPopup.PrimaryButtonText = cancel;
                ParentPopup.PrimaryButtonEnabled = true;
            }
            else
            {
                ParentPopup.PrimaryButtonEnabled = false;
            }
            if (!string.IsNullOrEmpty(destruction))
            {
                ParentPopup.SecondaryButtonText = destruction;
                ParentPopup.SecondaryButtonEnabled = true;
            }
            else
            {
                ParentPopup.SecondaryButtonEnabled = false;
            }
            // Assigning Data goes through OnDataPropertyChanged, so VisibleData is filled here as
            // well.
            Data = options.ToObservableCollection();
        }
        public DisplayActionSheet(string title, string cancel, string destruction, bool enableSearch, params string[] options) : this(title, cancel, destruction, options)
        {
            EnableSearch = enableSearch;
        }
        #endregion
        #region Exposed Methods
        private void SetVisibleData(ObservableCollection<string> data)
        {
            VisibleData = data.ToObservableCollection();
            ResetSortDirection();
        }
        private void ResetSortDirection()
        {
            SortDirection = SortDirection.Desc;
            SortState = SortIconState.Unset;
        }
        /// <summary>
        /// The optional grid is passed unchanged to the popup's ShowAsync.
        /// </summary>
        public async Task<ContentDialogResult> ShowAsync(Grid grid = null)
        {
            ContentDialogResult result = await ParentPopup.ShowAsync(grid);
            return result;
        }

        #endregion
        /// <summary>
        /// For VisibleData [b, a, c] starting at Desc, the first call gives [c, b, a] with
        /// direction Asc and state Desc. A second call gives [a, b, c] with direction Desc and
        /// state Unset.
        /// </summary>
        public async Task ToggleDataSortAsync()
        {
            switch (SortDirection)
            {
                case SortDirection.Asc:
                    VisibleData = VisibleData.OrderBy(s => s).ToObservableCollection();
                    SortDirection = SortDirection.Desc;
                    SortState = SortIconState.Unset;
                    break;

                case SortDirection.Desc:
                    // Assigning VisibleData first makes its changed-callback reset the direction
                    // to Desc and the state to Unset. The two lines after it then overwrite that
                    // reset, so swapping the order would lose the Asc/Desc values.
                    VisibleData = VisibleData.OrderByDescending(s => s).ToObservableCollection();
                    SortDirection = SortDirection.Asc;
                    SortState = SortIconState.Desc;
                    break;
            }

            // Awaiting a completed task meets the Task-returning signature AsyncRelayCommand
            // expects, while all the work runs synchronously.
            await Task.FromResult(true);
        }
    }
}
