/*
 * Declares the popup's dependency properties and wires its child controls to them. Each property
 * registration passes old and new values to a matching instance handler, so any set, from code or
 * from a two-way binding, reaches that handler. The child controls are created as readonly fields
 * when the control is constructed. InitializeLayoutBindings then binds them to this control and to
 * sub-properties of Options, and hooks the two search controls so that their filtered results are
 * pushed into the anchor and field lists.
 */
using BrilaTro.Common.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.Views;

/// <summary>
/// Control for creating or editing a custom label within a popup window
/// </summary>
public sealed partial class CustomLabelPopupControl : BaseControl, IAsyncDisposable
{
    #region Dependency Properties

    /// <summary>
    /// Current selected text from document
    /// </summary>
    public static readonly DependencyProperty CurrentTextProperty = DependencyProperty.Register(
        nameof(CurrentText),
        typeof(string),
        typeof(CustomLabelPopupControl),
        new PropertyMetadata(default(string), (o, args) => ((CustomLabelPopupControl)o).CurrentText_OnPropertyChanged((string)args.OldValue, (string)args.NewValue)));

    /// <summary>
    /// The selected field definition in the treegrid
    /// </summary>
    public static readonly DependencyProperty SelectedFieldDefinitionProperty = DependencyProperty.Register(
        nameof(SelectedFieldDefinition),
        typeof(ParameterDefViewModel),
        typeof(CustomLabelPopupControl),
        new PropertyMetadata(default(ParameterDefViewModel), (o, args) => ((CustomLabelPopupControl)o).SelectedFieldDefinition_OnPropertyChanged((ParameterDefViewModel)args.OldValue, (ParameterDefViewModel)args.NewValue)));

    /// <summary>
    /// Used to store the value of <see cref="HasAnchorDefinitions" /> to save re-calculating it
    /// </summary>
    public static readonly DependencyProperty HasAnchorDefinitionsProperty = DependencyProperty.Register(
        nameof(HasAnchorDefinitions),
        typeof(bool),
        typeof(CustomLabelPopupControl),
        new PropertyMetadata(default(bool), (o, args) => ((CustomLabelPopupControl)o).HasAnchorDefinitions_OnPropertyChanged((bool)args.OldValue, (bool)args.NewValue)));

    /// <summary>
    /// Stores the tree grid anchor definitions so when un-checking easy view, we can display the same items when user selects table
    /// </summary>
    public static readonly DependencyProperty TreeGridAnchorDefinitionsProperty = DependencyProperty.Register(
        nameof(TreeGridAnchorDefinitions),
        typeof(ObservableCollection<ParameterDefViewModel>),
        typeof(CustomLabelPopupControl),
        new PropertyMetadata(default(ObservableCollection<ParameterDefViewModel>), (o, args) => ((CustomLabelPopupControl)o).TreeGridAnchorDefinitions_OnPropertyChanged((ObservableCollection<ParameterDefViewModel>)args.OldValue, (ObservableCollection<ParameterDefViewModel>)args.NewValue)));

    /// <summary>
    /// The options available to be passed to <see cref="CustomLabelService.CreateCustomLabelTransaction" /> when the user creates a new label
    /// </summary>
    public static readonly DependencyProperty OptionsProperty = DependencyProperty.Register(
        nameof(Options),
        typeof(CustomLabelOptions),
        typeof(CustomLabelPopupControl),
        new PropertyMetadata(default(CustomLabelOptions), (o, args) => ((CustomLabelPopupControl)o).Options_OnPropertyChanged((CustomLabelOptions)args.OldValue, (CustomLabelOptions)args.NewValue)));

    /// <summary>
    /// Cached available anchor definitions to avoid re-calculating them at render time
    /// </summary>
    public static readonly DependencyProperty VisibleAnchorDefinitionsProperty = DependencyProperty.Register(
        nameof(VisibleAnchorDefinitions),
        typeof(ObservableCollection<ParameterDefViewModel>),
        typeof(CustomLabelPopupControl),
        new PropertyMetadata(default(ObservableCollection<ParameterDefViewModel>), (o, args) => ((CustomLabelPopupControl)o).VisibleAnchorDefinitions_OnPropertyChanged((ObservableCollection<ParameterDefViewModel>)args.OldValue, (ObservableCollection<ParameterDefViewModel>)args.NewValue)));

    /// <summary>
    /// Toggles split button between "create/update label" to "create/update table" (the left side, not the drop-down button)
    /// </summary>
    public static readonly DependencyProperty EasyViewProperty = DependencyProperty.Register(
        nameof(EasyView),
        typeof(bool),
        typeof(CustomLabelPopupControl),
        new PropertyMetadata(default(bool), (o, args) => ((CustomLabelPopupControl)o).EasyView_OnPropertyChanged((bool)args.OldValue, (bool)args.NewValue)));

