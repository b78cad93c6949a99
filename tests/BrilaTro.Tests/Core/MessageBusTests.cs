using System.Collections.Generic;
using Xunit;

namespace BrilaTro.Core.Tests;

/// <summary>
/// The process-wide message bus that carries errors, notifications, tab navigation and preference
/// changes between view models and views.
/// </summary>
public class MessageBusTests
{
    [Fact]
    public void Subscriber_ReceivesItsMessageTypeUntilItUnsubscribes()
    {
        var receiver = new object();
        var received = new List<string>();
        MessageBus.Subscribe<object, MessageBus.LoginLogoutMessage>(receiver, (r, m) => received.Add(m.Value));
        try
        {
            MessageBus.Send(new MessageBus.LoginLogoutMessage("in"));
            MessageBus.Send(new MessageBus.ProfilePictureMessage("other type"));
            MessageBus.Unsubscribe(receiver);
            MessageBus.Send(new MessageBus.LoginLogoutMessage("out"));
        }
        finally
        {
            MessageBus.Unsubscribe(receiver);
        }

        Assert.Equal(["in"], received);
    }

    [Fact]
    public void EverySubscriber_GetsTheSameMessage()
    {
        var a = new object();
        var b = new object();
        var error = new Error(ErrorLevel.Warning, "disk full");
        Error gotA = null, gotB = null;
        MessageBus.Subscribe<MessageBus.ErrorMessage>(a, (_, m) => gotA = m.Value);
        MessageBus.Subscribe<MessageBus.ErrorMessage>(b, (_, m) => gotB = m.Value);
        try
        {
            MessageBus.Send(new MessageBus.ErrorMessage(error));
        }
        finally
        {
            MessageBus.Unsubscribe(a);
            MessageBus.Unsubscribe(b);
        }

        Assert.Same(error, gotA);
        Assert.Same(error, gotB);
    }
}
