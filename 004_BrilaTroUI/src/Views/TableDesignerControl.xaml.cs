/*
 * Lets the user build a table's column list by moving field definitions from a tree of available
 * fields into an ordered selected list. The selected list is capped at ColumnCount. Buttons, drag
 * and drop, double taps and the Enter key all call AddFieldDefinition or RemoveFieldDefinition,
 * then refresh ColumnCountRemaining and SelectedFieldCount. Dependency property callbacks rebuild
 * the available tree when the source definitions or the table's own definition change, and
 * recompute automatic column width and row height from TableShape and the spacing values. Custom
 * fields typed into NewCustomTrainingDefinition are validated by name and added with Id 0.
 * ShowPopupAsync hosts the control in a popup whose buttons bind to CanCreate, CanNavigate,
 * NavigateCommand and NavigateButtonText.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Views;

using CommunityToolkit.Mvvm.Input;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;

using Syncfusion.UI.Xaml.TreeGrid;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using Windows.ApplicationModel.DataTransfer;
using Windows.System;

namespace BrilaTro.UI.Views
{
    public sealed partial class TableDesignerControl : BaseControl
    {
        #region Properties
        /// <summary>
        /// Created in Initialize and bound to the popup's secondary button; it runs NavigateAction,
        /// which toggles SetupStep between 1 and 2.
        /// </summary>
        public RelayCommand NavigateCommand { get; set; }
        /// <summary>
        /// Moves the given item one place earlier in SelectedFieldDefinitions and keeps it
        /// selected; the name is used as declared by bindings.
        /// </summary>
        public RelayCommand<ParameterDefViewModel> MoverOrderUpCommand { get; set; }
        public RelayCommand<ParameterDefViewModel> MoveOrderDownCommand { get; set; }

        /// <summary>
        /// Held as a double but used as a whole count: it caps how many fields can be selected,
        /// feeds ColumnCountRemaining, and divides the shape width in SetAutoColumnWidth.
        /// </summary>
        public double ColumnCount
        {
            get { return (double)GetValue(ColumnCountProperty); }
            set { SetValue(ColumnCountProperty, value); }
        }
        /// <summary>
        /// Number of rows that SetAutoRowHeight divides the shape height by; changing it recomputes
        /// RowHeight when AutoSizeRows is on.
        /// </summary>
        public double RowCount
        {
            get { return (double)GetValue(RowCountProperty); }
            set { SetValue(RowCountProperty, value); }
        }
        /// <summary>
        /// Overwritten by SetAutoColumnWidth whenever automatic sizing is on and a non-zero
        /// TableShape exists; otherwise keeps whatever was last set.
        /// </summary>
        public double ColumnWidth
        {
            get { return (double)GetValue(ColumnWidthProperty); }
            set { SetValue(ColumnWidthProperty, value); }
        }
        public double RowHeight
        {
            get { return (double)GetValue(RowHeightProperty); }
            set { SetValue(RowHeightProperty, value); }
        }
        public double ColumnSpacing
        {
            get { return (double)GetValue(ColumnSpacingProperty); }
            set { SetValue(ColumnSpacingProperty, value); }
        }
        public double RowSpacing
        {
            get { return (double)GetValue(RowSpacingProperty); }
            set { SetValue(RowSpacingProperty, value); }
        }
        /// <summary>
        /// ColumnCount minus the number of selected fields; it goes negative if ColumnCount is
        /// lowered below the selected count, e.g. 2 columns with 3 fields selected gives -1.
        /// </summary>
        public double ColumnCountRemaining
        {
            get { return (double)GetValue(ColumnCountRemainingProperty); }
            set { SetValue(ColumnCountRemainingProperty, value); }
        }
        /// <summary>
        /// Mirrors SelectedFieldDefinitions.Count as a double; SetSelectedFieldCount leaves it
        /// untouched while the selected collection is null.
        /// </summary>
        public double SelectedFieldCount
        {
            get { return (double)GetValue(SelectedFieldCountProperty); }
            set { SetValue(SelectedFieldCountProperty, value); }
        }
        /// <summary>
        /// Source list for the available tree; assigning a new collection rebuilds
        /// AvailableFieldDefinitions through SetAvailableFieldDefinitions, but changes inside the
        /// same collection do not.
        /// </summary>
        public ObservableCollection<ParameterDefViewModel> FieldDefinitions
        {
            get { return (ObservableCollection<ParameterDefViewModel>)GetValue(FieldDefinitionsProperty); }
            set { SetValue(FieldDefinitionsProperty, value); }
        }
        /// <summary>
        /// Tree of top-level definitions with nested Children; items are taken out when selected
        /// and put back, under their parent if one is found, when removed.
        /// </summary>
        public ObservableCollection<ParameterDefViewModel> AvailableFieldDefinitions
        {
            get { return (ObservableCollection<ParameterDefViewModel>)GetValue(AvailableFieldDefinitionsProperty); }
            set { SetValue(AvailableFieldDefinitionsProperty, value); }
        }
        /// <summary>
        /// Ordered selection that becomes the table's columns; it may be null until the first add
        /// creates it, which is why most paths null-check it.
        /// </summary>
        public ObservableCollection<ParameterDefViewModel> SelectedFieldDefinitions
        {
            get { return (ObservableCollection<ParameterDefViewModel>)GetValue(SelectedFieldDefinitionsProperty); }
            set { SetValue(SelectedFieldDefinitionsProperty, value); }
        }
        /// <summary>
        /// Shares OnFieldDefinitionsChanged with FieldDefinitions, so assigning a collection here
        /// rebuilds the available tree from that collection rather than from FieldDefinitions.
        /// </summary>
        public ObservableCollection<ParameterDefViewModel> FilteredFieldDefinitions
        {
            get { return (ObservableCollection<ParameterDefViewModel>)GetValue(FilteredFieldDefinitionsProperty); }
            set { SetValue(FilteredFieldDefinitionsProperty, value); }
        }
        /// <summary>
        /// Gets or sets the Table's ParameterDefViewModel. Used to exclude self when adding Fields.
        /// </summary>
        public ParameterDefViewModel TablePD
        {
            get { return (ParameterDefViewModel)GetValue(TablePDProperty); }
            set { SetValue(TablePDProperty, value); }
        }      
        /// <summary>
        /// Nullable shape whose Width and Height drive automatic sizing; null or a zero shape
        /// disables it.
        /// </summary>
        public BasicPoly? TableShape
        {
            get { return (BasicPoly?)GetValue(TableShapeProperty); }
            set { SetValue(TableShapeProperty, value); }
        }
        /// <summary>
        /// Current item in the selected list; remove, reorder and drag back to the available tree
        /// act on it.
        /// </summary>
        public ParameterDefViewModel SelectedFieldDefinition
        {
            get { return (ParameterDefViewModel)GetValue(SelectedFieldDefinitionProperty); }
            set { SetValue(SelectedFieldDefinitionProperty, value); }
        }
        /// <summary>
        /// Current node in the available tree; add, double tap and drop onto the selected list act
        /// on it.
        /// </summary>
        public ParameterDefViewModel SelectedAvailableFieldDefinition
        {
            get { return (ParameterDefViewModel)GetValue(SelectedAvailableFieldDefinitionProperty); }
            set { SetValue(SelectedAvailableFieldDefinitionProperty, value); }
        }
        /// <summary>
        /// Scratch definition bound to the custom-name input; it is replaced with a fresh instance
        /// after each successful create so the input is emptied.
        /// </summary>
        public ParameterDefViewModel NewCustomTrainingDefinition
        {
            get { return (ParameterDefViewModel)GetValue(NewCustomTrainingDefinitionProperty); }
            set { SetValue(NewCustomTrainingDefinitionProperty, value); }
        }
        /// <summary>
        /// Each new instance gets ValidateDefintion attached so its Name is checked as the user
        /// types; a null value is ignored.
        /// </summary>
        private static void OnNewCustomTrainingDefinitionChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is TableDesignerControl control)
            {
                if (args.NewValue is ParameterDefViewModel view)
                {
                    control.RegisterDefinitionEvents(view);
                }
            }
        }
        public bool AutoSizeColumns
        {
            get { return (bool)GetValue(AutoSizeColumnsProperty); }
            set { SetValue(AutoSizeColumnsProperty, value); }
        }
        public bool AutoSizeRows
        {
            get { return (bool)GetValue(AutoSizeRowsProperty); }
            set { SetValue(AutoSizeRowsProperty, value); }
        }
        public bool EasyView
        {
            get { return (bool)GetValue(EasyViewProperty); }
            set { SetValue(EasyViewProperty, value); }
        }
        /// <summary>
        /// Only the values 1 and 2 are handled by NavigateAction; any other value leaves the
        /// navigate button doing nothing.
        /// </summary>
        public int SetupStep
        {
            get { return (int)GetValue(SetupStepProperty); }
            set { SetValue(SetupStepProperty, value); }
        }
        /// <summary>
        /// Enables the popup's Create button; SetColumnCountRemaining sets it true only when
        /// exactly ColumnCount fields are selected.
        /// </summary>
        public bool CanCreate
        {
            get { return (bool)GetValue(CanCreateProperty); }
            set { SetValue(CanCreateProperty, value); }
        }
        public bool CanNavigate
        {
            get { return (bool)GetValue(CanNavigateProperty); }
            set { SetValue(CanNavigateProperty, value); }
        }
        public string NavigateButtonText
        {
            get { return (string)GetValue(NavigateButtonTextProperty); }
            set { SetValue(NavigateButtonTextProperty, value); }
        }
        public int? ServiceTypeId
        {
            get { return (int?)GetValue(ServiceTypeIdProperty); }
            set { SetValue(ServiceTypeIdProperty, value); }
        }
        #endregion

        #region  DependencyProperties
        /// <summary>
        /// Defaults are one column and one row, width 200 and height 30, with column spacing 15 and
        /// row spacing 10; only count, spacing and auto-size changes trigger recalculation.
        /// </summary>
        public static readonly DependencyProperty ColumnCountProperty = DependencyProperty.Register(
            nameof(ColumnCount), typeof(double), typeof(TableDesignerControl), new PropertyMetadata(1.0, new PropertyChangedCallback(OnColumnCountChanged)));

        public static readonly DependencyProperty RowCountProperty = DependencyProperty.Register(
            nameof(RowCount), typeof(double), typeof(TableDesignerControl), new PropertyMetadata(1.0, new PropertyChangedCallback(OnRowCountChanged)));
        
        public static readonly DependencyProperty ColumnWidthProperty = DependencyProperty.Register(
            nameof(ColumnWidth), typeof(double), typeof(TableDesignerControl), new PropertyMetadata(200.0));
        
        public static readonly DependencyProperty RowHeightProperty = DependencyProperty.Register(
            nameof(RowHeight), typeof(double), typeof(TableDesignerControl), new PropertyMetadata(30.0));
        
        public static readonly DependencyProperty ColumnSpacingProperty = DependencyProperty.Register(
            nameof(ColumnSpacing), typeof(double), typeof(TableDesignerControl), new PropertyMetadata(15.0, new PropertyChangedCallback(OnColumnSpacingChanged)));

        public static readonly DependencyProperty RowSpacingProperty = DependencyProperty.Register(
            nameof(RowSpacing), typeof(double), typeof(TableDesignerControl), new PropertyMetadata(10.0, new PropertyChangedCallback(OnRowSpacingChanged)));
        
        public static readonly DependencyProperty ColumnCountRemainingProperty = DependencyProperty.Register(
            nameof(ColumnCountRemaining), typeof(double), typeof(TableDesignerControl), new PropertyMetadata(1.0));

        public static readonly DependencyProperty SelectedFieldCountProperty = DependencyProperty.Register(
            nameof(SelectedFieldCount), typeof(double), typeof(TableDesignerControl), new PropertyMetadata(0.0));

        
        //DependencyProperty holds a Custom Type. Collections cannot be defaulted using DependencyProperties. Collections must be defaulted using CLR Property.
        public static readonly DependencyProperty FieldDefinitionsProperty = DependencyProperty.Register(
            nameof(FieldDefinitions), typeof(ObservableCollection<ParameterDefViewModel>), typeof(TableDesignerControl), new PropertyMetadata(null, new PropertyChangedCallback(OnFieldDefinitionsChanged)));

        public static readonly DependencyProperty AvailableFieldDefinitionsProperty = DependencyProperty.Register(
            nameof(AvailableFieldDefinitions), typeof(ObservableCollection<ParameterDefViewModel>), typeof(TableDesignerControl), new PropertyMetadata(null));

        public static readonly DependencyProperty SelectedFieldDefinitionsProperty = DependencyProperty.Register(
            nameof(SelectedFieldDefinitions), typeof(ObservableCollection<ParameterDefViewModel>), typeof(TableDesignerControl), new PropertyMetadata(null, new PropertyChangedCallback(OnSelectedFieldDefinitionsChanged)));
       
        /// <summary>
        /// Unlike the other collection properties this one has a non-null default, and assigning a
        /// new value runs the same rebuild as FieldDefinitions.
        /// </summary>
        public static readonly DependencyProperty FilteredFieldDefinitionsProperty = DependencyProperty.Register(
            nameof(FilteredFieldDefinitions), typeof(ObservableCollection<ParameterDefViewModel>), typeof(TableDesignerControl), new PropertyMetadata(new ObservableCollection<ParameterDefViewModel>(), new PropertyChangedCallback(OnFieldDefinitionsChanged)));

        public static readonly DependencyProperty TablePDProperty = DependencyProperty.Register(
            nameof(TablePD), typeof(ParameterDefViewModel), typeof(TableDesignerControl), new PropertyMetadata(null, new PropertyChangedCallback(OnTablePDChanged)));

        public static readonly DependencyProperty TableShapeProperty = DependencyProperty.Register(
            nameof(TableShape), typeof(BasicPoly?), typeof(TableDesignerControl), new PropertyMetadata(null, new PropertyChangedCallback(OnTableShapeChanged)));
        
        public static readonly DependencyProperty SelectedFieldDefinitionProperty = DependencyProperty.Register(
            nameof(SelectedFieldDefinition), typeof(ParameterDefViewModel), typeof(TableDesignerControl), new PropertyMetadata(null));

        public static readonly DependencyProperty SelectedAvailableFieldDefinitionProperty = DependencyProperty.Register(
            nameof(SelectedAvailableFieldDefinition), typeof(ParameterDefViewModel), typeof(TableDesignerControl), new PropertyMetadata(null));

        /// <summary>
        /// Its callback attaches name validation to whatever instance is assigned, including the
        /// one Initialize creates.
        /// </summary>
        public static readonly DependencyProperty NewCustomTrainingDefinitionProperty = DependencyProperty.Register(
            nameof(NewCustomTrainingDefinition), typeof(ParameterDefViewModel), typeof(TableDesignerControl), new PropertyMetadata(new ParameterDefViewModel(), new PropertyChangedCallback(OnNewCustomTrainingDefinitionChanged)));
        
        /// <summary>
        /// Both auto-size flags default to true, so a TableShape being set immediately drives
        /// ColumnWidth and RowHeight.
        /// </summary>
        public static readonly DependencyProperty AutoSizeColumnsProperty = DependencyProperty.Register(
            nameof(AutoSizeColumns), typeof(bool), typeof(TableDesignerControl), new PropertyMetadata(true, new PropertyChangedCallback(OnAutoColumnSizeChanged)));

        public static readonly DependencyProperty AutoSizeRowsProperty = DependencyProperty.Register(
            nameof(AutoSizeRows), typeof(bool), typeof(TableDesignerControl), new PropertyMetadata(true, new PropertyChangedCallback(OnAutoRowSizeChanged)));

        /// <summary>
        /// The default is false, so the casting getter can be read before EasyView is set.
        /// </summary>
        public static readonly DependencyProperty EasyViewProperty = DependencyProperty.Register(
            nameof(EasyView), typeof(bool), typeof(TableDesignerControl), new PropertyMetadata(false, new PropertyChangedCallback(OnEasyViewChanged)));

        /// <summary>
        /// SetupStep starts at 1 and NavigateButtonText at "Next", matching the case 1 branch of
        /// NavigateAction.
        /// </summary>
        public static readonly DependencyProperty SetupStepProperty = DependencyProperty.Register(
            nameof(SetupStep), typeof(int), typeof(TableDesignerControl), new PropertyMetadata(1));

        public static readonly DependencyProperty CanCreateProperty = DependencyProperty.Register(
           nameof(CanCreate), typeof(bool), typeof(TableDesignerControl), new PropertyMetadata(false));

        public static readonly DependencyProperty CanNavigateProperty = DependencyProperty.Register(
         nameof(CanNavigate), typeof(bool), typeof(TableDesignerControl), new PropertyMetadata(true));

        public static readonly DependencyProperty NavigateButtonTextProperty = DependencyProperty.Register(
           nameof(NavigateButtonText), typeof(string), typeof(TableDesignerControl), new PropertyMetadata("Next"));

        public static readonly DependencyProperty ServiceTypeIdProperty = DependencyProperty.Register(
          nameof(ServiceTypeId), typeof(int?), typeof(TableDesignerControl), new PropertyMetadata(null));
        #endregion

        #region Constructors
        public TableDesignerControl()
        {
            // Passes InitializeComponent to the shared Initialize routine instead of calling it
            // here.
            this.Initialize(InitializeComponent);
        }
        /// <summary>
        /// Sets up the commands, the scratch definition and the tree grid double-tap handler after
        /// base initialization; DisposeAsync detaches the same handler.
        /// </summary>
        public override void Initialize(Action initializeComponent)
        {
            base.Initialize(initializeComponent);

            NavigateCommand = new RelayCommand(NavigateAction);

            MoverOrderUpCommand = new RelayCommand<ParameterDefViewModel>(MoveItemOrderUp);
            MoveOrderDownCommand = new RelayCommand<ParameterDefViewModel>(MoveItemOrderDown);

            // Assigning a new instance, which differs from the metadata default, fires
            // OnNewCustomTrainingDefinitionChanged and attaches validation to it.
            NewCustomTrainingDefinition = new ParameterDefViewModel();

            tgFields.CellDoubleTapped += tgFields_CellDoubleTapped;
        }
        #endregion

        #region DependencyProperty Executors
        /// <summary>
        /// Recomputes the remaining count before the width, so CanCreate reflects the new
        /// ColumnCount even when automatic sizing returns early.
        /// </summary>
        private static void OnColumnCountChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is TableDesignerControl control)
            {
                if (args.NewValue is double newColumnCount)
                {                    
                    control.SetColumnCountRemaining(newColumnCount);
                    control.SetAutoColumnWidth();
                }
            }
        }
        /// <summary>
        /// Column spacing only affects width, so only SetAutoColumnWidth is rerun.
        /// </summary>
        private static void OnColumnSpacingChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is TableDesignerControl control)
            {
                if (args.NewValue is double newColumnSpacing)
                {
                    control.SetAutoColumnWidth();
                }
            }
        }
        /// <summary>
        /// Row count only affects row height; nothing caps or counts rows elsewhere in this
        /// control.
        /// </summary>
        private static void OnRowCountChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is TableDesignerControl control)
            {
                if (args.NewValue is double newRowCount)
                {
                    control.SetAutoRowHeight();
                }
            }
        }
        private static void OnRowSpacingChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is TableDesignerControl control)
            {
                if (args.NewValue is double newRowSpacing)
                {
                    control.SetAutoRowHeight();
                }
            }
        }
        /// <summary>
        /// Turning automatic sizing off leaves the last computed ColumnWidth in place; only turning
        /// it on recomputes.
        /// </summary>
        private static void OnAutoColumnSizeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is TableDesignerControl control)
            {
                if (args.NewValue is bool newAutoColumnSize)
                {
                    if (newAutoColumnSize)
                        control.SetAutoColumnWidth();
                }                
            }
        }
        private static void OnAutoRowSizeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is TableDesignerControl control)
            {
                if (args.NewValue is bool newAutoRowSize)
                {
                    if (newAutoRowSize)
                        control.SetAutoRowHeight();
                }
            }
        }
        /// <summary>
        /// Used by both FieldDefinitions and FilteredFieldDefinitions; assigning null to either
        /// leaves the available tree unchanged.
        /// </summary>
        private static void OnFieldDefinitionsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is TableDesignerControl control)
            {
                if (args.NewValue is ObservableCollection<ParameterDefViewModel> newFieldDefinitions)
                {
                    control.SetAvailableFieldDefinitions(newFieldDefinitions);
                }
            }
        }
        /// <summary>
        /// Rebuilds the available tree from FieldDefinitions so the table's own definition, matched
        /// by Id, is filtered out.
        /// </summary>
        private static void OnTablePDChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is TableDesignerControl control)
            {
                if (args.NewValue is ParameterDefViewModel newTablePD)
                {
                    control.SetAvailableFieldDefinitions(control.FieldDefinitions);
                }
            }
        }
        /// <summary>
        /// A new shape resizes both axes; each sizing method still checks its own auto flag and the
        /// zero shape.
        /// </summary>
        private static void OnTableShapeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is TableDesignerControl control)
            {
                if (args.NewValue is BasicPoly newTableShape)
                {
                    control.SetAutoColumnWidth();
                    control.SetAutoRowHeight();
                }
            }
        }
        /// <summary>
        /// Recounts from the newly assigned collection; assigning null skips both updates, so the
        /// counts keep their previous values.
        /// </summary>
        private static void OnSelectedFieldDefinitionsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is TableDesignerControl control)
            {
                if (args.NewValue is ObservableCollection<ParameterDefViewModel> newSelectedFieldDefinitions)
                {
                    control.SetSelectedFieldCount(newSelectedFieldDefinitions.Count);
                    control.SetColumnCountRemaining(control.ColumnCount, newSelectedFieldDefinitions);
                }
            }
        }

        /// <summary>
        /// Only leaving easy view does anything; entering it leaves the filter and available tree
        /// as they are.
        /// </summary>
        private static void OnEasyViewChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is TableDesignerControl control)
            {
                if (args.NewValue is bool easyView)
                {
                    if (!easyView)
                    {
                        // When leaving easy view, the search filter is reset to an empty
                        // collection and the available tree is rebuilt from the full field list.
                        control.FilteredFieldDefinitions = new ObservableCollection<ParameterDefViewModel>();
                        control.SetAvailableFieldDefinitions(control.FieldDefinitions);
                    }
                }
            }
        }

        /// <summary>
        /// Public so callers can attach name validation to other definitions; a null definition is
        /// ignored.
        /// </summary>
        public void RegisterDefinitionEvents(ParameterDefViewModel definition)
        {
            if (definition == null)
            {
                return;
            }
            
            // Keep track of validation changes
            definition.OnValidateProperty += ValidateDefintion;
        }

        
        /// <summary>
        /// Returns at most one ValidationResult and null when the sender is not a definition or the
        /// property is not Name. The duplicate check compares NewCustomTrainingDefinition.Name,
        /// ignoring case, against FieldDefinitions only. For example, with an existing "Weight",
        /// typing "weight" yields "Label name already exists".
        /// </summary>
        private ValidationResult? ValidateDefintion(object? sender, string propertyName)
        {
            if (sender is not ParameterDefViewModel definition)
            {
                return null;
            }
            //remove all errors for the name if name has already been validated. name could be invalid but have no erros at this point. validationerrors.Add works across all properties so the name could have multiple errors and add them indefinitely. 
            if (propertyName == nameof(definition.Name))
            {
                definition.ClearValidationErrors(nameof(definition.Name));
                if (string.IsNullOrWhiteSpace(definition.Name))
                {
                    return new ValidationResult($"Label name cannot be empty");
                }
                
                ParameterDefViewModel? newParameterParent = FieldDefinitions.FirstOrDefault(f => string.Equals(f.Name, NewCustomTrainingDefinition.Name, StringComparison.InvariantCultureIgnoreCase));
                if (newParameterParent != null)
                {
                    return new ValidationResult($"Label name already exists");
                }
            }
            return null;
        }
        #endregion

        #region Local
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Tries the custom-name path first; when that adds a field, AddFieldDefinition finds
            // it already selected and outside the tree, otherwise it falls back to the highlighted
            // available node.
            AddFieldDefinition(CreateNewField() ?? SelectedAvailableFieldDefinition);
            // Every add or remove path refreshes ColumnCountRemaining (and so CanCreate) and then
            // SelectedFieldCount, because the list operations themselves do not update them.
            SetColumnCountRemaining(ColumnCount);
            SetSelectedFieldCount(SelectedFieldDefinitions.Count);
        }
        /// <summary>
        /// Adds every top-level available item until the column cap stops further adds; groups with
        /// children are skipped, and their nested leaves are not visited.
        /// </summary>
        private void BtnAddAll_Click(object sender, RoutedEventArgs e)
        {
            // Iterates over a copy because AddFieldDefinition removes each item from
            // AvailableFieldDefinitions during the loop.
            foreach (ParameterDefViewModel? newField in AvailableFieldDefinitions.ToList())
            {
                AddFieldDefinition(newField);
            }
            SetColumnCountRemaining(ColumnCount);
            SetSelectedFieldCount(SelectedFieldDefinitions.Count);
        }
        /// <summary>
        /// Builds a custom string field from the typed name and appends it to the selection. It
        /// returns null when the cap is reached, the name is blank, validation fails, or the name
        /// already exists in FieldDefinitions or the selection, ignoring case.
        /// </summary>
        private ParameterDefViewModel? CreateNewField()
        {
            // With a null collection the lifted comparison is false, so execution continues and
            // the collection is created below.
            if (SelectedFieldDefinitions?.Count >= ColumnCount)
            {
                return null;
            }

            if (SelectedFieldDefinitions == null)
            {
                SelectedFieldDefinitions = new ObservableCollection<ParameterDefViewModel>();
            }

            if (!string.IsNullOrWhiteSpace(NewCustomTrainingDefinition.Name))
            {
                NewCustomTrainingDefinition.ClearValidationErrors(nameof(NewCustomTrainingDefinition.Name));
                // Revalidates on submit, because the name may not have been edited since the last
                // check; stale errors are cleared first so they do not accumulate.
                NewCustomTrainingDefinition.AddValidationError(nameof(NewCustomTrainingDefinition.Name), ValidateDefintion(NewCustomTrainingDefinition, nameof(NewCustomTrainingDefinition.Name)));

                if (NewCustomTrainingDefinition.GetErrors(nameof(NewCustomTrainingDefinition.Name))?.Count() > 0)
                {
                    return null;
                }

                if (FieldDefinitions.FirstOrDefault(f => string.Equals(f.Name, NewCustomTrainingDefinition.Name, StringComparison.InvariantCultureIgnoreCase)) != null)
                {
                    return null;
                }

                // The selection check catches custom names added earlier in this session, which
                // FieldDefinitions does not contain.
                if (SelectedFieldDefinitions.FirstOrDefault(f => string.Equals(f.Name, NewCustomTrainingDefinition.Name, StringComparison.InvariantCultureIgnoreCase)) != null)
                {
                    return null;
                }

                // Id 0 marks a custom field: RemoveFieldDefinition discards Id <= 0 instead of
                // returning it to the tree, and dragging onto the available tree refuses such
                // items.
                var input = new ParameterDefViewModel
                {
                    Id = 0,
                    Name = NewCustomTrainingDefinition.Name,
                    Description = NewCustomTrainingDefinition.Name,
                    Grouping = GroupingType.Custom,
                    ValueType = BrilaTro.API.ValueType.String,
                };

                SelectedFieldDefinitions.Add(input);

                // The fresh instance empties the input and gets validation attached through its
                // change callback; focus then returns to the input for the next name.
                NewCustomTrainingDefinition = new ParameterDefViewModel();
                txtNewDefinition.Focus(FocusState.Programmatic);
                return input;
            }
            return null;
        }
        /// <summary>
        /// Moves one leaf definition into the selection. It silently does nothing when the cap is
        /// reached, the argument is null, or the node has children. Afterwards the tree selection
        /// moves to the item before the old position.
        /// </summary>
        private void AddFieldDefinition(ParameterDefViewModel? parameterDef)
        {
            if (SelectedFieldDefinitions?.Count >= ColumnCount)
            {
                return;
            }

            if (SelectedFieldDefinitions == null)
            {
                SelectedFieldDefinitions = new ObservableCollection<ParameterDefViewModel>();
            }

            if (parameterDef == null)
            {
                return;
            }

            // Group nodes cannot become columns; with Children null the lifted comparison is
            // false, so such a node is treated as a leaf.
            if (parameterDef.Children?.Count > 0)
            {
                return;
            }
            // Captured before removal so the neighbour can be chosen: removing the item at index 3
            // selects the new item at index 2. Index 0, or -1 for a nested child, falls back to
            // the first item.
            var parentIndex = AvailableFieldDefinitions.IndexOf(parameterDef);
            if (!SelectedFieldDefinitions.Contains(parameterDef))
            {
                SelectedFieldDefinitions.Add(parameterDef);
            }
            
            // A top-level item is removed directly; a nested one is removed from its parent's
            // Children, found through FindParamaterDefinitionParent.
            if (AvailableFieldDefinitions?.Contains(parameterDef) == true)
            {
                AvailableFieldDefinitions.Remove(parameterDef);
            }
            else
            {
                ParameterDefViewModel? parent = AvailableFieldDefinitions.FindParamaterDefinitionParent(parameterDef);
                parent?.Children.Remove(parameterDef);
            }

            if (AvailableFieldDefinitions.Count > 0)
            {
                SelectedAvailableFieldDefinition = parentIndex > 0 ? AvailableFieldDefinitions[parentIndex - 1] : AvailableFieldDefinitions.FirstOrDefault();
            }
        }
        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            RemoveFieldDefinition(SelectedFieldDefinition);
            SetColumnCountRemaining(ColumnCount);
            SetSelectedFieldCount(SelectedFieldDefinitions.Count);
        }
        private void BtnRemoveAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (ParameterDefViewModel field in SelectedFieldDefinitions.ToList())
            {
                RemoveFieldDefinition(field);
            }
            SetColumnCountRemaining(ColumnCount);
            SetSelectedFieldCount(SelectedFieldDefinitions.Count);
        }         
        /// <summary>
        /// Takes a definition out of the selection and returns it to the available tree, then moves
        /// the list selection to its previous neighbour. Custom fields with Id &lt;= 0 are simply
        /// dropped from the selection.
        /// </summary>
        private void RemoveFieldDefinition(ParameterDefViewModel? parameterDef)
        {
            if (parameterDef == null)
            {
                return;
            }

            if (AvailableFieldDefinitions == null)
            {
                AvailableFieldDefinitions = new ObservableCollection<ParameterDefViewModel>();
            }

            if (parameterDef.Id <= 0)
            {
                SelectedFieldDefinitions?.Remove(parameterDef);
                return;
            }

            // The definition goes back under its parent group when one is found; otherwise it is
            // added at top level unless an item with the same Id is already there.
            ParameterDefViewModel? parent = AvailableFieldDefinitions.FindParamaterDefinitionParent(parameterDef);
            if (parent != null)
            {
                parent.Children.Add(parameterDef);
            }
            else if (AvailableFieldDefinitions.FirstOrDefault(a => a.Id == parameterDef.Id) == null)
            {
                AvailableFieldDefinitions.Add(parameterDef);
            }

            // Reorders the tree and assigns the result back to AvailableFieldDefinitions so that
            // restored children appear in order.
            AvailableFieldDefinitions = AvailableFieldDefinitions.OrderParameterDefinitionChildren();
            if (SelectedFieldDefinitions == null)
            {
                return;
            }
            // Same neighbour rule as AddFieldDefinition: the item before the removed one is
            // selected, or the first item when it was at index 0.
            var parentIndex = SelectedFieldDefinitions.IndexOf(parameterDef);
            SelectedFieldDefinitions.Remove(parameterDef);

            if (SelectedFieldDefinitions.Count > 0)
            {
                SelectedFieldDefinition = parentIndex > 0 ? SelectedFieldDefinitions[parentIndex - 1] : SelectedFieldDefinitions.FirstOrDefault();
            }
        }
        /// <summary>
        /// Filters the given definitions to those not retired, in the Results category and not the
        /// table's own Id, then groups them into top-level nodes and orders their children.
        /// </summary>
        private void SetAvailableFieldDefinitions(ObservableCollection<ParameterDefViewModel>? data)
        {
            if (data == null)
            {
                return;
            }
            var openData = data.Where(d => d.Availability != Availability.Retired && d.Category == ParameterDefinitionCategory.Results && d.Id != TablePD?.Id);
            AvailableFieldDefinitions = openData.GetTopLevelParameterDefinitions().OrderParameterDefinitionChildren();
        }
        /// <summary>
        /// With an explicit collection its count is used, otherwise the current selection's count.
        /// For example, with 4 columns and 3 selected fields the remainder is 1 and CanCreate is
        /// false; with 4 selected it is 0 and CanCreate is true.
        /// </summary>
        private void SetColumnCountRemaining(double columnCount, ObservableCollection<ParameterDefViewModel>? data = null)
        {
            if (SelectedFieldDefinitions == null)
            {
                ColumnCountRemaining = columnCount;
            }
            else
            {
                ColumnCountRemaining = columnCount - (data?.Count ?? SelectedFieldDefinitions.Count);
            }
            CanCreate = ColumnCountRemaining == 0;
        }
        /// <summary>
        /// Does nothing while the selected collection is null, so SelectedFieldCount is only ever
        /// set alongside an existing selection.
        /// </summary>
        private void SetSelectedFieldCount(double fieldCount)
        {
            if (SelectedFieldDefinitions == null)
            {
                return;
            }
            SelectedFieldCount = fieldCount;
        }
        /// <summary>
        /// Divides the shape height by the row count after removing spacing for RowCount + 2 gaps,
        /// but only when there is more than one row. For example, height 400, 3 rows and spacing 10
        /// give (400 - 50) / 3 = 116.67, rounded to 117; one row uses the full height.
        /// </summary>
        private void SetAutoRowHeight()
        {
            if (TableShape == null || TableShape.Value.IsZero || !AutoSizeRows)
            {
                return;
            }

            var rows = RowCount;
            var fullRows = RowCount + 2;
            var rowSpacing = RowCount > 1 ? RowSpacing * fullRows : 0;

            RowHeight = Math.Round((TableShape.Value.Height - rowSpacing) / rows, 0);
        }
        /// <summary>
        /// Removes spacing for ColumnCount + 1 gaps when there is more than one column, then
        /// divides the rest evenly. For example, width 800, 4 columns and spacing 15 give (800 -
        /// 75) / 4 = 181.25, rounded to 181; Math.Round rounds midpoints to even, so 180.5 becomes
        /// 180.
        /// </summary>
        private void SetAutoColumnWidth()
        {
            if (TableShape == null || TableShape.Value.IsZero || !AutoSizeColumns)
            {
                return;
            }

            var fullColumns = ColumnCount + 1;
            var columnSpacing = ColumnCount > 1 ? ColumnSpacing * fullColumns : 0;

            ColumnWidth = Math.Round((TableShape.Value.Width - columnSpacing) / ColumnCount, 0);
        }
        /// <summary>
        /// Flips between the two setup steps and relabels the button, which the popup shows through
        /// its SecondaryButtonText binding.
        /// </summary>
        private void NavigateAction()
        {
            switch (SetupStep)
            {
                case 1:
                    SetupStep++;
                    NavigateButtonText = "Prev";
                    break;
                case 2:
                    SetupStep--;
                    NavigateButtonText = "Next";
                    break;
            }
        }
        /// <summary>
        /// Shows this control inside a GenericPopup and returns which button closed it. One-way
        /// bindings keep the Create button's enabled state, the navigate button's command, enabled
        /// state and text in step with this control while it is open.
        /// </summary>
        public async Task<ContentDialogResult> ShowPopupAsync()
        {
            var popup = new GenericPopup
            {
                Title = "Create new Table",
                PopupContent = this,
                PrimaryButtonText = "Create",
                SecondaryButtonText = NavigateButtonText,
                CloseButtonText = "Cancel",
                CanManipulate = true,
            };


            popup.SetBinding(GenericPopup.PrimaryButtonEnabledProperty, new Binding
            {
                Path = new PropertyPath(nameof(CanCreate)),
                Source = this,
                Mode = BindingMode.OneWay
            });
            popup.SetBinding(GenericPopup.SecondaryButtonEnabledProperty, new Binding
            {
                Path = new PropertyPath(nameof(CanNavigate)),
                Source = this,
                Mode = BindingMode.OneWay
            });
            popup.SetBinding(GenericPopup.SecondaryButtonCommandProperty, new Binding
            {
                Path = new PropertyPath(nameof(NavigateCommand)),
                Source = this,
                Mode = BindingMode.OneWay
            });
            popup.SetBinding(GenericPopup.SecondaryButtonTextProperty, new Binding
            {
                Path = new PropertyPath(nameof(NavigateButtonText)),
                Source = this,
                Mode = BindingMode.OneWay
            });

            // The control's selections remain on its properties after the dialog closes, so they
            // can be read once the result is known.
            ContentDialogResult resRslt = await popup.ShowAsync();

            return resRslt;
        }
        #endregion

        #region Drag
        /// <summary>
        /// Dropping onto the available tree removes SelectedFieldDefinition, which
        /// AvailableItems_DragEnter has just set to the dragged item.
        /// </summary>
        private void AvailableItems_Drop(object sender, DragEventArgs e)
        {            
            RemoveFieldDefinition(SelectedFieldDefinition);
            SetColumnCountRemaining(ColumnCount);
            SetSelectedFieldCount(SelectedFieldDefinitions.Count);
        }
        private void AvailableItems_DragStarting(UIElement sender, DragStartingEventArgs e)
        {
            // The key "pdItem" is also written by the selected list's drag start and read by
            // AvailableItems_DragEnter.
            e.Data.Properties.Add(new KeyValuePair<string, object>("pdItem", SelectedAvailableFieldDefinition));
        }
        /// <summary>
        /// Accepts a move only for items with Id &gt; 0, so custom fields cannot be dragged back
        /// into the tree; without a "pdItem" payload the accepted operation is left unchanged.
        /// </summary>
        private void AvailableItems_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data?.Properties.FirstOrDefault(f => f.Key == "pdItem").Value is ParameterDefViewModel item)
            {
                if (item.Id > 0)
                {
                    SelectedFieldDefinition = item;
                    e.AcceptedOperation = DataPackageOperation.Move;
                }
                else
                {
                    e.AcceptedOperation = DataPackageOperation.None;
                }
            }
        }
        /// <summary>
        /// Adds SelectedAvailableFieldDefinition, which SelectedItems_DragEnter sets to the dragged
        /// tree node.
        /// </summary>
        private void SelectedItems_Drop(object sender, DragEventArgs e)
        {
            AddFieldDefinition(SelectedAvailableFieldDefinition);
            SetColumnCountRemaining(ColumnCount);
            SetSelectedFieldCount(SelectedFieldDefinitions.Count);
        }
        private void SelectedItems_DragItemsStarting(object sender, Microsoft.UI.Xaml.Controls.DragItemsStartingEventArgs e)
        {
            e.Data.RequestedOperation = DataPackageOperation.Move;
            // Only the first dragged item is carried, so multi-item drags move a single field.
            e.Data.Properties.Add(new KeyValuePair<string, object>("pdItem", e.Items?.FirstOrDefault()));
        }
        /// <summary>
        /// Reads the tree grid's "Nodes" payload and accepts only a leaf whose Children list exists
        /// and is empty; any other payload is refused.
        /// </summary>
        private void SelectedItems_DragEnter(object sender, DragEventArgs e)
        {
            if (e.DataView?.Properties.FirstOrDefault(f => f.Key == "Nodes").Value is IEnumerable<TreeNode> nodes)
            {
                if (nodes.FirstOrDefault().Item is ParameterDefViewModel item)
                {
                    if (item.Children?.Count == 0)
                    {
                        SelectedAvailableFieldDefinition = item;
                        e.AcceptedOperation = DataPackageOperation.Move;
                        return;
                    }
                }
            }
            e.AcceptedOperation = DataPackageOperation.None;
        }
        #endregion

        #region Events
        private void TxtNewDefinition_PreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            // Enter submits the typed name like the create button; AddFieldDefinition then sees
            // the new field as already selected, or a null when creation failed.
            if (e.Key == VirtualKey.Enter)
            {
                AddFieldDefinition(CreateNewField());
                SetColumnCountRemaining(ColumnCount);
                SetSelectedFieldCount(SelectedFieldDefinitions.Count);
            }
        }
        private void btnCreate_Click(object sender, RoutedEventArgs e)
        {
            // Unlike BtnAdd_Click, this path has no fallback to the highlighted available node.
            AddFieldDefinition(CreateNewField());
            SetColumnCountRemaining(ColumnCount);
            SetSelectedFieldCount(SelectedFieldDefinitions.Count);
        }
        /// <summary>
        /// Moves the item one place up and keeps it selected; the first item or an item not in the
        /// list is left as is, and any exception, such as a null selection, is swallowed.
        /// </summary>
        private void MoveItemOrderUp(ParameterDefViewModel? pd)
        {
            try
            {
                int index = SelectedFieldDefinitions.IndexOf(pd);
                if (index <= 0)
                {
                    return;
                }
                SelectedFieldDefinitions.Move(index, index - 1);
                this.SelectedFieldDefinition = SelectedFieldDefinitions.ElementAt(index - 1);
            }
            catch { }
        }
        /// <summary>
        /// Moves the item one place down and keeps it selected; the last item or an item not in the
        /// list is left as is.
        /// </summary>
        private void MoveItemOrderDown(ParameterDefViewModel? pd)
        {
            try
            {
                int index = SelectedFieldDefinitions.IndexOf(pd);
                if (index < 0 || index + 1 >= SelectedFieldDefinitions.Count)
                {
                    return;
                }
                SelectedFieldDefinitions.Move(index, index + 1);
                this.SelectedFieldDefinition = SelectedFieldDefinitions.ElementAt(index + 1);
            }
            catch { }
        }
        /// <summary>
        /// Double-tapping a tree cell adds the highlighted available node, subject to the same cap
        /// and leaf rules as the add button.
        /// </summary>
        private void tgFields_CellDoubleTapped(object? sender, TreeGridCellDoubleTappedEventArgs e)
        {
            AddFieldDefinition(SelectedAvailableFieldDefinition);
            SetColumnCountRemaining(ColumnCount);
            SetSelectedFieldCount(SelectedFieldDefinitions.Count);
        }
        /// <summary>
        /// Double-tapping the selected list removes the highlighted field, returning it to the tree
        /// or dropping it if custom.
        /// </summary>
        private void ListView_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
        {
            RemoveFieldDefinition(SelectedFieldDefinition);
            SetColumnCountRemaining(ColumnCount);
            SetSelectedFieldCount(SelectedFieldDefinitions.Count);
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Detaches the tree grid handler attached in Initialize, clears selections, and empties
        /// the collections before releasing them. Clear empties the collection objects themselves,
        /// so anything else holding the same instances sees them empty. Setting
        /// SelectedFieldDefinitions to null fires its callback, which ignores null.
        /// </summary>
        public override async ValueTask DisposeAsync()
        {
            this.tgFields.CellDoubleTapped -= tgFields_CellDoubleTapped;
            SelectedFieldDefinition = null;
            SelectedAvailableFieldDefinition = null;
            FieldDefinitions?.Clear();
            FieldDefinitions = null;
            SelectedFieldDefinitions?.Clear();
            SelectedFieldDefinitions = null;
            await base.DisposeAsync();
        }
        #endregion

    }
}
