/*
 * Drives Context through sign-in, token refresh, logout and the terms-and-conditions check against
 * a LocalPortal. SignedInContext maps the token and current-user endpoints before logging in; each
 * test then maps the routes it needs, remapping one where a later call must see a different
 * answer. Assertions look both at Context's state and at the requests the portal recorded.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using Xunit;

namespace BrilaTro.Tests.API;

public class ContextSessionTests
{
    /// <summary>
    /// An unsigned token whose only claim is an expiry an hour ahead, used as the access token in
    /// the token reply.
    /// </summary>
    private static string Jwt() => new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(expires: DateTime.UtcNow.AddHours(1)));

    private static async Task<Context> SignedInContext(LocalPortal portal)
    {
        // refresh_token r1 is what the refresh test later expects to see sent back.
        portal.Map("/connect/token", 200, $"{{\"access_token\":\"{Jwt()}\",\"token_type\":\"Bearer\",\"expires_in\":3600,\"refresh_token\":\"r1\"}}");
        portal.Map("/api/Account/GetCurrentUser", 200, "{\"Id\":\"u1\",\"UserName\":\"ann\"}");
        var config = new Config(portal.BaseUrl, "tests") { UserName = "ann", Password = "secret" };
        await config.Init();
        var ctx = new Context(config);
        await ctx.LoginAsync();
        return ctx;
    }

    [Fact]
    public async Task RefreshAndLogout_UseTheRefreshToken_ThenDropTheSession()
    {
        using var portal = new LocalPortal();
        var ctx = await SignedInContext(portal);
        portal.Map("/api/Project/GetByUser", 200, "[{\"Id\":3}]");
        portal.Map("/api/Account/Logout", 200, "true");
        // Loads Projects first so the final Assert.Null shows that logout cleared it.
        await ctx.GetProjectsAsync();

        await ctx.RefreshLoginAsync();
        // The token request is form-encoded, so grant type and refresh token appear as key=value
        // pairs in the body.
        Assert.Contains(portal.Requests, r => r.Body.Contains("grant_type=refresh_token") && r.Body.Contains("refresh_token=r1"));

        await ctx.LogoutAsync();
        Assert.Contains(portal.Requests, r => r.PathAndQuery == "/api/Account/Logout");
        Assert.False(ctx.IsLoggedIn);
        Assert.Null(ctx.Config.AccessToken);
        Assert.Null(ctx.Projects);
    }

    [Fact]
    public async Task Login_Refused_ThrowsAndLeavesNoSession()
    {
        using var portal = new LocalPortal();
        portal.Map("/connect/token", 400, "{\"error\":\"invalid_grant\"}");
        var config = new Config(portal.BaseUrl, "tests") { UserName = "ann", Password = "wrong" };
        await config.Init();
        var ctx = new Context(config);

        var error = await Assert.ThrowsAsync<SwaggerException>(() => ctx.LoginAsync());

        Assert.Equal(400, error.StatusCode);
        Assert.False(ctx.IsLoggedIn);
        Assert.Null(config.Auth);
        // A refused login must not go on to fetch the current user.
        Assert.DoesNotContain(portal.Requests, r => r.PathAndQuery.StartsWith("/api/Account/GetCurrentUser"));
    }

    [Fact]
    public async Task TermsAndConditions_AcceptedOnlyOnceTheAnswerIsStored()
    {
        using var portal = new LocalPortal();
        var ctx = await SignedInContext(portal);
        portal.Map("/api/Document/GetSystemDocument", 200, "{\"Id\":70,\"DocumentId\":7,\"Text\":\"terms\"}");
        // No stored setting yet (404), so the first check reports not accepted.
        portal.Map("/api/UserSettings/Get", 404, "");
        portal.Map("/api/UserSettings/Create", 200, "{\"Id\":1,\"Name\":\"Legal\",\"Key\":\"7\",\"Value\":\"Accept\"}");

        Assert.False(await ctx.IsLegalTCAcceptedAsync());
        Assert.Equal(7, ctx.DocDataTC.DocumentId);

        await ctx.SetLegalTCAcceptedAsync();
        var create = portal.Requests.Single(r => r.PathAndQuery.StartsWith("/api/UserSettings/Create"));
        Assert.Contains("\"Key\": \"7\"", create.Body);
        Assert.Contains("\"Value\": \"Accept\"", create.Body);
        Assert.Contains("\"UserId\": \"u1\"", create.Body);

        // Replaces the 404, standing for the answer that Create stored.
        portal.Map("/api/UserSettings/Get", 200, "{\"Id\":1,\"Name\":\"Legal\",\"Key\":\"7\",\"Value\":\"Accept\"}");
        Assert.True(await ctx.IsLegalTCAcceptedAsync());
        // userId comes from the signed-in user u1 and key from the terms document's DocumentId 7.
        Assert.Contains(portal.Requests, r => r.PathAndQuery == "/api/UserSettings/Get?userId=u1&name=Legal&key=7");
    }
}
