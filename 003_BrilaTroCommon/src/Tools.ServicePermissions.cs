/*
 * Decides whether the current view user may perform a named action on a service definition, and
 * runs the pre- and post-processing services attached to one. CanDoService fills in a missing
 * service type and project through the context, works out ownership, admin, role and permission
 * flags, then maps the action name to a rule in one switch; names it does not handle, and any
 * exception, fall through to CanDoProject. Every IsServiceOption overload ends in a flag test on a
 * service type's Options, which most rules use to require a capability.
 * GetPrePostProcessingServicesAsync selects the document-type children flagged for before or after
 * processing, and the Pre/Post methods run each enabled one over the given documents and then
 * reload those documents.
 */
using BrilaTro.API;
using BrilaTro.API.Messages;
using ValueType = BrilaTro.API.ValueType;
using System.Collections.ObjectModel;
using static BrilaTro.Tools;
using System.Text.Json;
using BrilaTro.Common.Views;
using Microsoft.Web.WebView2.Core;
using System.Diagnostics;
using BrilaTro;
using System.Web;
using Windows.Media.Protection.PlayReady;
using Microsoft.UI.Xaml.Controls;
using Windows.Media.Core;
using Windows.Media.Playback;
using Windows.UI.Core;
using Windows.UI.WebUI;
using Windows.UI.Popups;
using Windows.Services.Maps;
using Microsoft.UI.Xaml.Media;
using Windows.UI;
using DorsaFen;
using BrilaTro.Common.ViewModels;
using static IdentityModel.OidcConstants;
using System.Text.Json.Serialization;
using DocumentViewModel = BrilaTro.API.DocumentViewModel;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;
using ServiceOptions = BrilaTro.API.ServiceOptions;

namespace BrilaTro.Common
{
    public static partial class Tools
    {
        /// <summary>
        /// The dataset editor's form: checks the "DataSet" permission on the service.
        /// </summary>
        public static bool CanDoService(IContext ctx, ProjectViewModel project = null, ParameterDefViewModel Service = null, ServiceTypeViewModel serviceType = null)
            => CanDoService(ctx, project, Service, serviceType, "DataSet");

