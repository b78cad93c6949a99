/*
 * Supplies a data view model with the categories, services, current service and service type of
 * one persistence instance, reading each from Persistence on every access rather than caching it.
 * HookPersistence attaches the instance through the base class, announces the new values and then
 * subscribes to the service's PropertyChanged. UnhookPersistence removes that subscription before
 * the base teardown runs. Service changes are coalesced through a cancellable 250 ms delay into
 * one Service notification.
 */
namespace BrilaTro.Common.ViewModels
{
    using BrilaTro.API;
    using Tools = BrilaTro.Common.Tools;
    using BrilaTro.Core;
    using BrilaTro.Helpers;
    using CommunityToolkit.Mvvm.ComponentModel;
    using DorsaFen;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;

    public class BasePersistenceDataViewModel<T, TNav> : BaseDataViewModel<T, TNav>, IAsyncDisposable
        where T : BindableBase, IUX, new()
        where TNav : BaseServiceNavigation, IBaseNavigationParameter, new()
    {
        #region Fields

        /// <summary>
        /// Holds the source for the pending delayed Service notification. Each new service change
        /// cancels it and installs a fresh one, so only the latest delay can complete.
        /// </summary>
        private CancellationTokenSource _cancellationToken;

        #endregion Fields

        #region Constructors

        public BasePersistenceDataViewModel() { }

        #endregion Constructors

        #region Properties

        public ObservableCollection<ClassesViewModel> Categories => Persistence?.GetClassesByInstance(_instanceId);

        public ObservableCollection<ParameterDefViewModel> Services => Persistence?.GetServicesByInstance(_instanceId, true);

        /// <summary>
        /// The hard cast throws if NavigationParameter is some other type. A null parameter passes
        /// a null ServiceId to the lookup.
        /// </summary>
        public ParameterDefViewModel Service => Persistence?.GetServiceByInstance(_instanceId, ((BaseServiceNavigation)NavigationParameter)?.ServiceId);

        public ServiceTypeViewModel ServiceType => Context.GetServiceType(Service?.ServiceTypeId);

        /// <summary>
        /// False here, so no service subscription is made and the delay logic stays idle until a
        /// derived class overrides this to return true.
        /// </summary>
        protected virtual bool CanRaiseServicePropertyChanges => false;

        #endregion Properties

        #region Methods

        protected override void HookPersistence(int? instanceId = default(int?), API.ProjectViewModel project = null)
        {
            // Skips everything when persistence already reports this instance, so a repeated call
            // neither hooks again nor raises again. The project fallback is read only when no
            // project is passed in.
            if (Persistence.HasInstance(_instanceId))
                return;

            base.HookPersistence(instanceId ?? _instanceId, project ?? ((BaseProjectNavigation)NavigationParameter).Project);

            RaisePropertyChanged(nameof(Categories));
            RaisePropertyChanged(nameof(Service));

            HookPersistenceEvents();
        }

        protected override void PersistenceProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is ProjectViewModel project)) return;
            if (project.Id != (((BaseProjectNavigation)NavigationParameter)?.Project?.Id))
                return;

            if (Tools.GetProperty(this, e.PropertyName) is not null)
                RaisePropertyChanged(e.PropertyName);
        }

        protected virtual void HookPersistenceEvents()
        {
            // Removing the handler before adding it keeps a single subscription even if hooking
            // runs more than once.
            if (Service is null || !CanRaiseServicePropertyChanges)
                return;

            Service.PropertyChanged -= Service_PropertyChanged;
            Service.PropertyChanged += Service_PropertyChanged;
        }

        protected override void UnhookPersistence()
        {
            UnhookPersistenceEvents();
            base.UnhookPersistence();
        }

        protected virtual void UnhookPersistenceEvents()
        {
            if (Service is null)
                return;

            Service.PropertyChanged -= Service_PropertyChanged;
        }

        public override void OnForceReload()
        {
            // All five properties are computed on read, so raising them on the UI thread makes
            // bindings fetch fresh values from Persistence.
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                RaisePropertyChanged(nameof(Project));
                RaisePropertyChanged(nameof(Services));
                RaisePropertyChanged(nameof(Service));
                RaisePropertyChanged(nameof(ServiceType));
                RaisePropertyChanged(nameof(Categories));
            });

            base.OnForceReload();
        }

        private void Service_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!CanRaiseServicePropertyChanges)
                return;

            // Changes at 0, 100 and 200 ms cancel the first two delays, so Service is raised once,
            // about 450 ms in.
            _cancellationToken?.Cancel();
            _cancellationToken = new CancellationTokenSource();
            RaiseServicePropertyChangedDelayAsync(_cancellationToken);
        }

        private async Task RaiseServicePropertyChangedDelayAsync(CancellationTokenSource cancellationToken)
        {
            if (cancellationToken?.IsCancellationRequested ?? false)
                return;

            try
            {
                // A cancelled delay throws TaskCanceledException, which is swallowed here so that
                // the check below ends the call quietly.
                await Task.Delay(250, cancellationToken.Token);
            }
            catch (TaskCanceledException)
            { }

            if (cancellationToken?.IsCancellationRequested ?? false)
                return;

            RaisePropertyChanged(nameof(Service));
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            await base.DisposeAsync(forceGC);
        }
        #endregion Methods
    }
}
