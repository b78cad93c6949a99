/*
 * Holds the string constants for permissions. There are twelve group names, eleven at the top and
 * GroupsPermissionGroupName further down. Each permission is a pair: a Value, which is a lowercase
 * key of the form area.action, and a Name, which is its display label. The sections marked by the
 * comments follow the same admin, manage and view pattern, and some areas add actions of their
 * own. Many Name strings are equal, character for character, to constants in Policies.
 */
namespace BrilaTro
{
    /// <summary>
    /// Only const strings live here, so assemblies that reference them compile the values into
    /// their own code. Changing a value means rebuilding those callers as well.
    /// </summary>
    public class Permissions
    {
        /// <summary>
        /// No constant here links a permission to its group; the grouping exists only in the names
        /// and the section comments.
        /// </summary>
        public const string UsersPermissionGroupName = "User Permissions";
        public const string ServiceTypePermissionGroupName = "Service Type Permissions";
        public const string MasterDataPermissionGroupName = "MasterData Permissions";
        public const string RolesPermissionGroupName = "Role Permissions";
        public const string ProjectPermissionGroupName = "Project Permissions";
        public const string ServicesPermissionGroupName = "Services Permissions";
        public const string BundlesPermissionGroupName = "Bundles Permissions";
        public const string PaymentsPermissionGroupName = "Payments Permissions";
        public const string DocumentPermissionGroupName = "Document Permissions";
        public const string WorkflowPermissionGroupName = "Workflow Permissions";
        public const string SystemPermissionGroupName = "System Permissions";

        //User Permissions
        public const string AdminUsersPermissionValue = "users.admin";
        /// <summary>
        /// Value and Name are tied only by a shared prefix such as AdminUsers. The Name "Admin
        /// Users" equals Policies.AdminUsersPolicy, so editing one string breaks that equality.
        /// </summary>
        public const string AdminUsersPermissionName = "Admin Users";

        public const string ManageUsersPermissionValue = "users.manage";
        public const string ManageUsersPermissionName = "Manage Users";

        public const string ViewUsersPermissionValue = "users.view";
        public const string ViewUsersPermissionName = "View Users";

        //Groups Permissions
        public const string GroupsPermissionGroupName = "Groups Permissions";

        /// <summary>
        /// Group permissions follow the same admin, manage and view trio as the user permissions
        /// above, with "groups" as the key area.
        /// </summary>
        public const string AdminGroupsPermissionValue = "groups.admin";
        public const string AdminGroupsPermissionName = "Admin Groups";

        public const string ManageGroupsPermissionValue = "groups.manage";
        public const string ManageGroupsPermissionName = "Manage Groups";

        public const string ViewGroupsPermissionValue = "groups.view";
        public const string ViewGroupsPermissionName = "View Groups";

        //MasterData Permissions
        public const string AdminMasterDataPermissionValue = "masterdata.admin";
        /// <summary>
        /// MasterData has only the admin level; this class has no manage or view pair for it.
        /// </summary>
        public const string AdminMasterDataPermissionName = "Admin MasterData";

        //ServiceType Permissions
        public const string AdminServiceTypePermissionValue = "servicetype.admin";
        /// <summary>
        /// The key area is "servicetype" as one word, while the label spells it "Service Type".
        /// </summary>
        public const string AdminServiceTypePermissionName = "Admin Service Type";

        public const string ManageServiceTypePermissionValue = "servicetype.manage";
        public const string ManageServiceTypePermissionName = "Manage Service Type";

        public const string ViewServiceTypePermissionValue = "servicetype.view";
        public const string ViewServiceTypePermissionName = "View Service Type";

        //Role Permissions
        public const string AdminRolesPermissionValue = "roles.admin";
        public const string AdminRolesPermissionName = "Admin Roles";

        public const string ManageRolesPermissionValue = "roles.manage";
        public const string ManageRolesPermissionName = "Manage Roles";

        public const string ViewRolesPermissionValue = "roles.view";
        public const string ViewRolesPermissionName = "View Roles";

        /// <summary>
        /// Assigning roles comes in two keys: "roles.assign" and "roles.assignallowed". The second
        /// is a separate permission, not a prefix match of the first.
        /// </summary>
        public const string AssignRolesPermissionValue = "roles.assign";
        public const string AssignRolesPermissionName = "Assign Roles";

        public const string AssignAllowedRolesPermissionValue = "roles.assignallowed";
        public const string AssignAllowedRolesPermissionName = "Assign Allowed Roles";

        //Project Service Permission
        public const string AdminProjectsPermissionValue = "project.admin";
        /// <summary>
        /// The key area is singular "project" while the labels are plural.
        /// </summary>
        public const string AdminProjectsPermissionName = "Admin Projects";

        public const string ManageProjectsPermissionValue = "project.manage";
        public const string ManageProjectsPermissionName = "Manage Projects";

        public const string ViewProjectsPermissionValue = "project.view";
        public const string ViewProjectsPermissionName = "View Projects";

        //Services Packages Permissions
        public const string AdminServicesPermissionValue = "services.admin";
        public const string AdminServicesPermissionName = "Admin Services";

        public const string ManageServicesPermissionValue = "services.manage";
        public const string ManageServicesPermissionName = "Manage Services";

