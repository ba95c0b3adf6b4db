/*
 * Reasons a notification closed: clicked, dismissed or canceled.
 */
namespace Dalrotia.Spotlight.Common.Interface.Notifications
{
    public enum CloseReason
    {
        Clicked,
        Dismissed,
        Canceled
    }
}
