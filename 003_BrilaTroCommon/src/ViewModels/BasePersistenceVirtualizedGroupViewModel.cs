/*
 * Supplies a virtualized grouped view model with the categories and current service of its
 * persistence instance, both recomputed from Persistence on each read. HookPersistence attaches
 * the instance through the base class and raises both properties. Project changes are relayed by
 * name only for the navigated project. A forced reload raises Project, Service and Categories on
 * the UI thread and then calls the base reload.
 */
namespace BrilaTro.Common.ViewModels
{
    using BrilaTro.API;
    using Tools = BrilaTro.Common.Tools;
    using BrilaTro.Core;
    using BrilaTro.Helpers;
    using DorsaFen;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Reflection;

    public class BasePersistenceVirtualizedGroupViewModel<TItem, TGroup, TBaseGroup, TNav>
        : BaseVirtualizedGroupViewModel<TItem, TGroup, TBaseGroup, TNav>, IAsyncDisposable
        where TItem : BindableBase, IUX, new()
        where TBaseGroup : BaseVirtualizedGroup<TGroup, TItem>, new()
        where TNav : BaseServiceNavigation, IBaseNavigationParameter, new()
    {
        #region Constructors

        public BasePersistenceVirtualizedGroupViewModel()
        {
        }

        #endregion Constructors

        #region Properties

        public ObservableCollection<ClassesViewModel> Categories => Persistence?.GetClassesByInstance(_instanceId);
        public ParameterDefViewModel Service => Persistence?.GetServiceByInstance(_instanceId, ((BaseServiceNavigation)NavigationParameter)?.ServiceId);

        #endregion Properties
        #region Methods

        protected override void HookPersistence(int? instanceId = default(int?), API.ProjectViewModel project = null)
        {
            // When persistence already reports the instance, nothing is hooked or raised. A null
            // project argument falls back to the navigation project, and a null
            // NavigationParameter at that point throws.
            if (Persistence.HasInstance(_instanceId))
                return;

            base.HookPersistence(instanceId ?? _instanceId, project ?? ((BaseProjectNavigation)NavigationParameter).Project);

            RaisePropertyChanged(nameof(Categories));
            RaisePropertyChanged(nameof(Service));
        }

        protected override void PersistenceProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is ProjectViewModel project)) return;
            if (project.Id != (((BaseProjectNavigation)NavigationParameter)?.Project?.Id))
                return;

            // Tools.GetProperty filters the forwarded name, so only names for which it returns
            // non-null on this view model are re-raised.
            if (Tools.GetProperty(this, e.PropertyName) is not null)
                RaisePropertyChanged(e.PropertyName);
        }

        public override void OnForceReload()
        {
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                RaisePropertyChanged(nameof(Project));
                RaisePropertyChanged(nameof(Service));
                RaisePropertyChanged(nameof(Categories));
            });

            base.OnForceReload();
        }
        #endregion Methods
    }
}
