/*
 * A blade that edits the configuration of an LLM prompt. Assigning Prompt starts an edit session
 * on its Config and subscribes to the config's PropertyChanged, so the blade closes itself once
 * the config's editable state drops back to None. Assigning Service shows or collapses the child
 * configuration section according to a boolean service setting. The add and remove actions change
 * the config's VariableParameterMapping collection in place, and Cancel reverts the config and
 * immediately reopens editing. Dispose detaches from the config and clears Prompt.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Core.Views;
using BrilaTro.UI.Controls;
using BrilaTro.UI.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;

namespace BrilaTro.UI.Views
{
    [ObservableObject]
    public sealed partial class LLMPromptConfigBladeControl : CoreBladeItem, IDisposable
    {
        /// <summary>
        /// The style key points at the base blade type, so the control is rendered with the blade's
        /// default style rather than looking one up for this derived type.
        /// </summary>
        public LLMPromptConfigBladeControl()
  : base()
        {
            this.DefaultStyleKey = typeof(CoreBladeItem);
            this.InitializeComponent();
            RemoveVariableCommand = new RelayCommand<LLMPromptVariable>(RemoveVariableMapping);
        }

        /// <summary>
        /// Wraps RemoveVariableMapping so item templates can bind a per-row remove action; a null
        /// parameter is ignored there.
        /// </summary>
        public RelayCommand<LLMPromptVariable> RemoveVariableCommand { get; set; }

        // Dependency Property backing the public 'Prompt' property
        public LLMPrompt Prompt
        {
            get => (LLMPrompt)GetValue(PromptProperty);
            set => SetValue(PromptProperty, value);
        }

        public static readonly DependencyProperty PromptProperty =
            DependencyProperty.Register(
                nameof(Prompt),
                typeof(LLMPrompt),
                typeof(LLMPromptConfigBladeControl),
                new PropertyMetadata(null, OnPromptPropertyChanged));

        /// <summary>
        /// Only a non-null new prompt is handled, so setting Prompt to null does nothing here;
        /// detaching from the config happens in Dispose.
        /// </summary>
        private static void OnPromptPropertyChanged(DependencyObject? d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LLMPromptConfigBladeControl control && e.NewValue is LLMPrompt prompt)
            {
                control.LoadPromptConfig(prompt);
            }
        }

        // Dependency property: Categories
        public ObservableCollection<ClassesViewModel> Categories
        {
            get => (ObservableCollection<ClassesViewModel>)GetValue(CategoriesProperty);
            set => SetValue(CategoriesProperty, value);
        }

        public static readonly DependencyProperty CategoriesProperty =
            DependencyProperty.Register(
                nameof(Categories),
                typeof(ObservableCollection<ClassesViewModel>),
                typeof(LLMPromptConfigBladeControl),
                new PropertyMetadata(null));

        // Dependency property: Service
        public ParameterDefViewModel Service
        {
            get => (ParameterDefViewModel)GetValue(ServiceProperty);
            set => SetValue(ServiceProperty, value);
        }

        public static readonly DependencyProperty ServiceProperty =
            DependencyProperty.Register(
                nameof(Service),
                typeof(ParameterDefViewModel),
                typeof(LLMPromptConfigBladeControl),
                new PropertyMetadata(null, OnServicePropertyChanged));

        /// <summary>
        /// A null new value is ignored here, so the child section keeps whatever visibility it last
        /// had.
        /// </summary>
        private static void OnServicePropertyChanged(DependencyObject? d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LLMPromptConfigBladeControl control && e.NewValue is ParameterDefViewModel service)
            {
                control.CheckSetChildConfig(service);
            }
        }

        /// <summary>
        /// A config whose state carries the Cancelled flag is left alone; otherwise editing begins
        /// before the handler is attached, so the blade is already subscribed for the moment
        /// editing ends.
        /// </summary>
        private void LoadPromptConfig(LLMPrompt prompt)
        {
            var config = prompt.Config;
            if (config == null || config.EditableValueState.HasFlag(EditableState.Cancelled))
                return;

            config.BeginEdit();
            HookConfigEvents(config);
        }

        /// <summary>
        /// Loaded can run after the prompt callback has already hooked the config; HookConfigEvents
        /// tolerates that without adding a second subscription.
        /// </summary>
        private void CoreBladeItem_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                HookConfigEvents(Prompt?.Config);
            }
            catch
            {
                // defensive: don't let handler throw if something is null/odd
            }
        }

        private void HookConfigEvents(LLMPromptConfig? config)
        {
            if (config == null) return;

            // Make attach idempotent: try to remove first in case we've hooked already.
            config.PropertyChanged -= Config_PropertyChanged;
            // For an ordinary event, removing a handler that isn't attached is a no-op, so this
            // pair leaves exactly one subscription however often it runs.
            config.PropertyChanged += Config_PropertyChanged;
        }

        private void UnhookConfigEvents(LLMPromptConfig? config)
        {
            if (config == null) return;
            config.PropertyChanged -= Config_PropertyChanged;
        }

        private void Config_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Defensive: sender may be not the expected object
            if (sender is not LLMPromptConfig cfg) return;

            switch (e.PropertyName)
            {
                case nameof(cfg.EditableValueState):
                    // Exact equality with None means no flags remain; a state that still has
                    // Modified set, for example, keeps the blade open.
                    if (cfg.EditableValueState == EditableState.None)
                        this.IsOpen = false;
                    break;
            }
        }

        private void CheckSetChildConfig(ParameterDefViewModel? service)
        {
            if (service == null)
            {
                scChildConfig.Visibility = Visibility.Collapsed;
                return;
            }

            // The setting is read as a string and parsed below; bool.TryParse accepts "true" or
            // "True", which shows the section, while "false", "yes", null or empty all collapse
            // it.
            var useTemplatePromptApproach = service.GetSetting<string>("UseTemplatePromptApproach", BrilaTro.API.ValueType.Boolean, null);

            if (!string.IsNullOrEmpty(useTemplatePromptApproach) && bool.TryParse(useTemplatePromptApproach, out var result))
            {
                scChildConfig.Visibility = result ? Visibility.Visible : Visibility.Collapsed;
            }
            else
            {
                scChildConfig.Visibility = Visibility.Collapsed;
            }
        }

        [Obsolete]
        private void UpdatePromptConfig(LLMPrompt prompt)
        {
            var config = prompt.Config;
            if (config == null)
                return;

            config.EndEdit();

            // Moves the Changed mark from the config up to the owning prompt once the edit is
            // committed.
            config.EditableValueState &= ~EditableState.Changed;
            prompt.EditableValueState |= EditableState.Changed;
        }

        private void CancelPromptConfig(LLMPrompt prompt)
        {
            var config = prompt.Config;
            if (config == null)
                return;

            config.CancelEdit();
            // CancelEdit clears the edit mark and this clears Modified, which hides the asterisk and
            // disables the Cancel button, since both are bound with the modifiedonly parameter.
            config.EditableValueState &= ~EditableState.Modified;

            config.BeginEdit();                 // start editing again
        }


        private void btnAddMapping_Click(object sender, RoutedEventArgs e)
        {
            if (Prompt.Config.VariableParameterMapping == null)
                return;

            // Try find the last variable containing "variable" in its name
            var varParam = Prompt.Config.VariableParameterMapping.LastOrDefault(v => v.VariableName.Contains("variable", StringComparison.OrdinalIgnoreCase));

            // With no matching name, numbering falls back to count plus one; with entries "a" and
            // "b" the new name is "variable3".
            if (string.IsNullOrEmpty(varParam?.VariableName))
            {
                Prompt.Config.VariableParameterMapping.Add(
                    new LLMPromptVariable(
                        $"variable{Prompt.Config.VariableParameterMapping.Count + 1}")
                    );
                return;
            }

            // Try find number at end of name
            var lastDigits = Regex.Match(varParam.VariableName, @"[\d]*$", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            if (int.TryParse(lastDigits.Value, out var val))
            {
                Prompt.Config.VariableParameterMapping.Add(
                    new LLMPromptVariable(
                        $"variable{val + 1}")
                    );
            }
            else
            {
                // Used when the chosen name has no trailing number, again naming by count plus
                // one.
                Prompt.Config.VariableParameterMapping.Add(
                    new LLMPromptVariable(
                        $"variable{Prompt.Config.VariableParameterMapping.Count + 1}")
                    );
            }
        }

        private void RemoveVariableMapping(LLMPromptVariable? variable)
        {
            if (variable == null)
                return;

            if (Prompt.Config.VariableParameterMapping == null)
                return;


            // If the item isn't in the collection, Remove returns false and nothing changes.
            Prompt.Config.VariableParameterMapping.Remove(variable);
        }

        [Obsolete]
        private void ButtonAccept_Click(object sender, RoutedEventArgs e)
        {
            UpdatePromptConfig(this.Prompt);
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            // Reverts the config to its state at the start of the current edit session and then
            // starts a new one.
            CancelPromptConfig(this.Prompt);
        }

        public void Dispose()
        {
            // Detach before clearing Prompt: once Prompt is null, its Config can no longer be
            // reached, and the Prompt callback ignores null values.
            UnhookConfigEvents(this.Prompt?.Config);
            this.Prompt = null;
        }
    }
}
