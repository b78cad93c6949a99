/*
 * Holds a notification message that is stamped in UTC when it is created. DT has a private setter,
 * while the message, area, event and level, which default to Info, Show and Info, can all be
 * changed later.
 */
using BrilaTro.API;
using System;

namespace BrilaTro.Core
{
    public class LogMessage
    {
        public LogMessage(string message, NotificationArea nArea = NotificationArea.Info, NotificationEvent nEvnt = NotificationEvent.Show, NotificationLevel nLevel = NotificationLevel.Info)
        {
            DT = DateTime.UtcNow;
            Message = message;
            Area = nArea;
            Event = nEvnt;
            Level = nLevel;
        }

        public string? Message { get; set; }
        public NotificationArea Area { get; set; }
        public NotificationEvent Event { get; set; }
        public NotificationLevel Level { get; set; }
        public DateTime DT { get; private set; }
    }
}
