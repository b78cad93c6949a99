/*
 * Keeps a store of project view models keyed by project id, together with a map from instance ids
 * to project ids, so that several instances can share one stored project. Callers first register
 * an instance with Add or AddInstance, then read or change that project's classes, services and
 * members through the ByInstance methods or the project-id overloads they delegate to. Most
 * getters return the stored objects themselves, so changes made to them go straight into the
 * store. Property changes of each stored project are forwarded through ProjectPropertyChanged
 * until RemoveInstanceAsync drops the last instance that points at that project and disposes it.
 */
using BrilaTro.API;
using BrilaTro.Core.Common;
using BrilaTro.Helpers;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrilaTro.Core;

public class PersistenceService : IPersistenceService
{
    public PersistenceService()
    {
    }

    /// <summary>
    /// Maps each instance id to one project id; several instances may point at the same project,
    /// and RemoveInstanceAsync uses that to decide when a project can be released.
    /// </summary>
    private readonly Dictionary<int, int> _instances = []; // insanceId, projectId
    private readonly Dictionary<int, ProjectViewModel> _projects = []; // projectId , project

    /// <summary>
    /// Raised with the stored project as sender whenever a project held in _projects raises
    /// PropertyChanged, as long as the handler is attached.
    /// </summary>
    public event EventHandler<PropertyChangedEventArgs>? ProjectPropertyChanged;

    /// <summary>
    /// Stores a copy of the project. The stored project is
    /// therefore a separate object from the one passed in, and later edits to the caller's object
    /// do not reach the store.
    /// </summary>
    public PersistenceStatus Add(int instanceId, ProjectViewModel? project)
    {
        return AddCopy(instanceId, DorsaFen.Utilities.CloneAs<ProjectViewModel>(project));
    }

    /// <summary>
    /// With a new instance id and an unknown project, the instance is mapped first and AddInstance
    /// reports ProjectNotFound, which is the only case that goes on to store the project and return
    /// Added. An instance id that is already mapped returns Exists, and the project is then not
    /// stored.
    /// </summary>
    private PersistenceStatus AddCopy(int instanceId, ProjectViewModel? project)
    {
        if (project == null)
            return PersistenceStatus.NotAdded;

        // The project is already stored, so only the instance link is made, and the incoming copy
        // is dropped without a handler attached.
        if (_projects.ContainsKey(project.Id))
            return AddInstance(instanceId, project.Id);

        var instAddStatus = AddInstance(instanceId, project.Id);
        if (instAddStatus != PersistenceStatus.ProjectNotFound)
            return instAddStatus;

        project.PropertyChanged += Project_PropertyChanged;
        _projects.TryAdd(project.Id, project);

        return PersistenceStatus.Added;
    }

    /// <summary>
    /// Passes the stored project on as the sender, so subscribers receive the same object that
    /// GetProject returns.
    /// </summary>
    private void Project_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (sender is not ProjectViewModel prjView)
            return;

