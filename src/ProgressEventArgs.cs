/*
 * Event data carrying a Progress value, either supplied whole or built from a percentage plus
 * optional localization id and parameter.
 */
using System;
using Dalrotia.Spotlight.Common.Interface.Issues;

namespace Dalrotia.Spotlight.Service.Plugin.Interface
{
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Omitted info arguments become empty strings, not null.
        /// </summary>
        public ProgressEventArgs(double percent, string infoLocId = "", string infoParameter = "")
        {
            Progress = new Progress
            {
                Percent = percent,
                InfoLocId = infoLocId,
                InfoParameter = infoParameter
            };
        }

        public ProgressEventArgs(Progress progress)
        {
            Progress = progress;
        }

        public Progress Progress { get; }
    }
}
