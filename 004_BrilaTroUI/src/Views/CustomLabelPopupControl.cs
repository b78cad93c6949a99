/*
 * Lets the user pick an existing field definition, or name a new one, for a shape and its current
 * text, then passes the choice with the shared Options object to CreateNewAction or SelectedAction
 * and hides the owning flyout and popup where they are set. Field lists flow through chained
 * dependency property callbacks: FieldDefinitions is filtered into VisibleFieldDefinitions and
 * VisibleAnchorDefinitions, those fill the tree grid collections, and the anchor count adds or
 * removes a second grid column. Selecting a definition resets the Options flags through
 * UpdateControls and then UpdateAnchorDefinitions. Init reads SelectedFieldDefinition and
 * CreateNewAction when it runs, so the host should set them before calling it.
 */
using BrilaTro.API;
using BrilaTro.Common;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml;
using Syncfusion.UI.Xaml.TreeGrid;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;





namespace BrilaTro.UI.Views;
public partial class CustomLabelPopupControl : BaseControl, IAsyncDisposable
{
    #region Commands
    public RelayCommand CreateNewCommand { get; }
    public RelayCommand<ParameterDefViewModel> SelectFieldCommand { get; }
    public RelayCommand ToggleEasyViewCommand { get; }
    public RelayCommand ToggleExpandAllCommand { get; }
    public RelayCommand ToggleExpandAllAnchorsCommand { get; }

    #endregion

    #region Event Handler Members
    /// <summary>
    /// Receives the shape, the new label name, CurrentText and Options; CreateNewFieldAction
    /// invokes it only after the name passes validation.
    /// </summary>
    public Action<BasicPoly, string, string, CustomLabelOptions> CreateNewAction;
    /// <summary>
    /// Receives the chosen definition, shape, CurrentText and Options; SelectFieldAction may clear
    /// Options.ParentDefinition before invoking it.
    /// </summary>
    public Action<ParameterDefViewModel, BasicPoly, string, CustomLabelOptions> SelectedAction;
    #endregion

    #region Dependency Properties

    #region Current Text

    public string CurrentText
    {
        get { return (string)GetValue(CurrentTextProperty); }
        set { SetValue(CurrentTextProperty, value); }
    }

    #endregion

    #region Shape

    public BasicPoly Shape
    {
        get { return (BasicPoly)GetValue(ShapeProperty); }
        set { SetValue(ShapeProperty, value); }
    }

    #endregion

    #region NewCustomTrainingDefinition

    public ParameterDefViewModel NewCustomTrainingDefinition
    {
        get { return (ParameterDefViewModel)GetValue(NewCustomTrainingDefinitionProperty); }
        set { SetValue(NewCustomTrainingDefinitionProperty, value); }
    }

