using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace BrilaTro.Common;

public static class MessageBus
{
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
