using System;
using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Tests.API;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// The app's services for the view models a test makes, as Tools.StartBuildHost registers them. They can be handed
/// over only once per process (Ioc.Default), so the provider's IContext is the context of the test that runs now; the
/// classes that use it share the "Common tools state" collection and run one at a time.
/// </summary>
internal static class AppServices
{
    private static IContext _context;

    /// <summary>A context on the local portal, signed in as u1 by password when <paramref name="signIn"/>.</summary>
    public static async Task<Context> UseAsync(LocalPortal portal, bool signIn = true)
    {
        var jwt = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(expires: DateTime.UtcNow.AddHours(1)));
        portal.Map("/connect/token", 200, $"{{\"access_token\":\"{jwt}\",\"token_type\":\"Bearer\",\"expires_in\":3600}}");
        portal.Map("/api/Account/GetCurrentUser", 200, "{\"Id\":\"u1\",\"UserName\":\"ann\"}");
        var config = new Config(portal.BaseUrl, "tests") { UserName = "ann", Password = "secret" };
        await config.Init();
        var ctx = new Context(config);
        if (signIn)
            await ctx.LoginAsync();
        _context = ctx;
        BrilaTro.Helpers.Tools.ServiceProvider ??= new ServiceCollection()
            .AddTransient(_ => _context)
            .AddSingleton<PersistenceService>()
            .BuildServiceProvider();
        return ctx;
    }
}