        ProjectPropertyChanged?.Invoke(sender, e);
    }

    /// <summary>
    /// An existing instance id keeps its old mapping and returns Exists. Otherwise the mapping is
    /// added even if the project is not stored yet, and the result only reports whether it is.
    /// </summary>
    public PersistenceStatus AddInstance(int instanceId, int projectId)
    {
        if (_instances.ContainsKey(instanceId))
            return PersistenceStatus.Exists;

        _ = _instances.TryAdd(instanceId, projectId);

        if (_projects.ContainsKey(projectId))
            return PersistenceStatus.ProjectFound;

        return PersistenceStatus.ProjectNotFound;
    }

    public bool HasInstance(int instanceId)
    {
        return _instances.ContainsKey(instanceId);
    }

    public PersistenceStatus UpdateProjectByInstance(int instanceId, BrilaTro.API.ProjectViewModel? project)
    {
        return UpdateProjectCopyByInstance(instanceId, DorsaFen.Utilities.CloneAs<ProjectViewModel>(project));
    }

    /// <summary>
    /// The target is found by the copy's own Id, and the instance id plays no part in the lookup.
    /// The method returns Added for any successful update, not only when something new was added.
    /// </summary>
    private PersistenceStatus UpdateProjectCopyByInstance(int instanceId, ProjectViewModel? project)
    {
        if (project == null)
            return PersistenceStatus.NotAdded;

        if (!(_projects.ContainsKey(project.Id)))
            return PersistenceStatus.NotAdded;

        // Detached while the stored project is overwritten, so any PropertyChanged it raises
        // during the copy is not forwarded; it is attached again at the end.
        _projects[project.Id].PropertyChanged -= Project_PropertyChanged;

        // Members are copied with "Services" passed as an extra argument, and the loop below then
        // merges the services by Id.
        Helpers.Tools.AssignByMembers(project, _projects[project.Id], true, "Services");
        // Incoming services with a new Id are appended as the cloned objects, and matching ones
        // are overwritten only when IsParamDefEqual finds a difference. Stored services that are
        // missing from the incoming project are kept.
        foreach (var service in project.Services)
        {
            var dictService = _projects[project.Id].Services.FirstOrDefault(s => s.Id == service.Id);

            if (dictService == null)
                _projects[project.Id].Services.Add(service);
            else if (!(Tools.IsParamDefEqual(service, dictService)))
                Helpers.Tools.AssignByMembers(service, dictService, true);
        }

        _projects[project.Id].PropertyChanged += Project_PropertyChanged;

        return PersistenceStatus.Added;
    }

    public bool UpdateCategoriesByInstance(int instanceId, IEnumerable<ClassesViewModel> classes)
    {
        if (!_instances.ContainsKey(instanceId))
            return false;

        var _projectId = _instances[instanceId];
        return UpdateCategories(_projectId, classes);
    }

    public bool UpdateCategories(ProjectViewModel refProject, IEnumerable<ClassesViewModel> classes)
    {
        if (refProject == null)
            return false;

        return UpdateCategories(refProject.Id, classes);
    }

    public bool UpdateCategories(int projectId, IEnumerable<ClassesViewModel> classes)
    {
        if (_projects?.ContainsKey(projectId) == false)
            return false;

        var refProject = _projects[projectId];
        if (refProject == null)
            return false;

        // Replaces the Classes collection with a new one sorted by Name, so a collection returned
        // earlier by GetClasses no longer reflects the project.
        refProject.Classes = DorsaFen.Utilities.ToObservableCollection(classes.OrderBy(c => c.Name));

        return true;
    }

    public ObservableCollection<ClassesViewModel>? GetClassesByInstance(int instanceId)
    {
        if (!_instances.ContainsKey(instanceId))
            return null;

        var _projectId = _instances[instanceId];
        return GetClasses(_projectId);
    }

    public ObservableCollection<ClassesViewModel>? GetClasses(ProjectViewModel refProject)
    {
        if (refProject == null)
            return null;

        return GetClasses(refProject.Id);
    }

    public ObservableCollection<ClassesViewModel>? GetClasses(int projectId)
    {
        if (_projects?.ContainsKey(projectId) == false)
            return null;

        var refProject = _projects[projectId];
        if (refProject == null)
            return null;

        return refProject.Classes;
    }

    public ProjectViewModel? GetProjectByInstance(int instanceId)
    {
        if (!_instances.ContainsKey(instanceId))
            return null;

        var _projectId = _instances[instanceId];
        return GetProject(_projectId);
    }

    public ProjectViewModel? GetProject(int projectId)
    {
        if (_projects?.ContainsKey(projectId) == false)
            return null;

        var refProject = _projects[projectId];

        return refProject;
    }

    public ProjectViewModel? UpdateProjectByInstance(int instanceId, ProjectViewModel? project, bool force = false)
    {
        if (!_instances.ContainsKey(instanceId))
            return null;

        var _projectId = _instances[instanceId];
        return UpdateProject(_projectId, project, force);
    }

    public ProjectViewModel? UpdateProject(ProjectViewModel refProject, ProjectViewModel? project, bool force = false)
    {
        if (refProject == null)
            return null;

        return UpdateProject(refProject.Id, project, force);
    }

    /// <summary>
    /// Unlike Add, this copies straight from the caller's object without cloning it first.
    /// </summary>
    public ProjectViewModel? UpdateProject(int projectId, ProjectViewModel? project, bool force = false)
    {
        if (_projects?.ContainsKey(projectId) == false)
            return null;

        var refProject = _projects[projectId];
        if (refProject == null)
            return null;

        // "Services" is passed only when the incoming project has fewer services than the stored
        // one. For example, 2 incoming against 5 stored passes "Services", while 5 against 5
        // passes null. If either list is null, the comparison is false and null is passed.
        Helpers.Tools.AssignByMembers(project, refProject, true,
            project!.Services?.Count < refProject.Services?.Count ? "Services" : null);

        return refProject;
    }

    public bool UpdateServicesByInstance(int instanceId, IEnumerable<ParameterDefViewModel> services, bool clearExisting = false)
    {
        if (!_instances.ContainsKey(instanceId))
            return false;

        var _projectId = _instances[instanceId];
        return UpdateServices(_projectId, services, clearExisting);
    }

    public bool UpdateServices(ProjectViewModel refProject, IEnumerable<ParameterDefViewModel> services, bool clearExisting = false)
    {
        if (refProject == null)
            return false;

        return UpdateServices(refProject.Id, services, clearExisting);
    }

    public bool UpdateServices(int projectId, IEnumerable<ParameterDefViewModel> services, bool clearExisting = false)
    {
        if (_projects?.ContainsKey(projectId) == false)
            return false;

        var project = _projects[projectId];
        if (project == null)
            return false;

        // An empty stored list is replaced by a new collection sorted by Name. A null list fails
        // this test and falls through to the merge instead.
        if (project.Services?.Count == 0)
        {
            project.Services = DorsaFen.Utilities.ToObservableCollection(services.OrderBy(c => c.Name));
            return true;
        }

        if (clearExisting)
            project.Services?.Clear();

        // Only services whose Id is not already present are appended, in the order given, so the
        // sorted order from the branch above is not kept here.
        DorsaFen.Utilities.SafeAddRange(project.Services, services.Where(s => !project.Services.Any(ps => ps.Id == s.Id)));

        return true;
    }

    public ObservableCollection<ParameterDefViewModel>? GetServicesByInstance(int instanceId, bool onlyEnabled = true)
    {
        if (_instances?.ContainsKey(instanceId) == false)
            return null;

        var _projectId = _instances[instanceId];
        return GetServices(_projectId, onlyEnabled);
    }

    public ObservableCollection<ParameterDefViewModel>? GetServices(ProjectViewModel refProject, bool onlyEnabled = true)
    {
        if (refProject == null)
            return null;

        return GetServices(refProject.Id, onlyEnabled);
    }

    public ObservableCollection<ParameterDefViewModel>? GetServices(int projectId, bool onlyEnabled = true)
    {
        if (_projects?.ContainsKey(projectId) == false)
            return null;

        var refProject = _projects[projectId];
        if (refProject == null)
            return null;

        // Returns the stored collection itself; onlyEnabled plays no part in the result.
        return refProject.Services;
    }

    public ParameterDefViewModel? GetServiceByInstance(int instanceId, int? serviceId)
    {
        if (!_instances.ContainsKey(instanceId))
            return null;

        var _projectId = _instances[instanceId];
        return GetService(_projectId, serviceId);
    }

    public ParameterDefViewModel? GetService(ProjectViewModel refProject, int? serviceId)
    {
        if (refProject == null)
            return null;

        return GetService(refProject.Id, serviceId);
    }

    public ParameterDefViewModel? GetService(int projectId, int? serviceId)
    {
        if (_projects?.ContainsKey(projectId) == false)
            return null;

        var refProject = _projects[projectId];
        if (refProject == null)
            return null;

        return refProject.GetService(serviceId);
    }

    public ParameterDefViewModel? UpdateServiceByInstance(int instanceId, ParameterDefViewModel? service, bool force = false)
    {
        if (!_instances.ContainsKey(instanceId))
            return null;

        var _projectId = _instances[instanceId];
        return UpdateService(_projectId, service, force);
    }

    public ParameterDefViewModel? UpdateService(ProjectViewModel refProject, ParameterDefViewModel? service, bool force = false)
    {
        if (refProject == null)
            return null;

        return UpdateService(refProject.Id, service, force);
    }

    public ParameterDefViewModel? UpdateService(int projectId, ParameterDefViewModel? service, bool force = false)
    {
        if (_projects?.ContainsKey(projectId) == false)
            return null;

        var project = _projects[projectId];
        if (project == null)
            return null;

        // When no service matches the Id, the service with Id 0 is used as the target instead, so
        // its members are overwritten by the incoming one.
        var refService = project.GetService(service!.Id) ?? project.GetService(0);
        if (refService == null)
        {
            // The caller's object is stored as is, without a copy, so later edits to it change the
            // stored project.
            project.Services.Add(service);
            return service;
        }

        // Without force, an incoming service that IsParamDefEqual judges equal leaves the stored
        // one untouched.
        if (!force && Tools.IsParamDefEqual(service, refService))
            return refService;

        // "Children" is passed only when the incoming service has fewer children than the stored
        // one, and "UX" is always passed.
        Helpers.Tools.AssignByMembers(service, refService, true,
            service!.Children?.Count < refService.Children?.Count ? "Children" : null,
            "UX");

        return refService;
    }

    public ParameterDefViewModel? RemoveServiceByInstance(int instanceId, ParameterDefViewModel? service)
    {
        if (!_instances.ContainsKey(instanceId))
            return null;

        var _projectId = _instances[instanceId];
        return RemoveService(_projectId, service);
    }

    public ParameterDefViewModel? RemoveService(ProjectViewModel refProject, ParameterDefViewModel? service)
    {
        if (refProject == null)
            return null;

        return RemoveService(refProject.Id, service);
    }

    public ParameterDefViewModel? RemoveService(int projectId, ParameterDefViewModel? service)
    {
        if (_projects?.ContainsKey(projectId) == false)
            return null;

        var refProject = _projects[projectId];
        // Matching uses the collection's own equality. The passed service is returned whether or
        // not it was found and removed.
        if (refProject.Services.Contains(service))
            _ = refProject.Services.Remove(service);

        return service;
    }

    public async Task RemoveInstanceAsync(int instanceId)
    {
        if (_instances?.ContainsKey(instanceId) == false)
            return;

        var instanceProject = _instances[instanceId];
        _instances.Remove(instanceId);
        // Another instance still points at the same project, so only this instance's mapping is
        // dropped and the project stays stored.
        if (_instances.ContainsValue(instanceProject))
            return;

        if (!_projects.TryGetValue(instanceProject, out var project) || project == null)
            return;

        // Detached before the services and the project are disposed, so nothing raised during
        // teardown reaches ProjectPropertyChanged.
        project.PropertyChanged -= Project_PropertyChanged;

        await Tools.DisposeBindableBaseAsync(project.Services);
        project.Services.Clear();

        project.Dispose();
        _projects.Remove(instanceProject);
        // Runs a forced, blocking and compacting collection of every generation right after the
        // project has been released.
        GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced, true, true);
    }
}
