// Example: a junk-file plug-in and a host that drives it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Dalrotia.Spotlight.Common.Interface.Issues;
using Dalrotia.Spotlight.Common.Interface.Notifications;
using Dalrotia.Spotlight.Service.Plugin.Interface.Extensions;
using Dalrotia.Spotlight.Service.Plugin.Interface.Notifications;
using Dalrotia.Spotlight.Service.Plugin.Interface.Worker;

namespace Dalrotia.Spotlight.Service.Plugin.Interface.Example
{
    /// <summary>
    /// Holds one found file's path; it does not override Equals, so two instances with the same
    /// path are still different items.
    /// </summary>
    public class JunkFile : IIssueDetail
    {
        public JunkFile(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    /// <summary>
    /// Scans one folder for *.tmp files and keeps them in found, then deletes them on resolve.
    /// StartResolve works on whatever the last StartScan left in found, so a resolve before any
    /// scan deletes nothing.
    /// </summary>
    public class JunkFilePlugin : BaseNotificationProvider, IIssueScannerResolver
    {
        private readonly string folder;
        /// <summary>
        /// The same instance is raised on create and cancel, so listeners can match the two events.
        /// </summary>
        private readonly Trigger trigger = new Trigger();
        /// <summary>
        /// GetDetails and ScanFinishedEventArgs hand out this same list object, so a later scan's
        /// Clear changes what earlier callers hold.
        /// </summary>
        private readonly List<JunkFile> found = new List<JunkFile>();

        public JunkFilePlugin(string folder)
        {
            this.folder = folder;
        }

        public event EventHandler<ProgressEventArgs> ScanProgressChanged;
        public event EventHandler<ScanFinishedEventArgs> ScanFinished;
        public event EventHandler<ProgressEventArgs> ResolveProgressChanged;
        public event EventHandler<ResolveFinishedEventArgs> ResolveFinished;

        public IEnumerable<IssueType> SupportedIssueTypes { get; } = new[] { IssueType.Junk };

        public IEnumerable<IIssueDetail> GetDetails(IssueType issueType)
        {
            // Any other type yields an empty sequence rather than null.
            return issueType == IssueType.Junk ? found : Enumerable.Empty<IIssueDetail>();
        }

        public bool ResolveEvenIfNothingWasReportedDueToLicense()
        {
            return false;
        }

        public void StartScan(int sessionId, CancellationToken cancellationToken, ScanContext scanContext)
        {
            // Clearing first keeps a repeated scan from adding the same files twice.
            found.Clear();
            // The full list is read before any progress is reported, so its Length is the fixed
            // denominator for the percentages.
            string[] paths = Directory.GetFiles(folder, "*.tmp");
            // The token is checked before each file; once it is cancelled the loop stops, and the
            // partial list still goes to ScanFinished.
            foreach (string path in paths.TakeWhile(path => !cancellationToken.IsCancellationRequested))
            {
                found.Add(new JunkFile(path));
                // Multiplying by 100.0 first makes this floating division; with 4 files, the
                // second gives 100.0 * 2 / 4 = 50. An empty folder never enters the loop, so there
                // is no division by zero.
                ScanProgressChanged?.Invoke(this, new ProgressEventArgs(100.0 * found.Count / paths.Length, "JunkFound", path));
            }
            // Raised on every scan, including empty or cancelled ones, whereas the trigger below
            // is raised only when something was found.
            ScanFinished?.Invoke(this, new ScanFinishedEventArgs(found));
            if (found.Count > 0)
            {
                RaiseTriggerCreated(trigger);
            }
        }

        public void StartResolve(int sessionId, IEnumerable<IIssueDetail> itemsToExclude)
        {
            // Contains compares references, so exclusions match only the instances taken from
            // GetDetails. ToList fixes the count before deleting, so the percentages stay stable.
            List<JunkFile> toDelete = found.Where(file => !itemsToExclude.Contains(file)).ToList();
            for (int i = 0; i < toDelete.Count; i++)
            {
                // An exception here leaves the loop, which skips the remaining files,
                // ResolveFinished and the trigger cancellation.
                File.Delete(toDelete[i].Path);
                // With 3 files the progress reads 33.3, 66.7 and 100. The found list is not
                // cleared, so GetDetails still lists the deleted files afterwards.
                ResolveProgressChanged?.Invoke(this, new ProgressEventArgs(new Progress
                {
                    Percent = 100.0 * (i + 1) / toDelete.Count,
                    InfoLocId = "JunkDeleted",
                    InfoParameter = toDelete[i].Path
                }));
            }
            // Both events fire even when nothing was deleted, and even if the trigger was never
            // created.
            ResolveFinished?.Invoke(this, new ResolveFinishedEventArgs());
            RaiseTriggerCancelled(trigger);
        }
    }

    /// <summary>
    /// Runs one scan and then one resolve from command-line arguments, printing every event to the
    /// console.
    /// </summary>
    public class JunkScannerTask : IWorkerProcessTask
    {
        /// <summary>
        /// Cancel signals this token, but only StartScan observes it; the resolve step ignores it.
        /// </summary>
        private readonly CancellationTokenSource cancellation = new CancellationTokenSource();

        public WorkerTaskId Id { get; } = WorkerTaskId.JunkScanner;

        public int Run(string[] args)
        {
            // args[0] is the folder and the rest are IssueType names, for example "Registry Junk"
            // becomes [Registry, Junk]. Enum.Parse throws on an unknown name.
            IssueType[] requested = args.Skip(1).Select(Enum.Parse<IssueType>).ToArray();
            // With no arguments at all, indexing args[0] throws before the plugin is created.
            var plugin = new JunkFilePlugin(args[0]);
            bool supported = plugin.SupportsAnyOf(requested);
            Console.WriteLine($"supports any of [{string.Join(", ", requested)}]: {supported}");
            if (!supported)
            {
                // Exit code 1 means none of the requested types is supported, and no scan is run.
                return 1;
            }

            // A single handler serves both scan and resolve progress; the 0 format rounds the
            // percent to a whole number.
            EventHandler<ProgressEventArgs> printProgress = (sender, e) =>
                Console.WriteLine($"progress {e.Progress.Percent:0}%: {e.Progress.InfoLocId} {e.Progress.InfoParameter}");
            plugin.ScanProgressChanged += printProgress;
            plugin.ResolveProgressChanged += printProgress;
            plugin.ScanFinished += (sender, e) => Console.WriteLine($"scan finished: {e.ScanResult.Count()} issues");
            plugin.ResolveFinished += (sender, e) => Console.WriteLine("resolve finished");
            // Handlers are attached before StartScan, so the trigger events raised inside the scan
            // and resolve are printed.
            plugin.Created += (sender, e) => Console.WriteLine("notification created");
            plugin.Canceled += (sender, e) => Console.WriteLine("notification canceled");
            plugin.StartScan(1, cancellation.Token, new ScanContext());
            // This excludes the first found file, so every other file is deleted; with no files,
            // Take(1) is empty and nothing is excluded.
            plugin.StartResolve(1, plugin.GetDetails(IssueType.Junk).Take(1).ToList());
            return 0;
        }

        public void Cancel()
        {
            // This has an effect only while StartScan is still looping.
            cancellation.Cancel();
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            return new JunkScannerTask().Run(args);
        }
    }
}
