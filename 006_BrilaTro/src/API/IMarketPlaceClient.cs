using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.ObjectModel;

#nullable enable
#pragma warning disable CS8603
#pragma warning disable CS8604

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IMarketPlaceClient : IBase
    {
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<ParameterDefViewModel>>> GetAsync(string? filter);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<ParameterDefViewModel>>> GetAsync(string? filter, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<GroupRoleViewModel>>> GetByUserAsync(string userId, int? groupId, bool? includeUsers);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<GroupRoleViewModel>>> GetByUserAsync(string userId, int? groupId, bool? includeUsers, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<GroupRoleViewModel>> ApproveRequestAsync(int? gruId, GroupRoleUserStatus? status);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<GroupRoleViewModel>> ApproveRequestAsync(int? gruId, GroupRoleUserStatus? status, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<GroupRoleViewModel>>> LinkUsersAsync(string userId, int? roleId, List<string> otherUserIds);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<GroupRoleViewModel>>> LinkUsersAsync(string userId, int? roleId, List<string> otherUserIds, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<GroupRoleViewModel>>> UnLinkUsersAsync(string userId, int? projectId, List<int> linkIds);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<GroupRoleViewModel>>> UnLinkUsersAsync(string userId, int? projectId, List<int> linkIds, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<GroupRoleViewModel>>> GetUsersAsync(string userId, int? projectId, int? groupId = null);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<GroupRoleViewModel>>> GetUsersAsync(string userId, int? projectId, int? groupId, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<GroupRoleViewModel>>> GetProjectUsersAsync(int? projectId, string? role, GroupRoleType? type, int? groupId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<GroupRoleViewModel>>> GetProjectUsersAsync(int? projectId, string? role, GroupRoleType? type, int? groupId, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<RatingViewModel>>> GetRatingsAsync(int? stpdId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<ObservableCollection<RatingViewModel>>> GetRatingsAsync(int? stpdId, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<double?>> GetRatingAsync(int? stpdId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<double?>> GetRatingAsync(int? stpdId, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<RatingViewModel>> RateAsync(int? stpdId, double? rating, string? comment);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<RatingViewModel>> RateAsync(int? stpdId, double? rating, string? comment, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<bool>> InviteAsync(UserInviteViewModel invite);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<bool>> InviteAsync(UserInviteViewModel invite, CancellationToken cancellationToken);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<bool>> ResendInviteAsync(int? gruId);

        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PortalResponse<bool>> ResendInviteAsync(int? gruId, CancellationToken cancellationToken);
    }
}
#pragma warning restore CS8604
#pragma warning restore CS8603
