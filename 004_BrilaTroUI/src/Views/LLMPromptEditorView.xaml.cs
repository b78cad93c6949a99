/*
 * Code-behind for a prompt editor view that uses a selector bar to switch among editor, preview
 * and tester panes, and opens a side blade or a popup to configure a selected prompt. When the
 * view model is set, the view gives it three callbacks: open the configuration blade, open the
 * response-format popup, and jump to the test pane after testing. The blade control lives in one
 * field. It is rebuilt on each configure request and torn down on dispose. Popup or nested
 * instances skip the default tab, the callback wiring and the blade refresh.
 */
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using BrilaTro.Common.Views;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Data;
using BrilaTro.UI.Models;
using Windows.ApplicationModel.DataTransfer;
using System.Threading.Tasks;
using DorsaFen;
using BrilaTro.Helpers;
using BrilaTro.Core.Views;
using System.Text.Json;

namespace BrilaTro.UI.Views
{
    public sealed partial class LLMPromptEditorView
    {
        /// <summary>
        /// Holds the blade opened by ConfigurePrompt, or null when none has been opened or after
        /// DisposePromptControl. A new control replaces it on each configure request, so its
        /// bindings always follow the latest prompt.
        /// </summary>
        private LLMPromptConfigBladeControl promptConfigControl;

        public LLMPromptEditorView()
        {
            Initialize(InitializeComponent);
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();

            Loaded += LLMPromptEditorView_Loaded;

        }

        private void LLMPromptEditorView_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler detaches itself on first run, so the default tab is chosen once per
            // instance.
            Loaded -= LLMPromptEditorView_Loaded;
            // Only a top-level view starts on the prompt tab; popup and nested copies keep
            // whatever their markup selects.
            if (IsPopup || IsNested)
                return;
            SelectorBarPrompts.SelectedItem = this.SelectorBarItemPrompt;
        }

        public override void OnVMSet(in LLMPromptEditorViewModel vm)
        {
            base.OnVMSet(in vm);

            // Popups and nested editors return here and leave these callbacks unset.
            if (IsPopup || IsNested)
                return;

            if (vm == null)
                return;


            // The view model calls these delegates to drive UI it does not build itself: the
            // configuration blade, the JSON response-format popup and the tab switch after a test
            // run.
            vm.ConfigurePrompt = this.ConfigurePrompt;
            vm.TestingComplete = OnTestingComplete;
            vm.ConfigureResponseFormat = ConfigureResponseFormat;
        }

        public override void OnVMPropertyChanged(object sender, string PropertyName)
        {
            if (PropertyName == "SelectedPrompt")
            {
                if (IsPopup || IsNested)
                    return;

                // An open blade is rebuilt for the new selection, while a closed one stays closed.
                // With no blade at all, IsOpen is read as false.
                if(promptConfigControl?.IsOpen ?? false)
                {
                    ConfigurePrompt(VM.SelectedPrompt);
                }

                if (mtbPreview != null)
                {
                    // With no prompt selected, the preview shows all prompts combined; otherwise
                    // it shows only the current prompt. The same rule applies when the preview tab
                    // is chosen.
                    mtbPreview.Text = VM.SelectedPrompt == null ? VM.GetCombinedPrompts() : VM.GetCombinedCurrentPrompt();
                }
            }

            base.OnVMPropertyChanged(sender, PropertyName);
        }

        private void TextBoxEditor_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing before adding keeps a single subscription per flyout even if Loaded fires
            // more than once.
            TextBoxEditor.SelectionFlyout.Opening -= Flyout_Opening;
            TextBoxEditor.ContextFlyout.Opening -= Flyout_Opening;

