/*
 * Holds the policy names as string constants, grouped by area in the same way as the permission
 * constants. Many values equal a Permissions Name string, such as "Admin Users" or "Manage
 * Projects". Others name a scoped check, ending in "By Id" or "by RoleName", and have no
 * counterpart in Permissions.
 */
namespace BrilaTro
{
    /// <summary>
    /// Only const members, so their values are compiled into every caller; a change needs those
    /// callers rebuilt.
    /// </summary>
    public class Policies
    {
        //MasterData
        public const string AdminMasterDataPolicy = "Admin MasterData";

        //Users
        public const string AdminUsersPolicy = "Admin Users";
        public const string ManageUsersPolicy = "Manage Users";
        public const string ViewUsersPolicy = "View Users";

        //User By Id
        public const string ManageUserByUserIdPolicy = "Manage User by Id";
        /// <summary>
        /// Scoped to a single user. These strings use a lowercase "by", unlike the "By Id" used in
        /// most other areas; compared as exact strings, the two spellings differ.
        /// </summary>
        public const string ViewUserByUserIdPolicy = "View User by Id";

        // Groups
        public const string AdminGroupsPolicy = "Admin Groups";
        public const string ManageGroupsPolicy = "Manage Groups";
        public const string ViewGroupsPolicy = "View Groups";

        //Roles
        public const string AdminRolesPolicy = "Admin Roles";
        public const string ManageRolesPolicy = "Manage Roles";
        public const string ViewRolesPolicy = "View Roles";
        public const string AssignRolesPolicy = "Assign Roles";
        /// <summary>
        /// This check is scoped by role name rather than by id. Like AssignAllowedRolesPolicy
        /// below, it sits next to the plain role policies.
        /// </summary>
        public const string ViewRoleByRoleNamePolicy = "View Role by RoleName";
        public const string AssignAllowedRolesPolicy = "Assign Allowed Roles";

        //Projects
        public const string AdminProjectsPolicy = "Admin Projects";
        public const string ManageProjectsPolicy = "Manage Projects";
        /// <summary>
        /// Project policies mix area-wide checks with ones scoped to one project and to one project
        /// user, alternating in the list.
        /// </summary>
        public const string ManageProjectByIdPolicy = "Manage Project By Id";
        public const string ViewProjectsPolicy = "View Projects";
        public const string ViewProjectByIdPolicy = "View Project By Id";
        public const string ManageProjectUserByIdPolicy = "Manage Project User By Id";
        public const string ViewProjectUserByIdPolicy = "View Project User By Id";

        //Services Presets
        public const string AdminServicesPolicy = "Admin Services";
        public const string ManageServicesPolicy = "Manage Services";
        /// <summary>
        /// Service policies keep the trio plus train, define, process and verify, with manage and
        /// view also offered for a single service.
        /// </summary>
        public const string ManageServiceByIdPolicy = "Manage Service By Id";
        public const string ViewServicesPolicy = "View Services";
        public const string TrainServicesPolicy = "Train Services";
        public const string DefineServicesPolicy = "Define Services";
        public const string ProcessServicesPolicy = "Process Services";
        public const string VerifyServicesPolicy = "Verify Services";
        public const string ViewServiceByIdPolicy = "View Service By Id";

        //International Services (Marketplace)
        public const string JoinMarketPlacePolicy = "Join Marketplace";
        public const string ViewMarketPlacePolicy = "View Marketplace";

        //Workflow
        public const string AdminWorkflowPolicy = "Admin Workflow";
        public const string ManageWorkflowPolicy = "Manage Workflow";
        public const string ViewWorkflowPolicy = "View All Workflow";

        //Bundles
        public const string AdminBundlesPolicy = "Admin Bundles";
        public const string ManageBundlesPolicy = "Manage Bundles";
        public const string ViewBundlesPolicy = "View All Bundles";

        //System
        public const string AdminSystemPolicy = "Admin System";
        public const string ManageSystemPolicy = "Manage System";
        public const string ViewSystemPolicy = "View System";

        //Payments
        public const string AdminPaymentsPolicy = "Admin Payments";
        public const string ManagePaymentsPolicy = "Manage Payments";
        public const string ViewPaymentsPolicy = "View All Payments";

        //Service Type
        public const string AdminServiceTypePolicy = "Admin Service Type";
        public const string ManageServiceTypePolicy = "Manage Service Type";
        public const string ViewServiceTypePolicy = "View Service Type";

        //Document Services
        public const string AdminDocumentsPolicy = "Admin Documents";
        public const string ManageDocumentsPolicy = "Manage Documents";
        public const string ManageDocumentByIdPolicy = "Manage Document By Id";
        public const string ViewDocumentsPolicy = "View Documents";
        public const string ViewDocumentByIdPolicy = "View Document By Id";

        //Dataset
        public const string ManageDataSetByIdPolicy = "Manage DataSet By Id";
        /// <summary>
        /// Dataset policies exist only in by-id form; Permissions has no dataset keys, while
        /// Roles.ProjectUser holds dataset role names.
        /// </summary>
        public const string ViewDataSetByIdPolicy = "View DataSet By Id";

        //Verification Services
        public const string VerifyDocumentByIdPolicy = "Verify Document By Id";
        /// <summary>
        /// Verification checks are each scoped to one document, shred or work item, matching the
        /// verify, shred and work role names in Roles.ProjectUser.
        /// </summary>
        public const string ManageShredByIdPolicy = "Manage Shred By Id";
        public const string VerifyShredByIdPolicy = "Verify Shred By Id";
        public const string ViewShredByIdPolicy = "View Shred By Id";
        public const string ManageWorkByIdPolicy = "Manage Work By Id";
        public const string ViewWorkByIdPolicy = "View Work By Id";

        //Group Services
        public const string ManageGroupByIdPolicy = "Manage Group By Id";
        /// <summary>
        /// Single-group scoped checks, alongside the area-wide group policies above.
        /// </summary>
        public const string ViewGroupByIdPolicy = "View Group By Id";

        //Document Permissions
        public const string ClassifyDocumentsPolicy = "Classify Documents";
        /// <summary>
        /// These equal the Name strings of the document actions in Permissions; e.g.
        /// ExtractDocumentsPolicy and ExtractDocsPermissionName are both "Extract Documents".
        /// </summary>
        public const string ExtractDocumentsPolicy = "Extract Documents";
        public const string VerifyDocumentsPolicy = "Verify Documents";
        public const string VerifyShredsPolicy = "Verify Shreds";
        public const string DocumentsLayoutPolicy = "Documents Layout";
        public const string DownloadDocumentsPolicy = "Download Documents";
    }
}
