using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Tests.API;
using BrilaTro.UI.ViewModels;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Projects and services (jobs 16 and 18): the service picker lists a project's services from the
/// portal grouped by service type, and the cloning options refuse to save without a destination.
/// </summary>
[Collection("Portal services")]
public class ProjectServiceTests
{
    [Fact]
    public async Task ServicePicker_GroupsTheProjectsServices_ByServiceType()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetServices", 200,
            "[{\"Id\":1,\"Name\":\"Invoices\",\"ServiceTypeId\":4},{\"Id\":2,\"Name\":\"Receipts\",\"ServiceTypeId\":9},{\"Id\":5,\"Name\":\"Statements\",\"ServiceTypeId\":4}]");
        var ctx = await PortalServices.UseAsync(portal);
        ctx.ServiceTypes = new ObservableCollection<ServiceTypeViewModel> { new() { Id = 4, Name = "Extraction" } };

        var vm = new ServiceSelectViewModel();
        await vm.LoadServicesAsync(new BrilaTro.API.ProjectViewModel { Id = 3 }, info: "Pick a target");

        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Project/GetServices?") && r.PathAndQuery.Contains("projectId=3"));
        Assert.Equal("Pick a target", vm.Info);
        var groups = vm.GroupedData.ToDictionary(g => g.Group.Name, g => g.Items.Select(s => s.Name).ToArray());
        Assert.Equal(new[] { "Invoices", "Statements" }, groups["Extraction"]);
        Assert.Equal(new[] { "Receipts" }, groups["Unknown"]);
    }

    [Fact]
    public async Task CloningOptions_WithoutDestinationProject_AreNotSaved()
    {
        using var portal = new LocalPortal();
        await PortalServices.UseAsync(portal);

        var vm = new CloningViewModel();
        var saved = await vm.SaveChangesAsync();

        Assert.False(saved);
        Assert.True(vm.NewDestProject.HasErrors);
        Assert.Empty(portal.Requests);
    }
}
