/*
 * Code-behind for a page that shows projects in grdProjects and a side blade for creating a
 * project. A "New" command action opens one create blade at a time and keeps it in a field.
 * Completing or cancelling the blade hides it, disposes it and clears the field so a later "New"
 * can open another. Navigation passes its parameter to the view model's LoadAsync. Disposal tears
 * down selGroups, the project controls and the item view models, then detaches the grid's items
 * before the base disposal.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;


namespace BrilaTro.UI.Views
{
	public sealed partial class ProjectsView : ProjectsViewX
	{
        /// <summary>
        /// Holds the open create blade. A non-null value means a blade is showing and blocks a
        /// second one from opening.
        /// </summary>
        private ProjectCreateBladeItem projectCreateBladeItem;

        public ProjectsView()
        {
         
            Initialize(InitializeComponent);
            // grdProjects can still be null here, so the style is applied again when the grid
            // raises Loaded.
            if(grdProjects!=null)
                grdProjects.ItemContainerStyle = Application.Current.Resources["BorderlessGridViewItem"] as Style;
        }

        private void grdProjects_Loaded(object sender, RoutedEventArgs e)
        {
            grdProjects.ItemContainerStyle = Application.Current.Resources["BorderlessGridViewItem"] as Style;
        }



        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, BaseNavigationParameter n)
        {
            await VM.LoadAsync(n);

        }



        public override void OnVMOnCommandAction(object sender, string action)
        {
            switch (action)
            {
                case "New":
                    ShowProjctCreateBlade(null);
                    break;
                case "Cancel":
                    OnEditCancel(null);
                    break;
            }
        }
        private void ShowProjctCreateBlade(ProjectViewModel project)
        {

            // Repeated "New" actions are ignored while a blade is open.
            if (projectCreateBladeItem != null)
                return;

            projectCreateBladeItem = new ProjectCreateBladeItem(new BaseNavigationParameter(), OnEditCompleted,
                OnEditCancel)
            { Margin = new Thickness(10,5,10,10), Width = 320};


            ShowBladeItem(projectCreateBladeItem);


        }

        private void OnEditCompleted(ProjectViewModel project)
        {
            // This does the same teardown as OnEditCancel. Clearing the field lets the next "New"
            // build a fresh blade.
            HideBladeItem(projectCreateBladeItem);
            projectCreateBladeItem?.Dispose();
            projectCreateBladeItem = null;
           
        }

        private void OnEditCancel(ProjectViewModel project)
        {
            HideBladeItem(projectCreateBladeItem);
            projectCreateBladeItem?.Dispose();
            projectCreateBladeItem = null;
            
        }

        public override async  ValueTask DisposeAsync(bool forceGC = false)
        {

            await selGroups.DisposeAsync();

            var pcs = BrilaTro.Helpers.Tools.FindChildrenOfType<ProjectControl>(grdProjects);
            foreach (var pc in pcs)
                await pc.DisposeAsync();
            // Each grid item is cast to ProjectViewModel, so an item of any other type would throw
            // InvalidCastException.
            await foreach(var projectViewModel in grdProjects.Items.ToAsyncEnumerable())
                ((ProjectViewModel)projectViewModel).Dispose();
            
           
            // Binding ItemsSource to a new empty list detaches the grid from its previous items
            // before the base disposal runs.
            grdProjects.SetBinding(ItemsControl.ItemsSourceProperty,
                new Binding() { Source = new List<object>() });
            grdProjects.DataContext = null;
            
            await base.DisposeAsync(forceGC).ConfigureAwait(false);

        }
    }
}
