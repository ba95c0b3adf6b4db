/*
 * Identifies worker-process tasks and defines their contract: an Id, a Run taking string
 * arguments, and Cancel.
 */
namespace Dalrotia.Spotlight.Service.Plugin.Interface.Worker
{
    /// <summary>
    /// Members are numbered from zero in declaration order, so inserting one shifts all later
    /// values.
    /// </summary>
    public enum WorkerTaskId
    {
        SendInstallEvent,
        SendUninstallEvent,
        JunkScanner,
        RegistryScanner,
        PrivacyScanner,
        MsiScanner,
        RecycleScanner,
        Cleaner,
        DelayedStartup,
        LaunchApp,
        SchedulerTest,
        ImportStartupEntries,
        RevertStartupOptimization,
        DuplicateFilesScanner,
        WriteUmh
    }

    public interface IWorkerProcessTask
    {
        WorkerTaskId Id { get; }

        int Run(string[] args);

        void Cancel();
    }
}