        /// <summary>
        /// Central permission check for one service definition (stpd) and one action name
        /// (checkPermission). It returns false early when the context, the current user id, the
        /// definition or its service type is missing. Otherwise a matching switch case decides. If
        /// no case matches, or anything inside the try throws, the answer comes from CanDoProject
        /// with the same project, action and permissions, so a project-level rule is the last word
        /// for unknown actions. The extra permissions array feeds otherCanDo, which many cases
        /// accept as an alternative grant.
        /// </summary>
        public static bool CanDoService(IContext ctx, ProjectViewModel project, ParameterDefViewModel stpd, ServiceTypeViewModel st, string checkPermission, int? groupId = null, params string[] permissions)
        {
            // With no context there is no way to look up types, projects, roles or permissions, so
            // every action is denied.
            if (ctx == null)
                return false;

            // Every role check below is keyed on CurrentViewUserId, so a signed-out or unknown
            // user is denied before any lookup is made.
            if (string.IsNullOrEmpty(Tools.CurrentViewUserId))
                return false;

            // The definition is required: its ServiceTypeId, ProjectId, Id, Availability and
            // Category drive the rules below.
            if (stpd == null)
                return false;

            // A caller may pass the service type it already has; only when it is null is the type
            // looked up from the definition's ServiceTypeId.
            if (st == null)
                st = ctx.GetServiceType(stpd.ServiceTypeId);

            // If the lookup finds no type the action is denied, so every case below can read
            // st.Availability and st.Status without a null check.
            if (st == null)
                return false;

            try
            {
                // Taken together the two tests deny any definition whose Id is 0 for every action
                // except "SystemBox". For example "New" with Id 0 returns false here, while
                // "SystemBox" with Id 0 goes on to its case.
                if ((checkPermission == "New" && stpd?.Id == 0) ||
                     ((checkPermission != "SystemBox") && stpd?.Id == 0))
                    return false;

                // When no project is passed it is looked up by the definition's ProjectId. It may
                // still be null; the role checks then use project id 0 and isProjectOwner is
                // false.
                if (project == null)
                    project = ctx.GetProjectLocal(stpd.ProjectId);

                // Ownership is an exact, case-sensitive match between the current user id and the
                // project's UserId; a null project or UserId gives false.
                bool isProjectOwner = Tools.CurrentViewUserId.Equals(project?.UserId, StringComparison.Ordinal);
                bool isSystemAdmin = ctx.IsAdmin();
                // Passes groupId through, so a caller can narrow the role check to a group; when
                // it is null the context decides what that means.
                bool isProjectAdmin = ctx.IsProjectUserInRole(Tools.CurrentViewUserId, project?.Id ?? 0, groupId, GroupRoleType.Default, GroupRoleType.Admin);

                // For the owner, manage means holding "services.admin" or "services.manage"
                // through UserHasPermission. For anyone else it is the same role test as
                // isProjectAdmin, so in "Definition", "Wizard" and "Service" the term manage &&
                // isProjectAdmin reduces to isProjectAdmin for a non-owner.
                bool manage = isProjectOwner ? ctx.UserHasPermission("services.admin", "services.manage") : ctx.IsProjectUserInRole(Tools.CurrentViewUserId, project?.Id ?? 0, groupId, GroupRoleType.Default, GroupRoleType.Admin);
                // Each of these flags asks IsProjectUserInRole for the same user, project and
                // group with a different pair of role values; the cases below mix them in as extra
                // grants for document, verification and dataset work.
                bool docsManage = ctx.IsProjectUserInRole(Tools.CurrentViewUserId, project?.Id ?? 0, groupId, GroupRoleType.DocsManage, GroupRoleType.DocsManage);
                bool docsAnnotateManage = ctx.IsProjectUserInRole(Tools.CurrentViewUserId, project?.Id ?? 0, groupId, GroupRoleType.DocsAnnotateManage, GroupRoleType.DocsAnnotateManage);

                bool docsDisplayManage = ctx.IsProjectUserInRole(Tools.CurrentViewUserId, project?.Id ?? 0, groupId, GroupRoleType.DocsViewManage, GroupRoleType.DocsAssistantManage);
                bool docsAssistantManage = ctx.IsProjectUserInRole(Tools.CurrentViewUserId, project?.Id ?? 0, groupId, GroupRoleType.DocsAssistantManage, GroupRoleType.DocsAssistantManage);

                bool docsVerifyManage = ctx.IsProjectUserInRole(Tools.CurrentViewUserId, project?.Id ?? 0, groupId, GroupRoleType.DocsVerifyManage, GroupRoleType.DocsVerifyView, GroupRoleType.DocsVerifyPublish);
                bool docsAssignmentManage = ctx.IsProjectUserInRole(Tools.CurrentViewUserId, project?.Id ?? 0, groupId, GroupRoleType.DocsVerifyAssignmentManage, GroupRoleType.DocsVerifyAssignmentManage);
                bool docsVerifyPublishManage = ctx.IsProjectUserInRole(Tools.CurrentViewUserId, project?.Id ?? 0, groupId, GroupRoleType.DocsVerifyPublish, GroupRoleType.DocsVerifyPublish);
                bool docsManageOrView = ctx.IsProjectUserInRole(Tools.CurrentViewUserId, project?.Id ?? 0, groupId, GroupRoleType.DocsView, GroupRoleType.DocsManage);

                // datasetManage and datasetView are the role grants behind the "DataSet" and
                // "DataSetView" cases, the first of which is what the short overload checks.
                bool datasetManage = ctx.IsProjectUserInRole(Tools.CurrentViewUserId, project?.Id ?? 0, groupId, GroupRoleType.DataSet, GroupRoleType.DataSet);
                bool datasetView = ctx.IsProjectUserInRole(Tools.CurrentViewUserId, project?.Id ?? 0, groupId, GroupRoleType.DataSetView, GroupRoleType.DataSetView);



                // With params, a caller that passes no extra names gets an empty array rather than
                // null, so UserHasPermission still runs; only an explicit null skips it and leaves
                // otherCanDo false.
                bool otherCanDo = permissions != null ? ctx.UserHasPermission(permissions) : false;

                // An internal utility definition that belongs to a different project than the one
                // being checked does not count as owned. This runs after manage was computed, so
                // it changes isProjectOwner only for the cases below.
                if (stpd.Availability == Availability.InternalUtility && stpd.ProjectId != project?.Id)
                {
                    isProjectOwner = false;
                }

                switch (checkPermission)
                {
                    case "IsOptional":
                        // Optional means either exactly RequiredOption.Optional or having the
                        // VisibleOptional flag set; RequiredOption is tested as a flags value.
                        return (stpd.Required == RequiredOption.Optional || stpd.Required.HasFlag(RequiredOption.VisibleOptional));
                    case "IsRequired":
                        return (stpd.Required.HasFlag(RequiredOption.VisibleAndRequired));
                    case "SystemBox":
                        // The system box never applies to utility services.
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility))
                            return false;
                        // True only for an unsaved definition (Id 0) that has no project
                        // (ProjectId 0) and service type id 5; the early Id check lets this case
                        // see such a definition.
                        return (stpd.ProjectId == 0 && stpd?.Id == 0 && stpd.ServiceTypeId == 5);
                    case "Definition":
                        return (isProjectOwner || isSystemAdmin || (manage && isProjectAdmin)) || otherCanDo;
                    case "KeyDefs":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        // Utility services never expose key definitions. Otherwise any admin,
                        // owner or extra permission grants it, and failing those the project-level
                        // rule for "KeyDefs" can still allow it.
                        return (isSystemAdmin || isProjectAdmin || isProjectOwner || otherCanDo || CanDoProject(ctx, project, checkPermission, permissions));
                    case "ParamDefs":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        return (isProjectOwner || isSystemAdmin || isProjectAdmin || otherCanDo);
                    case "Analytics":
                    case "CostAnalysis":
                        return (isProjectOwner || isSystemAdmin || isProjectAdmin || otherCanDo);
                    case "Admin":
                        // Only a system admin passes; project ownership or project roles are not
                        // enough.
                        return isSystemAdmin;
                    case "Stats":
                        // Besides the usual admin and owner grants, a user in the docs-manage role
                        // may see statistics.
                        return (isProjectOwner || isSystemAdmin || isProjectAdmin || otherCanDo || docsManage);
                    case "Events":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        return (isSystemAdmin || isProjectAdmin || isProjectOwner || otherCanDo || CanDoProject(ctx, project, checkPermission, permissions));
                    case "Audit":
                    case "Limits":
                    case "ServiceCharges":
                        // These three actions are not blocked for utility services; the
                        // project-level rule is the last alternative.
                        return (isSystemAdmin || isProjectAdmin || isProjectOwner || otherCanDo || CanDoProject(ctx, project, checkPermission, permissions));
                    case "Settings":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        return !isProjectOwner && (isSystemAdmin || isProjectAdmin || isProjectOwner || otherCanDo || CanDoProject(ctx, project, checkPermission, permissions));
                    case "Confidence":
                        // Depends only on the definition's category: every category except
                        // DocumentField shows confidence, regardless of who the user is.
                        return (stpd.Category != ParameterDefinitionCategory.DocumentField);
                    case "Configure":
                    case "Bundles":
                    case "UploadPreview":
                    case "PreviewDocs":
                    case "Save":
                        // Anyone holding an admin role, ownership or one of the extra permissions
                        // may do these; no service option is needed.
                        return isSystemAdmin || isProjectAdmin || isProjectOwner || otherCanDo;
                    case "Delete":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        return isSystemAdmin || isProjectAdmin || isProjectOwner || otherCanDo;
                    case "Users":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        // Even an admin cannot manage users of an internal utility definition.
                        return (isProjectOwner || isSystemAdmin || isProjectAdmin || otherCanDo) && stpd.Availability != Availability.InternalUtility;
                    case "TakeToMarketPlace":
                        // Uses isProjectOwner after the internal-utility adjustment, so only the
                        // owner of a shared utility service type qualifies.
                        return isProjectOwner && st.Availability == Availability.SharedUtility;
                    case "MarketplaceShare":
                        // No user check at all: the type must be a shared utility and the
                        // definition must not be an internal utility.
                        return (st.Availability == Availability.SharedUtility && stpd.Availability != Availability.InternalUtility);
                    case "MarketPlaceUsers":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        // Both the service type and this definition must be shared utilities, in
                        // addition to an admin, owner or extra-permission grant.
                        return (isProjectOwner || isSystemAdmin || isProjectAdmin || otherCanDo) &&
                               st.Availability == Availability.SharedUtility && stpd.Availability == Availability.SharedUtility;
                    case "ManageRating":
                    case "MarketplaceRemove":
                        return (isProjectOwner || isSystemAdmin || isProjectAdmin || otherCanDo) &&
                               st.Availability == Availability.SharedUtility && stpd.Availability == Availability.SharedUtility;
                    case "RateService":
                    case "ViewRatings":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        // Rating and viewing ratings need no user grant, only that type and
                        // definition are both shared utilities and the service is not a utility.
                        return (st.Availability == Availability.SharedUtility && stpd.Availability == Availability.SharedUtility);
                    case "Classes":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        // Requires the classification-model option and the project-level rule for
                        // "Classes"; admin or owner status alone does not grant it here.
                        return IsServiceOption(ctx, stpd, st, ServiceOptions.ClassificationModel) && CanDoProject(ctx, project, checkPermission, permissions);
                    case "Classification":
                        return IsServiceOption(ctx, stpd, st, ServiceOptions.ClassMap);
                    case "DefDocs":
                    case "Define":
                        // Both actions need a user grant and the definition-dataset option on the
                        // service type.
                        return (isSystemAdmin || isProjectAdmin || isProjectOwner || otherCanDo) && IsServiceOption(ctx, stpd, st, ServiceOptions.DefinitionDataSet);
                    case "LayoutAnalysis":
                    case "PreTrain":
                    case "AnalyzeLayout":
                    case "PreTraining":
                    case "AnalyzeLayoutDocs":
                    case "LayoutAnalysisDocs":
                    case "PreTrainingDocs":
                        // The layout-analysis actions also require the service type to be Stable,
                        // so a non-Stable type is refused even for a system admin.
                        return (isSystemAdmin || isProjectAdmin || isProjectOwner || otherCanDo) && st != null && st.Status == ServiceTypeStatus.Stable && IsServiceOption(ctx, stpd, st, ServiceOptions.DataTrainingLayoutAnalysisModel);
                    case "CustomLabelling":
                    case "SaveCustomLabelling":
                    case "CustomLabellingDocs":
                        // Labelling can also be granted by the "docs.layout" permission or a
                        // docs-manage or docs-view role, but the custom-labelling option is always
                        // required.
                        return (isSystemAdmin || isProjectAdmin || isProjectOwner || otherCanDo || ctx.UserHasPermission("docs.layout") || (docsManage || docsManageOrView)) && IsServiceOption(ctx, stpd, st, ServiceOptions.DataTrainingCustomLabellingModel);
                    case "Log":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        return isSystemAdmin || isProjectAdmin || isProjectOwner || otherCanDo;
                    case "OutboxDocs":
                    case "InboxDocs":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        // Inbox and outbox listings accept the "docs.view" permission or the docs
                        // view/manage role as well as admin or owner grants.
                        return (isSystemAdmin || isProjectAdmin || isProjectOwner || ctx.UserHasPermission("docs.view") || otherCanDo || docsManageOrView);
                    case "ManageDocs":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        return isSystemAdmin || isProjectAdmin || isProjectOwner || ctx.UserHasPermission("docs.manage") || otherCanDo || docsManage;
                    case "Train":
                    case TRAINING:
                        // Training needs three things at once: some grant (admin, owner, extra
                        // permission, "services.train", or the verify-publish role), a Stable
                        // service type, and the trainable-model option. Example: a project admin
                        // on a type that is not Stable gets false.
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || ctx.UserHasPermission("services.train") || docsVerifyPublishManage) && (st != null && st.Status == ServiceTypeStatus.Stable) && IsServiceOption(ctx, stpd, st, ServiceOptions.TraininableModel);
                    case "TrainingDocs":
                        // Unlike "Train", listing training documents does not require a Stable
                        // type.
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo) && IsServiceOption(ctx, stpd, st, ServiceOptions.TraininableModel);
                    case "UploadTrainingDocs":
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo) && (st != null && st.Status == ServiceTypeStatus.Stable) && IsServiceOption(ctx, stpd, st, ServiceOptions.TraininableModel);
                    case "UploadLayoutAnalysisDocs":
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo) && (st != null && st.Status == ServiceTypeStatus.Stable) && IsServiceOption(ctx, stpd, st, ServiceOptions.DataTrainingLayoutAnalysisModel);
                    case "SaveAndTrain":
                        // The permission path here needs both "services.train" and "docs.layout";
                        // either one alone is not enough.
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || (ctx.UserHasPermission("services.train") && ctx.UserHasPermission("docs.layout")) || docsVerifyPublishManage) &&
                            (st != null && st.Status == ServiceTypeStatus.Stable) && IsServiceOption(ctx, stpd, st, ServiceOptions.TraininableModel);
                    case "SaveLabelling":
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || ctx.UserHasPermission("docs.layout") || docsVerifyPublishManage) && (st != null && st.Status == ServiceTypeStatus.Stable) && IsServiceOption(ctx, stpd, st, ServiceOptions.TraininableModel);
                    case "TrainClassification":
                        // Each IsServiceOption call tests one flag, so chaining four calls with &&
                        // requires all four options at once: trainable, custom labelling, layout
                        // analysis and class map, plus a Stable type.
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo) && IsServiceOption(ctx, stpd, st, ServiceOptions.TraininableModel) && (st != null && st.Status == ServiceTypeStatus.Stable) && IsServiceOption(ctx, stpd, st, ServiceOptions.DataTrainingCustomLabellingModel) && IsServiceOption(ctx, stpd, st, ServiceOptions.DataTrainingLayoutAnalysisModel) && IsServiceOption(ctx, stpd, st, ServiceOptions.ClassMap);
                    case "ClassifierTraining":
                        // Besides the trainable option, the definition itself must be one of the
                        // classification service types recognised by IsClassificationService.
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo) && (st != null && st.Status == ServiceTypeStatus.Stable) && IsServiceOption(ctx, stpd, st, ServiceOptions.TraininableModel) && IsClassificationService(stpd);
                    case "AutoLearning":
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo) && IsServiceOption(ctx, stpd, st, ServiceOptions.TraininableModel);
                    case "Verification":
                    case "RerunVerification":
                        // Verification accepts the "docs.verify" permission or a verification
                        // role, but always needs a Stable type with the verification-needed
                        // option.
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || ctx.UserHasPermission("docs.verify") || otherCanDo || docsVerifyManage || docsVerifyPublishManage) && (st != null && st.Status == ServiceTypeStatus.Stable) && IsServiceOption(ctx, stpd, st, ServiceOptions.VerificationNeeded);
                    case "VerificationAnalytics":
                        // Only the verification-needed option matters; no user grant is checked.
                        return IsServiceOption(ctx, stpd, st, ServiceOptions.VerificationNeeded);
                    case "RequestDocs":
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo) && IsServiceOption(ctx, stpd, st, ServiceOptions.DataPredictionDocumentsModel);
                    case "ResultDocs":
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || docsManage) && IsServiceOption(ctx, stpd, st, ServiceOptions.DataPredictionResultsModel);
                    case "DownloadDocs":
                        // The result is combined with && against CanDoProject, so a service-level
                        // grant is not enough on its own: the project-level rule for
                        // "DownloadDocs" must also pass.
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || ctx.UserHasPermission("docs.download") || (docsAssistantManage || docsAnnotateManage)) && CanDoProject(ctx, project, checkPermission, permissions);
                    case "InitProcess":
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo) && (st != null && st.Status == ServiceTypeStatus.Stable) && IsServiceOption(ctx, stpd, st, ServiceOptions.ProcessingModel);
                    case "Process":
                        return isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || docsManage && (st != null && st.Status == ServiceTypeStatus.Stable) && IsServiceOption(ctx, stpd, st, ServiceOptions.ProcessingModel);
                    case "UploadProcessDocs":
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || docsManage) && (st != null && st.Status == ServiceTypeStatus.Stable) && IsServiceOption(ctx, stpd, st, ServiceOptions.ProcessingModel);
                    case "AttachmentDocs":
                        // Both attachment actions depend only on the data-attachment option, not
                        // on who the user is.
                        return IsServiceOption(ctx, stpd, st, ServiceOptions.DataAttachmentDocuments);
                    case "Attachments":
                        return IsServiceOption(ctx, stpd, st, ServiceOptions.DataAttachmentDocuments);
                    case "AddService":
                    case "AddUtility":
                    case "AddDataset":
                    case "Utility":
                    case "AddVerificationService":
                        // Adding is refused only when the type is Stable and is a utility; a
                        // utility type that is not Stable falls through to the normal grants.
                        if (st != null && st.Status == ServiceTypeStatus.Stable && IsServiceOption(ctx, stpd, st, ServiceOptions.Utility))
                            return false;
                        return isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || CanDoProject(ctx, project, checkPermission, permissions);
                    case "InitExecuteBeforeAfter":
                        // Any DocumentType definition allows initialising before/after execution,
                        // whoever the user is.
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || stpd.Category == ParameterDefinitionCategory.DocumentType);
                    case "WizardSelectServiceTarget":
                        // Needs a user grant and a DocumentType definition whose value type is
                        // DuplicateDetails.
                        return ((isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo) && stpd.Category == ParameterDefinitionCategory.DocumentType) && (stpd.ValueType == ValueType.DuplicateDetails);
                    case "SelectServiceTarget":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility))
                            return false;
                        // The field-level counterpart of the wizard target: a DocumentField
                        // definition with value type DuplicateDetailsReference, refused for
                        // utility services.
                        return ((isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo) && stpd.Category == ParameterDefinitionCategory.DocumentField) && (stpd.ValueType == ValueType.DuplicateDetailsReference);
                    case "Wizard":
                        if (IsServiceOption(ctx, stpd, st, ServiceOptions.Utility)) return false;
                        return (isProjectOwner || isSystemAdmin || (manage && isProjectAdmin)) || otherCanDo;
                    case "Service":
                        return (isProjectOwner || isSystemAdmin || (manage && isProjectAdmin)) || otherCanDo;
                    case "Dependency":
                    case "WizardValidate":
                    case "DependencySwap":
                    case "DependencySet":
                    case "Next":
                    case "DependencyChoose":
                    case "DependencyChange":
                        // These wizard and dependency steps share one rule, ending in the
                        // project-level check for the given action name.
                        return isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || CanDoProject(ctx, project, checkPermission, permissions);
                    case "ParameterNew":
                        // For DocumentField and ProductField definitions, creating, saving and
                        // deleting parameters is allowed without any user grant.
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || (stpd.Category == ParameterDefinitionCategory.DocumentField || stpd.Category == ParameterDefinitionCategory.ProductField));
                    case "ParameterSave":
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || (stpd.Category == ParameterDefinitionCategory.DocumentField || stpd.Category == ParameterDefinitionCategory.ProductField));
                    case "ParameterDelete":
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || (stpd.Category == ParameterDefinitionCategory.DocumentField || stpd.Category == ParameterDefinitionCategory.ProductField));
                    // These application-level menu items return false explicitly, so they never
                    // reach the CanDoProject fallback when checked against a service.
                    case "MainUsers":
                        return false;
                    case "MainRoles":
                        return false;
                    case "MainProjects":
                        return false;
                    case "MainPayments":
                        return false;
                    case "MainServices":
                        return false;
                    case "About":
                        return false;
                    case "Register":
                        return false;
                    case "LoginLogout":
                        return false;
                    case "MainBalance":
                        return false;
                    case "MainProfile":
                        return false;
                    case "MainMarketPlace":
                        return false;
                    case "MainUserProfile":
                        return false;
                    case "RootService":
                        // Besides the usual grants, the action is allowed when the definition's Id
                        // appears among the project's own services.
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || project.Services.Where(w => w.Id == stpd.Id).Count() > 0);
                    case "DataSet":
                        // The dataset actions add the dataset-manage or dataset-view role as a
                        // grant; the short overload at the top checks "DataSet" this way.
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || datasetManage);
                    case "DataSetView":
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo || datasetView);
                    case "ScraperTenantAdminConsent":
                        // Admin consent for scraper tenants needs a user grant and the
                        // internet-scraper option on the service type.
                        return (isSystemAdmin || isProjectOwner || isProjectAdmin || otherCanDo) && IsServiceOption(ctx, stpd, st, ServiceOptions.InternetScrapper);
                }
            }
            catch (Exception ex)
            {
                // The exception is only written to the debug output; execution then continues to
                // the project-level fallback below.
                Debug($"%%% CanDoService Exception: {ex} %%%");
            }
            // Reached for action names with no case and after an exception, so the project rules
            // decide those.
            return CanDoProject(ctx, project, checkPermission, permissions);
        }

        /// <summary>
        /// True when any service of the project has any of the options. The given st, if not null,
        /// is passed to every service and so is the type tested each time; only when it is null is
        /// each service's own type looked up. A null project or one with no services gives false.
        /// </summary>
        public static bool IsServiceOption(IContext ctx, ProjectViewModel p, ServiceTypeViewModel st, params ServiceOptions[] options)
        {
            if (p != null)
            {
                foreach(var s in p.Services)
                {
                    if (IsServiceOption(ctx, s, st, options))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the given type if there is one, otherwise looks it up from the definition's
        /// ServiceTypeId, then applies the flag test.
        /// </summary>
        public static bool IsServiceOption(IContext ctx, ParameterDefViewModel s, ServiceTypeViewModel st, params ServiceOptions[] options)
        {
            st ??= ctx.GetServiceType(s?.ServiceTypeId);

            return IsServiceOption(st, options);
        }

        /// <summary>
        /// Same flag test, for callers that hold only a service type id.
        /// </summary>
        public static bool IsServiceOption(IContext ctx, int? serviceTypeId, params ServiceOptions[] options)
        {
            var st = ctx.GetServiceType(serviceTypeId);

            return IsServiceOption(st, options);
        }

        /// <summary>
        /// Any-of semantics: returns true as soon as one option is a set flag in st.Options. A null
        /// type, a null array or an empty array gives false, so requiring several options means
        /// several calls.
        /// </summary>
        public static bool IsServiceOption(this ServiceTypeViewModel st, params ServiceOptions[] options)
        {
            if (options != null)
            {
                foreach (var o in options)
                {
                    if (st!=null && st.Options.HasFlag(o))
                        return true;
                }
            }
            return false;
        }

        /* *
         * Load Dependencies
         * */

        public static async Task<ObservableCollection<ParameterDefViewModel>> LoadDependenciesAsync(IContext ctx, ParameterDefViewModel stpd, ParameterDefViewModel pd)
        {
            // Only service parameters whose value type is one of the two duplicate-service-key
            // kinds can have references; any other definition returns null without a server call.
            if (pd.Category != ParameterDefinitionCategory.ServiceParameter)
                return null;

            if (pd.ValueType != ValueType.DuplicateServiceKeyDefinition && pd.ValueType != ValueType.DuplicateServiceKeyDefinitionUnchallenged)
                return null;

            // Asks the services client for references to pd within the service stpd; a null stpd
            // sends a null service id.
            var r = await ctx.ServicesClient.FindServiceReferencesAsync(stpd?.Id, pd.Id);

            // A missing response or missing Result both come back as null, so callers must treat
            // null as no dependencies.
            if (r?.Result == null)
                return null;

            return r?.Result;
        }

        /* is classification */

        public static bool IsClassificationService(ParameterDefViewModel stpd)
        {
            // Classification is decided by service type id alone; a null definition, or any id
            // other than the two listed cases, is not a classification service.
            if (stpd == null)
                return false;
            switch (stpd.ServiceTypeId)
            {
                case 1: // Document Predictor: Classifier
                case 45: // Dataset Classifier
                    {
                        return true;
                    }
            }
            return false;
        }


        /// <summary>
        /// Reports whether any before-process and any after-process services exist for stpd, as
        /// (pre, post). The two lookups run one after the other, and the first may replace
        /// stpd.Children, which the second then reuses.
        /// </summary>
        public static async Task<(bool, bool)> GetPrePostProcessingEnabledAsync(IContext ctx, ParameterDefViewModel stpd)
        {
            bool pre, post;

            var preservices = await GetPrePostProcessingServicesAsync(ctx, stpd, "ExecuteBeforeProcess");
            pre = preservices.Count > 0;

            var postservices = await GetPrePostProcessingServicesAsync(ctx, stpd, "ExecuteAfterProcess");
            post = postservices.Count > 0;

            return (pre, post);
        }

        /// <summary>
        /// Returns the document-type children of stpd whose first child has the given Boolean
        /// setting turned on, skipping stpd itself. A null stpd gives an empty list; otherwise the
        /// list may be empty but is never null.
        /// </summary>
        public static async Task<List<ParameterDefViewModel>> GetPrePostProcessingServicesAsync(IContext ctx, ParameterDefViewModel stpd,string parameterName)
        {
            if (stpd == null) return new List<ParameterDefViewModel>();
            List<ParameterDefViewModel> preservices = new List<ParameterDefViewModel>();

            // The loaded children are replaced from the project hierarchy when there are none,
            // none is a document type, or no direct child has the setting set to true.
            if (stpd.Children == null || stpd.Children.Count == 0 || !stpd.Children.Any(c=>c.Category==ParameterDefinitionCategory.DocumentType) || !stpd.Children.Any(c=>c.IsSetting<bool>(parameterName,ValueType.Boolean,true)))
            {
                var parent = await ctx.GetProjectsParamDefHierarchyAsync(stpd?.ProjectId, stpd?.Id);
                // This assigns to the caller's object, so the reloaded children stay on stpd after
                // the call returns.
                stpd.Children = parent.Children;
            }


            foreach (var service in stpd.Children)
            {
                if (service.Id != stpd.Id)
                {
                    if (service.Category == ParameterDefinitionCategory.DocumentType)
                    {
                        // The setting is read from the first child of the document-type service,
                        // not from the service itself; a service without children is never
                        // selected.
                        if (service?.Children?.FirstOrDefault()?.IsSetting<bool>(parameterName, ValueType.Boolean, true) ?? false)
                        {
                            preservices.Add(service);
                        }
                    }
                }
            }
            return preservices;
        }


        /// <summary>
        /// Runs each enabled before-process service over the given documents, in list order and one
        /// at a time, then reloads every document. When there is no context, no definition or no
        /// before-process service, an empty list is returned and no document is fetched.
        /// </summary>
        public static async Task<List<DocumentViewModel>> PreProcessDocumentsAsync(IContext ctx, ParameterDefViewModel stpd, List<int> documentIds)
        {
            var processedDocs = new List<DocumentViewModel>();

            if (ctx == null || stpd == null)
                return processedDocs;

            var preservices = await GetPrePostProcessingServicesAsync(ctx, stpd,"ExecuteBeforeProcess");

            if (preservices == null || preservices.Count == 0)
                return processedDocs;

            foreach (var preservice in preservices)
            {
                // A service with no "Enabled" setting counts as enabled, because true is the
                // default passed here.
                var enabled = preservice.GetSetting<bool>("Enabled", ValueType.Boolean, true);
                if (enabled)
                {
                    // Every enabled service gets the whole documentIds list; the call's response
                    // is not inspected.
                    await ctx.ServicesClient.ProcessAsync(CurrentViewUserId, stpd.ProjectId, preservice.Id,
                        documentIds, true, false, false, false, false, false, null, false);
                }
            }

            // Each document is fetched again to pick up changes; ids whose response has a null
            // Result are left out, so the returned list can be shorter than documentIds.
            foreach (var docId in documentIds)
            {
                var response = await ctx.DocumentClient.GetDocumentAsync(docId);
                if (response.Result != null)
                {
                    processedDocs.Add(response.Result);
                }
            }

            return processedDocs;
        }

        /// <summary>
        /// Mirror of PreProcessDocumentsAsync for services flagged "ExecuteAfterProcess"; the same
        /// empty-list, default-enabled and refetch rules apply.
        /// </summary>
        public static async Task<List<DocumentViewModel>> PostProcessDocumentsAsync(IContext ctx, ParameterDefViewModel stpd, List<int> documentIds)
        {
            var processedDocs = new List<DocumentViewModel>();

            if (ctx == null || stpd == null)
                return processedDocs;

            var postservices = await GetPrePostProcessingServicesAsync(ctx, stpd, "ExecuteAfterProcess");

            if (postservices == null || postservices.Count == 0)
                return processedDocs;

            foreach (var postservice in postservices)
            {
                var enabled = postservice.GetSetting<bool>("Enabled", ValueType.Boolean, true);
                if (enabled)
                {
                    // As in pre-processing, services run one after another on the full list, and a
                    // failing call stops the loop by propagating its exception.
                    await ctx.ServicesClient.ProcessAsync(CurrentViewUserId, stpd.ProjectId, postservice.Id,
                        documentIds, true, false, false, false, false, false, null, false);
                }
            }

            foreach (var docId in documentIds)
            {
                // Documents that can no longer be fetched are skipped rather than reported.
                var response = await ctx.DocumentClient.GetDocumentAsync(docId);
                if (response.Result != null)
                {
                    processedDocs.Add(response.Result);
                }
            }

            return processedDocs;
        }
    }
}
