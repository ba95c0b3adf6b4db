/*
 * Marker interface for one found issue; it declares no members.
 */
namespace Dalrotia.Spotlight.Common.Interface.Issues
{
    public interface IIssueDetail
    {
    }
}
