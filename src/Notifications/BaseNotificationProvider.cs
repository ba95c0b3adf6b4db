/*
 * Base notification provider that subclasses use to announce created or canceled triggers through
 * the interface's events.
 */
using System;
using Dalrotia.Spotlight.Common.Interface.Notifications;

namespace Dalrotia.Spotlight.Service.Plugin.Interface.Notifications
{
    public class BaseNotificationProvider : INotificationProvider
    {
        public event EventHandler<TriggerEventArgs> Created;
        public event EventHandler<TriggerEventArgs> Canceled;

        /// <summary>
        /// Does nothing by default; subclasses override it to react to closing.
        /// </summary>
        public virtual void OnClosed(Trigger trigger, CloseReason reason)
        {
        }

        protected void RaiseTriggerCreated(Trigger trigger)
        {
            // With no subscribers, the null-conditional call simply skips raising.
            Created?.Invoke(this, new TriggerEventArgs(trigger));
        }

        protected void RaiseTriggerCancelled(Trigger trigger)
        {
            Canceled?.Invoke(this, new TriggerEventArgs(trigger));
        }
    }
}