            TextBoxEditor.SelectionFlyout.Opening += Flyout_Opening;
            TextBoxEditor.ContextFlyout.Opening += Flyout_Opening;

        }

        private void TextBoxEditor_Unloaded(object sender, RoutedEventArgs e)
        {
            // TextBoxEditor can already be null during teardown, so the detach is skipped then.
            if (TextBoxEditor == null)
                return;
            TextBoxEditor.SelectionFlyout.Opening -= Flyout_Opening;
            TextBoxEditor.ContextFlyout.Opening -= Flyout_Opening;
        }

        private void Flyout_Opening(object sender, object e)
        {
            if (sender is CommandBarFlyout flyout)
            {
                // Empties the primary command row each time either flyout opens, so the flyout
                // never shows primary commands however it was filled.
                flyout.PrimaryCommands.Clear();
            }
        }

        void ConfigurePrompt(LLMPrompt prompt)
        {
            // The previous blade is hidden and disposed before a new one is built, so only one
            // configuration blade exists at a time.
            if (promptConfigControl != null)
            {
                HideBladeItem(promptConfigControl);
                DisposePromptControl();
            }

            promptConfigControl = new LLMPromptConfigBladeControl()
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
            };




            // This binding has no path, so the control receives the prompt object itself.
            // Categories and Service below follow the view model one-way, so changes there reach
            // the blade, but blade edits are not written back through these bindings.
            promptConfigControl.SetBinding(LLMPromptConfigBladeControl.PromptProperty, new Binding()
            {
                Mode = BindingMode.OneWay,
                Source = prompt
            });

            promptConfigControl.SetBinding(LLMPromptConfigBladeControl.CategoriesProperty, new Binding()
            {
                Path = new PropertyPath($"Categories"),
                Mode = BindingMode.OneWay,
                Source = VM,
            });

            promptConfigControl.SetBinding(LLMPromptConfigBladeControl.ServiceProperty, new Binding()
            {
                Path = new PropertyPath($"Service"),
                Mode = BindingMode.OneWay,
                Source = VM,
            });

            promptConfigControl.VisibilityChanged -= PromptConfigControl_VisibilityChanged;
            promptConfigControl.VisibilityChanged += PromptConfigControl_VisibilityChanged;

            ShowBladeItem(promptConfigControl);
        }

        private void DisposePromptControl()
        {
            if (promptConfigControl == null)
                return;

            // Clearing the bound properties drops the prompt, categories and service from the
            // control before Dispose runs.
            promptConfigControl.Prompt = null;
            promptConfigControl.Categories = null;
            promptConfigControl.Service = null;

            promptConfigControl.VisibilityChanged -= PromptConfigControl_VisibilityChanged;

            promptConfigControl.Dispose();
            promptConfigControl = null;
        }

        async void ConfigureResponseFormat(LLMPrompt prompt)
        {
            if (prompt == null)
                return;

            // Sets up the popup for code-mode editing of the response format only, with mode
            // switching and nested response-format configuration off. It takes the project and
            // service id from this view model; ServiceId is null when no service is selected.
            LLMPromptEditorPopup configPopup = new LLMPromptEditorPopup("Configure JSON Response Format", "Submit", "Cancel", new LLMPromptConfigNavigation()
            {
                CanConfigureResponseFormat = false,
                UseCode = true,
                CanSwitchMode = false,
                IsResponseFormatConfiguration = true,
                Project = VM.Project,
                ServiceId = VM.Service?.Id,
                IsManagement = true,
            });
            // Auto-dispose is off so the popup's view model is still usable after ShowAsync
            // returns, to commit or cancel the edit. The popup is then disposed explicitly below.
            configPopup.AutoDisposeOnHide = false;
            configPopup.CanManipulate = true;
            configPopup.FullSizeDesired = true;
            configPopup.IsNested = true;

            configPopup.VM.SelectedPrompt = prompt;

            var res = await configPopup.ShowAsync(null);
            // Primary is the Submit button, which commits through EndEdit. Any other result,
            // Cancel included, rolls back through CancelEdit.
            if(res == ContentDialogResult.Primary)
            {
                configPopup.VM.EndEdit();
            }
            else
            {
                configPopup.VM.CancelEdit();
            }
            configPopup.Dispose();
        }
        private void PromptConfigControl_VisibilityChanged(object sender, Visibility e)
        {
            // Any visibility change, not only a hide, detaches this handler and hides the blade.
            // The control itself stays in the field until the next ConfigurePrompt or dispose.
            promptConfigControl.VisibilityChanged -= PromptConfigControl_VisibilityChanged;
            this.HideBladeItem(promptConfigControl);
        }

        private void SelectorBar_SelectionChanged(SelectorBar sender, SelectorBarSelectionChangedEventArgs args)
        {
            // Exactly one of the three grids is visible at a time. A selection that is neither the
            // prompt item nor the preview item, such as the test item, shows the tester.
            if(SelectorBarPrompts.SelectedItem == SelectorBarItemPrompt)
            {
                grdPromptTester.Visibility = Visibility.Collapsed;
                grdPromptPreview.Visibility = Visibility.Collapsed;
                grdPromptEditor.Visibility = Visibility.Visible;   
            }
            else if(SelectorBarPrompts.SelectedItem == SelectorBarItemPreview)
            {
                grdPromptTester.Visibility = Visibility.Collapsed;
                grdPromptPreview.Visibility = Visibility.Visible;
                grdPromptEditor.Visibility = Visibility.Collapsed;
                // The preview text is rebuilt on entering this tab, so it reflects edits made in
                // the editor pane.
                mtbPreview.Text = VM.SelectedPrompt == null ? VM.GetCombinedPrompts() : VM.GetCombinedCurrentPrompt();
            }
            else
            {
                grdPromptTester.Visibility = Visibility.Visible;
                grdPromptPreview.Visibility = Visibility.Collapsed;
                grdPromptEditor.Visibility = Visibility.Collapsed;
            }

        }

        private void ListView_DragItemsStarting(object sender, DragItemsStartingEventArgs e)
        {

        }

        private void ListView_DragOver(object sender, DragEventArgs e)
        {

        }

        private void ListView_DragItemsCompleted(ListViewBase sender, DragItemsCompletedEventArgs args)
        {

        }

        private void Undo_Click(object sender, RoutedEventArgs e)
        {
            // Undo and redo act on the rich edit document's own history, not on the view model.
            TextBoxEditor.Document.Undo();
        }

        private void Redo_Click(object sender, RoutedEventArgs e)
        {
            TextBoxEditor.Document.Redo();
        }

        private void CodeEditor_Loading(object sender, RoutedEventArgs e)
        {
            if (sender is not Monaco.CodeEditor editor)
                return;

            // JSON language, folding and suggestion behavior are set each time an editor starts
            // loading.
            editor.Options.Language = "json";
            editor.Options.Folding = true;
            editor.Options.ParameterHints = new()
            {
                Enabled = true,
            };
            editor.Options.Suggest = new()
            {
                FilterGraceful = true,
                InsertHighlight = true,
            };
            editor.Options.SuggestSelection = Monaco.Editor.SuggestSelection.RecentlyUsed;
            editor.Options.TabCompletion = Monaco.Editor.TabCompletion.On;

        }

        private void CodeEditor_Unloaded(object sender, RoutedEventArgs e)
        {
            if(sender is not Monaco.CodeEditor editor)
                return;

            // An editor that is no longer loaded is left alone.
            if (!editor.IsLoaded)
                return;

            // The editor is disposed only when a prompt is selected and that prompt is not JSON.
            if (VM?.SelectedPrompt == null || VM.SelectedPrompt.IsJSON)
                return;

            editor.Dispose();
        }

        void OnTestingComplete()
        {
            // Switching the tab runs SelectorBar_SelectionChanged's final branch, which shows the
            // tester grid.
            SelectorBarPrompts.SelectedItem = SelectorBarItemTest;
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // The blade is released before base disposal runs.
            DisposePromptControl();
            await base.DisposeAsync(forceGC);
        }
    }
}
