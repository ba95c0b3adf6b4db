using System.Collections.Generic;
using Dalrotia.Spotlight.Common.Interface.Issues;

namespace Dalrotia.Spotlight.Service.Plugin.Interface
{
    public interface IIssueScannerResolverInfo
    {
        IEnumerable<IssueType> SupportedIssueTypes { get; }
        IEnumerable<IIssueDetail> GetDetails(IssueType issueType);

        /// <summary>
        /// The resolver should run even if the ScanResult contains nothing due to license.
        /// </summary>
        bool ResolveEvenIfNothingWasReportedDueToLicense();
    }

}
