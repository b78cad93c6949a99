using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BrilaTro.Helpers.Common;
using BrilaTro.UI.ViewModels;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// Job 8 (brilatro:// links): the link's host picks the page the shell opens (MainViewModel.ShowView), and a
/// user name that is itself an e-mail address stays readable from the link. The view model is made without its
/// constructor, which needs a WinUI dispatcher.
/// </summary>
public class DeepLinkTests
{
    [Theory]
    [InlineData("brilatro://projects", "Projects", true)]
    [InlineData("brilatro://Service/12", "Service", true)]
    [InlineData("brilatro://verify?id=3", "Verification", true)]
    [InlineData("brilatro://manageusers", "AdminUsers", true)]
    [InlineData("brilatro://workitem/9", "WorkFlowItems", true)]
    [InlineData("brilatro://activate?user=ann&token=t1", "Activate", false)]
    [InlineData("brilatro://reset?token=t2", "ChangePassword", false)]
    public void Host_OpensItsPage_AndOnlyOneTimeLinksAreForgotten(string link, string page, bool kept)
    {
        var vm = (MainViewModel)RuntimeHelpers.GetUninitializedObject(typeof(MainViewModel));
        var opened = new List<(string Page, LaunchUri Uri)>();
        vm.OpenPage = (p, u) => opened.Add((p, u));
        var uri = new LaunchUri(link);

        vm.ShowView(uri);

        var (openedPage, openedUri) = Assert.Single(opened);
        Assert.Equal(page, openedPage);
        Assert.Same(uri, openedUri);
        Assert.Equal(kept ? uri : null, vm.LaunchUri);
    }

    [Theory]
    [InlineData("brilatro://ann@corp.com@login", "login", "ann@corp.com")]
    [InlineData("brilatro://ann@corp.com:secret@workflow/5", "workflow", "ann@corp.com:secret")]
    [InlineData("brilatro://ann:secret@verify", "verify", "ann:secret")]
    public void UserInfo_KeepsAnEmailUserNameAndThePassword(string link, string host, string userInfo)
    {
        var uri = new LaunchUri(link);

        Assert.Equal(host, uri.Host);
        Assert.Equal(userInfo, uri.UserInfo);
    }
}
