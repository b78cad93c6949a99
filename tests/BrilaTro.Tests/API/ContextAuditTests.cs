/*
 * Checks that Context asks the audit endpoint for a work item's trail and reads each entry's
 * action and document from the JSON held in its Data string.
 */
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using Xunit;

namespace BrilaTro.Tests.API;

/// <summary>
/// The work item's audit trail behind the work-flow item dialogs (job 38).
/// </summary>
public class ContextAuditTests
{
    [Fact]
    public async Task WorkItemAudits_AskForTheItemsTrail_AndReadActionAndDocumentFromEachState()
    {
        using var portal = new LocalPortal();
        // The second entry's Data is not JSON, to show how an unreadable state is handled.
        portal.Map("/api/Audit/GetAll", 200,
            "[{\"Id\":12,\"UserId\":\"u2\",\"Entity\":12,\"EntityId\":7,\"DTC\":\"2024-02-02T00:00:00\",\"Data\":\"{\\\"Action\\\":1,\\\"DocumentId\\\":5}\"}," +
            "{\"Id\":11,\"UserId\":\"u1\",\"Entity\":12,\"EntityId\":7,\"DTC\":\"2024-01-01T00:00:00\",\"Data\":\"not json\"}]");
        var config = new Config(portal.BaseUrl, "tests");
        await config.Init();
        var ctx = new Context(config);

        var audits = (await ctx.GetWorkItemsPreviousAudits(new WorkItemViewModel { Id = 7, DocumentId = 9 })).ToList();

        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Audit/GetAll?") && r.PathAndQuery.Contains("entity=WorkItems") && r.PathAndQuery.Contains("entityId=7"));
        // The portal sends 12 before 11, so the result comes back reordered.
        Assert.Equal([11, 12], audits.Select(a => a.Id));
        // With Data unreadable there is no action, and the document falls back to the work item's
        // own DocumentId of 9.
        Assert.Equal((null, 9), (audits[0].Action, audits[0].DocumentId));
        Assert.Equal((WorkItemAction.APPROVE, 5), (audits[1].Action, audits[1].DocumentId));
        Assert.Equal("u2", audits[1].UserId);
    }
}
