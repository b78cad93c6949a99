/*
 * Contract for storing projects, with their categories and services, against integer instance ids
 * or project ids. Most operations have up to three overloads. One picks the project by instance
 * id, one by a ProjectViewModel reference and one by project id. Adds and project updates report a
 * PersistenceStatus, while category and service updates report success as a bool. Changes to
 * project properties are raised through a single event.
 */
using BrilaTro.API;
using BrilaTro.Core.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;

namespace BrilaTro.Core
{
    public interface IPersistenceService
    {
        event EventHandler<PropertyChangedEventArgs> ProjectPropertyChanged;

        #region Add
        /// <summary>
        /// Registers the project under the instance id; the returned status tells a new entry apart
        /// from an existing one or a failure.
        /// </summary>
        PersistenceStatus Add(int instanceId, ProjectViewModel project);

        /// <summary>
        /// Takes only a project id, so a known project can be tied to another instance without
        /// passing its view model.
        /// </summary>
        PersistenceStatus AddInstance(int instanceId, int projectId);

        bool HasInstance(int instanceId);
        #endregion

        #region Categories
        bool UpdateCategoriesByInstance(int instanceId, IEnumerable<ClassesViewModel> classes);
        bool UpdateCategories(ProjectViewModel refProject, IEnumerable<ClassesViewModel> classes);
        bool UpdateCategories(int projectId, IEnumerable<ClassesViewModel> classes);

        ObservableCollection<ClassesViewModel> GetClassesByInstance(int instanceId);

        ObservableCollection<ClassesViewModel> GetClasses(ProjectViewModel refProject);

        ObservableCollection<ClassesViewModel> GetClasses(int projectId);
        #endregion Categories

        #region Project
        ProjectViewModel? GetProjectByInstance(int instanceId);

        ProjectViewModel? GetProject(int projectId);

        /// <summary>
        /// The project argument is nullable, and the outcome comes back as a PersistenceStatus
        /// rather than a bool.
        /// </summary>
        PersistenceStatus UpdateProjectByInstance(int instanceId, ProjectViewModel? project);
        #endregion Project

        #region Services
        /// <summary>
        /// clearExisting defaults to false, and items in the sequence may themselves be null.
        /// </summary>
        bool UpdateServicesByInstance(int instanceId, IEnumerable<ParameterDefViewModel?> services, bool clearExisting = false);

        bool UpdateServices(ProjectViewModel refProject, IEnumerable<ParameterDefViewModel?> services, bool clearExisting = false);

        bool UpdateServices(int projectId, IEnumerable<ParameterDefViewModel?> services, bool clearExisting = false);

        /// <summary>
        /// onlyEnabled defaults to true, so a caller must pass false to lift that filter.
        /// </summary>
        ObservableCollection<ParameterDefViewModel> GetServicesByInstance(int instanceId, bool onlyEnabled = true);

        ObservableCollection<ParameterDefViewModel> GetServices(ProjectViewModel refProject, bool onlyEnabled = true);

        ObservableCollection<ParameterDefViewModel> GetServices(int projectId, bool onlyEnabled = true);

        /// <summary>
        /// Both the service id argument and the result are nullable.
        /// </summary>
        ParameterDefViewModel? GetServiceByInstance(int instanceId, int? serviceId);

        ParameterDefViewModel? GetService(ProjectViewModel refProject, int? serviceId);

        ParameterDefViewModel? GetService(int projectId, int? serviceId);

        /// <summary>
        /// force defaults to false, and the returned service is nullable.
        /// </summary>
        ParameterDefViewModel? UpdateServiceByInstance(int instanceId, ParameterDefViewModel service, bool force = false);

        ParameterDefViewModel? UpdateService(ProjectViewModel refProject, ParameterDefViewModel service, bool force = false);

        ParameterDefViewModel? UpdateService(int projectId, ParameterDefViewModel service, bool force = false);

        ParameterDefViewModel? RemoveServiceByInstance(int instanceId, ParameterDefViewModel service);

        ParameterDefViewModel? RemoveService(ProjectViewModel refProject, ParameterDefViewModel service);

        ParameterDefViewModel? RemoveService(int projectId, ParameterDefViewModel service);
        #endregion

        /// <summary>
        /// The only asynchronous member, so callers must await the returned Task to know when
        /// removal has finished.
        /// </summary>
        Task RemoveInstanceAsync(int instanceId);
    }
}
