/*
 * Event data carrying the trigger that a notification provider created or cancelled.
 */
using System;

namespace Dalrotia.Spotlight.Common.Interface.Notifications
{
    public class TriggerEventArgs : EventArgs
    {
        public TriggerEventArgs(Trigger trigger)
        {
            Trigger = trigger;
        }

        public Trigger Trigger { get; }
    }
}
