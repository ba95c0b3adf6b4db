/*
 * Tests cover the ProgressEventArgs defaults, SupportsAnyOf against JunkFilePlugin's single Junk
 * type, and the BaseNotificationProvider events. They also pin WorkerTaskId numbering.
 */
using System.Collections.Generic;
using Dalrotia.Spotlight.Common.Interface.Issues;
using Dalrotia.Spotlight.Common.Interface.Notifications;
using Dalrotia.Spotlight.Service.Plugin.Interface.Example;
using Dalrotia.Spotlight.Service.Plugin.Interface.Extensions;
using Dalrotia.Spotlight.Service.Plugin.Interface.Notifications;
using Dalrotia.Spotlight.Service.Plugin.Interface.Worker;
using Xunit;

namespace Dalrotia.Spotlight.Service.Plugin.Interface.Tests
{
    public class PluginInterfaceTests
    {
        [Fact]
        public void ProgressEventArgsDefaultsInfoToEmptyAndKeepsAGivenProgress()
        {
            // The percent-only constructor is expected to set both info strings to "" rather than
            // null.
            var percentOnly = new ProgressEventArgs(42.5);
            Assert.Equal(42.5, percentOnly.Progress.Percent);
            Assert.Equal("", percentOnly.Progress.InfoLocId);
            Assert.Equal("", percentOnly.Progress.InfoParameter);

            var progress = new Progress();
            // Assert.Same requires the given Progress instance to be stored, not copied.
            Assert.Same(progress, new ProgressEventArgs(progress).Progress);
        }

        /// <summary>
        /// Registry plus Junk passes because Junk matches, Msi plus Privacy fails, and an empty
        /// request fails.
        /// </summary>
        [Theory]
        [InlineData(true, IssueType.Registry, IssueType.Junk)]
        [InlineData(false, IssueType.Msi, IssueType.Privacy)]
        [InlineData(false)]
        public void SupportsAnyOfNeedsOneSupportedType(bool expected, params IssueType[] requested)
        {
            // The empty folder is never read, because only SupportsAnyOf runs.
            Assert.Equal(expected, new JunkFilePlugin("").SupportsAnyOf(requested));
        }

        [Fact]
        public void BaseNotificationProviderRaisesEachEventWithItsTrigger()
        {
            var provider = new TestProvider();
            var trigger = new Trigger();
            // Raising with no handlers attached must not throw, and these calls must not show up
            // in the list below.
            provider.Create(trigger);
            provider.Cancel(trigger);

            var raised = new List<string>();
            provider.Created += (sender, e) => raised.Add($"created {sender == provider} {e.Trigger == trigger}");
            provider.Canceled += (sender, e) => raised.Add($"canceled {sender == provider} {e.Trigger == trigger}");
            provider.Create(trigger);
            provider.Cancel(trigger);
            // This checks the order of events, the sender identity and that the same trigger
            // instance is passed through.
            Assert.Equal(new[] { "created True True", "canceled True True" }, raised);
        }

        [Fact]
        public void WorkerTaskIdsAreNumberedInDeclarationOrder()
        {
            // Pinning the first and last values catches reordering or inserting members, which
            // would renumber them.
            Assert.Equal(0, (int)WorkerTaskId.SendInstallEvent);
            Assert.Equal(14, (int)WorkerTaskId.WriteUmh);
        }

        /// <summary>
        /// These public wrappers let the test call RaiseTriggerCreated and RaiseTriggerCancelled
        /// directly.
        /// </summary>
        private class TestProvider : BaseNotificationProvider
        {
            public void Create(Trigger trigger)
            {
                RaiseTriggerCreated(trigger);
            }

            public void Cancel(Trigger trigger)
            {
                RaiseTriggerCancelled(trigger);
            }
        }
    }
}
