/*
 * Drives PersistenceService, a store keyed by view model instance id that holds one shared copy
 * per project id. Add decides from the instance id and the project id whether to store a copy,
 * link to the held one or do nothing. The update, removal and event tests all build on projects
 * added this way, so later lookups return the copy that Add kept.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Core.Common;
using Xunit;

namespace BrilaTro.Core.Tests;

/// <summary>
/// The shared project store: view model instances that show the same project share one copy of it
/// and its services.
/// </summary>
public class PersistenceServiceTests
{
    /// <summary>
    /// Builds a fresh project on each call, so two calls with the same id give equal ids but never
    /// the same object. Each service gets its name from its id.
    /// </summary>
    private static ProjectViewModel Project(int id, params int[] serviceIds)
    {
        var services = new ObservableCollection<ParameterDefViewModel>();
        foreach (var s in serviceIds)
            services.Add(new ParameterDefViewModel { Id = s, Name = $"S{s}" });
        return new ProjectViewModel { Id = id, Name = $"P{id}", Services = services };
    }

    [Fact]
    public void Add_StoresACopyThatInstancesOfTheSameProjectShare()
    {
        var store = new PersistenceService();
        var project = Project(1, 10);

        Assert.Equal(PersistenceStatus.Added, store.Add(100, project));
        // A second instance of a held project only links to it. The same instance added again
        // reports Exists and replaces nothing, which is why instance 100 still shows service 10
        // even though the later project had no services.
        Assert.Equal(PersistenceStatus.ProjectFound, store.Add(200, Project(1)));
        Assert.Equal(PersistenceStatus.Exists, store.Add(100, Project(1)));

        var held = store.GetProjectByInstance(100);
        Assert.NotSame(project, held);
        Assert.Same(held, store.GetProjectByInstance(200));
        Assert.Equal([10], held.Services.Select(s => s.Id));
        // A null project is refused without throwing.
        Assert.Equal(PersistenceStatus.NotAdded, store.Add(300, null));
    }

    [Fact]
    public void UpdateServices_AddsOnlyServicesNotHeld_OrReplacesWhenAsked()
    {
        var store = new PersistenceService();
        store.Add(1, Project(5, 10, 11));

        // Service 11 is already held, so only 12 is appended, after the existing ones.
        store.UpdateServicesByInstance(1, [new ParameterDefViewModel { Id = 11 }, new ParameterDefViewModel { Id = 12 }]);
        Assert.Equal([10, 11, 12], store.GetServicesByInstance(1).Select(s => s.Id));

        // With clearExisting set, the held list is emptied before the new services go in.
        store.UpdateServicesByInstance(1, [new ParameterDefViewModel { Id = 20 }], clearExisting: true);
        Assert.Equal([20], store.GetServicesByInstance(1).Select(s => s.Id));
    }

    [Fact]
    public async Task RemoveInstance_FreesTheProjectOnlyWithItsLastInstance()
    {
        var store = new PersistenceService();
        store.Add(1, Project(7, 10));
        store.Add(2, Project(7));

        await store.RemoveInstanceAsync(1);
        Assert.False(store.HasInstance(1));
        Assert.NotNull(store.GetProject(7));

        await store.RemoveInstanceAsync(2);
        Assert.Null(store.GetProject(7));
    }

    [Fact]
    public void ProjectChanges_AreRaisedOnceWithTheHeldProjectAsSender()
    {
        var store = new PersistenceService();
        store.Add(1, Project(3));
        store.Add(2, Project(3));
        var held = store.GetProject(3);
        object sender = null;
        var raised = 0;
        store.ProjectPropertyChanged += (s, e) => { sender = s; raised++; };

        held.Name = "renamed";

        Assert.Equal(1, raised);
        Assert.Same(held, sender);
    }
}
