/*
 * Contract through which a provider announces created and canceled triggers and is told, via
 * OnClosed, why a trigger closed.
 */
using System;
using Dalrotia.Spotlight.Common.Interface.Notifications;

namespace Dalrotia.Spotlight.Service.Plugin.Interface.Notifications
{
    public interface INotificationProvider
    {
        event EventHandler<TriggerEventArgs> Created;
        event EventHandler<TriggerEventArgs> Canceled;

        void OnClosed(Trigger trigger, CloseReason reason);
    }
}