    /// <summary>
    /// A null new value is ignored, so no registration runs for it.
    /// </summary>
    private static void OnNewCustomTrainingDefinitionChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is not CustomLabelPopupControl control) return;
        if (args.NewValue is not ParameterDefViewModel definition) return;
        control.RegisterDefinitionEvents(definition);
    }

    #endregion

    #region FieldDefinition

    public ObservableCollection<ParameterDefViewModel> FieldDefinitions
    {
        get => (ObservableCollection<ParameterDefViewModel>)GetValue(FieldDefinitionsProperty);
        set => SetValue(FieldDefinitionsProperty, value);
    }

    /// <summary>
    /// Starts the list chain: SetVisibleFieldDefinitions assigns VisibleFieldDefinitions, whose own
    /// callback then fills TreeGridFieldDefinitions.
    /// </summary>
    private static void OnFieldDefinitionsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is not CustomLabelPopupControl control) return;
        if (args.NewValue is not ObservableCollection<ParameterDefViewModel> fieldDefinitions) return;
        control.SetVisibleFieldDefinitions(fieldDefinitions);
    }

    #endregion

    #region VisibleFieldDefinitions

    public ObservableCollection<ParameterDefViewModel> VisibleFieldDefinitions
    {
        get => (ObservableCollection<ParameterDefViewModel>)GetValue(VisibleFieldDefinitionsProperty);
        set => SetValue(VisibleFieldDefinitionsProperty, value);
    }

    /// <summary>
    /// Copies the visible list into the tree grid source. SetCurrentFieldDefinitions can later
    /// replace that source without touching this property.
    /// </summary>
    private static void OnVisibleFieldDefinitionsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is not CustomLabelPopupControl control) return;
        if (args.NewValue is not ObservableCollection<ParameterDefViewModel> fieldDefinitions) return;
        control.SetTreeGridFieldDefinitions(fieldDefinitions);

    }


    #endregion

    #region VisibleAnchorDefinition

    public ObservableCollection<ParameterDefViewModel> VisibleAnchorDefinitions
    {
        get => (ObservableCollection<ParameterDefViewModel>)GetValue(VisibleAnchorDefinitionsProperty);
        set => SetValue(VisibleAnchorDefinitionsProperty, value);
    }

    /// <summary>
    /// SetTreeGridAnchorDefinitions also recomputes HasAnchorDefinitions, which adds or removes the
    /// anchor column.
    /// </summary>
    private static void OnVisibleAnchorDefinitionsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is not CustomLabelPopupControl control) return;
        if (args.NewValue is not ObservableCollection<ParameterDefViewModel> anchorDefinitions) return;
        control.SetTreeGridAnchorDefinitions(anchorDefinitions);

    }


    #endregion

    #region Tree Grid Properties

    public ObservableCollection<ParameterDefViewModel> TreeGridFieldDefinitions
    {
        get => (ObservableCollection<ParameterDefViewModel>)GetValue(TreeGridFieldDefinitionsProperty);
        set => SetValue(TreeGridFieldDefinitionsProperty, value);
    }

    public ObservableCollection<ParameterDefViewModel> TreeGridAnchorDefinitions
    {
        get => (ObservableCollection<ParameterDefViewModel>)GetValue(TreeGridAnchorDefinitionsProperty);
        set => SetValue(TreeGridAnchorDefinitionsProperty, value);
    }

    #endregion

    #region Easy View Properties

    public ObservableCollection<ParameterDefViewModel> FilteredFieldDefinitions
    {
        get => (ObservableCollection<ParameterDefViewModel>)GetValue(FilteredFieldDefinitionsProperty);
        set => SetValue(FilteredFieldDefinitionsProperty, value);
    }
    #endregion

    #region SelectedFieldDefinition

    public ParameterDefViewModel SelectedFieldDefinition
    {
        get => (ParameterDefViewModel)GetValue(SelectedFieldDefinitionProperty);
        set => SetValue(SelectedFieldDefinitionProperty, value);
    }

    /// <summary>
    /// Order matters: UpdateControls sets ParentDefinition to the selected field, then
    /// UpdateAnchorDefinitions may replace it with the field's anchor or clear it when the field is
    /// an anchor itself.
    /// </summary>
    private static void OnSelectedFieldDefinitionChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is not CustomLabelPopupControl control) return;
        if (args.NewValue is not ParameterDefViewModel fieldDefinition) return;
        control.UpdateControls(fieldDefinition);
        control.UpdateAnchorDefinitions();
    }

    #endregion

    #region Options

    public CustomLabelOptions Options
    {
        get => (CustomLabelOptions)GetValue(OptionsProperty);
        set => SetValue(OptionsProperty, value);
    }

    /// <summary>
    /// Each options object that is assigned gets Options_PropertyChanged attached. A null value is
    /// skipped.
    /// </summary>
    static void OnOptionsPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is not CustomLabelPopupControl control) return;
        if (args.NewValue is not CustomLabelOptions options) return;
        control.SetOptionsEvents(options);
    }
    #endregion

    #region Categories

    public ObservableCollection<ClassesViewModel> Categories
    {
        get { return (ObservableCollection<ClassesViewModel>)GetValue(CategoriesProperty); }
        set { SetValue(CategoriesProperty, value); }
    }

    #endregion

    #region ClassId

    public int? ClassId
    {
        get => (int?)GetValue(ClassIdProperty);
        set => SetValue(ClassIdProperty, value);
    }

    #endregion

    #region ServiceTypeId

    public int? ServiceTypeId
    {
        get => (int?)GetValue(ServiceTypeIdProperty);
        set => SetValue(ServiceTypeIdProperty, value);
    }

    #endregion

    #region Easy View

    public bool EasyView
    {
        get => (bool)GetValue(EasyViewProperty);
        set => SetValue(EasyViewProperty, value);
    }

    /// <summary>
    /// Leaving easy view empties the filtered list. ToggleEasyView also empties it when entering,
    /// so each switch starts the filtered list empty.
    /// </summary>
    private static void OnEasyViewChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is not CustomLabelPopupControl control) return;
        if (args.NewValue is bool value && value == false)
        {
            control.FilteredFieldDefinitions = [];
        }
    }

    #endregion

    #region Searching

    public bool Searching
    {
        get => (bool)GetValue(SearchingProperty);
        set => SetValue(SearchingProperty, value);
    }

    #endregion

    #region EnableCreateTable

    public bool EnableCreateTable
    {
        get => (bool)GetValue(EnableCreateTableProperty);
        set => SetValue(EnableCreateTableProperty, value);
    }

    #endregion

    #region EnableCreateAnchor

    public bool EnableCreateAnchor
    {
        get => (bool)GetValue(EnableCreateAnchorProperty);
        set => SetValue(EnableCreateAnchorProperty, value);
    }

    #endregion

    #region HasAnchorDefinitions

    public bool HasAnchorDefinitions
    {
        get => (bool)GetValue(HasAnchorDefinitionsProperty);
        set => SetValue(HasAnchorDefinitionsProperty, value);
    }

    static void OnHasAnchorDefinitionsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not CustomLabelPopupControl control) return;
        if (e.NewValue is not bool hasAnchorDefinition) return;
        control.SetAnchorDefinition(hasAnchorDefinition);
    }
    #endregion

    #endregion

    #region Non Dependency Definitions

    /// <summary>
    /// Records what ToggleExpandAll last did to tgFields, not the grid's actual state, so nodes the
    /// user expands by hand are not reflected here.
    /// </summary>
    private bool gridExpanded;
    /// <summary>
    /// Flipped by ToggleExpandAllAnchors; no grid call in this class reads it.
    /// </summary>
    private bool gridAnchorsExpanded;

    public Flyout OwnerFlyout { get; set; }

    public GenericPopup OwnerPopup { get; set; }

    public ObservableCollection<DataTypeViewModel> DataTypes { get; set; }
    #endregion

    #region Ctor

    /// <summary>
    /// The commands are created after Initialize runs. The new Options object goes through the
    /// Options property, so its property-changed callback can attach the change handler.
    /// </summary>
    public CustomLabelPopupControl()
    {
        Initialize(InitializeComponent);

        CreateNewCommand = new RelayCommand(CreateNewFieldAction);
        SelectFieldCommand = new RelayCommand<ParameterDefViewModel>(SelectFieldAction);
        ToggleEasyViewCommand = new RelayCommand(ToggleEasyView);
        ToggleExpandAllCommand = new RelayCommand(ToggleExpandAll);
        ToggleExpandAllAnchorsCommand = new RelayCommand(ToggleExpandAllAnchors);
        Options = new CustomLabelOptions();
    }

    /// <summary>
    /// With no anchors, the second column is removed if present. With anchors, a column is added
    /// only when fewer than two exist, because SetAnchorDefinition adds a column on every true
    /// call.
    /// </summary>
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        if (!HasAnchorDefinitions || grdFields.ColumnDefinitions.Count < 2)
        {
            SetAnchorDefinition(HasAnchorDefinitions);
        }
    }

    #endregion

    #region Loaded

    /// <summary>
    /// With nothing to pick from, focus goes to the new-name box so the user can type a label
    /// straight away; otherwise it goes to the search box.
    /// </summary>
    private void CustomLabelPopupControl_Loaded(object sender, RoutedEventArgs e)
    {
        if (FieldDefinitions == null || FieldDefinitions.Count == 0)
        {
            txtNewDefinition.Focus(FocusState.Programmatic);
            return;
        }
        searchFields.Focus(FocusState.Programmatic);
    }
    #endregion

    #region Initialization

    /// <summary>
    /// The create panel stays hidden when a field is already selected or no create callback is set,
    /// since creating would then have nowhere to go.
    /// </summary>
    public void Init()
    {
        if (SelectedFieldDefinition != null || CreateNewAction == null)
        {
            spCreateField.Visibility = Visibility.Collapsed;
        }
        else if (spCreateField != null)
        {
            spCreateField.Visibility = Visibility.Visible;
        }

        // Keeps only data types whose category includes Primitive, sorted by name. If none has the
        // Integer id, the default DataType below ends up null.
        DataTypes = Context.DataTypes.Where(d => d.Category.GetValueOrDefault().HasFlag(DataTypeCategory.Primitive)).OrderBy(d => d.Name).ToObservableCollection();
        // Set default type to be integer
        Options.DataType = DataTypes.FirstOrDefault(d => d.Id == BrilaTro.API.ValueType.Integer);

    }

    /// <summary>
    /// Stores the flyout so that a create or select action can hide it.
    /// </summary>
    public void Init(Flyout f)
    {
        OwnerFlyout = f;
        Init();
    }

    /// <summary>
    /// Stores the popup so that a create or select action can hide it.
    /// </summary>
    public void Init(GenericPopup p)
    {
        OwnerPopup = p;
        Init();
    }

    /// <summary>
    /// The id is looked up in VisibleFieldDefinitions, so disabled or non-FieldIn definitions are
    /// not found. An unknown id changes nothing; a match hides the create panel and triggers the
    /// selection callbacks.
    /// </summary>
    public void SetSelectedFieldDef(int fieldId)
    {
        if (Tools.FindParameterDefinitionById(VisibleFieldDefinitions, fieldId) is ParameterDefViewModel fieldDef)
        {
            spCreateField.Visibility = Visibility.Collapsed;
            SelectedFieldDefinition = fieldDef;
        }

    }
    #endregion

    #region ViewModel Events

    /// <summary>
    /// Each handler is removed before it is added, so registering the same definition twice still
    /// leaves one subscription for each event.
    /// </summary>
    public void RegisterDefinitionEvents(ParameterDefViewModel definition)
    {
        if (definition == null) return;
        definition.OnValidateProperty -= ValidateDefintion;
        definition.OnValidateProperty += ValidateDefintion;
        definition.PropertyChanged -= Definition_PropertyChanged;
        definition.PropertyChanged += Definition_PropertyChanged;
    }

    /// <summary>
    /// While a new name is typed: an empty name makes the label top-level; a non-empty name makes
    /// it a child only when a parent is set. A non-empty name with no parent leaves IsChild as it
    /// was.
    /// </summary>
    private void Definition_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (sender is not ParameterDefViewModel pd) return;
        switch (e.PropertyName)
        {
            case nameof(pd.Name):
                if (string.IsNullOrEmpty(pd.Name))
                {
                    Options.IsChild = false;
                }
                else if (Options.ParentDefinition != null)
                {
                    Options.IsChild = true;
                }
                break;
        }

    }
    #endregion

    #region Field Definitions
    /// <summary>
    /// Drops disabled definitions and those whose category is not FieldIn, then reshapes the rest
    /// into top-level entries with ordered children. The anchor list is the subset of those entries
    /// whose Grouping is Anchor.
    /// </summary>
    public void SetVisibleFieldDefinitions(ObservableCollection<ParameterDefViewModel> data)
    {
        if (data == null) return;

        var nonGroupingEnabled = data.Where(d =>
            d.Availability != Availability.Disabled && d.Category == ParameterDefinitionCategory.FieldIn);

        VisibleFieldDefinitions = nonGroupingEnabled.GetTopLevelParameterDefinitions().OrderParameterDefinitionChildren();

        VisibleAnchorDefinitions = VisibleFieldDefinitions.Where(d => d.Grouping == GroupingType.Anchor).ToObservableCollection();

    }

    public void SetTreeGridFieldDefinitions(ObservableCollection<ParameterDefViewModel> data)
    {
        if (data == null) return;
        TreeGridFieldDefinitions = data;
    }

    public void SetTreeGridAnchorDefinitions(ObservableCollection<ParameterDefViewModel> data)
    {
        if (data == null) return;
        TreeGridAnchorDefinitions = data;
        // Setting this flag fires its callback, which shows or hides the anchor column.
        HasAnchorDefinitions = TreeGridAnchorDefinitions.Count > 0;
    }

    #endregion

    #region Options Handling
    /// <summary>
    /// Table wins over anchor: with both IsTable and IsAnchor set, Grouping becomes List. With
    /// neither set, it stays null.
    /// </summary>
    void UpdateGrouping()
    {
        Options.Grouping = null;
        if (Options.IsTable)
        {
            Options.Grouping = GroupingType.List;
        }
        else if (Options.IsAnchor)
        {
            Options.Grouping = GroupingType.Anchor;
        }
    }

    public void SetOptionsEvents(CustomLabelOptions options)
    {
        if (options == null) return;
        options.PropertyChanged += Options_PropertyChanged;
    }
    #endregion

    #region UpdateControls
    /// <summary>
    /// Every flag is reset first, so nothing from a previous selection carries over. A null field
    /// returns at this point with anchor creation enabled.
    /// </summary>
    public void UpdateControls(ParameterDefViewModel field)
    {
        Options.IsTable = false;
        Options.IsAnchor = false;
        Options.IsChild = false;
        Options.ParentDefinition = field;
        EnableCreateAnchor = true;
        if (field == null) return;
        if (field.Grouping != null)
        {
            switch (field.Grouping)
            {
                // Example: a field grouped as List yields IsTable true, IsAnchor and IsChild
                // false, ParentDefinition set to the field, and EnableCreateAnchor still true.
                case GroupingType.List:
                    Options.IsTable = true;
                    return;
                // An anchor field makes the new label its child and blocks creating another anchor
                // under it.
                case GroupingType.Anchor:
                    Options.IsAnchor = true;
                    Options.IsChild = true;
                    EnableCreateAnchor = false;
                    return;
            }
        }

        // Same rule as Definition_PropertyChanged: ParentDefinition is the field here, so a
        // non-empty new name makes the label a child.
        if (string.IsNullOrEmpty(NewCustomTrainingDefinition.Name))
        {
            Options.IsChild = false;
        }
        else if (Options.ParentDefinition != null)
        {
            Options.IsChild = true;
        }
        // Anchor fields have already returned above, so for any field reaching this line
        // ParentDefinition's grouping is not Anchor and the result is false.
        EnableCreateAnchor = !(Options.ParentDefinition == null || Options.ParentDefinition.Grouping != GroupingType.Anchor);
    }

    /// <summary>
    /// True appends a star-width column for the anchor grid; false removes column index 1 only when
    /// more than one column exists.
    /// </summary>
    void SetAnchorDefinition(bool hasAnchorDefinition)
    {

        if (hasAnchorDefinition)
        {
            grdFields.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = new GridLength(1, GridUnitType.Star)
            });
        }
        else
        {
            if (grdFields.ColumnDefinitions.Count > 1)
            {
                grdFields.ColumnDefinitions.RemoveAt(1);
            }
        }
    }

    /// <summary>
    /// Expects SelectedFieldDefinition to be set, as it is when called from the selection callback.
    /// </summary>
    public void UpdateAnchorDefinitions()
    {

        // An anchor selection has no parent, and its children are included. The method returns
        // before HasAnchorDefinitions is recomputed.
        if (SelectedFieldDefinition.Grouping == GroupingType.Anchor)
        {
            Options.ParentDefinition = null;
            Options.IncludeAnchorChildren = true;
            return;
        }
        else if (TreeGridAnchorDefinitions.Any(t => t.Id == SelectedFieldDefinition.ParentId))
        {
            // Set selected anchor to parent
            Options.ParentDefinition = TreeGridAnchorDefinitions.FirstOrDefault(t => t.Id == SelectedFieldDefinition.ParentId);
        }
        HasAnchorDefinitions = TreeGridAnchorDefinitions.Count > 0;
        Options.IncludeAnchorChildren = false;
    }
    #endregion

    #region Data Actions
    /// <summary>
    /// Validation is run by hand here because the name may never have been edited: stale errors are
    /// cleared, then a null or error result is added, and any Name error stops creation.
    /// </summary>
    void CreateNewFieldAction()
    {
        NewCustomTrainingDefinition.ClearValidationErrors(nameof(NewCustomTrainingDefinition.Name));
        NewCustomTrainingDefinition.AddValidationError(nameof(ParameterDefViewModel.Name), ValidateDefintion(NewCustomTrainingDefinition, nameof(ParameterDefViewModel.Name)));
        if (NewCustomTrainingDefinition.GetErrors(nameof(ParameterDefViewModel.Name))?.Count() > 0)
        {
            return;
        }
        this.CreateNewAction?.Invoke(Shape, NewCustomTrainingDefinition.Name, this.CurrentText, Options);
        OwnerFlyout?.Hide();
        OwnerPopup?.Hide();
        

    }

    /// <summary>
    /// A top-level choice clears the parent, so the receiver does not attach it under the last
    /// selected field.
    /// </summary>
    void SelectFieldAction(ParameterDefViewModel pd)
    {
        if (Options.IsChild == false)
        {
            Options.ParentDefinition = null;
        }

        this.SelectedAction?.Invoke(pd, Shape, CurrentText, Options);
        OwnerFlyout?.Hide();
        OwnerPopup?.Hide();
    }


    #endregion

    #region Validation
    /// <summary>
    /// Also serves as the definition's OnValidateProperty handler. It returns null when the value
    /// is valid or the property is not Name, and an error only for a null or whitespace name.
    /// </summary>
    ValidationResult ValidateDefintion(object sender, string propertyName)
    {
        if (sender is not ParameterDefViewModel fieldDef) return null;
        switch (propertyName)
        {
            case nameof(ParameterDefViewModel.Name):
                {
                    fieldDef.ClearValidationErrors(nameof(ParameterDefViewModel.Name));
                    if (string.IsNullOrWhiteSpace(fieldDef.Name))
                    {
                        return new ValidationResult("Label name cannot be empty");
                    }

                    break;
                }
        }
        return null;
    }
    #endregion

    #region Field Definition Getters / Setters
    /// <summary>
    /// Easy view shows the filtered list; the tree view shows the tree grid list.
    /// </summary>
    public ObservableCollection<ParameterDefViewModel> GetCurrentFieldDefinitions(bool easyView)
    {
        if(easyView) return FilteredFieldDefinitions;
        return TreeGridFieldDefinitions;
    }

    public void SetCurrentFieldDefinitions(IEnumerable<ParameterDefViewModel> data)
    {
        if (data == null) return;
        if (EasyView)
        {
            FilteredFieldDefinitions = data.ToObservableCollection();
            return;
        }
        TreeGridFieldDefinitions = data.ToObservableCollection();
    }

    /// <summary>
    /// The easyView argument is ignored; anchors always come from the tree grid list.
    /// </summary>
    public ObservableCollection<ParameterDefViewModel> GetCurrentAnchorDefinitions(bool easyView)
    {
        return TreeGridAnchorDefinitions;

    }

    /// <summary>
    /// In easy view the anchor list is left unchanged.
    /// </summary>
    public void SetCurrentAnchorDefinitions(IEnumerable<ParameterDefViewModel> data)
    {
        if (data == null) return;
        if (!EasyView)
        {
            TreeGridAnchorDefinitions = data.ToObservableCollection();
        }
    }
    #endregion

    #region Command Handlers

    /// <summary>
    /// Entering easy view starts from an empty filtered list; leaving it is emptied by
    /// OnEasyViewChanged.
    /// </summary>
    public void ToggleEasyView()
    {
        EasyView = !EasyView;
        if(EasyView)
        {
            FilteredFieldDefinitions = [];
        }
    }
    /// <summary>
    /// Alternates expand and collapse on each call, based on gridExpanded rather than the nodes'
    /// real state.
    /// </summary>
    private void ToggleExpandAll()
    {
        if (!gridExpanded)
        {
            tgFields.ExpandAllNodes();
        }
        else
        {
            tgFields.CollapseAllNodes();
        }

        gridExpanded = !gridExpanded;
    }

    /// <summary>
    /// Only flips the flag; the anchor grid's nodes are not expanded or collapsed here.
    /// </summary>
    private void ToggleExpandAllAnchors()
    {
        gridAnchorsExpanded = !gridAnchorsExpanded;
    }
    #endregion

    #region Event Actions
    /// <summary>
    /// Enter submits through the same validated path as CreateNewCommand.
    /// </summary>
    private void TxtNewDefinition_PreviewKeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == Windows.System.VirtualKey.Enter)
        {
            CreateNewFieldAction();
        }
    }

    /// <summary>
    /// Acts on the current SelectedFieldDefinition, not on the item found from the event arguments.
    /// </summary>
    private void TnFields_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
    {
        if (SelectedFieldDefinition == null) return;
        SelectFieldAction(SelectedFieldDefinition);
    }

    /// <summary>
    /// Same as the list double tap: the bound selection is used, and nothing happens when it is
    /// null.
    /// </summary>
    private void TgFields_CellDoubleTapped(object sender, TreeGridCellDoubleTappedEventArgs e)
    {
        if (SelectedFieldDefinition == null) return;
        SelectFieldAction(SelectedFieldDefinition);
    }

    /// <summary>
    /// Only when the selection made the new label an anchor child does a double tap submit the
    /// anchor held in Options.ParentDefinition.
    /// </summary>
    private void TgAnchors_CellDoubleTapped(object sender, TreeGridCellDoubleTappedEventArgs e)
    {
        if (Options.ParentDefinition == null || Options.IsAnchor == false) return;
        SelectFieldAction(Options.ParentDefinition);
    }

    #endregion

}
