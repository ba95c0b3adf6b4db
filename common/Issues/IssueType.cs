/*
 * Kinds of issue, matched against a plugin's supported types and passed to GetDetails.
 */
namespace Dalrotia.Spotlight.Common.Interface.Issues
{
    public enum IssueType
    {
        Junk,
        Registry,
        Privacy,
        Msi,
        Recycle,
        DuplicateFiles
    }
}
