using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrilaTro.Core;

namespace BrilaTro.Tests;

/// <summary>What the tests wait for: work the code under test goes on with in the background, and the tabs it pushes.</summary>
internal static class Wait
{
    /// <summary>Polls <paramref name="done"/> for up to five seconds.</summary>
    public static async Task UntilAsync(Func<bool> done)
    {
        for (var i = 0; i < 100 && !done(); i++)
            await Task.Delay(50);
    }

    /// <summary>The tabs PushTab opens (TabNavigateMessage) while <paramref name="action"/> runs.</summary>
    public static async Task<List<INavigationContainer>> PushedTabsAsync(Func<Task> action)
    {
        var pushed = new List<INavigationContainer>();
        var receiver = new object();
        MessageBus.Subscribe<MessageBus.TabNavigateMessage>(receiver, (_, m) => pushed.Add(m.Value));
        try { await action(); }
        finally { MessageBus.Unsubscribe(receiver); }
        return pushed;
    }
}
