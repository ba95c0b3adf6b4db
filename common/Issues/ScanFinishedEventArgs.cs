/*
 * Finished-scan event data that stores the given result sequence as is, without copying it, so
 * later changes show through.
 */
using System;
using System.Collections.Generic;

namespace Dalrotia.Spotlight.Common.Interface.Issues
{
    public class ScanFinishedEventArgs : EventArgs
    {
        public ScanFinishedEventArgs(IEnumerable<IIssueDetail> scanResult)
        {
            ScanResult = scanResult;
        }

        public IEnumerable<IIssueDetail> ScanResult { get; }
    }
}