    /// <summary>
    /// Cached available field definitions to avoid re-calculating them at render time
    /// </summary>
    public static readonly DependencyProperty TreeGridFieldDefinitionsProperty = DependencyProperty.Register(
        nameof(TreeGridFieldDefinitions),
        typeof(ObservableCollection<ParameterDefViewModel>),
        typeof(CustomLabelPopupControl),
        new PropertyMetadata(default(ObservableCollection<ParameterDefViewModel>), (o, args) => ((CustomLabelPopupControl)o).TreeGridFieldDefinitions_OnPropertyChanged((ObservableCollection<ParameterDefViewModel>)args.OldValue, (ObservableCollection<ParameterDefViewModel>)args.NewValue)));

    /// <summary>
    /// Cached available field definitions to avoid re-calculating them at render time
    /// </summary>
    public static readonly DependencyProperty VisibleFieldDefinitionsProperty = DependencyProperty.Register(
        nameof(VisibleFieldDefinitions),
        typeof(ObservableCollection<ParameterDefViewModel>),
        typeof(CustomLabelPopupControl),
        new PropertyMetadata(default(ObservableCollection<ParameterDefViewModel>), (o, args) => ((CustomLabelPopupControl)o).VisibleFieldDefinitions_OnPropertyChanged((ObservableCollection<ParameterDefViewModel>)args.OldValue, (ObservableCollection<ParameterDefViewModel>)args.NewValue)));

    /// <summary>
    /// A new custom training definition used to create a new label
    /// </summary>
    public static readonly DependencyProperty NewCustomTrainingDefinitionProperty = DependencyProperty.Register(
        nameof(NewCustomTrainingDefinition),
        typeof(ParameterDefViewModel),
        typeof(CustomLabelPopupControl),
        new PropertyMetadata(default(ParameterDefViewModel), (o, args) => ((CustomLabelPopupControl)o).NewCustomTrainingDefinition_OnPropertyChanged((ParameterDefViewModel)args.OldValue, (ParameterDefViewModel)args.NewValue)));

    #endregion

    #region Layout

    /// <summary>
    /// Field initializers run before any constructor body, so these controls already exist when
    /// InitializeLayoutBindings attaches bindings to them. Being readonly, the same instances keep
    /// those bindings for the control's whole lifetime.
    /// </summary>
    private readonly TextBlock createFieldTextBlock = new();
    private readonly Grid anchorDefinitionsGrid = new();
    /// <summary>
    /// Anchors and fields each get their own tree grid and search control, so selecting or
    /// filtering in one list does not affect the other.
    /// </summary>
    private readonly BrilaTroTreeGrid anchorTreeGrid = new();
    private readonly ParameterDefViewModelSearchControl anchorSearchControl = new();
    private readonly BrilaTroTreeGrid fieldTreeGrid = new();
    private readonly ParameterDefViewModelSearchControl fieldSearchControl = new();
    private readonly Button toggleExpandAllButton = new();
    private readonly ComboBox dataTypeComboBox = new();
    private readonly Button createNewButton = new();
    private readonly ValidationTextBox nameTextBox = new();
    private readonly CheckBox isTableCheckBox = new();
    private readonly CheckBox isAnchorCheckBox = new();
    private readonly CheckBox includeAnchorChildrenCheckBox = new();
    private readonly CheckBox isChildCheckBox = new();

    /// <summary>
    /// Connects the popup's controls to the control's properties and options
    /// </summary>
    private void InitializeLayoutBindings()
    {
        // The control's own resources are checked first, so a local BoolToVisibilityConverter
        // overrides the application-wide one. The single instance found here is reused by every
        // visibility binding below.
        var boolToVisibilityConverter = (IValueConverter)(Resources.TryGetValue("BoolToVisibilityConverter", out var localConverter)
            ? localConverter
            : Application.Current.Resources["BoolToVisibilityConverter"]);

        // The binding's Source is whatever object spCreateField holds when this runs, so it must
        // already be assigned. The text block mirrors that panel's Visibility and stays collapsed
        // whenever the value cannot be resolved.
        createFieldTextBlock.SetBinding(VisibilityProperty, new Binding
        {
            Source = spCreateField,
            Path = new PropertyPath(nameof(Visibility)),
            FallbackValue = Visibility.Collapsed
        });

        // The anchor area is shown from the cached HasAnchorDefinitions flag, so the anchor list
        // is not re-examined each time visibility is evaluated. It falls back to collapsed when
        // the flag cannot be converted.
        anchorDefinitionsGrid.SetBinding(VisibilityProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath(nameof(HasAnchorDefinitions)),
            Converter = boolToVisibilityConverter,
            FallbackValue = Visibility.Collapsed
        });

