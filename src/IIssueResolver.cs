/*
 * Contract for resolving a session's issues: StartResolve returns nothing, so progress and the
 * outcome arrive only through the two events.
 */
using System;
using System.Collections.Generic;
using Dalrotia.Spotlight.Common.Interface.Issues;

namespace Dalrotia.Spotlight.Service.Plugin.Interface
{
    public interface IIssueResolver
    {
        event EventHandler<ProgressEventArgs> ResolveProgressChanged;
        event EventHandler<ResolveFinishedEventArgs> ResolveFinished;

        void StartResolve(int sessionId, IEnumerable<IIssueDetail> itemsToExclude);
    }
}
