namespace Dalrotia.Spotlight.Service.Plugin.Interface
{
    /// <summary>
    /// Joins scanning, resolving and info into the single contract plug-ins implement.
    /// </summary>
    public interface IIssueScannerResolver : IIssueScanner, IIssueResolver, IIssueScannerResolverInfo
    {
    }
}
