/*
 * Contract for scanning a session for issues: StartScan takes a cancellation token and context,
 * and reports progress and results through events.
 */
using System;
using System.Threading;
using Dalrotia.Spotlight.Common.Interface.Issues;

namespace Dalrotia.Spotlight.Service.Plugin.Interface
{
    public interface IIssueScanner
    {
        event EventHandler<ProgressEventArgs> ScanProgressChanged;
        event EventHandler<ScanFinishedEventArgs> ScanFinished;
        void StartScan(int sessionId, CancellationToken cancellationToken, ScanContext scanContext);
    }
}
