/*
 * Helpers on the shared static Tools class for three areas: keeping parameter definition trees
 * consistent, preparing navigation to a bundle purchase, and deciding what the current viewer may
 * do with a project. UpdateParamDefParent and IncrementParamDefIndexes change ParentId or Index in
 * place and add the SystemOperation flag to each child they change.
 * CreateBundlesCapturePurchaseNavAsync asks the user to confirm and then builds a payment page URI
 * from the context's configuration. CanDoProject compares the static CurrentViewUserId against the
 * project owner and project roles, so that property must be set before permission checks run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using ServiceOptions = BrilaTro.API.ServiceOptions;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using WinUIEx;
using BundlesViewModel = BrilaTro.API.BundlesViewModel;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;

namespace BrilaTro.Common
{
    public static partial class Tools
    {
        /// <summary>
        /// Updates a child <see cref="ParameterDefViewModel"/> to a new parent index
        /// </summary>
        /// <param name="data">Data source to search within</param>
        /// <param name="child">Child to update</param>
        /// <param name="newParentId">New parend index to update the <see cref="IIndexableModel.ParentId"/> with</param>
        /// <param name="overrideEditableState">Optional. If true sets <see cref="EditableState"/> else does a logical OR += editable state</param>
        /// <remarks>Use if editing the data source will cause <see cref="IIndexableModel.ParentId"/> to have a new value</remarks>
        public static void UpdateParamDefParent(ICollection<ParameterDefViewModel> data, ParameterDefViewModel child, int? newParentId, bool overrideEditableState = false)
        {
            // A null child or a missing new parent leaves the child completely unchanged,
            // including its editable state.
            if (child == null || !newParentId.HasValue) return;
            child.ParentId = newParentId;

            // With the override, every existing flag is replaced by SystemOperation alone.
            // Otherwise the OR keeps any flags already set and adds SystemOperation.
            if (overrideEditableState)
                child.EditableValueState = EditableState.SystemOperation;
            else
                child.EditableValueState |= EditableState.SystemOperation;
        }

        /// <summary>
        /// If <see cref="IIndexableModel.Index"/> starts with an index <b>>=</b> <paramref name="startIndex"/> and if <paramref name="parentId"/> has children, this
        /// method will increment all the <see cref="IIndexableModel.Index"/> values in list by <paramref name="step"/>
        /// </summary>
        /// <param name="data">Source list to query</param>
        /// <param name="parentId">ID of parend within <paramref name="data"/> source</param>
        /// <param name="startIndex"><see cref="IIndexableModel.Index"/> value to start incrementing at</param>
        /// <param name="step">Amount to increment indexes by</param>
        public static void IncrementParamDefIndexes(ICollection<ParameterDefViewModel> data, int? parentId, int startIndex = 0, int step = 1)
        {
            // A null parent id, a parent that GetChild cannot find, or an empty Children list all
            // leave the data untouched.
            if(!parentId.HasValue) return;
            var parent = data.GetChild(parentId);
            if(parent == null || parent.Children?.Count == 0) return;
            foreach (var child in parent.Children)
            {
                // Children with no Index, or an Index below startIndex, are skipped. Example:
                // indexes 0,1,2,3 with startIndex 2 and step 1 become 0,1,3,4, which frees slot 2
                // for an insert. A negative step shifts them down instead.
                if(!child.Index.HasValue || child.Index < startIndex) continue;
                child.Index = child.Index + step;
                // Each shifted child is flagged so it is treated as changed by a system operation.
                child.EditableValueState |= EditableState.SystemOperation;
            }
        }


        /// <summary>
        /// Returns null when any argument is missing or the confirmation dialog does not return
        /// true. Otherwise it returns a navigation parameter that carries the payment page URI and
        /// a two-line title.
        /// </summary>
        public static async Task<BundlesNavigationParameter> CreateBundlesCapturePurchaseNavAsync(string userId, BundlesViewModel selectedBundle, ProjectViewModel selectedProject, IContext ctx)
        {
            if (string.IsNullOrEmpty(userId) || selectedBundle == null || selectedProject == null || ctx == null)
                return null;

            // The navigation object is built before escaping, so it keeps the unescaped userId.
            // SelectedProject is constructed anew from selectedProject rather than assigned
            // directly.
            var nav = new BundlesNavigationParameter(userId) { SelectedBundle = selectedBundle, SelectedProject = new(selectedProject) };
            if (await DisplayAlertAsync($"Secure Payment for {selectedProject.Name} - {selectedBundle.Name}", $"In order to capture payments you will be redirected to a secure payments processor.\nDo you wish to proceed?", "Ok", Cancel))
            {
                // Only the user id is escaped for the query string. The project and bundle ids are
                // numeric values inserted as they are.
                userId = Uri.EscapeDataString(userId);
                // nameof yields the literal member name "CAPTURE", which the server receives as
                // the intent query value.
                var paymentIntent = nameof(PaymentIntent.CAPTURE);
                var htmlUri = ctx.Config.RelativeUri($"api/Payment/GetPaymentHtml?uId={userId}&pId={selectedProject.Id}&bId={selectedBundle.Id}&intent={paymentIntent}");
                // The Uri constructor throws if RelativeUri does not produce a valid absolute URI.
                // That exception is not caught here.
                nav.PaymentsPageUri = new Uri(htmlUri);
                nav.Title = $"Purchase Bundle{Environment.NewLine}{selectedBundle.Name}";
                // Task.FromResult wraps the already-built object, so awaiting it simply yields
                // nav.
                return await Task.FromResult(nav);
            }
            return null;
        }


        /// <summary>
        /// Process-wide value shared by all callers. CanDoProject uses it both for the direct
        /// ownership test and for every project role lookup.
        /// </summary>
        public static string CurrentViewUserId { get; set; }

        /// <summary>
        /// Falls back to true, the simple view, when user preferences or their UI section are not
        /// available.
        /// </summary>
        public static bool IsSimpleView => BrilaTro.Core.Tools.UserPreferences?.UIPreferences?.UseSimpleView ?? true;

        /// <summary>
        /// Resolves the service through the helper service lookup on every call. Nothing is cached
        /// here.
        /// </summary>
        public static PersistenceService GetPersistence()
            => BrilaTro.Helpers.Tools.GetService<PersistenceService>();

        /// <summary>
        /// checkPermission is a string matched against EditLevel member names, and any name without
        /// a case returns false. The permissions array only affects the Open and DownloadDocs
        /// levels. Any exception is logged and produces false.
        /// </summary>
        public static bool CanDoProject(IContext ctx, ProjectViewModel p, string checkPermission, params string[] permissions)
        {
            try
            {
                // A missing context or signed-in user denies everything, before any other check
                // runs.
                if (ctx == null)
                    return false;
                if (ctx.CurrentUser == null)
                    return false;

                // The ownership test is an ordinal, case-sensitive comparison. If
                // CurrentViewUserId is null, Equals throws, and the catch block turns that into
                // false. A null project compares against null and yields false.
                var isOwner = CurrentViewUserId.Equals(p?.UserId, StringComparison.Ordinal);
                var isAdmin = ctx.IsAdmin();
                var isSrvsAdmin = ctx.UserHasPermission("service.admin", "services.manage");
                // isAllowed is false when no permissions array is passed. Otherwise the result
                // depends on the context's permission check.
                var isAllowed = permissions != null && ctx.UserHasPermission(permissions);

                // New is granted to any signed-in user with a context, even when p is null,
                // because this return comes before the project checks.
                if (checkPermission == nameof(CheckPermissionDialog.EditLevel.New))
                    return true;

                if (p == null)
                    return false;

                // An unsaved project (Id 0) must have an owner UserId and a creation time no later
                // than 2000-01-01. For example, a default DateTime passes, while a timestamp set
                // at creation rejects it.
                if (p?.Id == 0)
                {
                    if (string.IsNullOrWhiteSpace(p.UserId))
                        return false;
                    if (p.Dtc > new DateTime(2000, 1, 1))
                        return false;
                }

                // Each role flag is a separate lookup for CurrentViewUserId on this project. The
                // project is known to be non-null here, so its real Id is used.
                var projectOwner = ctx.IsProjectUserInRole(CurrentViewUserId, p?.Id ?? 0, null, GroupRoleType.GroupSuperAdmin, GroupRoleType.GroupOwner);
                var projectEvaluator = ctx.IsProjectUserInRole(CurrentViewUserId, p?.Id ?? 0, null, GroupRoleType.GroupEvaluator);
                // Unlike the other lookups, the two document roles are combined with a bitwise OR
                // into a single argument.
                var projectDocumentAdmin = ctx.IsProjectUserInRole(CurrentViewUserId, p?.Id ?? 0, null, GroupRoleType.GroupDocumentAdmin | GroupRoleType.GroupPublishingAdmin);
                var projectRepresentative = ctx.IsProjectUserInRole(CurrentViewUserId, p?.Id ?? 0, null, GroupRoleType.GroupAdmin, GroupRoleType.GroupTrainingManager, GroupRoleType.GroupDocumentManager, GroupRoleType.GroupRequestingManager);
                var projectPublisher = ctx.IsProjectUserInRole(CurrentViewUserId, p?.Id ?? 0, null, GroupRoleType.GroupLayoutPublisher);
                var projectObserver = ctx.IsProjectUserInRole(CurrentViewUserId, p?.Id ?? 0, null, GroupRoleType.GroupObserver);
                
                // Many mutating levels first reject projects that have the Parent service option,
                // before any role is considered.
                switch (checkPermission)
                {
                    case nameof(CheckPermissionDialog.EditLevel.New):
                        if (IsServiceOption(ctx, p, null, ServiceOptions.Parent))
                            return false;
                        return (isAdmin || projectOwner) && p?.Id == 0;
                    case nameof(CheckPermissionDialog.EditLevel.Update):
                        if (IsServiceOption(ctx, p, null, ServiceOptions.Parent))
                            return false;
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.Save):
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.Enable):
                        if (IsServiceOption(ctx, p, null, ServiceOptions.Parent))
                            return false;
                        // Enable is offered only while the project is Disabled, and Disable only
                        // while it is Enabled. This keeps the two actions mutually exclusive.
                        return (isAdmin || projectOwner || isOwner) && p.Status == ProjectStatus.Disabled;
                    case nameof(CheckPermissionDialog.EditLevel.Disable):
                        if (IsServiceOption(ctx, p, null, ServiceOptions.Parent))
                            return false;
                        return (isAdmin || projectOwner || isOwner) && p.Status == ProjectStatus.Enabled;
                    case nameof(CheckPermissionDialog.EditLevel.Delete):
                        if (IsServiceOption(ctx, p, null, ServiceOptions.Parent))
                            return false;
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.Open):
                        // Open is the broadest level: it also admits observers and callers whose
                        // permissions pass the isAllowed check.
                        return isAdmin || projectOwner || isAllowed || isOwner || projectObserver;
                    case nameof(CheckPermissionDialog.EditLevel.Classes):
                        if (IsServiceOption(ctx, p, null, ServiceOptions.Parent))
                            return false;
                        // Classes additionally needs the ProcessingExpression service option. With
                        // Parent it is already denied above.
                        return (isAdmin || projectOwner || isOwner) && IsServiceOption(ctx, p, null, ServiceOptions.ProcessingExpression);
                    case nameof(CheckPermissionDialog.EditLevel.ParamDefs):
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.KeyDefs):
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.ApiDefs):
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.Settings):
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.Configure):
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.Services):
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.AddService):
                        if (IsServiceOption(ctx, p, null, ServiceOptions.Parent))
                            return false;
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.WorkFlow):
                        if (IsServiceOption(ctx, p, null, ServiceOptions.Parent))
                            return false;
                        return isAdmin || projectOwner || isOwner || projectObserver;
                    case nameof(CheckPermissionDialog.EditLevel.Users):
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.Bundles):
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.Purchase):
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.Balance):
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.AllDocs):
                        if (IsServiceOption(ctx, p, null, ServiceOptions.Parent))
                            return false;
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.UploadPreview):
                    case nameof(CheckPermissionDialog.EditLevel.PreviewDocs):
                        return isAdmin || projectOwner || isOwner;
                    case nameof(CheckPermissionDialog.EditLevel.DefDocs):
                        // Document levels combine a role check with the matching service option.
                        // Both must hold, so an admin is still denied when the option is absent.
                        return (isAdmin || projectOwner || isOwner) && IsServiceOption(ctx, p, null, ServiceOptions.Definition);
                    case nameof(CheckPermissionDialog.EditLevel.TrainingDocs):
                        return (isAdmin || projectOwner || isOwner) && IsServiceOption(ctx, p, null, ServiceOptions.Training);
                    case nameof(CheckPermissionDialog.EditLevel.RequestDocs):
                        return (isAdmin || projectOwner || isOwner || projectObserver) && IsServiceOption(ctx, p, null, ServiceOptions.QaRequesting);
                    case nameof(CheckPermissionDialog.EditLevel.ResultDocs):
                        return (isAdmin || projectOwner || isOwner || projectObserver) && IsServiceOption(ctx, p, null, ServiceOptions.QaPublishing);
                    case nameof(CheckPermissionDialog.EditLevel.DownloadDocs):
                        // && binds tighter than ||, so the docs.download permission counts only
                        // together with the layout publisher role. Example: a user with that
                        // permission but no publisher role and no other grant gets false.
                        return isAdmin || projectOwner || isOwner || isAllowed || ctx.UserHasPermission("docs.download") && projectPublisher;
                    case nameof(CheckPermissionDialog.EditLevel.InitProcess):
                        return (isAdmin || projectOwner || isOwner) && IsServiceOption(ctx, p, null, ServiceOptions.Extraction);
                    case nameof(CheckPermissionDialog.EditLevel.Process):
                        return (isAdmin || projectOwner || isOwner || projectObserver) && IsServiceOption(ctx, p, null, ServiceOptions.Extraction);
                    case nameof(CheckPermissionDialog.EditLevel.Train):
                        // Train is the only level that admits project evaluators. AutoLearning,
                        // with the same service option, does not.
                        return (isAdmin || projectOwner || isOwner || projectEvaluator) && IsServiceOption(ctx, p, null, ServiceOptions.Training);
                    case nameof(CheckPermissionDialog.EditLevel.AutoLearning):
                        return (isAdmin || projectOwner || isOwner) && IsServiceOption(ctx, p, null, ServiceOptions.Training);
                    case nameof(CheckPermissionDialog.EditLevel.Events):
                        if (IsServiceOption(ctx, p, null, ServiceOptions.Parent))
                            return false;
                        return isAdmin || projectOwner;
                    case nameof(CheckPermissionDialog.EditLevel.Stats):
                        // Stats also admits the direct owner. The levels below do not, and allow
                        // only admins and project owners.
                        return isOwner || isAdmin || projectOwner;
                    case nameof(CheckPermissionDialog.EditLevel.Audit):
                    case nameof(CheckPermissionDialog.EditLevel.Marketplace):
                    case nameof(CheckPermissionDialog.EditLevel.ViewRatings):
                    case nameof(CheckPermissionDialog.EditLevel.WizardValidate):
                        return isAdmin || projectOwner;
                    case nameof(CheckPermissionDialog.EditLevel.ServiceCharges):
                        return isAdmin || projectOwner;
                    // The or pattern matches either string. Both levels are denied for projects
                    // with the Parent option.
                    case nameof(CheckPermissionDialog.EditLevel.Wizard) or nameof(CheckPermissionDialog.EditLevel.Admin):
                        if (IsServiceOption(ctx, p, null, ServiceOptions.Parent))
                            return false;
                        return isAdmin || projectOwner;
                    // Main Page Access
                    case nameof(CheckPermissionDialog.EditLevel.MainUsers) or nameof(CheckPermissionDialog.EditLevel.MainRoles)
                        or nameof(CheckPermissionDialog.EditLevel.Register) or nameof(CheckPermissionDialog.EditLevel.About)
                        or nameof(CheckPermissionDialog.EditLevel.LoginLogout) or nameof(CheckPermissionDialog.EditLevel.MainBalance)
                        or nameof(CheckPermissionDialog.EditLevel.MainProfile) or nameof(CheckPermissionDialog.EditLevel.MainProjects)
                        or nameof(CheckPermissionDialog.EditLevel.MainPayments) or nameof(CheckPermissionDialog.EditLevel.MainServices)
                        or nameof(CheckPermissionDialog.EditLevel.MainMarketPlace) or nameof(CheckPermissionDialog.EditLevel.MainUserProfile):
                        return false;
                    // Only the direct ownership comparison counts here. Admin and role flags are
                    // ignored.
                    case nameof(CheckPermissionDialog.EditLevel.Owner):
                        return isOwner;
                    // Unknown level names fall out of the switch to the final false, just like the
                    // main page levels listed above.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is reported through Debug, and execution continues to the final
                // return, so failures always deny.
                Debug($"$$$ CanDoProject Exception: {ex} $$$", NotificationArea.None, NotificationEvent.Exception, NotificationLevel.Human);
            }

            return false;
        }
        /// <summary>
        /// Only UserType maps to a key setting. A null category and every other category map to
        /// Parameter.
        /// </summary>
        public static SettingType GetSettingType(ParameterDefinitionCategory? category) =>
            category switch
            {
                ParameterDefinitionCategory.UserType => SettingType.Key,
                _ => SettingType.Parameter
            };
    }
}
