/*
 * Drives the view models behind the verification studio, the verify-values page, cost analysis,
 * reports, the work-flow heatmap, the transfer dialog, the work-items grid and the data set dialog
 * against a LocalPortal. The portal maps request paths to fixed status codes and bodies, and
 * records each request so that tests can check its path, query and body. Each test maps its
 * answers and hands the portal to AppServices.UseAsync before loading the view model. It then runs
 * a load or a command and inspects portal.Requests and the view model's state. The collection
 * attribute runs these tests one at a time with the other tests in the "Common tools state"
 * collection, because they share that state.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers.Common;
using BrilaTro.Tests.API;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using Windows.Foundation;
using Xunit;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using VerificationViewModel = BrilaTro.UI.ViewModels.VerificationViewModel;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Jobs 31 (verification studio), 32 (verify values), 37 (reports) and 38 (work items), each through the view model
/// its page or button drives, down to the requests on the local portal. See AppServices.
/// </summary>
[Collection("Common tools state")]
public class VerificationWorkJobsTests
{
    /// <summary>The verify-values page with the user answering "Yes" to its confirmation.</summary>
    private sealed class ConfirmingVerificationViewModel : VerificationViewModel
    {
        /// <summary>
        /// Answers every confirmation with true without showing anything, so Publish takes its
        /// confirmed path instead of waiting on a dialog.
        /// </summary>
        public override Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel) => Task.FromResult(true);
    }

    [Fact]
    public async Task Studio_LoadsTheNavigationsServiceAndThePagesOfTheVerificationDocument()
    {
        // The using declaration disposes the portal when the test ends.
        using var portal = new LocalPortal();
        portal.Map("/api/Document/GetDocument", 200, "{\"Id\":31,\"ProjectId\":3105,\"ServiceId\":8}");
        portal.Map("/api/Classes/GetByProject", 200, "[]");
        portal.Map("/api/Parameters/Get", 200, "[]");
        portal.Map("/api/Document/GetData", 200, "[{\"Id\":1,\"Type\":9,\"Index\":0,\"Text\":\"qa\"}]");
        // The portal is registered before the view model is created and loaded, so every request
        // made during the load goes to the mapped answers.
        await AppServices.UseAsync(portal);
        var vm = new DocumentVerificationViewModel();
        // The project has two services, 7 and 8, and ServiceId picks 8, which is the second one.
        // The assertion on Service.Id therefore shows that the service is chosen by id and not by
        // position.
        var nav = new VerificationNavigation("u1")
        {
            Project = new ProjectViewModel { Id = 3105, Services = [new() { Id = 7, Name = "First" }, new() { Id = 8, Name = "Invoices" }] },
            ServiceId = 8,
            Doc = new DocumentViewModel { Id = 31, ProjectId = 3105 },
            VerificationDoc = new DocumentViewModel { Id = 32, ProjectId = 3105 },
        };

        await vm.LoadAsync(nav);

        // The load keeps the exact navigation object it was given rather than a copy.
        Assert.Same(nav, vm.NavigationParameter);
        Assert.Equal(8, vm.Service?.Id);
        // The page list (here a QA page, which needs no image) comes from the verification document's data.
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Document/GetData?id=31"));
        // Assert.Single checks that exactly one page was built from the one data row, and returns
        // it so its type can be checked.
        Assert.Equal(DocumentDataType.QA, Assert.Single(vm.Data).Type);
        // After the load, the first page in Data is the selected one.
        Assert.Same(vm.Data[0], vm.SelectedItem);
    }

    [Fact]
    public async Task Studio_ViewPageLoad_EndsWithItsFieldsBuiltAndBusyHidden()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Document/GetDocument", 200, "{\"Id\":31,\"ProjectId\":3106,\"ServiceId\":8}");
        portal.Map("/api/Classes/GetByProject", 200, "[]");
        portal.Map("/api/Parameters/Get", 200, "[]");
        portal.Map("/api/Document/GetData", 200, "[{\"Id\":1,\"Type\":15,\"Index\":0,\"ContentType\":\"image/png\"}]");
        // The hierarchy answer gives parameter 10 on document 32 with value 12.50, which the load
        // exposes through Fields by parameter id.
        portal.Map("/api/Parameters/GetHierarchy", 200, "[{\"Id\":10,\"DocumentId\":32,\"ParamDefId\":1,\"Value\":\"12.50\",\"ParamDef\":{\"Id\":1,\"Name\":\"Amount\"}}]");
        await AppServices.UseAsync(portal);
        var vm = new DocumentVerificationViewModel();
        var nav = new VerificationNavigation("u1")
        {
            Project = new ProjectViewModel { Id = 3106, Services = [new() { Id = 8, Name = "Invoices" }] },
            ServiceId = 8,
            Doc = new DocumentViewModel { Id = 31, ProjectId = 3106 },
            VerificationDoc = new DocumentViewModel { Id = 32, ProjectId = 3106 },
        };

        await vm.LoadAsync(nav);

        Assert.Equal(DocumentDataType.View, Assert.Single(vm.Data).Type);
        // Find takes an int?, hence the cast. The null-conditional chain means a missing field
        // gives null and fails the equality instead of throwing.
        Assert.Equal("12.50", vm.Fields?.Find((int?)10)?.Rec.Value);
        // Busy is cleared at the end of a load that reached the point of building its fields.
        Assert.False(vm.IsBusy);
    }

    [Fact]
    public async Task StudioCopyLink_WithNeitherWorkDetailsNorAVerificationDocument_ThrowsNothing()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal);
        // The navigation is set directly, without LoadAsync, so it carries no Doc, VerificationDoc
        // or WorkDetails.
        var vm = new DocumentVerificationViewModel { NavigationParameter = new VerificationNavigation("u1") };

        // The test passes if the command completes, because xUnit fails a test on any exception
        // that escapes it.
        await vm.CommandActionAsync("CopyLink");   // the studio's Copy link button; it asks for a document instead
    }

    /// <summary>The studio with the user answering "Yes" to its confirmations.</summary>
    private sealed class ConfirmingDocumentVerificationViewModel : DocumentVerificationViewModel
    {
        /// <summary>
        /// Same pattern as the verify-values page: every confirmation is accepted, so Publish goes
        /// ahead.
        /// </summary>
        public override Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel) => Task.FromResult(true);
    }

    /// <summary>The studio (its Publish confirmed) on document 31's verification document 32, whose fields are hierarchy.</summary>
    private static async Task<ConfirmingDocumentVerificationViewModel> PublishingStudioAsync(LocalPortal portal, int projectId, string hierarchy)
    {
        // Each caller passes its own project id, which goes into the document answer. The doubled
        // braces are the escaped braces of the interpolated JSON.
        portal.Map("/api/Document/GetDocument", 200, $"{{\"Id\":31,\"ProjectId\":{projectId},\"ServiceId\":8}}");
        portal.Map("/api/Classes/GetByProject", 200, "[]");
        portal.Map("/api/Parameters/Get", 200, "[]");
        portal.Map("/api/Document/GetData", 200, "[{\"Id\":1,\"Type\":15,\"Index\":0,\"ContentType\":\"image/png\"}]");
        // The caller's hierarchy JSON decides which fields, and which earlier verifications, the
        // studio starts with.
        portal.Map("/api/Parameters/GetHierarchy", 200, hierarchy);
        await AppServices.UseAsync(portal);
        var vm = new ConfirmingDocumentVerificationViewModel();
        await vm.LoadAsync(new VerificationNavigation("u1")
        {
            Project = new ProjectViewModel { Id = projectId, Services = [new() { Id = 8, Name = "Invoices" }] },
            ServiceId = 8,
            Doc = new DocumentViewModel { Id = 31, ProjectId = projectId },
            VerificationDoc = new DocumentViewModel { Id = 32, ProjectId = projectId },
        });
        // Returned fully loaded, so callers can edit fields and run Publish straight away.
        return vm;
    }

    [Fact]
    public async Task StudioPublish_SendsEachCorrectionOfAFieldToTheVerificationClientAndRaisesPublished()
    {
        using var portal = new LocalPortal();
        // The published verification comes back Verified (35184372088832).
        portal.Map("/api/Verification/Verify", 200, "[{\"Id\":5,\"ParameterId\":10,\"Value\":\"13.75\",\"Status\":35184372088832}]");
        // Parameter 10 already has verification 4 with the same value 12.50, so the edit to 13.75
        // is a correction of a field that was verified before.
        var vm = await PublishingStudioAsync(portal, 3107,
            "[{\"Id\":10,\"DocumentId\":32,\"ParamDefId\":1,\"Value\":\"12.50\",\"ParamDef\":{\"Id\":1,\"Name\":\"Amount\"},\"Verifications\":[{\"Id\":4,\"ParameterId\":10,\"Value\":\"12.50\"}]}]");
        var published = false;
        // The handler stores the event's bool argument, so published ends true only if Published
        // is raised with true.
        vm.Published += (_, done) => published = done;
        // The edit as the studio's value editor commits it (DocumentVerificationView DoTextChangedAsync).
        var rec = vm.Fields.Find((int?)10).Rec;
        // BeginEdit and EndEdit bracket the change the way the value editor commits it. Publish
        // looks for this committed edit.
        rec.BeginEdit();
        rec.Value = "13.75";
        rec.EndEdit();

        await vm.Command.ExecuteAsync("Publish");

        // Assert.Single fails if Publish sent no Verify request or more than one.
        var verify = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Verification/Verify"));
        // The expected text has a space after each colon, matching the formatting of the body as
        // the portal records it.
        Assert.Contains("\"ParameterId\": 10", verify.Body);
        Assert.Contains("\"Value\": \"13.75\"", verify.Body);
        Assert.True(published);

        // A second correction of the field, now Verified, is published as well.
        rec.BeginEdit();
        // The portal still answers Verify with 13.75, so after the first publish the field stands
        // Verified, and 14.20 is a second correction.
        rec.Value = "14.20";
        rec.EndEdit();
        await vm.Command.ExecuteAsync("Publish");

        var verifies = portal.Requests.Where(r => r.PathAndQuery.StartsWith("/api/Verification/Verify")).ToList();
        // There is one Verify request per Publish, so the count is 2. verifies[1] is the second
        // one in request order and must carry the new value.
        Assert.Equal(2, verifies.Count);
        Assert.Contains("\"Value\": \"14.20\"", verifies[1].Body);
    }

    [Fact]
    public async Task StudioPublish_SendsTheFillingOfAVerifiedBlankField()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Verification/Verify", 200, "[{\"Id\":5,\"ParameterId\":10,\"Value\":\"99.00\",\"Status\":35184372088832}]");
        // An optional field published blank comes back Verified (35184372088832) with an empty value.
        var vm = await PublishingStudioAsync(portal, 3108,
            "[{\"Id\":10,\"DocumentId\":32,\"ParamDefId\":1,\"Value\":\"\",\"ParamDef\":{\"Id\":1,\"Name\":\"Amount\"},\"Verifications\":[{\"Id\":4,\"ParameterId\":10,\"Value\":\"\",\"Status\":35184372088832}]}]");
        // Parameter 10 starts with an empty value, and its verification 4 is already at the
        // Verified status. Filling it with 99.00 must still count as a change to publish.
        var rec = vm.Fields.Find((int?)10).Rec;
        rec.BeginEdit();
        rec.Value = "99.00";
        rec.EndEdit();

        await vm.Command.ExecuteAsync("Publish");

        var verify = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Verification/Verify"));
        Assert.Contains("\"Value\": \"99.00\"", verify.Body);
    }

    [Fact]
    public async Task StudioPublish_AFailedDocumentUpdate_KeepsTheStatusesAndCanBePublishedAgain()
    {
        using var portal = new LocalPortal();
        // The server turns the document's update away.
        portal.Map("/api/Document/Update", 500, "");
        var vm = await PublishingStudioAsync(portal, 3111,
            "[{\"Id\":10,\"DocumentId\":32,\"ParamDefId\":1,\"Value\":\"12.50\",\"ParamDef\":{\"Id\":1,\"Name\":\"Amount\"}}]");
        // Both statuses are captured before the first Publish, so the assertions can show that the
        // failed update left them unchanged.
        var docStatus = vm.NavigationParameter.Doc.Status;
        var verStatus = vm.NavigationParameter.VerificationDoc.Status;

        // No field was edited, so Publish sends only document updates, which the 500 turns away.
        await vm.Command.ExecuteAsync("Publish");   // nothing edited: the document itself is published

        Assert.Equal(docStatus, vm.NavigationParameter.Doc.Status);
        Assert.Equal(verStatus, vm.NavigationParameter.VerificationDoc.Status);

        // Published again once the server takes updates: both documents are sent.
        portal.Map("/api/Document/Update", 200, "{\"Id\":31}");
        await vm.Command.ExecuteAsync("Publish");

        // The count of 3 is the one turned-away update of the first Publish plus the two document
        // updates of the second.
        Assert.Equal(3, portal.Requests.Count(r => r.PathAndQuery.StartsWith("/api/Document/Update")));
        // Only the successful Publish changes the verification document's status.
        Assert.NotEqual(verStatus, vm.NavigationParameter.VerificationDoc.Status);
        Assert.False(vm.IsBusy);
    }

    [Fact]
    public async Task StudioPublish_ANewlyDrawnField_SavesItsTrainingFirst()
    {
        using var portal = new LocalPortal();
        // The signed-in user's preferences (the studio keeps its filters there).
        portal.Map("/api/UserPreferences/Get", 200, "\"{}\"");
        // The studio's custom labels offer "Logo" (Id 2, an Object, whose layout is trained), not yet on the document.
        portal.Map("/api/Services/GetCustomTrainingFields", 200, "[{\"Id\":2,\"Name\":\"Logo\",\"Grouping\":44,\"Availability\":8192}]");
        // The training save answers with the drawn field's parameter, now saved as 11.
        portal.Map("/api/Services/SaveCustomTraining", 200,
            "[{\"Id\":11,\"DocumentId\":32,\"ParamDefId\":2,\"Value\":\"ACME\",\"Verifications\":[{\"Id\":6,\"ParameterId\":11,\"Value\":\"ACME\"}]}]");
        portal.Map("/api/Verification/Verify", 200, "[{\"Id\":7,\"ParameterId\":11,\"Value\":\"ACME\",\"Status\":35184372088832}]");
        // The finally block clears the user preferences loaded in this test even when an assertion
        // fails, so they do not carry over into other tests that share the tools state.
        try
        {
            // Parameter 10 has no verifications. The custom label with Id 2 comes from the mapped
            // training fields, not from the hierarchy.
            var vm = await PublishingStudioAsync(portal, 3110,
                "[{\"Id\":10,\"DocumentId\":32,\"ParamDefId\":1,\"Value\":\"12.50\",\"ParamDef\":{\"Id\":1,\"Name\":\"Amount\"}}]");
            // The studio's load ends with its custom labels added to its field definitions.
            await Wait.UntilAsync(() => vm.FieldDefinitions?.Any(d => d.Id == 2) == true && vm.UserPreferences != null);
            // The user draws a box on the page and picks the "Logo" label (DocumentVerificationView FieldFlyoutCreateExistingLabel).
            var logo = vm.UseableCustomTrainingDefinitions.Single(d => d.Id == 2);
            // Windows.Foundation Rect takes x, y, width and height, so the box starts at (20, 10)
            // and is 60 wide and 40 high. It is placed on page 0 with the label's ParentId as its
            // parent.
            var field = vm.FindCreateNewField(new BrilaTro.Common.BasicPoly(new Rect(20, 10, 60, 40)), logo.Id, "ACME", null, pageIndex: 0, parentPdId: logo.ParentId);
            // A drawn field's parameter Id is 0 until a save answers with a real id. Here that
            // answer is 11, from the SaveCustomTraining mapping.
            Assert.Equal(0, field.Rec.Parameter.Id);

            await vm.Command.ExecuteAsync("Publish");

            // The training (with the drawn field) is saved first, and the verification goes out on the saved parameter.
            var save = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Services/SaveCustomTraining"));
            // The training save carries the drawn value ACME.
            Assert.Contains("\"Value\": \"ACME\"", save.Body);
            var verify = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Verification/Verify"));
            // The Verify body names parameter 11, the id from the save's answer, which shows that
            // the save ran before the verification was built and that its id was applied to the
            // field.
            Assert.Contains("\"ParameterId\": 11", verify.Body);
            Assert.Contains("\"Value\": \"ACME\"", verify.Body);
            // Busy is cleared after the two-step publish.
            Assert.False(vm.IsBusy);
        }
        finally
        {
            BrilaTro.Core.Tools.ClearUserPreferences();
        }
    }

    [Fact]
    public async Task StudioSaveLabelling_SendsTheLabellingToTheServicesClient()
    {
        using var portal = new LocalPortal();
        // Both training endpoints answer with empty arrays, so saving the labelling needs no
        // custom fields.
        portal.Map("/api/Services/GetCustomTrainingFields", 200, "[]");
        portal.Map("/api/Services/SaveCustomTraining", 200, "[]");
        var vm = await PublishingStudioAsync(portal, 3109,
            "[{\"Id\":10,\"DocumentId\":32,\"ParamDefId\":1,\"Value\":\"12.50\",\"ParamDef\":{\"Id\":1,\"Name\":\"Amount\"}}]");

        await vm.Command.ExecuteAsync("SaveLabelling");   // the studio's Save labelling button

        var save = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Services/SaveCustomTraining"));
        // stpdId in the query is the studio's service id, 8, from the navigation's ServiceId.
        Assert.Contains("stpdId=8", save.PathAndQuery);
        Assert.False(vm.IsBusy);
    }

    [Fact]
    public async Task CostAnalysis_TotalCharge_IsTheSumOfTheCharges_AGroupWithoutOneAddsNothing()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Classes/GetByProject", 200, "[]");
        portal.Map("/api/ServiceType/GetCharges", 200, "[]");
        portal.Map("/api/Services/GetCharges", 200, "[]");
        // UseAsync returns the context the view models read from. Its service types are replaced,
        // so only type 5, charging 2, exists.
        var ctx = await AppServices.UseAsync(portal);
        ctx.ServiceTypes = [new ServiceTypeViewModel { Id = 5, Charge = 2m }];
        // An address group (not a table, so uncharged) of two fields, each charged at its service type's 2.
        var address = new ParameterDefViewModel { Id = 2, Name = "Address", Category = ParameterDefinitionCategory.Group, Grouping = GroupingType.None };
        var street = new ParameterDefViewModel { Id = 3, Name = "Street", Category = ParameterDefinitionCategory.Field, ServiceTypeId = 5 };
        // Group parameter 20 holds two Street children, 21 and 22, both with values, so each one
        // is charged.
        var parameters = new ObservableCollection<DocumentParameterViewModel>
        {
            new() { Id = 20, ParamDefId = 2, ParamDef = address, Children =
            [
                new() { Id = 21, ParamDefId = 3, Value = "Main St", ParamDef = street },
                new() { Id = 22, ParamDefId = 3, Value = "High St", ParamDef = street },
            ] },
        };
        var vm = new DocumentAnalysisViewModel();

        // The studio's cost analysis (DocumentVerificationViewModel.ShowCostAnalysis) as its page loads it.
        await vm.LoadAsync(new AnalysisNavigation("u1")
        {
            Project = new ProjectViewModel { Id = 3120, Services = [new() { Id = 8, Name = "Invoices", ServiceTypeId = 5, Children = [address] }] },
            ServiceId = 8,
            Doc = new DocumentViewModel { Id = 31, ProjectId = 3120 },
            Parameters = parameters,
            Fields = new FieldInfoHierarchy(parameters, [address, street]),
        });

        // The tree has one root node, the address group, with one node under it for each of its
        // two children.
        Assert.Equal(2, Assert.Single(vm.TreeNodes).Nodes.Count);
        // Two fields at 2 each give 4, and the group adds nothing: 2 + 2 + 0 = 4.
        Assert.Equal(4m, vm.TotalCharge);
    }

    [Fact]
    public async Task VerifyButton_PublishesTheSelectedValueToTheVerificationClient()
    {
        using var portal = new LocalPortal();
        // Verify answers with an empty array, so the assertions rest only on the request sent.
        portal.Map("/api/Verification/Verify", 200, "[]");
        await AppServices.UseAsync(portal);
        var vm = new ConfirmingVerificationViewModel();
        var parameter = new DocumentParameterViewModel
        {
            Id = 10, DocumentId = 32, ParamDefId = 1, Value = "12.50",
            Verifications = [new() { Id = 4, ParameterId = 10, Value = "12.50" }],
        };
        // The hierarchy is built from the one parameter and its definition, and Find(10) gives the
        // field object the page would have selected.
        vm.SelectedItem = new FieldInfoHierarchy([parameter], [new ParameterDefViewModel { Id = 1, Name = "Amount" }]).Find((int?)10);

        await vm.Command.ExecuteAsync("Publish");

        var verify = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Verification/Verify"));
        // docId in the query is the parameter's DocumentId, 32.
        Assert.Contains("docId=32", verify.PathAndQuery);
        Assert.Contains("\"ParameterId\": 10", verify.Body);
    }

    [Fact]
    public async Task VerifyLink_AsksForTheWorkItemsVerification()
    {
        using var portal = new LocalPortal();
        // Work item 12 points at verification 77, so the link's 12 must be resolved to 77.
        portal.Map("/api/WorkItem/GetById", 200, "{\"Id\":12,\"DocumentId\":32,\"VerificationId\":77,\"ServiceId\":8,\"Project\":{\"Id\":3205}}");
        portal.Map("/api/Project/GetUserProject", 200, "{\"Id\":3205,\"Name\":\"Claims\"}");
        portal.Map("/api/Services/Get", 200, "{\"Id\":8,\"Name\":\"Invoices\"}");
        portal.Map("/api/Document/GetDocument", 200, "{\"Id\":32,\"ProjectId\":3205}");
        portal.Map("/api/Verification/Get", 200, "{\"Id\":77}");
        await AppServices.UseAsync(portal);
        var vm = new VerificationViewModel();

        // The rest of the load (the verification itself) is not served here.
        await Record.ExceptionAsync(() => vm.LoadAsync(new VerificationNavigation { LaunchUri = new LaunchUri("brilatro://verify/12") }));

        // The exact path shows that the parameters are asked for by verification id 77 from the
        // work item, not by the work item id 12 in the link.
        Assert.Contains(portal.Requests, r => r.PathAndQuery == "/api/Parameters/GetByVerification?verificationId=77");
    }

    [Fact]
    public async Task VerifyValues_FromAWorkItem_RaisesItsNavigationOnceTheVerificationIsSet()
    {
        using var portal = new LocalPortal();
        const string box = "[{\\\"PageIndex\\\":\\\"1\\\",\\\"Rect\\\":{\\\"Top\\\":10,\\\"Left\\\":10,\\\"Bottom\\\":40,\\\"Right\\\":110}}]";
        const string param = "{\"Id\":10,\"DocumentId\":32,\"ParamDefId\":1,\"Value\":\"12.50\",\"ParamDef\":{\"Id\":1,\"Name\":\"Amount\"},\"Verifications\":[{\"Id\":77,\"ParameterId\":10,\"Value\":\"12.50\",\"Box\":\"" + box + "\"}]}";
        portal.Map("/api/Verification/Get", 200, "{\"Id\":77,\"ParameterId\":10}");
        portal.Map("/api/Parameters/GetByVerification", 200, param);
        // Document 32 has MasterId 31 and the same project and service as the navigation.
        portal.Map("/api/Document/GetDocument", 200, "{\"Id\":32,\"MasterId\":31,\"ProjectId\":3206,\"ServiceId\":8}");
        portal.Map("/api/Project/GetUserProject", 200, "{\"Id\":3206,\"Name\":\"Claims\",\"Services\":[{\"Id\":8,\"Name\":\"Invoices\",\"ProjectId\":3206}]}");
        portal.Map("/api/Classes/GetByProject", 200, "[]");
        portal.Map("/api/Parameters/GetHierarchy", 200, "[" + param + "]");
        portal.Map("/api/Document/GetData", 200, "[{\"Id\":5,\"Type\":8,\"Index\":1,\"Width\":1000}]");
        portal.Map("/api/ParamDef/GetHierachy", 200, "{\"Id\":8,\"Name\":\"Invoices\",\"ProjectId\":3206}");
        await AppServices.UseAsync(portal);
        var vm = new VerificationViewModel();
        // Counts only the NavigationParameter changes that arrive with VerificationDoc already
        // set.
        var raised = 0;
        vm.PropertyChanged += (_, e) => { if (e.PropertyName == nameof(vm.NavigationParameter) && vm.NavigationParameter.VerificationDoc != null) raised++; };

        // The navigation VerifyShred opens the popup with.
        await vm.LoadAsync(new VerificationNavigation
        {
            Project = new ProjectViewModel { Id = 3206, Services = [new() { Id = 8, Name = "Invoices" }] },
            ServiceId = 8, UserId = "u1", VerificationId = 77, WorkDetails = new WorkItemProcessCallback(),
        });

        // Exactly one change with VerificationDoc set is raised during the load.
        Assert.Equal(1, raised);
    }

    [Fact]
    public async Task Reports_LinkNamesTheSignedInUser()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal);
        var vm = new ReportsViewModel();
        // The navigation is built without a user id, so the u1 in the link does not come from an
        // argument in this test.
        await vm.LoadAsync(new ReportsNavigation());

        await vm.LoadReportsAsync();

        Assert.Contains("userId=u1", vm.NavigationParameter.ReportsUri.ToString());
    }

    [Fact]
    public async Task WorkFlowHeatmap_WithARowOfADeletedDefinition_LoadsAndNamesItByItsId()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/WorkItem/GetHeatmap", 200, "[{\"ProjectId\":5,\"ServiceId\":8,\"DefId\":1,\"UserId\":\"u1\",\"UserName\":\"ann\",\"Type\":16,\"Count\":2}," +
            "{\"ProjectId\":5,\"ServiceId\":8,\"DefId\":77,\"UserId\":\"u1\",\"UserName\":\"ann\",\"Type\":16,\"Count\":1}]");
        portal.Map("/api/ParamDef/GetHierachy", 200, "{\"Id\":8,\"Name\":\"Invoices\",\"Children\":[{\"Id\":1,\"Name\":\"Amount\"}]}");
        await AppServices.UseAsync(portal);
        var vm = new WorkFlowHeatmapViewModel { NavigationParameter = new BaseProjectNavigation("u1") { Project = new ProjectViewModel { Id = 5 } } };

        await vm.LoadWorkFlowDataAsync();

        // Definition 77 is no longer in the service's hierarchy.
        Assert.Equal("Amount", vm.ColumnsFields[1]);
        // A definition missing from the hierarchy takes its id as text for a column name, so the
        // load finishes instead of failing.
        Assert.Equal("77", vm.ColumnsFields[77]);
        // Busy is cleared after this load.
        Assert.False(vm.IsBusy);
    }

    [Fact]
    public async Task TransferDialog_LoadedAsItsPopupLoadsIt_HasItsWorkItem()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Audit/GetAll", 200, "[]");
        portal.Map("/api/Group/GetByUser", 200, "[]");
        portal.Map("/api/Group/GetByTenantUser", 200, "[]");
        portal.Map("/api/Services/Get", 200, "{\"Id\":8,\"Name\":\"Invoices\"}");
        await AppServices.UseAsync(portal);
        // GenericPopup<TVW, TVM, TNav> loads its view model through BaseViewModel<TNav>.LoadAsync.
        BaseViewModel<WorkFlowItemBaseNavigation> vm = new WorkFlowItemTransferViewModel();
        var item = new WorkItemViewModel { Id = 12, ServiceId = 8 };

        await vm.LoadAsync(new WorkFlowItemBaseNavigation { UserId = "u1", WorkItem = item });

        // The dialog holds the same work item object that the navigation passed in.
        Assert.Same(item, ((WorkFlowItemTransferViewModel)vm).WorkItem);
    }

    [Fact]
    public async Task WorkItemStatus_FromTheGrid_IsTheVerificationStatusTheBoardsColumnSets()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/WorkItem/SetStatus", 200, "true");
        await AppServices.UseAsync(portal);
        var vm = new WorkItemsViewModel();

        // A DataSet work item is given a null second argument.
        await vm.UpdateItemStatusAsync(new WorkItemViewModel { Id = 12, Type = WorkItemType.DataSet }, null);

        var set = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/WorkItem/SetStatus"));
        // The status sent for the DataSet item is Verification, together with its id of 12.
        Assert.Contains("id=12&status=Verification", set.PathAndQuery);
    }

    [Fact]
    public async Task WorkItemLink_ToAMissingWorkItem_EndsWithBusyHidden()
    {
        using var portal = new LocalPortal();
        await AppServices.UseAsync(portal);   // /api/WorkItem/GetById is not served: the item is missing (404)
        var vm = new WorkItemsViewModel();

        // The launch link names work item 12, which the portal cannot return.
        await vm.LoadAsync(new WorkItemsNavigation("u1") { LaunchUri = new LaunchUri("brilatro://workitem/12") });

        // Busy is cleared even when the linked work item cannot be loaded.
        Assert.False(vm.IsBusy);
    }

    [Fact]
    public async Task DataSetVerify_SavedWithTheRowsUnchanged_IsASave()
    {
        using var portal = new LocalPortal();
        // The data set has two rows, ZA and NA, each keyed by definition 1, Code.
        portal.Map("/api/DataSet/GetById", 200, "{\"DocId\":40,\"KeyDefId\":1,\"ProjectId\":5,\"ServiceId\":8,\"Definitions\":[{\"Id\":1,\"Name\":\"Code\"}],\"Data\":[" +
            "{\"KeyId\":1,\"KeyValue\":\"ZA\",\"Values\":[{\"Id\":10,\"DefId\":1,\"Value\":\"ZA\"}]},{\"KeyId\":2,\"KeyValue\":\"NA\",\"Values\":[{\"Id\":20,\"DefId\":1,\"Value\":\"NA\"}]}]}");
        portal.Map("/api/ParamDef/Update", 200, "{\"Id\":11,\"ProjectId\":5,\"ServiceId\":8,\"Name\":\"Countries\"}");
        await AppServices.UseAsync(portal);
        // The DataSet work item's Verify dialog (DataSetDialog), loaded as WorkItemsViewModel loads it.
        var vm = new DataSetViewModel { GenericDataTypeVM = new GenericDataTypeViewModel { DataTypeVM = new DataSetDataTypeViewModel { NavigationParameter = new BaseParamDefNavigation("u1") } } };
        await vm.LoadAsync(new DataSetNavigation("u1")
        {
            Project = new ProjectViewModel { Id = 5, Services = [new() { Id = 8, ProjectId = 5, Name = "Invoices" }] },
            ServiceId = 8,
            DatasetPD = new ParameterDefViewModel { Id = 11, ProjectId = 5, ServiceId = 8, Name = "Countries" },
        });
        // Both rows from the answer are loaded into the selected item.
        Assert.Equal(2, vm.SelectedItem?.Data?.Count);

        // The dialog's Save with the rows as they are: a save, so the work item's status is updated.
        Assert.True(await vm.SaveDataSetForResultAsync());
        // The unchanged save still sends the definition's update.
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/Update"));
    }
}
