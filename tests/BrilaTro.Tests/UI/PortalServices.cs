using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Tests.API;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// The app's services can be handed to Ioc only once per process, so the view-model tests share
/// one provider whose IContext is the context of the test that runs now (one at a time: the
/// classes that use it sit in the "Portal services" collection).
/// </summary>
internal static class PortalServices
{
    private static IContext? _current;
    private static readonly object Gate = new();

    public static async Task<Context> UseAsync(LocalPortal portal)
    {
        var config = new Config(portal.BaseUrl, "tests");
        await config.Init();
        var ctx = new Context(config);
        lock (Gate)
        {
            _current = ctx;
            if (BrilaTro.Helpers.Tools.ServiceProvider == null)
            {
                var services = new ServiceCollection();
                services.AddTransient<IContext>(_ => _current!);
                services.AddSingleton<PersistenceService>();
                BrilaTro.Helpers.Tools.ServiceProvider = services.BuildServiceProvider();
            }
        }
        return ctx;
    }
}

[CollectionDefinition("Portal services")]
public class PortalServicesCollection { }