        // Picking a node in the anchor tree writes it to Options.ParentDefinition, and a
        // ParentDefinition set from code selects that node. Because the path starts at the Options
        // dependency property, assigning a new Options object re-targets the binding.
        anchorTreeGrid.SetBinding(BrilaTroTreeGrid.SelectedItemProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath("Options.ParentDefinition"),
            Mode = BindingMode.TwoWay
        });

        // The callback ignores its arguments and reads FilteredData afresh, so every new filter
        // result is forwarded whole to SetCurrentAnchorDefinitions.
        anchorSearchControl.RegisterPropertyChangedCallback(ParameterDefViewModelSearchControl.FilteredDataProperty,
            (_, _) => SetCurrentAnchorDefinitions(anchorSearchControl.FilteredData));

        // Because SelectedFieldDefinition is a dependency property, a selection made in the field
        // tree also runs SelectedFieldDefinition_OnPropertyChanged with the previous and new
        // items.
        fieldTreeGrid.SetBinding(BrilaTroTreeGrid.SelectedItemProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath(nameof(SelectedFieldDefinition)),
            Mode = BindingMode.TwoWay
        });

        // Works like the anchor search hook, but sends the field search results to
        // SetCurrentFieldDefinitions.
        fieldSearchControl.RegisterPropertyChangedCallback(ParameterDefViewModelSearchControl.FilteredDataProperty,
            (_, _) => SetCurrentFieldDefinitions(fieldSearchControl.FilteredData));

        // Paths built with nameof stay valid if the property is renamed. This binding is one-way,
        // so the button only reads the command from this control.
        toggleExpandAllButton.SetBinding(Button.CommandProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath(nameof(ToggleExpandAllCommand))
        });

        // The data type list comes from this control's DataTypes. The selection below is kept
        // separately in Options.
        dataTypeComboBox.SetBinding(ItemsControl.ItemsSourceProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath(nameof(DataTypes))
        });
        // The chosen data type is stored on Options.DataType. Assigning a new Options object
        // updates the combo box's selection to match.
        dataTypeComboBox.SetBinding(ComboBox.SelectedItemProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath("Options.DataType"),
            Mode = BindingMode.TwoWay
        });

        createNewButton.SetBinding(Button.CommandProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath(nameof(CreateNewCommand))
        });

        // ErrorValue receives the whole NewCustomTrainingDefinition object, not one of its
        // members. Replacing that definition therefore refreshes this binding and the Name binding
        // below together.
        nameTextBox.SetBinding(ValidationTextBox.ErrorValueProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath(nameof(NewCustomTrainingDefinition))
        });
        // Text typed in the box is written straight into the new definition's Name. When
        // NewCustomTrainingDefinition is null, the path cannot resolve and there is nothing to
        // write to.
        nameTextBox.SetBinding(TextBox.TextProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath("NewCustomTrainingDefinition.Name"),
            Mode = BindingMode.TwoWay
        });

        // The table option is edited in place on Options, so the same Options object carries the
        // user's choice into label creation.
        isTableCheckBox.SetBinding(CheckBox.IsCheckedProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath("Options.IsTable"),
            Mode = BindingMode.TwoWay
        });
        // Visibility follows EnableCreateTable. Hiding the box leaves its two-way binding in
        // place, so Options.IsTable keeps its current value.
        isTableCheckBox.SetBinding(VisibilityProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath(nameof(EnableCreateTable)),
            Converter = boolToVisibilityConverter
        });

        // Checking this box sets Options.IsAnchor, which is also the value that drives the
        // visibility of includeAnchorChildrenCheckBox below.
        isAnchorCheckBox.SetBinding(CheckBox.IsCheckedProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath("Options.IsAnchor"),
            Mode = BindingMode.TwoWay
        });
        // Visibility follows EnableCreateAnchor, on the same terms as the table checkbox.
        isAnchorCheckBox.SetBinding(VisibilityProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath(nameof(EnableCreateAnchor)),
            Converter = boolToVisibilityConverter
        });

        // Options.IncludeAnchorChildren is bound two-way whether or not the box is shown.
        // Unchecking the anchor option only hides it, so its last value stays on Options.
        includeAnchorChildrenCheckBox.SetBinding(CheckBox.IsCheckedProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath("Options.IncludeAnchorChildren"),
            Mode = BindingMode.TwoWay
        });
        // Visibility is bound to the same Options.IsAnchor path that isAnchorCheckBox edits, which
        // ties this option's display to the anchor choice.
        includeAnchorChildrenCheckBox.SetBinding(VisibilityProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath("Options.IsAnchor"),
            Converter = boolToVisibilityConverter
        });

        // Unlike the other checkboxes, this one has no visibility binding, so no property here
        // hides it.
        isChildCheckBox.SetBinding(CheckBox.IsCheckedProperty, new Binding
        {
            Source = this,
            Path = new PropertyPath("Options.IsChild"),
            Mode = BindingMode.TwoWay
        });
    }

    #endregion
}
