/*
 * Shows a document's results as a row of blades and opens a further blade whenever a field with
 * children is chosen. Navigation loads the view model, and each later change to its Data makes
 * every open blade re-filter. Choosing a field first closes the blades after its parent's blade
 * that are not direct children of that parent. It then reopens the field's existing blade, or else
 * creates and adds a new blade bound to the field. Disposal disposes every blade before clearing
 * the list and dropping the command.
 */
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentsResultsView : DocumentsResultsViewX
    {
        public DocumentsResultsView()
        {
            Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(IGenericPage p, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, DocumentsParamsNavigation n)
        {
            // Loads the view model from the navigation parameter; its later changes to Data reach
            // this view through OnVMPropertyChanged.
            await VM.LoadAsync(n);
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();

            // This one command instance is handed to every blade created below, so a nested
            // blade's children open through the same handler.
            ViewChildrenCommand = new RelayCommand<Models.FieldInfoHierarchy>(ViewChildrenCommandAction);

            // Zooming is turned on only if a ScrollViewer is found inside the blade view; when
            // none is found, nothing changes.
            ScrollViewer sv = BrilaTro.Helpers.Tools.FindChildOfType<ScrollViewer>(bvMainResults);
            if (sv != null)
            {
                sv.ZoomMode = ZoomMode.Enabled;
            }
        }

        public RelayCommand<Models.FieldInfoHierarchy> ViewChildrenCommand { get; set; }

        public override void OnVMPropertyChanged(object sender, string PropertyName)
        {
            // A new Data value refreshes the filtered contents of every open blade before the base
            // handler runs.
            if (PropertyName == nameof(VM.Data))
            {
                RefreshChildren();
            }
            base.OnVMPropertyChanged(sender, PropertyName);
        }

        private void ViewChildrenCommandAction(Models.FieldInfoHierarchy field)
        {
            // A field with no children, or a null children list, opens nothing.
            if (field.Children?.Count > 0)
            {
                // Finds the blade whose field is this field's parent, matching by id; the casts
                // assume every item is a DocumentsResultsBladeItemControl.
                DocumentsResultsBladeItemControl dc = 
                    bvMainResults.Items
                    .FirstOrDefault(i => ((DocumentsResultsBladeItemControl)i).Field.Rec?.Parameter?.Id == field.Rec?.Parameter?.ParentId) 
                    as DocumentsResultsBladeItemControl;
                DocumentsResultsBladeItemControl existingChild = 
                    bvMainResults.Items.FirstOrDefault(i => ((DocumentsResultsBladeItemControl)i).Field == field) 
                    as DocumentsResultsBladeItemControl;
                if (dc != null)
                {
                    int parentIndex = bvMainResults.Items.IndexOf(dc);

                    // Walks back from the last blade to the one just after the parent and closes
                    // those that are not its direct children. For example, with the parent at
                    // index 1, a sibling at 2 and a grandchild at 3, index 3 closes and index 2
                    // stays open.
                    for (int i = bvMainResults.Items.Count - 1; i > parentIndex; i--)
                    {
                        DocumentsResultsBladeItemControl workingControl = (bvMainResults.Items[i] as DocumentsResultsBladeItemControl);
                        if ((workingControl.Field.Rec.Parameter.ParentId != dc.Field?.Rec?.Parameter?.Id))
                        {
                            workingControl.IsOpen = false;
                        }
                    }
                }
                // A blade already showing this field is reopened and focused instead of being
                // added a second time.
                if (existingChild != null)
                {
                    existingChild.IsOpen = true;
                    existingChild.IsExpanded = true;
                    existingChild.StartBringIntoView();
                    existingChild.Focus(Microsoft.UI.Xaml.FocusState.Programmatic);
                    return;
                }

                DocumentsResultsBladeItemControl item = new DocumentsResultsBladeItemControl();

                // The new blade gets the view model's configure command and this view's children
                // command.
                item.ParameterConfigureCommand = VM.ParameterConfigureCommand;
                item.ViewChildrenCommand = ViewChildrenCommand;

                // Field and Header are both bound one-way to the same field object.
                item.SetBinding(DocumentsResultsBladeItemControl.FieldProperty, new Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                    Source = field
                });
                item.SetBinding(BrilaTro.Helpers.Controls.Expander.HeaderProperty, new Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                    Source = field
                });
                bvMainResults.Items.Add(item);
            }
        }

        private void RefreshChildren()
        {
            foreach(DocumentsResultsBladeItemControl brController in bvMainResults.Items)
            {
                brController.UpdateFilteredData();
            }
        }

        private void DisposeChildren()
        {
            // Returns early when the blade view or its item list is null or empty.
            if (!(bvMainResults?.Items?.Count > 0))
            {
                return;
            }

            foreach(DocumentsResultsBladeItemControl brController in bvMainResults.Items)
            {
                brController.Dispose();
            }
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // Blades are disposed while still in Items, because after the Clear below the loop
            // could no longer reach them.
            DisposeChildren();
            bvMainResults?.Items?.Clear();
            ViewChildrenCommand = null;
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    } 
}
