/*
 * Accepts a group invitation. When the page opens from a launch link, LoadAsync takes the invite
 * request id from the link's path. ApproveGroupInviteCommand passes that id as a string to the
 * string overload, which parses it and calls the int overload. The int overload asks the
 * marketplace client to mark the link Approved, then reports the outcome. The remaining overrides
 * only pass through to the base view model.
 */
using BrilaTro.API;
using BrilaTro.Common;
using System;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class UserGroupAcceptInviteViewModel : BrilaTro.Common.ViewModels.BaseSelectedViewModel<GroupViewModel, UserGroupsNavigation>
    {

        public UserGroupAcceptInviteViewModel()
        {
            this.Title = "Accept Group Invite";
            ApproveGroupInviteCommand = new AsyncRelayCommand<string>(ApproveGroupInviteAsync);
        }

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
        }

        public override async Task LoadAsync(UserGroupsNavigation n)
        {
            // A groupinvitationaccept link brings the invite request id.
            if (n.IsLaunchUri())
            {
                // The link is processed before the base load, so the base view model loads with
                // the parameter as the processing left it. ConfigureAwait(true) resumes on the
                // captured UI context the bound properties need.
                await n.ProcessLaunchUriAsync(Context).ConfigureAwait(true);
            }
            await base.LoadAsync(n);
            // brilatro://groupinvitationaccept/{request id}
            if (n.IsLaunchUri() && n.LaunchUri.Segments.Length > 1)
                n.InviteRequestId = n.LaunchUri.Segments[1].Trim('/');
        }

        public AsyncRelayCommand<string> ApproveGroupInviteCommand { get; private set; }

        public override bool CanCommandAction(in string p)
        {
            return base.CanCommandAction(in p);

        }
        public override async Task CommandActionAsync(string p)
        {
            await base.CommandActionAsync(p);

        }

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {

            base.OnPropertyChanged(args);
        }

        public override async Task NavigationPropertyChangedAsync(System.ComponentModel.PropertyChangedEventArgs args)
        {
            await base.NavigationPropertyChangedAsync(args);
        }

        #region Group
        public void ShowApproveGroupInvitationView()
        {
            // The tab gets a fresh parameter, so it carries no launch link and no request id.
            PushTab<Views.UserGroupAcceptInvitePage, UserGroupsNavigation>(new UserGroupsNavigation());
        }
        public async Task ApproveGroupInviteAsync(string groupRoleUserLinkId)
        {
            try
            {
                // Empty, null, non-numeric or out-of-int-range ids fail TryParse and produce an
                // error message instead of a portal call.
                if (int.TryParse(groupRoleUserLinkId, out int groupRoleUserId))
                {
                    await ApproveGroupInviteAsync(groupRoleUserId);
                    // The int overload catches its own exceptions, so the id is cleared once the
                    // call returns, whether or not the approval succeeded.
                    NavigationParameter.InviteRequestId = string.Empty;
                }
                else
                {
                    SendError("Approve Group Invite", "The provided request Id is not a valid number");
                }
            }
            catch (Exception ex)
            {
                SendException("Apprive Group Invite", "An exception occurred during the request. Please check the error log for more information.");
                AddError(ex);
            }
        }
        public async Task ApproveGroupInviteAsync(int groupRoleUserId)
        {
            SetBusy("Approving group invite...");
            try
            {
                var response = await Context.MarketPlaceClient.ApproveRequestAsync(groupRoleUserId, GroupRoleUserStatus.Approved);
                // Success needs both a 2xx status and a non-null result. A 2xx answer without a
                // result is reported as a failure.
                if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result != null)
                {
                    SendToast("Approve Group Invite", "Group Invite successfully approved.");
                    OnCompleted(null);
                }
                else
                {
                    SendError("Approve Group Invite", "Group Invite could not be approved, please try again later.");

                }
            }
            catch (Exception ex)
            {
                SendException("Apprive Group Invite", "An exception occurred during the request. Please check the error log for more information.");
                AddError(ex);
            }
            // The catch swallows exceptions, so the busy indicator is hidden on every path through
            // the method.
            HideBusy();
        }

        #endregion

    }
}
