/*
 * Builds the popup's whole visual tree in code instead of markup. Each control is created, then
 * bound through CreateBinding to properties of this control, such as SelectedFieldDefinition,
 * CurrentText, EasyView and Options, or to another element. All controls are stacked into one root
 * StackPanel, which becomes Content. Most visibility and enablement rules come from converters
 * looked up by key, so the converter resources must exist before InitializeLayout runs.
 * RefreshSearchData reads the search controls that InitializeLayout creates, so it cannot run
 * before them.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using System;
using System.Text.Json;

namespace BrilaTro.UI.Views
{
    public partial class CustomLabelPopupControl : BaseControl, IAsyncDisposable
    {
        private StackPanel currentTextPanel;
        private TextBlock currentTextBlock;
        private TextBlock createFieldHintText;
        private Button selectFieldButton;
        private TextBlock selectedFieldText;
        private Run selectedFieldRun;
        private TextBlock noSelectedFieldText;
        private Run noSelectedFieldRun;
        private Grid anchorsGrid;
        private BrilaTroTreeGrid anchorTreeGrid;
        private ParameterDefViewModelSearchControl anchorSearchControl;
        private Button expandAllAnchorsButton;
        private BrilaTroTreeGrid fieldTreeGrid;
        private ParameterDefViewModelSearchControl fieldSearchControl;
        private Button expandAllFieldsButton;
        private ComboBox dataTypeComboBox;
        private Button createNewButton;
        private ValidationTextBox nameTextBox;
        private CheckBox isTableCheckBox;
        private CheckBox isAnchorCheckBox;
        private CheckBox includeAnchorChildrenCheckBox;
        private CheckBox isChildCheckBox;

        /// <summary>
        /// Looks in this control's own Resources first and falls back to the application's
        /// resources. A resource that is not an IValueConverter makes the explicit cast throw.
        /// </summary>
        private IValueConverter GetConverter(string key)
        {
            return (IValueConverter)(Resources.ContainsKey(key) ? Resources[key] : Application.Current.Resources[key]);
        }

        /// <summary>
        /// Source falls back to this control when none is given. A converterParameter is applied
        /// only together with a converterKey; on its own it is ignored.
        /// </summary>
        private Binding CreateBinding(string path, string converterKey = null, string converterParameter = null, BindingMode mode = BindingMode.OneWay, object source = null)
        {
            var binding = new Binding
            {
                Source = source ?? this,
                Path = new PropertyPath(path),
                Mode = mode
            };

            if (converterKey != null)
            {
                binding.Converter = GetConverter(converterKey);
                binding.ConverterParameter = converterParameter;
            }

            return binding;
        }

        private void InitializeLayout()
        {
            // Current text
            currentTextBlock = new TextBlock();
            currentTextBlock.SetBinding(TextBlock.TextProperty, CreateBinding(nameof(CurrentText)));

            currentTextPanel = new StackPanel();
            // The panel's visibility follows CurrentText through the converter, with "!" passed as
            // its parameter.
            currentTextPanel.SetBinding(VisibilityProperty, CreateBinding(nameof(CurrentText), "IsNullOrEmptyVisibilityConverter", "!"));
            currentTextPanel.Children.Add(currentTextBlock);

            // Field selection
            createFieldHintText = new TextBlock();
            // Mirrors the Visibility of spCreateField. If spCreateField were null at this point,
            // the fallback in CreateBinding would bind to this control's own Visibility instead.
            createFieldHintText.SetBinding(VisibilityProperty, CreateBinding(nameof(Visibility), source: spCreateField));

            selectFieldButton = new Button();
            // OneTime reads the command once, so a later replacement of SelectFieldCommand does
            // not reach the button.
            selectFieldButton.SetBinding(Button.CommandProperty, CreateBinding(nameof(SelectFieldCommand), mode: BindingMode.OneTime));
            // The selected definition is handed to the command as its parameter, and the next
            // line's enablement follows the same property.
            selectFieldButton.SetBinding(Button.CommandParameterProperty, CreateBinding(nameof(SelectedFieldDefinition)));
            selectFieldButton.SetBinding(IsEnabledProperty, CreateBinding(nameof(SelectedFieldDefinition), "IsNullOrEmptyConverter", "!"));

            selectedFieldRun = new Run();
            // Run is not a FrameworkElement and has no SetBinding method of its own, so
            // BindingOperations attaches the binding.
            BindingOperations.SetBinding(selectedFieldRun, Run.TextProperty, CreateBinding("SelectedFieldDefinition.DisplayName"));
            selectedFieldText = new TextBlock();
            selectedFieldText.Inlines.Add(selectedFieldRun);
            // This block and noSelectedFieldText bind the same property through the same converter
            // and differ only in the "!" parameter.
            selectedFieldText.SetBinding(VisibilityProperty, CreateBinding(nameof(SelectedFieldDefinition), "IsNullOrEmptyVisibilityConverter", "!"));

            noSelectedFieldRun = new Run();
            // Fixed text; unlike the run above, it has no binding.
            noSelectedFieldRun.Text = "No field selected";
            noSelectedFieldText = new TextBlock();
            noSelectedFieldText.Inlines.Add(noSelectedFieldRun);
            noSelectedFieldText.SetBinding(VisibilityProperty, CreateBinding(nameof(SelectedFieldDefinition), "IsNullOrEmptyVisibilityConverter"));

            // Anchors
            anchorTreeGrid = new BrilaTroTreeGrid();
            // The tree grid's parameter names Anchor and Table. The search control and expand
            // button below also add Column to their list.
            anchorTreeGrid.SetBinding(IsEnabledProperty, CreateBinding(nameof(SelectedFieldDefinition), "IsGroupingTypeConverter", "!Anchor|Table"));
            anchorTreeGrid.SetBinding(BrilaTroTreeGrid.ItemsSourceProperty, CreateBinding(nameof(TreeGridAnchorDefinitions)));
            // TwoWay, so picking an anchor row writes Options.ParentDefinition, and
            // isChildCheckBox's visibility follows that value.
            anchorTreeGrid.SetBinding(BrilaTroTreeGrid.SelectedItemProperty, CreateBinding("Options.ParentDefinition", mode: BindingMode.TwoWay));

            anchorSearchControl = new ParameterDefViewModelSearchControl();
            anchorSearchControl.SetBinding(IsEnabledProperty, CreateBinding(nameof(SelectedFieldDefinition), "IsGroupingTypeConverter", "!Anchor|Table|Column"));

            expandAllAnchorsButton = new Button();
            expandAllAnchorsButton.SetBinding(Button.CommandProperty, CreateBinding(nameof(ToggleExpandAllAnchorsCommand)));
            expandAllAnchorsButton.SetBinding(IsEnabledProperty, CreateBinding(nameof(SelectedFieldDefinition), "IsGroupingTypeConverter", "!Anchor|Table|Column"));
            // The expand-all button is hidden or shown by EasyView through the "!" parameter; the
            // fields button later uses the same binding.
            expandAllAnchorsButton.SetBinding(VisibilityProperty, CreateBinding(nameof(EasyView), "BoolToVisibilityConverter", "!"));

            var anchorsPanel = new StackPanel();
            anchorsPanel.Children.Add(anchorSearchControl);
            anchorsPanel.Children.Add(expandAllAnchorsButton);
            anchorsPanel.Children.Add(anchorTreeGrid);

            anchorsGrid = new Grid { Name = "grdAnchors" };
            // The whole anchor section, with its search, button and tree, follows
            // HasAnchorDefinitions.
            anchorsGrid.SetBinding(VisibilityProperty, CreateBinding(nameof(HasAnchorDefinitions), "BoolToVisibilityConverter"));
            anchorsGrid.Children.Add(anchorsPanel);

            // Fields
            fieldTreeGrid = new BrilaTroTreeGrid();
            fieldTreeGrid.SetBinding(BrilaTroTreeGrid.ItemsSourceProperty, CreateBinding(nameof(TreeGridFieldDefinitions)));
            // TwoWay, so selecting a field row sets SelectedFieldDefinition. That property drives
            // the selection texts, the select button and the anchor controls' enablement.
            fieldTreeGrid.SetBinding(BrilaTroTreeGrid.SelectedItemProperty, CreateBinding(nameof(SelectedFieldDefinition), mode: BindingMode.TwoWay));

            // Unlike anchorSearchControl, this one gets no IsEnabled binding.
            fieldSearchControl = new ParameterDefViewModelSearchControl();

            expandAllFieldsButton = new Button();
            expandAllFieldsButton.SetBinding(Button.CommandProperty, CreateBinding(nameof(ToggleExpandAllCommand)));
            expandAllFieldsButton.SetBinding(VisibilityProperty, CreateBinding(nameof(EasyView), "BoolToVisibilityConverter", "!"));

            // New definition
            dataTypeComboBox = new ComboBox();
            dataTypeComboBox.SetBinding(ItemsControl.ItemsSourceProperty, CreateBinding(nameof(DataTypes)));
            // The chosen item is written back to Options.DataType.
            dataTypeComboBox.SetBinding(Selector.SelectedItemProperty, CreateBinding("Options.DataType", mode: BindingMode.TwoWay));

            createNewButton = new Button();
            createNewButton.SetBinding(Button.CommandProperty, CreateBinding(nameof(CreateNewCommand)));

            // The name box gets no bindings here.
            nameTextBox = new ValidationTextBox();

            isTableCheckBox = new CheckBox();
            isTableCheckBox.SetBinding(CheckBox.IsCheckedProperty, CreateBinding("Options.IsTable", mode: BindingMode.TwoWay));
            // Options.IsTable is editable only while EnableCreateTable is true; isAnchorCheckBox
            // follows the same pattern with EnableCreateAnchor.
            isTableCheckBox.SetBinding(IsEnabledProperty, CreateBinding(nameof(EnableCreateTable)));

            isAnchorCheckBox = new CheckBox();
            isAnchorCheckBox.SetBinding(CheckBox.IsCheckedProperty, CreateBinding("Options.IsAnchor", mode: BindingMode.TwoWay));
            isAnchorCheckBox.SetBinding(IsEnabledProperty, CreateBinding(nameof(EnableCreateAnchor)));

            includeAnchorChildrenCheckBox = new CheckBox();
            // This checkbox has no enablement or visibility binding, so it always stays usable.
            includeAnchorChildrenCheckBox.SetBinding(CheckBox.IsCheckedProperty, CreateBinding("Options.IncludeAnchorChildren", mode: BindingMode.TwoWay));

            isChildCheckBox = new CheckBox();
            isChildCheckBox.SetBinding(CheckBox.IsCheckedProperty, CreateBinding("Options.IsChild", mode: BindingMode.TwoWay));
            // Shown or hidden according to Options.ParentDefinition, which the anchor tree sets.
            isChildCheckBox.SetBinding(VisibilityProperty, CreateBinding("Options.ParentDefinition", "IsNullOrEmptyVisibilityConverter", "!"));

            // Must follow the creation of both search controls, because RefreshSearchData
            // dereferences them.
            RefreshSearchData();

            // The order of the Add calls sets the top-to-bottom order on screen, so
            // currentTextPanel ends up at the bottom.
            var root = new StackPanel();
            root.Children.Add(createFieldHintText);
            root.Children.Add(selectFieldButton);
            root.Children.Add(selectedFieldText);
            root.Children.Add(noSelectedFieldText);
            root.Children.Add(anchorsGrid);
            root.Children.Add(fieldSearchControl);
            root.Children.Add(expandAllFieldsButton);
            root.Children.Add(fieldTreeGrid);
            root.Children.Add(dataTypeComboBox);
            root.Children.Add(createNewButton);
            root.Children.Add(nameTextBox);
            root.Children.Add(isTableCheckBox);
            root.Children.Add(isAnchorCheckBox);
            root.Children.Add(includeAnchorChildrenCheckBox);
            root.Children.Add(isChildCheckBox);
            root.Children.Add(currentTextPanel);

            // Assigning Content replaces whatever content the control had before.
            Content = root;
        }

        /// <summary>
        /// Data gets the full visible sets and FilteredData gets the sets chosen for the current
        /// EasyView. The values are read at call time, so later changes to EasyView do not reach
        /// the search controls until this method is called again.
        /// </summary>
        private void RefreshSearchData()
        {
            anchorSearchControl.Data = VisibleAnchorDefinitions;
            anchorSearchControl.FilteredData = GetCurrentAnchorDefinitions(EasyView);
            fieldSearchControl.Data = VisibleFieldDefinitions;
            fieldSearchControl.FilteredData = GetCurrentFieldDefinitions(EasyView);
        }
    }
}
