/*
 * Gives a grouped view model the category list and current service of its persistence instance,
 * both looked up from Persistence on each read using _instanceId and the navigation ServiceId.
 * HookPersistence attaches the instance through the base class and then raises both properties.
 * Project property changes from persistence are relayed by name when they come from the navigated
 * project. A forced reload re-raises Project, Service and Categories on the UI thread and then
 * runs the base reload.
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

    public class BasePersistenceGroupViewModel<TItem, TGroup, TBaseGroup, TNav>
        : BaseGroupViewModel<TItem, TGroup, TBaseGroup, TNav>, IAsyncDisposable
        where TItem : BindableBase, IUX, new()
        where TBaseGroup : BaseGroup<TGroup, TItem>, new()
        where TNav : BaseServiceNavigation, IBaseNavigationParameter, new()
    {
        #region Constructors

        public BasePersistenceGroupViewModel() { }

        #endregion Constructors

        #region Properties

        public ObservableCollection<ClassesViewModel> Categories => Persistence?.GetClassesByInstance(_instanceId);
        public ParameterDefViewModel Service => Persistence?.GetServiceByInstance(_instanceId, ((BaseServiceNavigation)NavigationParameter)?.ServiceId);

        #endregion

        #region Methods

        protected override void HookPersistence(int? instanceId = default(int?), API.ProjectViewModel project = null)
        {
            // Nothing happens when persistence already reports this instance. Otherwise a missing
            // project falls back to the navigation parameter, whose hard cast throws if it is not
            // a BaseProjectNavigation.
            if (Persistence.HasInstance(_instanceId))
                return;

            base.HookPersistence(instanceId ?? _instanceId, project ?? ((BaseProjectNavigation)NavigationParameter).Project);

            RaisePropertyChanged(nameof(Categories));
            RaisePropertyChanged(nameof(Service));
        }

        protected override void PersistenceProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is ProjectViewModel project)) return;
            // Changes from any other project are dropped. A matching name is re-raised only when
            // Tools.GetProperty returns non-null for it on this view model.
            if (project.Id != (((BaseProjectNavigation)NavigationParameter)?.Project?.Id))
                return;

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
