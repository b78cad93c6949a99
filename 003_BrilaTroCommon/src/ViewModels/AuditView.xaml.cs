/*
 * Loads audit log records from the audit client for the user, group, entity id and time range in
 * the navigation parameter, and shows them, optionally narrowed to one audit entity. LoadAsync
 * fetches the full set into a private cache and records which entities appear in it. A later
 * change to the entity filter only re-filters that cache and does not call the client again.
 * RefreshAsync reloads unless the base class reports unsaved changes.
 */
using BrilaTro.API;
using BrilaTro.Core.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using DocumentFormat.OpenXml.Bibliography;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;


namespace BrilaTro.Common.ViewModels
{
    [Bindable]
    public partial class AuditViewModel : BaseDataViewModel<API.AuditViewModel, AuditNavigationParameter>
    {
        /// <summary>
        /// Holds the unfiltered result of the last fetch, which LoadVisibleData filters. It stays
        /// null until LoadAsync succeeds once.
        /// </summary>
        private ObservableCollection<API.AuditViewModel> cacheData;

        private Visibility _gridVisibility;

        private Visibility _showEmptyText;
        
        [ObservableProperty]
        List<AuditEntity> _loadedEntities;

        public AuditViewModel()
        {
            Title = "Audit";
        }

        public Visibility GridVisibility
        {
            get { return _gridVisibility; }
            set { SetProperty(ref _gridVisibility, value); }
        }

        public Visibility ShowEmptyText
        {
            get { return _showEmptyText; }
            set { SetProperty(ref _showEmptyText, value); }
        }

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
            if (UnsavedChanges) return;

            await LoadAsync(NavigationParameter);
        }

        public override async Task LoadAsync(AuditNavigationParameter n)
        {
            SetBusy("Loading audit logs...");
            try
            {
                var logs = await Context.AuditClient.GetAllAsync(n.UserId, n.GroupIdFilter, null, null, n.EntityIdFilter, n.FilterStart, n.FilterEnd);
                cacheData = logs.Result;

                // Lists each entity present in the logs once. An empty list means the query
                // returned nothing, which sets the info message.
                LoadedEntities = cacheData.Select(item => item.Entity).Distinct().ToList();

                if (LoadedEntities.Count == 0)
                {
                    InfoMessage = "No Records Found";
                }

                LoadVisibleData(cacheData, n.EntityFilter);
            }
            catch (Exception ex)
            {
                AddError(ex);
                SendException("Load Audit Logs", "An exception occurred while loading audit logs. Please see error log for more information.");
            }
            // Runs after both success and a caught exception, so the busy indicator is cleared
            // either way.
            HideBusy();
        }

        public void LoadVisibleData(ObservableCollection<API.AuditViewModel> data, AuditEntity? entity)
        {
            // A null entity means no filter, so the cached collection itself becomes Data rather
            // than a filtered copy.
            if (entity == null)
            {
                Data = data;
                return;
            }
            Data = data.Where(d => d.Entity == entity).ToObservableCollection();
        }

        public override async Task NavigationPropertyChangedAsync(System.ComponentModel.PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                // Only the entity filter is handled here. Every navigation property change, this
                // one included, still reaches the base handler below.
                case nameof(NavigationParameter.EntityFilter):
                    LoadVisibleData(cacheData,NavigationParameter.EntityFilter);
                    break;
            }
            await base.NavigationPropertyChangedAsync(args);
        }
    }
}
