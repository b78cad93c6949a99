/*
 * Defines role name constants and helpers that test whether a role appears in an allowed list.
 * Names are compared with trimming and ignoring case, and enum roles by equality. In every helper
 * a null allowed list means no restriction, while an empty list matches nothing. The nested
 * GroupRole and ProjectUser classes hold ready-made role sets and a helper that adds roles to the
 * administrator, owner and partner set.
 */
using BrilaTro.API;

namespace BrilaTro
{
    public class Roles
    {
        //Administrator has complete control over all Tenant
        public const string Administrator = "administrator";
        //User roles, have complete control, but within a specific Tenant
        public const string User = "user";
        //Guest roles, read-only
        public const string Guest = "guest";

        /// <summary>
        /// Per-area admin role names; unlike the Permissions keys they have no dot, e.g.
        /// "adminusers".
        /// </summary>
        public const string AdminUsers = "adminusers";
        public const string AdminProjects = "adminprojects";
        public const string AdminServices = "adminservice";
        public const string AdminServiceTypes = "adminservicetypes";
        public const string AdminBundles = "adminbundles";
        public const string AdminPayments = "adminpayments";
        public const string AdminSystem = "adminsystem";
        public const string AdminWorkflow = "adminworkflow";
        public const string AdminGroups = "admingroups";
        public const string AdminRoles = "adminroles";

        /// <summary>
        /// Union keeps the first array's order and drops duplicates, e.g. ["user","guest"] with
        /// "guest","owner" gives ["user","guest","owner"]. A null roles array makes Union throw.
        /// </summary>
        public static string[] Compine(string[] roles, params string[] other)
        {
            return roles.Union(other).ToArray();
        }

        /// <summary>
        /// Trimming happens before the case-insensitive compare, so " Admin " matches "admin". Two
        /// nulls match each other, and a null never matches a string.
        /// </summary>
        public static bool IsMatch(string role1, string role2)
        {
            return string.Equals(role1?.Trim(), role2?.Trim(), StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// A null list returns true, meaning no restriction; an empty list returns false.
        /// </summary>
        public static bool MatchRoles(string role, List<string>? roles)
        {
            if (roles == null)
                return true;

            return roles.Where(r => IsMatch(r, role)).Any();
        }

        public static bool IsMatch(GroupRoleType role1, GroupRoleType role2)
        {
            return role1 == role2;
        }

        /// <summary>
        /// Same null and empty rules as the string overload, using enum equality.
        /// </summary>
        public static bool MatchRoles(GroupRoleType role, List<GroupRoleType>? roles)
        {
            if (roles == null)
                return true;

            return roles.Where(r => IsMatch(r, role)).Any();
        }

        /// <summary>
        /// Gives the same result as MatchRoles for GroupRoleType, written directly with Any.
        /// </summary>
        public static bool Match(GroupRoleType type, List<GroupRoleType>? types)
        {
            if (types == null)
                return true;

            return types.Any(r => r == type);
        }

        public static class GroupRole
        {
            /// <summary>
            /// Puts the three base roles first, then any new ones. Roles already in the set are not
            /// repeated.
            /// </summary>
            public static GroupRoleType[] CompineToAOP(params GroupRoleType[] other)
            {
                return AdminOwnerPartner.Union(other).ToArray();
            }
            public static GroupRoleType[] AdminOwnerPartner = new GroupRoleType[]
            {
                GroupRoleType.Administrator, GroupRoleType.Owner, GroupRoleType.Partner
            };

            /// <summary>
            /// Holds the same four members in the same order as AdminOwnerPartnerProject.
            /// </summary>
            public static GroupRoleType[] TenantRoleTypes = new GroupRoleType[]
            {
                GroupRoleType.Administrator, GroupRoleType.Owner, GroupRoleType.Partner, GroupRoleType.Projects
            };

            public static GroupRoleType[] AdminOwnerPartnerProject = new GroupRoleType[]
            {
                GroupRoleType.Administrator, GroupRoleType.Owner, GroupRoleType.Partner, GroupRoleType.Projects
            };

            /// <summary>
            /// Unlike VerificationsView, this set also holds VerifyAdmin and DocDownload.
            /// </summary>
            public static GroupRoleType[] Verifications = new GroupRoleType[]
            {
                GroupRoleType.User, GroupRoleType.DocLayout, GroupRoleType.VerifyAdmin, GroupRoleType.VerifyDoc, GroupRoleType.VerifyShred,
                GroupRoleType.WorkView, GroupRoleType.DocDownload
            };

            public static GroupRoleType[] VerificationsView = new GroupRoleType[]
            {
                GroupRoleType.User, GroupRoleType.DocLayout, GroupRoleType.VerifyDoc, GroupRoleType.VerifyShred,
                GroupRoleType.WorkView
            };
        }

        public static class ProjectUser
        {
            /// <summary>
            /// Like GroupRole.CompineToAOP, but for the string role names. Union compares them
            /// exactly, so a name differing only in case from one in the base set is added as well.
            /// </summary>
            public static string[] CompineToAOP(params string[] other)
            {
                return AdminOwnerPartner.Union(other).ToArray();
            }

            public const string User = "user";
            public const string Owner = "owner";
            public const string Administrator = "administrator";
            public const string Marketplace = "marketplace";
            public const string Partner = "partner";
            public static readonly string[] AdminOwnerPartner = new string[]
            {
                Administrator, Owner, Partner
            };

            public const string VerifyAdmin = "verifyadmin";
            public const string VerifyShred = "verifyshred";
            public const string VerifyDoc = "verifydoc";
            public const string ViewShred = "viewshred";
            /// <summary>
            /// The const names it lists are declared further down. Constants are fixed at compile
            /// time, so this array still holds their values. Unlike GroupRole.Verifications, it
            /// includes ViewShred.
            /// </summary>
            public static readonly string[] Verifications = new string[]
            {
                User, DocLayout, VerifyAdmin, VerifyDoc, VerifyShred, ViewShred, WorkView, DocDownload
            };

            public const string DataSetAdmin = "datasetadmin";
            public const string DataSetManage = "datasetmanage";
            public const string DataSetView = "datasetview";

            public const string WorkManage = "workmanage";
            public const string WorkView = "workview";

            public const string DocLayout = "doclayout";
            public const string DocDownload = "docdownload";
        }
    }
}
