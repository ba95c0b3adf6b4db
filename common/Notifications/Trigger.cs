/*
 * Memberless trigger object, so triggers compare by reference identity.
 */
namespace Dalrotia.Spotlight.Common.Interface.Notifications
{
    public class Trigger
    {
    }
}
