/*
 * Backs a selection view model with the categories, services and current service of its
 * persistence instance, and lets callers write each of them back. Reads are computed from
 * Persistence on every access through _instanceId and the navigation ServiceId. HookPersistence
 * attaches the instance and raises all three, and a forced reload re-raises them with Project on
 * the UI thread. The Update methods hand new values to Persistence under the same instance id but
 * raise no change notification themselves.
 */
namespace BrilaTro.Common.ViewModels
{
    using BrilaTro.API;
    using Tools = BrilaTro.Common.Tools;
    using BrilaTro.Core;
    using BrilaTro.Helpers;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;

    public class BasePersistenceSelectedViewModel<T, TNav> : BaseSelectedViewModel<T, TNav>
        where T : class, new()
        where TNav : BaseServiceNavigation, IBaseNavigationParameter, new()
    {
        #region Constructors

        public BasePersistenceSelectedViewModel() {  }

        #endregion

        #region Properties

        public ObservableCollection<ClassesViewModel> Categories => Persistence?.GetClassesByInstance(_instanceId);
        public ObservableCollection<ParameterDefViewModel> Services => Persistence?.GetServicesByInstance(_instanceId, true);
        public ParameterDefViewModel Service => Persistence?.GetServiceByInstance(_instanceId, ((BaseServiceNavigation)NavigationParameter)?.ServiceId);

        #endregion

        #region Methods

        protected override void HookPersistence(int? instanceId = default(int?), API.ProjectViewModel project = null)
        {
            // Returns early when persistence already reports this instance, so the three
            // notifications below fire only when that check fails.
            if (Persistence.HasInstance(_instanceId))
                return;

            base.HookPersistence(instanceId ?? _instanceId, project ?? ((BaseProjectNavigation)NavigationParameter).Project);

            RaisePropertyChanged(nameof(Categories));
            RaisePropertyChanged(nameof(Services));
            RaisePropertyChanged(nameof(Service));
        }

        protected override void PersistenceProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is ProjectViewModel project)) return;
            // Only changes from the navigated project pass, and their names are re-raised when
            // Tools.GetProperty returns non-null for them on this view model.
            if (project.Id != (((BaseProjectNavigation)NavigationParameter)?.Project?.Id))
                return;

            if (Tools.GetProperty(this, e.PropertyName) is not null)
                RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// When Persistence is null, the null-conditional call is skipped and its argument,
        /// including AsEnumerable, is never evaluated.
        /// </summary>
        public virtual void UpdateCategories(ObservableCollection<ClassesViewModel> categories) =>
           Persistence?.UpdateCategoriesByInstance(_instanceId, categories.AsEnumerable());

        public virtual void UpdateServices(ObservableCollection<ParameterDefViewModel> services) =>
           Persistence?.UpdateServicesByInstance(_instanceId, services.AsEnumerable());

        public virtual void UpdateService(ParameterDefViewModel service) =>
           Persistence?.UpdateServiceByInstance(_instanceId, service);

        public override void OnForceReload()
        {
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                RaisePropertyChanged(nameof(Project));
                RaisePropertyChanged(nameof(Services));
                RaisePropertyChanged(nameof(Service));
                RaisePropertyChanged(nameof(Categories));
            });

            base.OnForceReload();
        }
        #endregion

    }
}