        public const string ViewServicesPermissionValue = "services.view";
        public const string ViewServicesPermissionName = "View Services";

        /// <summary>
        /// Services add train, define, process and verify on top of the admin, manage and view
        /// trio. Their Names equal the matching Policies strings, e.g. "Train Services".
        /// </summary>
        public const string TrainServicesPermissionValue = "services.train";
        public const string TrainServicesPermissionName = "Train Services";

        public const string DefineServicesPermissionValue = "services.define";
        public const string DefineServicesPermissionName = "Define Services";

        public const string ProcessServicesPermissionValue = "services.process";
        public const string ProcessServicesPermissionName = "Process Services";

        public const string VerifyServicesPermissionValue = "services.verify";
        public const string VerifyServicesPermissionName = "Verify Services";

        //International Services (Marketplace) Permissions
        public const string JoinMarketPlacePermissionValue = "marketplace.join";
        /// <summary>
        /// Marketplace has only join and view; there is no admin or manage level.
        /// </summary>
        public const string JoinMarketPlacePermissionName = "Join Marketplace";

        public const string ViewMarketPlacePermissionValue = "marketplace.view";
        public const string ViewMarketPlacePermissionName = "View Marketplace";

        //Bundles Permissions
        public const string AdminBundlesPermissionValue = "bundles.admin";
        public const string AdminBundlesPermissionName = "Admin Bundles";

        public const string ManageBundlesPermissionValue = "bundles.manage";
        public const string ManageBundlesPermissionName = "Manage Bundles";

        public const string ViewBundlesPermissionValue = "bundles.view";
        public const string ViewBundlesPermissionName = "View Bundles";

        //System Permissions
        public const string AdminSystemPermissionValue = "system.admin";
        /// <summary>
        /// Same trio with "system" as the key area; the Names equal Policies.AdminSystemPolicy,
        /// ManageSystemPolicy and ViewSystemPolicy.
        /// </summary>
        public const string AdminSystemPermissionName = "Admin System";

        public const string ManageSystemPermissionValue = "system.manage";
        public const string ManageSystemPermissionName = "Manage System";

        public const string ViewSystemPermissionValue = "system.view";
        public const string ViewSystemPermissionName = "View System";

        //Workflow Permission
        public const string AdminWorkflowPermissionValue = "workflow.admin";
        public const string AdminWorkflowPermissionName = "Admin Workflow";

        public const string ManageWorkflowPermissionValue = "workflow.manage";
        public const string ManageWorkflowPermissionName = "Manage Workflow";

        public const string ViewWorkflowPermissionValue = "workflow.view";
        public const string ViewWorkflowPermissionName = "View Workflow";

        //Payments Permissions
        public const string AdminPaymentsPermissionValue = "payments.admin";
        public const string AdminPaymentsPermissionName = "Admin Payments";

        public const string ManagePaymentsPermissionValue = "payments.manage";
        public const string ManagePaymentsPermissionName = "Manage Payments";

        public const string ViewPaymentsPermissionValue = "payments.view";
        public const string ViewPaymentsPermissionName = "View Payments";

        //Document Permissions
        public const string AdminDocsPermissionValue = "docs.admin";
        /// <summary>
        /// The key area is the short "docs", while the labels say "Documents". The Name equals
        /// Policies.AdminDocumentsPolicy.
        /// </summary>
        public const string AdminDocsPermissionName = "Admin Documents";

        public const string ManageDocsPermissionValue = "docs.manage";
        public const string ManageDocsPermissionName = "Manage Documents";

        public const string ViewDocsPermissionValue = "docs.view";
        public const string ViewDocsPermissionName = "View Documents";

        /// <summary>
        /// Classify and extract sit beside the trio as separate actions. Their Names equal
        /// Policies.ClassifyDocumentsPolicy and ExtractDocumentsPolicy.
        /// </summary>
        public const string ClassifyDocsPermissionValue = "docs.classify";
        public const string ClassifyDocsPermissionName = "Classify Documents";

        public const string ExtractDocsPermissionValue = "docs.extract";
        public const string ExtractDocsPermissionName = "Extract Documents";

        public const string VerifyDocsPermissionValue = "docs.verify";
        public const string VerifyDocsPermissionName = "Verify Documents";

        /// <summary>
        /// This key has three dot-separated parts rather than two, so code that splits a Value on
        /// the dot gets "docs", "verify" and "shred". It also begins with "docs.verify", the full
        /// key above.
        /// </summary>
        public const string VerifyShredPermissionValue = "docs.verify.shred";
        public const string VerifyShredPermissionName = "Verify Shred";

        /// <summary>
        /// The label puts the area first, "Documents Layout", unlike the other document Names. It
        /// equals Policies.DocumentsLayoutPolicy.
        /// </summary>
        public const string LayoutDocsPermissionValue = "docs.layout";
        public const string LayoutDocsPermissionName = "Documents Layout";

        /// <summary>
        /// The last document action. Its Name equals Policies.DownloadDocumentsPolicy.
        /// </summary>
        public const string DownloadDocsPermissionValue = "docs.download";
        public const string DownloadDocsPermissionName = "Download Documents";
    }
}
