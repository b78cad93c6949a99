/*
 * Drives project, service, wizard, field and data set view models against a LocalPortal, which
 * answers each mapped API path with a canned status and JSON body and records every request. Each
 * test maps the answers it needs, signs in through SignInAsync, builds a view model, runs its
 * load, a named command or a save, and then checks the recorded paths, query strings and bodies
 * along with the view model's state. PromptStepAsync and ServiceStepAsync build a loaded wizard
 * step. The Confirming subclasses answer dialogs without WinUI. The collection attribute keeps
 * these tests from running in parallel with others in the same collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Tests.API;
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Xunit;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;
using ServiceOptions = BrilaTro.API.ServiceOptions;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Jobs 14-24 (projects, services, wizard, fields, data sets): each view model's command as its button sends it, or the
/// page's load, down to the request on the local portal. See AppServices.
/// </summary>
[Collection("Common tools state")]
public class ProjectServiceJobsTests
{
    /// <summary>
    /// Returns the Context that AppServices.UseAsync builds over this portal. Tests use that
    /// Context for its Projects, ServiceTypes and data types, and the view models built afterwards
    /// work through it.
    /// </summary>
    private static async Task<Context> SignInAsync(LocalPortal portal)
    {
        // The answer is a JSON string that wraps an empty object. Tests that need real preferences
        // map this path again after signing in and clear the cached preferences so that the new
        // answer is fetched.
        portal.Map("/api/UserPreferences/Get", 200, "\"{}\"");
        return await AppServices.UseAsync(portal);
    }

    /// <summary>
    /// Two marketplace entries tie projects 5 and 6 to group 3. Each project's GroupName is
    /// expected to be the group's name followed by its user's full name in angle brackets. The
    /// portal lists Payroll before Claims, so the sort can be seen to change the order.
    /// </summary>
    [Fact]
    public async Task Projects_ShowTheProjectsOfTheUsersGroups_AndSortByNameReordersIt()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Group/GetByUser", 200, "[{\"Id\":3,\"Name\":\"Team\",\"UserFullName\":\"Ann\"}]");
        portal.Map("/api/MarketPlace/GetByUser", 200, "[{\"ProjectId\":5,\"GroupId\":3},{\"ProjectId\":6,\"GroupId\":3}]");
        portal.Map("/api/Project/GetByUser", 200, "[{\"Id\":5,\"Name\":\"Payroll\",\"Services\":[]},{\"Id\":6,\"Name\":\"Claims\",\"Services\":[]}]");
        await SignInAsync(portal);
        // Preferences are held on BrilaTro.Core.Tools rather than on the view model. They are
        // cleared here and again in finally so that one test's preferences cannot reach another
        // test's load.
        BrilaTro.Core.Tools.ClearUserPreferences();
        try
        {
            var vm = new ProjectsViewModel();
            await vm.LoadAsync(new BaseNavigationParameter { UserId = "u1" });
            // Data fills after LoadAsync returns, so the test polls until both projects are
            // present before it checks anything.
            await Wait.UntilAsync(() => vm.Data.Count == 2);

            // The checks match by prefix up to the '?', so the query string (the user id) can hold
            // any value.
            Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Group/GetByUser?"));
            Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/MarketPlace/GetByUser?"));
            Assert.All(vm.Data, p => Assert.Equal("Team <Ann>", p.GroupName));

            // The command is sent by name, as its button sends it. The wait lets the reordering
            // land before the order is checked.
            await vm.Command.ExecuteAsync("SortByName");
            await Wait.UntilAsync(() => vm.Data.FirstOrDefault()?.Name == "Claims");
            Assert.Equal(["Claims", "Payroll"], vm.Data.Select(p => p.Name));
        }
        finally
        {
            BrilaTro.Core.Tools.ClearUserPreferences();
        }
    }

    [Fact]
    public async Task Projects_TheLastProjectGone_EmptiesTheList()
    {
        // With no groups or marketplace entries, the single project still shows, but with no group
        // to name.
        using var portal = new LocalPortal();
        portal.Map("/api/Group/GetByUser", 200, "[]");
        portal.Map("/api/MarketPlace/GetByUser", 200, "[]");
        portal.Map("/api/Project/GetByUser", 200, "[{\"Id\":5,\"Name\":\"Payroll\",\"Services\":[]}]");
        var ctx = await SignInAsync(portal);
        BrilaTro.Core.Tools.ClearUserPreferences();
        try
        {
            var vm = new ProjectsViewModel();
            await vm.LoadAsync(new BaseNavigationParameter { UserId = "u1" });
            await Wait.UntilAsync(() => vm.Data.Count == 1);

            // The view model's Data is expected to follow the Context's Projects collection, so
            // removing the one entry there should empty the list without a new load.
            ctx.Projects.Remove(ctx.Projects.Single());   // as the assistant's project deletion drops it
            await Wait.UntilAsync(() => vm.Data.Count == 0);

            Assert.Empty(vm.Data);
        }
        finally
        {
            BrilaTro.Core.Tools.ClearUserPreferences();
        }
    }

    [Fact]
    public async Task ProjectCreate_Create_SendsTheNewProject()
    {
        // The Create answer carries Id 8. After the command, the Context's project list is
        // expected to hold exactly that project.
        using var portal = new LocalPortal();
        portal.Map("/api/Group/GetByUser", 200, "[]");
        portal.Map("/api/Project/Create", 200, "{\"Id\":8,\"Name\":\"Payroll\"}");
        portal.Map("/api/Project/GetByUser", 200, "[{\"Id\":8,\"Name\":\"Payroll\"}]");
        var ctx = await SignInAsync(portal);

        var vm = new ProjectCreateViewModel();
        // Initialize comes before SelectedItem is used. The test fills the name on the item it
        // provides, and the Create body must carry that name.
        vm.Initialize();
        vm.SelectedItem.Name = "Payroll";
        await vm.Command.ExecuteAsync("Create");

        var create = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Project/Create"));
        Assert.Contains("\"Payroll\"", create.Body);
        Assert.Equal(8, Assert.Single(ctx.Projects).Id);
    }

    [Fact]
    public async Task ProjectCreate_AGroupPickedThenLinkingTurnedOff_CreatesTheProjectOutsideTheGroup()
    {
        // Group 3 is picked with user u9 while linking is on, and then linking is turned off. The
        // Create request must carry neither a groupId query parameter nor that user id in its
        // body, so a picked group is dropped once linking is off.
        using var portal = new LocalPortal();
        portal.Map("/api/Group/GetByUser", 200, "[]");
        portal.Map("/api/Project/Create", 200, "{\"Id\":8,\"Name\":\"Payroll\"}");
        portal.Map("/api/Project/GetByUser", 200, "[{\"Id\":8,\"Name\":\"Payroll\"}]");
        await SignInAsync(portal);

        var vm = new ProjectCreateViewModel();
        vm.Initialize();
        vm.SelectedItem.Name = "Payroll";
        vm.LinkToGroup = true;
        vm.SelectedUserGroup = new GroupViewModel { Id = 3, Name = "Team", UserId = "u9" };
        vm.LinkToGroup = false;   // the group picker hides again
        await vm.Command.ExecuteAsync("Create");

        var create = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Project/Create"));
        Assert.DoesNotContain("groupId=", create.PathAndQuery);
        Assert.DoesNotContain("\"u9\"", create.Body);
    }

    [Fact]
    public async Task Project_EditorSave_UpdatesTheProject_AndTakesTheAnswer()
    {
        using var portal = new LocalPortal();
        // The Update answer repeats the sent name, so SelectedItem's name after the save agrees
        // with both the request and the answer.
        portal.Map("/api/Project/Update", 200, "{\"Id\":5,\"Name\":\"Payroll 2\"}");
        await SignInAsync(portal);

        // The name is qualified because the alias at the top makes the bare ProjectViewModel the
        // API model. Here the outer object is the UI page's view model, and the inner one is the
        // API model it edits.
        var vm = new BrilaTro.UI.ViewModels.ProjectViewModel { SelectedItem = new ProjectViewModel { Id = 5, Name = "Payroll 2", UserId = "u1" } };
        await vm.Command.ExecuteAsync("EditorEnable");
        await vm.Command.ExecuteAsync("EditorSave");

        var update = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Project/Update"));
        Assert.Contains("\"Payroll 2\"", update.Body);
        Assert.Equal("Payroll 2", vm.SelectedItem.Name);
    }

    [Fact]
    public async Task Project_EditorEnable_ShowsTheFieldsWithSaveAndCancel_AndCancelShowsEditAgain()
    {
        using var portal = new LocalPortal();
        // No answers are mapped because enabling and cancelling the editor are expected to send no
        // request.
        await SignInAsync(portal);
        var vm = new BrilaTro.UI.ViewModels.ProjectViewModel { SelectedItem = new ProjectViewModel { Id = 5, Name = "Payroll", UserId = "u1" } };
        // ProjectInfoView shows the fields, Save and Cancel on 'save' and the Edit button on 'edit'.
        var visibility = new BrilaTro.Common.Converters.EditableStateVisibilityConverter();

        await vm.Command.ExecuteAsync("EditorEnable");
        // The converter reads the item's editable state. With the parameter "save" it shows the
        // fields, Save and Cancel, and with "edit" it shows the Edit button, so the two results
        // flip between edit mode and view mode.
        Assert.Equal(Microsoft.UI.Xaml.Visibility.Visible, visibility.Convert(vm.SelectedItem, null, "save", null));
        Assert.Equal(Microsoft.UI.Xaml.Visibility.Collapsed, visibility.Convert(vm.SelectedItem, null, "edit", null));

        await vm.Command.ExecuteAsync("EditorCancel");
        Assert.Equal(Microsoft.UI.Xaml.Visibility.Collapsed, visibility.Convert(vm.SelectedItem, null, "save", null));
        Assert.Equal(Microsoft.UI.Xaml.Visibility.Visible, visibility.Convert(vm.SelectedItem, null, "edit", null));
    }

    [Fact]
    public async Task CloneProject_AFailedConfigure_IsNotReportedAsSaved()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Cloning/GetDefaultOptions", 200, "{}");
        // Configure answers with 500, so the cloning save fails on the portal rather than being
        // skipped.
        portal.Map("/api/Cloning/Configure", 500, "{\"title\":\"boom\"}");
        await SignInAsync(portal);
        var vm = new CloningViewModel();
        await vm.LoadAsync(new BaseServiceNavigation("u1") { Project = new ProjectViewModel { Id = 5, Name = "Payroll" } });
        vm.DestProject = new ProjectViewModel { Id = 6, Name = "Payroll copy" };

        // CloningOptionsPopup's Accept closes the popup only when the save reports success.
        Assert.False(await vm.SaveChangesAsync());
        // The recorded Configure request, with destination project 6 in its query, shows that the
        // false result came from the failed answer and not from an unsent request.
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Cloning/Configure") && r.PathAndQuery.Contains("dstProjectId=6"));
    }

    [Fact]
    public async Task Wizard_ForACatalogueService_CreatesItInTheProject_ThenShowsItsSteps()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Wizard/CreateService", 200, "[{\"Index\":0,\"Name\":\"Fields\",\"STPD\":{\"Id\":42,\"Name\":\"Invoices\"}}]");
        await SignInAsync(portal);
        // The service's Id is 0 and it names a service type. The load is expected to create the
        // service in project 5 through CreateService instead of asking for its steps through
        // GetAll.
        var pd = new ParameterDefViewModel { Id = 0, ProjectId = 5, Name = "Invoices", ServiceTypeId = 9 };
        var project = new ProjectViewModel { Id = 5, Name = "Payroll", Services = [pd] };

        var vm = new ServiceWizardViewModel();
        await vm.LoadAsync(new ProjectServiceNavigation("u1") { Project = project, ServiceId = pd.Id, IsWizard = true });

        var create = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Wizard/CreateService"));
        Assert.Contains("projectId=5", create.PathAndQuery);
        Assert.Contains("\"Invoices\"", create.Body);
        Assert.DoesNotContain(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Wizard/GetAll"));
        // Id 42 comes from the CreateService answer's STPD. It is written both into the navigation
        // parameter and into the project's service record, and the step in the answer becomes the
        // selected wizard.
        Assert.Equal(42, vm.NavigationParameter.ServiceId);
        Assert.Equal(42, pd.Id);
        Assert.Equal("Fields", vm.SelectedWizard?.Name);
    }

    [Fact]
    public async Task Wizard_Validate_SendsTheSteps_AndShowsTheirErrors()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Wizard/GetAll", 200, "[{\"Index\":0,\"Name\":\"Fields\"},{\"Index\":1,\"Name\":\"Prompts\"}]");
        // The validation answer returns only step 1 with an error. That error is expected to land
        // on the matching step of the loaded list, keyed by Index.
        portal.Map("/api/Wizard/ValidateMulti", 200, "[{\"Index\":1,\"Name\":\"Prompts\",\"Error\":\"No prompt\"}]");
        await SignInAsync(portal);
        var project = new ProjectViewModel { Id = 5, Name = "Payroll", Services = [new ParameterDefViewModel { Id = 7, ProjectId = 5, Name = "Invoices" }] };

        var vm = new ServiceWizardViewModel();
        await vm.LoadAsync(new ProjectServiceNavigation("u1") { Project = project, ServiceId = 7, IsWizard = true });
        // The steps are fetched for the existing service 7, named in the stpdId query parameter.
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Wizard/GetAll?") && r.PathAndQuery.Contains("stpdId=7"));

        await vm.Command.ExecuteAsync("WizardValidate");

        var validate = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Wizard/ValidateMulti"));
        Assert.Contains("\"Prompts\"", validate.Body);
        // Only step 1 is checked, because the answer names only that step.
        Assert.Equal("No prompt", vm.Wizards.Single(w => w.Index == 1).Error);
    }

    /// <summary>The wizard's LLM prompt step with a prompt record (keys 21, 22, ...) per name, its editor handed back as the view
    /// hands it (ServiceWizardView), loaded with its prompts.</summary>
    private static async Task<ServiceWizardViewModel> PromptStepAsync(LocalPortal portal, params string[] prompts)
    {
        // One wizard step named Prompts, whose PD points at service 27 of project 25. Every prompt
        // record comes from the data set answer mapped below.
        portal.Map("/api/Wizard/GetAll", 200, "[{\"Index\":0,\"Name\":\"Prompts\",\"Type\":24,\"PD\":{\"Id\":11,\"ProjectId\":25,\"ServiceId\":27,\"Name\":\"Prompts\"}}]");
        portal.Map("/api/Services/Get", 200, "{\"Id\":27,\"ProjectId\":25,\"Name\":\"Invoices\"}");
        // One column per name. Definition ids run 1 to 7 in this order, and each record's value
        // for a column carries DefId equal to the column's position plus one.
        var fields = new[] { "Prompt", "StickPrompt", "Index", "CategoryId", "IsJSON", "DeploymentModelName", "HasResponseFormat" };
        // Builds one record. For key 21 and name "total", the value ids run 210 to 216, the Prompt
        // value is "Read the total", the Index value is "0", and every other value is "False".
        string Row(int key, string name) => $"{{\"KeyId\":{key},\"KeyValue\":\"{name}\",\"Values\":[" +
            string.Join(",", fields.Select((f, i) => $"{{\"Id\":{key * 10 + i},\"DefId\":{i + 1},\"Value\":\"{(f == "Prompt" ? "Read the " + name : f == "Index" ? "0" : "False")}\"}}")) + "]}";
        // A data set with DocId 40 and key definition 9, holding the seven definitions and one
        // record per prompt name, keyed 21, 22 and onward in the order the names are given.
        portal.Map("/api/DataSet/GetById", 200, "{\"DocId\":40,\"KeyDefId\":9,\"ProjectId\":25,\"ServiceId\":27,\"Definitions\":[" +
            string.Join(",", fields.Select((f, i) => $"{{\"Id\":{i + 1},\"Name\":\"{f}\"}}")) + "],\"Data\":[" + string.Join(",", prompts.Select((p, k) => Row(21 + k, p))) + "]}");
        await SignInAsync(portal);
        var project = new ProjectViewModel { Id = 25, Name = "Payroll", UserId = "u1", Services = [new ParameterDefViewModel { Id = 27, ProjectId = 25, Name = "Invoices" }] };
        var vm = new ServiceWizardViewModel();
        // The handler runs before the step loads and creates the prompt editor only when none is
        // set, so the step's prompts load into this editor.
        vm.BeforeWizardLoad += _ => vm.PromptVM ??= new LLMPromptEditorViewModel();
        await vm.LoadAsync(new ProjectServiceNavigation("u1") { Project = project, ServiceId = 27, IsWizard = true });
        // The prompts fill after the load returns. The wait ends once there is one prompt per
        // requested name.
        await Wait.UntilAsync(() => vm.PromptVM?.Prompts?.Count == prompts.Length);
        return vm;
    }

    [Fact]
    public async Task Wizard_PromptStepSave_AsksToSaveTheEditedSettingsAndTheDeletedPrompt()
    {
        using var portal = new LocalPortal();
        // Records 21 and 22 hold the prompts "total" and "date", in that order.
        var vm = await PromptStepAsync(portal, "total", "date");
        var prompts = vm.PromptVM!.Prompts;

        prompts[0].Config.ModelName = "gpt-4";                 // the prompt's Settings blade
        vm.PromptVM.DeletePromptCommand.Execute(prompts[1]);   // the prompt's Delete button
        // The step's Save saves the prompts first; their save asks for the user's confirmation in a WinUI dialog.
        var ex = await Record.ExceptionAsync(() => vm.PromptVM.SaveAsync());

        // When nothing is thrown, the stack trace falls back to an empty string and the check
        // fails. The save must therefore have reached the confirmation step that needs a dialog.
        Assert.Contains("ConfirmAndSaveEditorChangesAsync", ex?.StackTrace ?? "");
        var records = vm.PromptVM.DataSet.Data;
        // The record of the edited prompt is marked changed but not deleted, and the deleted
        // prompt's record carries the Deleted flag. Both are left for the confirmed save to send.
        Assert.True(BrilaTro.Common.Tools.IsChanged(records.Single(r => r.KeyId == 21)));
        Assert.False(records.Single(r => r.KeyId == 21).EditableValueState.HasFlag(EditableState.Deleted));
        Assert.True(records.Single(r => r.KeyId == 22).EditableValueState.HasFlag(EditableState.Deleted));
    }

    [Fact]
    public async Task Wizard_PromptStepSave_APromptAddedThenDeleted_IsNotCreated()
    {
        using var portal = new LocalPortal();
        // One prompt, record 21, so the added prompt is the last in the list.
        var vm = await PromptStepAsync(portal, "total");

        await vm.PromptVM!.Command.ExecuteAsync("Add");                              // the editor's Add button
        vm.PromptVM.DeletePromptCommand.Execute(vm.PromptVM.Prompts.Last());         // the new prompt's Delete button
        // With nothing else changed the save has nothing to confirm (a WinUI dialog) and nothing to send.
        await vm.PromptVM.SaveAsync();

        // The added and then deleted prompt leaves no record behind. That is why the save has
        // nothing to create and sends no CreateRecord request.
        Assert.Equal(21, Assert.Single(vm.PromptVM.DataSet.Data).KeyId);
        Assert.DoesNotContain(portal.Requests, r => r.PathAndQuery.StartsWith("/api/DataSet/CreateRecord"));
    }

    [Fact]
    public async Task Wizard_PromptStepSave_WithThePromptsUnchanged_SavesTheStep()
    {
        using var portal = new LocalPortal();
        // The Save answer marks the step complete. The test expects the selected wizard to take
        // that flag from the answer.
        portal.Map("/api/Wizard/Save", 200, "{\"Index\":0,\"Name\":\"Prompts\",\"Type\":24,\"IsComplete\":true}");
        var vm = await PromptStepAsync(portal, "total");

        // Unchanged prompts add no request of their own, so the only request the Save sends is one
        // Wizard/Save.
        await vm.SaveWizardCommand.ExecuteAsync(vm.SelectedWizard);   // the step's Save button

        Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Wizard/Save"));
        Assert.True(vm.SelectedWizard.IsComplete);
    }

    [Fact]
    public async Task Wizard_PromptStepPreview_PlacesEachPinnedPromptOnceBetweenThePromptsAroundIt()
    {
        using var portal = new LocalPortal();
        await SignInAsync(portal);
        // Every prompt gets Index 1, so the expected text follows the list's order, not an
        // ordering by index.
        BrilaTro.UI.Models.LLMPrompt Prompt(string text, bool sticky) => new() { Prompt = text, Config = new() { Index = 1, IsSticky = sticky } };
        var vm = new LLMPromptEditorViewModel { Prompts = [Prompt("A", false), Prompt("S1", true), Prompt("B", false), Prompt("S2", true), Prompt("C", false)] };

        var combined = vm.GetCombinedPrompts();   // the editor's preview with no prompt selected

        // Each prompt's text is followed by CR LF, and the whole ends with one more CR LF. S1 and
        // S2 each appear once, in their own places between the unpinned prompts. Contains allows
        // other text around this run.
        Assert.Contains("A\r\nS1\r\nB\r\nS2\r\nC\r\n\r\n", combined);
    }

    /// <summary>The fields editor with the user's "Yes" to its save confirmations (WinUI dialogs).</summary>
    private sealed class ConfirmingParamDefsViewModel : ParamDefsViewModel
    {
        /// <summary>
        /// Answers yes to every alert, so saves that ask first go ahead.
        /// </summary>
        public override Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel) => Task.FromResult(true);

        /// <summary>
        /// Skips the confirmation dialog and passes the same callbacks, with this view model,
        /// straight to Tools.SaveEditorChangesAsync. It returns that call's four counts with false
        /// as the fifth value.
        /// </summary>
        public override async Task<(int, int, int, int, bool)> ConfirmAndSaveEditorChangesAsync<TData>(string caption, List<TData> data,
            Func<IList<TData>, TData, Task> create, Func<IList<TData>, TData, Task> update, Func<IList<TData>, TData, Task> delete,
            Func<IList<TData>, TData, Task> before = null, Func<IList<TData>, TData, Task> after = null,
            Func<IList<TData>, TData, Exception, Task> exception = null, Action<TData> onsave = null, Action onSaveCompleted = null)
        {
            var (a, u, d, e) = await BrilaTro.Common.Tools.SaveEditorChangesAsync(data, create, update, delete, before, after, exception, onsave, onSaveCompleted, this);
            return (a, u, d, e, false);
        }
    }

    /// <summary>The wizard's Service step of service 37 (Invoices, one setting MaxPages = 5), its fields editor handed back as
    /// the view hands it (ServiceWizardView), loaded with the service's fields.</summary>
    private static async Task<ServiceWizardViewModel> ServiceStepAsync(LocalPortal portal)
    {
        // One wizard step named Fields. The hierarchy answer below fills its fields editor.
        portal.Map("/api/Wizard/GetAll", 200, "[{\"Index\":0,\"Name\":\"Fields\",\"Type\":30}]");
        // Service 37 has one group, 370, named Settings, and that group holds one setting, 371,
        // named MaxPages, whose default value is "5".
        portal.Map("/api/ParamDef/GetHierachy", 200, "{\"Id\":37,\"ProjectId\":35,\"Name\":\"Invoices\",\"Children\":[{\"Id\":370,\"ParentId\":37," +
            "\"Name\":\"Settings\",\"Category\":51,\"Children\":[{\"Id\":371,\"ParentId\":370,\"Name\":\"MaxPages\",\"DefaultValue\":\"5\",\"Children\":[]}]}]}");
        // The Save answer marks the step complete, as the service-step tests expect.
        portal.Map("/api/Wizard/Save", 200, "{\"Index\":0,\"Name\":\"Fields\",\"Type\":30,\"IsComplete\":true}");
        await SignInAsync(portal);
        var project = new ProjectViewModel { Id = 35, Name = "Payroll", UserId = "u1", Services = [new ParameterDefViewModel { Id = 37, ProjectId = 35, Name = "Invoices" }] };
        var vm = new ServiceWizardViewModel();
        // The confirming editor is set before the load, so its dialog-free save is used during the
        // step's Save.
        vm.BeforeWizardLoad += _ => vm.GridVM ??= new ConfirmingParamDefsViewModel();
        await vm.LoadAsync(new ProjectServiceNavigation("u1") { Project = project, ServiceId = 37, IsWizard = true });
        // Waits until the service root is present, which means the editor holds the whole
        // hierarchy.
        await Wait.UntilAsync(() => vm.GridVM?.Data?.Count == 1);
        return vm;
    }

    [Fact]
    public async Task Wizard_ServiceStepSave_SavesTheChangedSettingBeforeTheStep()
    {
        using var portal = new LocalPortal();
        // The Update answer echoes setting 371 with its new default of "9".
        portal.Map("/api/ParamDef/Update", 200, "{\"Id\":371,\"ParentId\":370,\"Name\":\"MaxPages\",\"DefaultValue\":\"9\"}");
        var vm = await ServiceStepAsync(portal);
        // This path walks service, then group 370, then setting 371.
        var setting = vm.GridVM!.Data[0].Children[0].Children[0];
        // The setting's editor on the step's settings page, which hands its changes to the fields editor (ParamDefsConfigView).
        var editor = new BaseDataTypeViewModel { SelectedItem = setting };
        // Ties the editor's default value changes to the fields editor, so setting DefaultValue
        // registers the setting as changed.
        editor.AttachDefaultValueChangedAction(vm.GridVM.SettingValueChanged);

        editor.DefaultValue = "9";
        await vm.SaveWizardCommand.ExecuteAsync(vm.SelectedWizard);   // the step's Save button

        var requests = portal.Requests.ToList();
        // If no Update was sent, FindIndex gives -1 and the indexing below throws, so the test
        // also fails when the setting was never saved.
        var update = requests.FindIndex(r => r.PathAndQuery.StartsWith("/api/ParamDef/Update"));
        Assert.Contains("\"9\"", requests[update].Body);
        // A missing Wizard/Save would give -1 and fail this comparison as well. The check
        // therefore needs both requests, with the Update first.
        Assert.True(update < requests.FindIndex(r => r.PathAndQuery.StartsWith("/api/Wizard/Save")));
        // After a successful Update, the fields editor is expected to hold no unsaved changes.
        Assert.False(vm.GridVM.UnsavedChanges);
    }

    [Fact]
    public async Task Wizard_ServiceStepSave_SavesTheTypedServiceNameBeforeTheStep()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/Update", 200, "{\"Id\":37,\"ProjectId\":35,\"Name\":\"Invoices 2024\"}");
        var vm = await ServiceStepAsync(portal);
        var service = vm.GridVM!.Service;
        // The step's settings page (its groups are WinUI) with "Invoices 2024" typed into its Service Name setting: the edit
        // reaches the fields editor as any setting's does, and at the Save the setting's callback puts the name on the
        // service and marks it (ParamDefsSettingGroupsViewModel).
        vm.GridVM.SettingValueChanged(service);
        // The handler runs at the Save, so the new name and the IsChanged flag are set only then.
        // The Update body carrying "Invoices 2024" shows that the handler ran before the request
        // was built.
        vm.GridVM.OnBeforeSaving += (_, _) =>
        {
            service.Name = "Invoices 2024";
            service.EditableValueState |= EditableState.IsChanged;
        };

        await vm.SaveWizardCommand.ExecuteAsync(vm.SelectedWizard);   // the step's Save button

        Assert.Contains("\"Invoices 2024\"", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/Update")).Body);
        Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Wizard/Save"));
        Assert.True(vm.SelectedWizard.IsComplete);
    }

    /// <summary>
    /// The wizard's DataSet|LLMPrompt panel (ServiceWizardView, WizardTypeVisibilityConverter) shows a data set step for a
    /// data set service and a data source step for a data source service, each by its own service option.
    /// </summary>
    [Theory]
    [InlineData(WizardType.CommonDataset, ServiceOptions.DataSetService, true)]
    [InlineData(WizardType.CommonDataset, ServiceOptions.DataSourceService, false)]
    [InlineData(WizardType.CommonDatasource, ServiceOptions.DataSourceService, true)]
    [InlineData(WizardType.CommonDatasource, ServiceOptions.DataSetService, false)]
    public async Task Wizard_DataSetPanel_ShowsTheStepForAServiceOfItsOwnKind(WizardType step, ServiceOptions options, bool shown)
    {
        // For each case, a service type is chosen by its single option, and the step type is
        // either matched or crossed against it. The panel is expected to show only for a step that
        // matches the service's kind.
        using var portal = new LocalPortal();
        var ctx = await SignInAsync(portal);
        // The step's service names type 9 and project 5, so the converter finds both through the
        // Context set here.
        ctx.ServiceTypes = [new ServiceTypeViewModel { Id = 9, Options = options }];
        ctx.Projects = [new ProjectViewModel { Id = 5, Name = "Payroll" }];
        var wizard = new Wizard { Type = step, STPD = new ParameterDefViewModel { Id = 7, ProjectId = 5, ServiceTypeId = 9 } };

        // The parameter lists the panel's kinds separated by '|'.
        Assert.Equal(shown, new BrilaTro.Common.Converters.WizardTypeVisibleConverter().Convert(wizard, typeof(bool), "DataSet|LLMPrompt", ""));
    }

    /// <summary>
    /// The wizard's Upload and Refresh buttons (ServiceWizardView's 'LayoutAnalysis|TrainingDocs|Definition') show on the
    /// definition step of a service with the Definition option for its project's owner, by the definition permission.
    /// </summary>
    [Fact]
    public async Task Wizard_DocsButtons_ShowForTheOwnerOnTheDefinitionStep()
    {
        using var portal = new LocalPortal();
        var ctx = await SignInAsync(portal);
        ctx.ServiceTypes = [new ServiceTypeViewModel { Id = 9, Options = ServiceOptions.Definition }];
        // The project's owner is u1, and so is the current view user below, which makes the viewer
        // the owner.
        ctx.Projects = [new ProjectViewModel { Id = 5, Name = "Payroll", UserId = "u1" }];
        var wizard = new Wizard { Type = WizardType.DefinitionConfig, STPD = new ParameterDefViewModel { Id = 7, ProjectId = 5, ServiceTypeId = 9 } };
        // CurrentViewUserId is held on BrilaTro.Common.Tools, so it is reset in finally to keep it
        // from reaching other tests.
        BrilaTro.Common.Tools.CurrentViewUserId = "u1";   // as the wizard's view sets it (BaseContentView)
        try
        {
            Assert.True((bool)new BrilaTro.Common.Converters.WizardTypeVisibleConverter().Convert(wizard, typeof(bool), "LayoutAnalysis|TrainingDocs|Definition", ""));
        }
        finally
        {
            BrilaTro.Common.Tools.CurrentViewUserId = null;
        }
    }

    /// <summary>
    /// Each call builds a new project, so a test can add children or change names without touching
    /// another test's data.
    /// </summary>
    private static ProjectViewModel ProjectWithService() =>
        new() { Id = 5, Name = "Payroll", UserId = "u1", Services = [new ParameterDefViewModel { Id = 7, ProjectId = 5, Name = "Invoices" }] };

    /// <summary>The user's "Yes" to the view model's confirmation dialogs, which need WinUI.</summary>
    private sealed class ConfirmingServiceViewModel : ServiceViewModel
    {
        /// <summary>
        /// Answers yes to every alert, as the share and init commands ask before acting.
        /// </summary>
        public override Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel) => Task.FromResult(true);
    }

    [Fact]
    public async Task Service_EditorSave_SendsTheEditedServiceWithoutItsChildren()
    {
        using var portal = new LocalPortal();
        // The hierarchy answer gives service 7 its child field 70.
        portal.Map("/api/Project/GetHierachies", 200, "[{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\",\"Children\":[{\"Id\":70,\"ParentId\":7,\"Name\":\"Total\"}]}]");
        portal.Map("/api/Document/GetPreviews", 200, "[]");
        portal.Map("/api/ParamDef/Update", 200, "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices 2\"}");
        await SignInAsync(portal);
        var project = ProjectWithService();
        // The local service also holds child 70, so there are children present for the Update body
        // to leave out.
        project.Services[0].Children.Add(new ParameterDefViewModel { Id = 70, ParentId = 7, Name = "Total" });
        var vm = new ServiceViewModel();
        await vm.LoadAsync(new ProjectServiceNavigation("u1") { Project = project, ServiceId = 7 });
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Project/GetHierachies?"));

        await vm.Command.ExecuteAsync("EditorEnable");
        vm.Service.Name = "Invoices 2";
        await vm.Command.ExecuteAsync("EditorSave");

        var update = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/Update"));
        Assert.Contains("\"Invoices 2\"", update.Body);
        // The body carries the edited name but not the child's name, so the service is sent
        // without its children.
        Assert.DoesNotContain("\"Total\"", update.Body);
        // After the save, the service's state is expected to be reset to Unchanged.
        Assert.Equal(EditableState.Unchanged, vm.Service.EditableValueState);
        // The child is kept exactly once, neither dropped nor doubled by the save.
        Assert.Equal(70, Assert.Single(vm.Service.Children).Id);
    }

    [Fact]
    public async Task Service_MarketplaceShare_UpdatesTheServiceAsMarketAvailable()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/Update", 200, "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\"}");
        portal.Map("/api/Project/GetHierachies", 200, "[]");
        await SignInAsync(portal);
        // No load runs. The navigation parameter is set directly, and the command is expected to
        // find service 7 through it.
        var vm = new ConfirmingServiceViewModel { NavigationParameter = new ProjectServiceNavigation("u1") { Project = ProjectWithService(), ServiceId = 7 } };

        await vm.Command.ExecuteAsync("MarketplaceShare");

        Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/Update"));
        Assert.Equal(Availability.Market, vm.Service.Availability);
    }

    [Fact]
    public async Task Service_InitExecuteBeforeAfter_OnAServiceWithoutItsSettingContainer_CreatesNothingAndReloads()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Project/GetHierachies", 200, "[]");
        portal.Map("/api/Document/GetPreviews", 200, "[]");
        await SignInAsync(portal);
        // Service 57 has no children, so there is no setting container for the command to fill.
        var project = new ProjectViewModel { Id = 55, Name = "Payroll", UserId = "u1", Services = [new ParameterDefViewModel { Id = 57, ProjectId = 55, Name = "Invoices" }] };
        var vm = new ConfirmingServiceViewModel();
        await vm.LoadAsync(new ProjectServiceNavigation("u1") { Project = project, ServiceId = 57 });

        await vm.Command.ExecuteAsync("InitExecuteBeforeAfter");

        Assert.DoesNotContain(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/Create"));
        // One hierarchy request comes from the load and one from the reload after the command.
        // Create is expected to be skipped.
        Assert.Equal(2, portal.Requests.Count(r => r.PathAndQuery.StartsWith("/api/Project/GetHierachies?")));   // the load, then the reload
    }

    [Fact]
    public async Task Fields_LoadAsksForTheServiceHierarchy_AndShowsTheServiceAsRoot()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/GetHierachy", 200,
            "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\",\"Children\":[{\"Id\":70,\"ParentId\":7,\"Name\":\"Total\",\"Category\":21}]}");
        await SignInAsync(portal);
        // The fields page is handed a list editor, whose Data is expected to end up holding the
        // same root object.
        var vm = new ServiceParamDefsViewModel { DefsVM = new ParamDefsViewModel() };

        await vm.LoadAsync(new BaseParamDefNavigation("u1") { Project = ProjectWithService(), ServiceId = 7, CanManage = true });

        // The hierarchy is asked for by service id, in the stpdId query parameter.
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/GetHierachy?") && r.PathAndQuery.Contains("stpdId=7"));
        var root = Assert.Single(vm.Data);
        Assert.Equal(7, root.Id);
        Assert.Equal("Total", Assert.Single(root.Children).Name);
        // Same, not just equal: the page and its editor share the one root instance.
        Assert.Same(root, Assert.Single(vm.DefsVM.Data));
    }

    [Fact]
    public async Task Fields_AServiceWithNoFields_IsFetchedOnce()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/GetHierachy", 200, "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\",\"Children\":[]}");
        await SignInAsync(portal);
        // The service has no fields, so an empty Children list must not lead to fetching it again.
        var vm = new ServiceParamDefsViewModel { DefsVM = new ParamDefsViewModel() };

        await vm.LoadAsync(new BaseParamDefNavigation("u1") { Project = ProjectWithService(), ServiceId = 7, CanManage = true });
        // Gives any extra fetch half a second to show up before requests are counted.
        await Task.Delay(500);

        Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/GetHierachy?"));
        Assert.Equal(7, Assert.Single(vm.Data).Id);
    }

    [Fact]
    public async Task Fields_TreeViewPreference_ChoosesTheTreeEditorOnceThePreferencesLoad()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/GetHierachy", 200, "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\",\"Children\":[]}");
        await SignInAsync(portal);
        // Mapped again after sign-in. The answer is a JSON string holding preferences with the
        // tree view on, and the clear below makes the load fetch them.
        portal.Map("/api/UserPreferences/Get", 200, "\"{\\\"UIPreferences\\\":{\\\"UseSimpleView\\\":false,\\\"UseParameterDefTreeView\\\":true}}\"");
        BrilaTro.Core.Tools.ClearUserPreferences();
        try
        {
            var vm = new ServiceParamDefsViewModel { DefsVM = new ParamDefsViewModel() };
            var raised = false;
            // Records whether UseTreeView was announced during the load, since the view switches
            // editors only on that notification.
            vm.PropertyChanged += (_, e) => raised |= e.PropertyName == nameof(vm.UseTreeView);

            await vm.LoadAsync(new BaseParamDefNavigation("u1") { Project = ProjectWithService(), ServiceId = 7, CanManage = true });

            // The view (ServiceParamDefsView) hosts the editor the view model names when it changes.
            Assert.True(raised);
            Assert.True(vm.UseTreeView);
        }
        finally
        {
            BrilaTro.Core.Tools.ClearUserPreferences();
        }
    }

    /// <summary>The field definition popup's view model with the user's "Yes" to its save confirmation (WinUI).</summary>
    private sealed class ConfirmingParamDefViewModel : ParamDefViewModel
    {
        public override Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel) => Task.FromResult(true);
    }

    [Fact]
    public async Task Fields_DefinitionOk_UpdatesTheFieldAndStoresItsSetting()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/GetHierachy", 200,
            "{\"Id\":17,\"ProjectId\":15,\"Name\":\"Invoices\",\"Category\":45,\"Children\":[{\"Id\":170,\"ParentId\":17,\"ProjectId\":15,\"ServiceId\":17,\"Name\":\"Total\",\"Category\":21}]}");
        // The data type list, the last setting and the parent service are answered so that the
        // popup's load can complete.
        portal.Map("/api/System/GetDataTypes", 200, "[{\"Id\":4,\"Name\":\"Text\"}]");
        portal.Map("/api/ParamDef/GetLastSetting", 200, "{\"Id\":2,\"ParameterDefId\":170}");
        portal.Map("/api/Project/GetServices", 200, "[]");
        portal.Map("/api/ParamDef/GetParentService", 200, "{\"Id\":17,\"ProjectId\":15,\"Name\":\"Invoices\"}");
        portal.Map("/api/ParamDef/Update", 200, "{\"Id\":170,\"ParentId\":17,\"Name\":\"Total\"}");
        portal.Map("/api/ParamDef/CreateSetting", 200, "{\"Id\":3,\"ParameterDefId\":170}");
        var ctx = await SignInAsync(portal);
        // Loads data type 4 into the Context before the popup view model reads it.
        await ctx.GetDataTypesAsync(); // the data types sign-in loads (Tools.LoadMasterDataAsync)
        // A project of its own: the services the app keeps (PersistenceService) are kept by project.
        var project = new ProjectViewModel { Id = 15, Name = "Payroll", UserId = "u1", Services = [new ParameterDefViewModel { Id = 17, ProjectId = 15, Name = "Invoices" }] };
        var fields = new ServiceParamDefsViewModel { DefsVM = new ParamDefsViewModel() };
        await fields.LoadAsync(new BaseParamDefNavigation("u1") { Project = project, ServiceId = 17, CanManage = true });
        // The single child of the single root is field 170, which the popup edits.
        var field = Assert.Single(Assert.Single(fields.Data).Children);

        // The fields page's Edit opens ParamDefPopup (Tools.ShowParamDefSettingsPopupAsync) on this navigation; its Ok
        // saves through CheckSaveAsync.
        var vm = new ConfirmingParamDefViewModel();
        // The popup is loaded on the same project object the fields page uses, with field 170 as
        // its PD and popup, management and detail flags set.
        await vm.LoadAsync(new ParamDefNavigation("u1") { Project = fields.NavigationParameter.Project, ServiceId = 17, PD = field, ShowDetailed = true, ShowRequirement = true, IsManagement = true, IsPopup = true });
        vm.SelectedItem.Description = "Invoice total";
        // The confirming subclass answers yes, so the check saves and is expected to report true.
        Assert.True(await vm.CheckSaveAsync());

        var update = Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/Update"));
        Assert.Contains("\"Invoice total\"", update.Body);
        // The setting is created for field 170. The expected text has a space after the colon, so
        // the match depends on how this body is formatted.
        Assert.Contains("\"ParameterDefId\": 170", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/CreateSetting")).Body);
    }

    [Fact]
    public async Task Fields_TreeSave_WithNoRowsHandedOver_SavesTheEditedService()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/Update", 200, "{\"Id\":47,\"ProjectId\":45,\"Name\":\"Invoices 2\"}");
        await SignInAsync(portal);
        var project = new ProjectViewModel { Id = 45, Name = "Payroll", UserId = "u1", Services = [new ParameterDefViewModel { Id = 47, ProjectId = 45, Name = "Invoices" }] };
        // The rows are not handed over, so the save has to find the service through the navigation
        // alone.
        var vm = new ConfirmingParamDefsViewModel();
        // As ParamDefsTreeView navigates it: no rows handed over, so Data stays null.
        await vm.LoadAsync(new BaseParamDefNavigation("u1") { Project = project, ServiceId = 47 });
        vm.Service.Name = "Invoices 2";
        // The flag marks the service as edited, and the next call registers it with the editor for
        // the Save.
        vm.Service.EditableValueState |= EditableState.IsChanged;
        vm.SettingValueChanged(vm.Service);

        await vm.Command.ExecuteAsync("Save");

        Assert.Contains("\"Invoices 2\"", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/Update")).Body);
    }

    [Fact]
    public async Task Fields_Save_AFieldThePortalRefuses_StaysUnsaved()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/Update", 500, "{\"title\":\"boom\"}");
        await SignInAsync(portal);
        // One service with one field, both built here and handed to the load as its rows.
        var field = new ParameterDefViewModel { Id = 870, ParentId = 87, ProjectId = 85, Name = "Total" };
        var service = new ParameterDefViewModel { Id = 87, ProjectId = 85, Name = "Invoices", Children = [field] };
        var project = new ProjectViewModel { Id = 85, Name = "Payroll", UserId = "u1", Services = [service] };
        var vm = new ConfirmingParamDefsViewModel();
        await vm.LoadAsync(new BaseParamDefNavigation("u1") { Project = project, ServiceId = 87 }, [service]);
        field.Description = "Invoice total";
        // The field is marked edited and registered, so the Save sends its Update.
        field.EditableValueState |= EditableState.BindableValueChanged;
        vm.SettingValueChanged(field);

        await vm.Command.ExecuteAsync("Save");

        Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/ParamDef/Update"));
        // The Update answered with 500, so the field is expected to stay unsaved.
        Assert.True(vm.UnsavedChanges);
    }

    [Fact]
    public async Task Fields_Settings_WithNoDefinitionSelected_OpensNothing()
    {
        using var portal = new LocalPortal();
        await SignInAsync(portal);
        var project = new ProjectViewModel { Id = 75, Name = "Payroll", UserId = "u1", Services = [new ParameterDefViewModel { Id = 77, ProjectId = 75, Name = "Invoices" }] };
        var vm = new ParamDefsViewModel();
        await vm.LoadAsync(new BaseParamDefNavigation("u1") { Project = project, ServiceId = 77 });

        // No definition is selected, so the call is expected to return without opening a popup.
        await vm.ShowSelectedParamDefSettingsPopupAsync();

        // The busy flag must not be left on after returning early.
        Assert.False(vm.IsBusy);
    }

    /// <summary>The fields page with the user's "Yes" to its confirmations (WinUI dialogs).</summary>
    private sealed class ConfirmingServiceParamDefsViewModel : ServiceParamDefsViewModel
    {
        public override Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel) => Task.FromResult(true);
    }

    [Fact]
    public async Task Fields_RebuildInTheWizard_KeepsTheWizardsView_AndShowsTheRebuiltFields()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/ParamDef/GetHierachy", 200,
            "{\"Id\":67,\"ProjectId\":65,\"Name\":\"Invoices\",\"Children\":[{\"Id\":670,\"ParentId\":67,\"Name\":\"Total\",\"Category\":21}]}");
        portal.Map("/api/Services/CreateDefinitionResults", 200, "[]");
        await SignInAsync(portal);
        var project = new ProjectViewModel { Id = 65, Name = "Payroll", UserId = "u1", Services = [new ParameterDefViewModel { Id = 67, ProjectId = 65, Name = "Invoices" }] };
        var vm = new ConfirmingServiceParamDefsViewModel { DefsVM = new ParamDefsViewModel() };
        // The page loads for the wizard in simple view, without manage rights. The rebuild must
        // keep these three flags.
        await vm.LoadAsync(new BaseParamDefNavigation("u1") { Project = project, ServiceId = 67, CanManage = false, IsWizard = true, IsSimpleView = true });
        // Mapping the path again changes its answer for later requests. The rebuild's reload is
        // expected to show the added Tax field.
        portal.Map("/api/ParamDef/GetHierachy", 200, "{\"Id\":67,\"ProjectId\":65,\"Name\":\"Invoices\",\"Children\":[{\"Id\":670,\"ParentId\":67,\"Name\":\"Total\"," +
            "\"Category\":21},{\"Id\":671,\"ParentId\":67,\"Name\":\"Tax\",\"Category\":21}]}");

        await vm.Command.ExecuteAsync("Rebuild");

        Assert.False(vm.NavigationParameter.CanManage);
        Assert.True(vm.NavigationParameter.IsWizard);
        Assert.True(vm.NavigationParameter.IsSimpleView);
        // The rebuilt service keeps its single root, with both fields in the portal's order.
        Assert.Equal(["Total", "Tax"], Assert.Single(vm.Data).Children.Select(c => c.Name));
    }

    [Fact]
    public async Task DataSet_NamedById_LoadsItsDefinitionThenItsRecords()
    {
        using var portal = new LocalPortal();
        // The data set's definition answer names service 7 of project 5. The load is expected to
        // take the service id from it.
        portal.Map("/api/ParamDef/Get", 200, "{\"Id\":11,\"Name\":\"Countries\",\"ProjectId\":5,\"ServiceId\":7}");
        portal.Map("/api/Project/GetUserProject", 200, "{\"Id\":5,\"Name\":\"Payroll\",\"Services\":[{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\"}]}");
        portal.Map("/api/Services/Get", 200, "{\"Id\":7,\"ProjectId\":5,\"Name\":\"Invoices\"}");
        portal.Map("/api/DataSet/GetById", 200, "{\"ProjectId\":5,\"ServiceId\":7,\"Definitions\":[],\"Data\":[]}");
        await SignInAsync(portal);

        // The page is built with its nested editors and a navigation parameter for the innermost
        // one.
        var vm = new DataSetViewModel { GenericDataTypeVM = new GenericDataTypeViewModel { DataTypeVM = new DataSetDataTypeViewModel { NavigationParameter = new BaseParamDefNavigation("u1") } } };
        await vm.LoadAsync(new DataSetNavigation("u1") { DataSetId = 11 });

        // The data set's definition is fetched by exact path and query first.
        Assert.Contains(portal.Requests, r => r.PathAndQuery == "/api/ParamDef/Get?id=11");
        Assert.Equal("Countries", vm.NavigationParameter.DatasetPD?.Name);
        Assert.Equal(7, vm.NavigationParameter.ServiceId);
        // The records are then fetched by data set id.
        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/DataSet/GetById?") && r.PathAndQuery.Contains("dataSetId=11"));
        Assert.NotNull(vm.SelectedItem);
    }

    [Fact]
    public async Task DataSet_DeleteRecord_DeletesTheSelectedRecordOnThePortal_AndDropsIt()
    {
        using var portal = new LocalPortal();
        // The answer lists the deleted record, key 2 with value NA.
        portal.Map("/api/DataSet/DeleteRecordByKeyValue", 200, "[{\"KeyId\":2,\"KeyValue\":\"NA\"}]");
        await SignInAsync(portal);
        var vm = new DataSetDataTypeViewModel
        {
            DataSet = new CustomDataSet { DocId = 4, KeyDefId = 1, Definitions = [new ParameterDefViewModel { Id = 1, Name = "Code" }], Data = [] },
        };
        // Two records: ZA under key 1 and NA under key 2.
        vm.DataSet.AddRecord("ZA").KeyId = 1;
        vm.DataSet.AddRecord("NA").KeyId = 2;
        // Selecting key 2 makes NA the record to delete, and its key value is sent as keyValue.
        vm.SelectedId = 2;

        await vm.Command.ExecuteAsync("DeleteRecord");

        Assert.Contains(portal.Requests, r => r.PathAndQuery.StartsWith("/api/DataSet/DeleteRecordByKeyValue?") && r.PathAndQuery.Contains("keyValue=NA"));
        // Only ZA is left, so the deleted record is dropped from the local set as well.
        Assert.Equal("ZA", Assert.Single(vm.DataSet.Data).KeyValue);
    }

    /// <summary>The data set editor with the user's "Yes" to its layout confirmation (WinUI), which also stands for the records'.</summary>
    private sealed class ConfirmingDataSetViewModel : DataSetDataTypeViewModel
    {
        public override Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel) => Task.FromResult(true);
    }

    [Fact]
    public async Task DataSet_Save_ALayoutThePortalRefuses_KeepsTheRowsAndEndsBusy()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/DataSet/Save", 500, "{\"title\":\"boom\"}");
        await SignInAsync(portal);
        // The Modified definition means the layout changed, so the save sends it and receives the
        // 500.
        var vm = new ConfirmingDataSetViewModel { SelectedItem = new ParameterDefViewModel { Id = 11, Name = "Countries" } };
        vm.DataSet = new CustomDataSet { DocId = 4, KeyDefId = 1, Definitions = [new ParameterDefViewModel { Id = 1, Name = "Code", EditableValueState = EditableState.Modified }], Data = [] };
        vm.DataSet.AddRecord("ZA");

        // The save reports failure. The row added before it must still be there, and the busy flag
        // must be off.
        Assert.False(await vm.SaveAsync());

        Assert.False(vm.IsBusy);
        Assert.Equal("ZA", Assert.Single(vm.DataSet.Data).KeyValue);
    }

    [Fact]
    public async Task DataSet_Save_CreatesTheRowTypedIntoTheGridsPlaceholder()
    {
        using var portal = new LocalPortal();
        // The layout save succeeds, the reload returns an empty set, and CreateRecord answers with
        // key 3.
        portal.Map("/api/DataSet/Save", 200, "1");
        portal.Map("/api/DataSet/GetById", 200, "{\"DocId\":4,\"KeyDefId\":1,\"Definitions\":[{\"Id\":1,\"Name\":\"Code\"}],\"Data\":[]}");
        portal.Map("/api/DataSet/CreateRecord", 200, "{\"KeyId\":3}");
        var ctx = await SignInAsync(portal);
        portal.Map("/api/UserPreferences/Get", 200, "\"{\\\"UIPreferences\\\":{\\\"UseSimpleView\\\":false}}\"");   // the full view's grid
        BrilaTro.Core.Tools.ClearUserPreferences();
        try
        {
            // Loads the full-view preferences mapped above before the table is built.
            await BrilaTro.Core.Tools.LoadUserPreferencesAsync("u1", ctx);
            var vm = new ConfirmingDataSetViewModel { SelectedItem = new ParameterDefViewModel { Id = 11, Name = "Countries" } };
            // A renamed column (saved after its confirmation) over an empty set, shown with the grid's placeholder row.
            vm.DataSet = new CustomDataSet { DocId = 4, KeyDefId = 1, Definitions = [new ParameterDefViewModel { Id = 1, Name = "Code", EditableValueState = EditableState.Modified }], Data = [] };
            // Builds the grid's table from the definitions. With no records, it holds only the
            // placeholder row.
            vm.CreateAndUpdateDataSetTable();

            // The row is dynamic because the table gives it one member per column, here Code,
            // along with its editable state.
            dynamic row = Assert.Single(vm.DataTable);
            row.EditableValueState.Value |= EditableState.Added;   // as the grid flags the row when its cell edit begins
            row.Code = "NA";
            await vm.SaveAsync();

            // The typed value reaches the CreateRecord body, so the placeholder row is saved as a
            // new record.
            Assert.Contains("\"NA\"", Assert.Single(portal.Requests, r => r.PathAndQuery.StartsWith("/api/DataSet/CreateRecord")).Body);
        }
        finally
        {
            BrilaTro.Core.Tools.ClearUserPreferences();
        }
    }
}
