/*
 * Checks whether a scanner-resolver handles at least one of the requested issue types.
 */
using System.Collections.Generic;
using System.Linq;
using Dalrotia.Spotlight.Common.Interface.Issues;

namespace Dalrotia.Spotlight.Service.Plugin.Interface.Extensions
{
    public static class IssueScannerResolverExtensions
    {
        public static bool SupportsAnyOf(this IIssueScannerResolver issueScannerResolver, IEnumerable<IssueType> issueTypes)
        {
            // Empty input yields false, and Any stops at the first type that both collections
            // share.
            return issueTypes.Intersect(issueScannerResolver.SupportedIssueTypes).Any();
        }
    }
}
