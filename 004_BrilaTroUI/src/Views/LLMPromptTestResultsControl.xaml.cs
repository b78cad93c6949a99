/*
 * Shows a document's results in a nested view that is chosen once, at construction, from a user
 * preference. By default this is a DocumentsResultsView; when the parameter tree-view preference
 * is set, it is a DocumentsParamsView. A change to either Document or ShowTextResult goes through
 * LoadDocumentResultsAsync, which does nothing while text mode is on. Otherwise it refreshes the
 * view model if that document is already loaded, or loads new navigation built from the document's
 * project and service.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// LLMPromptTestResultsControl
    /// </summary>
    public sealed partial class LLMPromptTestResultsControl : BaseControl
    {
        public static readonly DependencyProperty DocumentProperty = DependencyProperty.Register(
            "Document", typeof(DocumentViewModel), typeof(LLMPromptTestResultsControl), new PropertyMetadata(null, new PropertyChangedCallback(OnDocumentPropertyChanged))
        );
        public static readonly DependencyProperty ShowTextResultProperty = DependencyProperty.Register(
            "ShowTextResult", typeof(bool), typeof(LLMPromptTestResultsControl), new PropertyMetadata(false, new PropertyChangedCallback(OnShowTextResultPropertyChanged))
        );
        private DocumentsParamsView dpvResults;
        private DocumentsResultsView drvResults;

        public LLMPromptTestResultsControl()
        {
            Initialize(InitializeComponent);
        }

        public override void Initialize(Action initializeComponent)
        {
            base.Initialize(initializeComponent);

            // A missing preferences object at any level counts as false, so the results view is
            // used.
            bool useTreeView = Tools.UserPreferences?.UIPreferences?.UseParameterDefTreeView ?? false;
            if (!useTreeView)
            {
                // Only one of the two view fields is ever assigned; the other stays null, and
                // LoadDocumentResultsAsync relies on that to pick a view model.
                drvResults = new DocumentsResultsView { IsNested = true };
                cpResults.Content = drvResults;
            }
            else
            {
                dpvResults = new DocumentsParamsView { IsNested = true };
                cpResults.Content = dpvResults;
            }
        }

        public DocumentViewModel Document
        {
            get { return (DocumentViewModel)GetValue(DocumentProperty); }
            set { SetValue(DocumentProperty, value); }
        }

        private static void OnDocumentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LLMPromptTestResultsControl control && e.NewValue is DocumentViewModel document)
            {
                // A null new value is ignored, so clearing Document leaves the last results on
                // screen. The load task is not awaited, so the callback returns at once.
                _ = control.LoadDocumentResultsAsync(document);
            }
        }

        public bool ShowTextResult
        {
            get { return (bool)GetValue(ShowTextResultProperty); }
            set { SetValue(ShowTextResultProperty, value); }
        }

        private static void OnShowTextResultPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LLMPromptTestResultsControl control)
            {
                // Switching text mode off reloads the current document through the refresh path;
                // switching it on makes the load return immediately.
                _ = control.LoadDocumentResultsAsync(control.Document);
            }
        }

        private async Task LoadDocumentResultsAsync(DocumentViewModel document)
        {
            // While text is shown the nested view is left untouched, and any edits reach it only
            // when text mode is switched off.
            if (ShowTextResult)
            {
                return;
            }

            // The results view's model is used when present; otherwise the params view's model is
            // used.
            DocumentsParamsViewModel vm = drvResults != null ? drvResults.VM : dpvResults?.VM;
            if (vm == null)
            {
                return;
            }

            // Same document already loaded (the navigation holds a copy, so Ids are compared):
            // refresh in place instead of rebuilding navigation, so edits made in text mode show
            // up in the results view.
            if (vm.NavigationParameter?.ParentDoc?.Id == document.Id)
            {
                await vm.RefreshAsync(true);
                return;
            }

            // ParentDoc receives a converted copy of the document, which is why later calls match
            // by Id rather than by reference.
            await vm.LoadAsync(new DocumentsParamsNavigation
            {
                Project = Context.GetProjectLocal(document.ProjectId),
                ServiceId = document.ServiceId,
                ParentDoc = BrilaTro.Common.Tools.GetDocumentViewModel(document)
            });
        }
    }
}
