/*
 * Empty context object passed to StartScan; it declares no members.
 */
namespace Dalrotia.Spotlight.Common.Interface.Issues
{
    public class ScanContext
    {
    }
}
