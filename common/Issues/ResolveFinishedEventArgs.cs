/*
 * Event data for a finished resolve; it carries nothing beyond EventArgs.
 */
using System;

namespace Dalrotia.Spotlight.Common.Interface.Issues
{
    public class ResolveFinishedEventArgs : EventArgs
    {
    }
}
