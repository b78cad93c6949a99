/*
 * Holds a prompt's settings and marks itself as edited on any change by OR-ing
 * BindableValueChanged into the inherited EditableValueState. Change detection reaches into
 * VariableParameterMapping through the collection's CollectionChanged event and each variable's
 * PropertyChanged event. These subscriptions move with the collection when the property is
 * replaced: OnPropertyChanging unhooks the old one and OnPropertyChanged hooks the new one.
 * Setting IsSticky pins the prompt to Index 0 and ParentIndex -1 and keeps the old values to
 * restore when it is cleared.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text.Json.Serialization;
using EditableState = DorsaFen.EditableState;

namespace BrilaTro.UI.Models
{
    public partial class LLMPromptConfig : BindableBase, ILLMPromptConfig
    {
        [ObservableProperty]
        private int? _categoryId;

        [ObservableProperty]
        private bool _isSticky;

        [ObservableProperty]
        private int _index;

        [ObservableProperty]
        private bool _isChildPrompt = false;

        [ObservableProperty]
        private int _parentIndex;

        [ObservableProperty]
        private string _modelName;

        [ObservableProperty]
        private bool _isResponseFormat;

        [ObservableProperty]
        private string _responseFormat;

        /// <summary>
        /// Created by the field initializer, which runs before the constructor, so Init has a
        /// collection to subscribe to.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<LLMPromptVariable> _variableParameterMapping = new();

        public LLMPromptConfig()
        {
            PropertyChangeTriggerEditorChange = true;
            Init();
        }

        /// <summary>
        /// Index and ParentIndex saved while IsSticky is set; null means there is nothing to
        /// restore.
        /// </summary>
        private int? _tempindex = null;
        private int? _tempparentIndex = null;

        private void Init()
        {
            HookVariableParameterMappingEvents();
        }
        /// <summary>
        /// Runs before the field is replaced, so the outgoing collection and its variables are
        /// unhooked and can no longer mark this config as edited.
        /// </summary>
        protected override void OnPropertyChanging(PropertyChangingEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(VariableParameterMapping):
                    UnhookVariableParameterMappingEvents();
                    break;
            }
            base.OnPropertyChanging(e);
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(VariableParameterMapping):
                    HookVariableParameterMappingEvents();
                    break;

                // This case adds no BindableValueChanged flag, so resetting the state to 0 is not
                // undone by this handler.
                case nameof(EditableValueState):
                    // Once the state returns to 0, the saved Index and ParentIndex are dropped,
                    // so un-pinning leaves both as they are.
                    if (EditableValueState == 0)
                    {
                        _tempindex = null;
                        _tempparentIndex = null;
                    }
                    break;

                case nameof(IsSticky):
                    // Example: with Index 3 and ParentIndex 1, pinning saves 3 and 1 and sets 0
                    // and -1, and clearing IsSticky writes 3 and 1 back. Each assignment raises
                    // its own change and passes through the default case.
                    if (IsSticky)
                    {
                        _tempindex = Index;
                        _tempparentIndex = ParentIndex;

                        Index = 0;
                        ParentIndex = -1;
                    }
                    else
                    {
                        if (_tempindex != null)
                            Index = (int)_tempindex;
                        if (_tempparentIndex != null)
                            ParentIndex = (int)_tempparentIndex;
                    }
                    EditableValueState |= EditableState.BindableValueChanged;
                    break;

                default:
                    EditableValueState |= EditableState.BindableValueChanged;
                    break;
            }
            base.OnPropertyChanged(args);
        }

        private void HookVariableParameterMappingEvents()
        {
            if (VariableParameterMapping == null)
                return;

            // Removing before adding keeps a single subscription if this runs again for the same
            // collection.
            VariableParameterMapping.CollectionChanged -= VariableParameterMapping_CollectionChanged;
            VariableParameterMapping.CollectionChanged += VariableParameterMapping_CollectionChanged;

            foreach (var variable in VariableParameterMapping)
            {
                HookLLMPromptVariableEvents(variable);
            }
        }
        private void UnhookVariableParameterMappingEvents()
        {
            if (VariableParameterMapping == null)
                return;

            VariableParameterMapping.CollectionChanged -= VariableParameterMapping_CollectionChanged;

            foreach (var variable in VariableParameterMapping)
            {
                UnhookLLMPromptVariableEvents(variable);
            }
        }
        /// <summary>
        /// Moves variable subscriptions along with removed and added items. The config is then
        /// marked edited for any collection change, including one that carries no item lists.
        /// </summary>
        private void VariableParameterMapping_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems?.Count > 0)
            {
                foreach (LLMPromptVariable oldItem in e.OldItems)
                {
                    UnhookLLMPromptVariableEvents(oldItem);
                }
            }

            if (e.NewItems?.Count > 0)
            {
                foreach (LLMPromptVariable newItem in e.NewItems)
                {
                    HookLLMPromptVariableEvents(newItem);
                }
            }

            EditableValueState |= EditableState.BindableValueChanged;
        }

        private void HookLLMPromptVariableEvents(LLMPromptVariable variable)
        {
            if (variable == null)
                return;

            variable.PropertyChanged -= Variable_PropertyChanged;
            variable.PropertyChanged += Variable_PropertyChanged;
        }

        private void UnhookLLMPromptVariableEvents(LLMPromptVariable variable)
        {
            if (variable == null)
                return;

            variable.PropertyChanged -= Variable_PropertyChanged;
        }

        private void Variable_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            var ssender = sender as LLMPromptVariable;
            if (ssender == null)
                return;

            var propName = e.PropertyName;
            // A variable's change reaches this config only when the variable's own state carries
            // StateChanged or BindableValueChanged.
            if (ssender.EditableValueState.HasFlag(EditableState.StateChanged) || ssender.EditableValueState.HasFlag(EditableState.BindableValueChanged))
                EditableValueState |= EditableState.BindableValueChanged;
        }

        /// <summary>
        /// Drops every subscription and the saved pin values before the base class disposes.
        /// </summary>
        public override void Dispose()
        {
            UnhookVariableParameterMappingEvents();
            _tempindex = null;
            _tempparentIndex = null;
            base.Dispose();
        }
    }
}
