using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace BrilaTro.Common;

public static class MessageBus
{
    /// <summary>
    /// The messages travel on the Core message bus; inside BrilaTro.Common this class stands in its name, so sending
    /// and subscribing hand on to it.
    /// </summary>
    public static void Send<TMessage>(TMessage value) where TMessage : class => BrilaTro.Core.MessageBus.Send(value);

    public static void Subscribe<TReceiver, TMessage>(TReceiver receiver, CommunityToolkit.Mvvm.Messaging.MessageHandler<TReceiver, TMessage> handler)
        where TReceiver : class where TMessage : class => BrilaTro.Core.MessageBus.Subscribe(receiver, handler);

    public static void Unsubscribe<TReceiver>(TReceiver receiver) where TReceiver : class => BrilaTro.Core.MessageBus.Unsubscribe(receiver);

    /// <summary>
    /// Each message carries its payload through ValueChangedMessage, where receivers read it as
    /// Value.
    /// </summary>
    public class CustomTrainingMessage : ValueChangedMessage<CustomTrainingEventInfo>
    {
        public CustomTrainingMessage(CustomTrainingEventInfo value) : base(value)
        {
        }
    }

    public class BusyQueueChangedMessage : ValueChangedMessage<BusyQueueItem>
    {
        public BusyQueueChangedMessage(BusyQueueItem value) : base(value)
        {
        }
    }
}
