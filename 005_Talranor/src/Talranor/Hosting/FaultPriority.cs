/*
 * Fault priority levels spaced ten apart, with aliases naming each level by its impact.
 */
using Talranor.Common;
#pragma warning disable 1591
namespace Talranor.Hosting
{
  public enum FaultPriority
  {
    Unspecified = 0,
    Low = 10,
    Medium = 20,
    High = 30,
    Critical = 40,
    NuisanceFault = Low,
    Normal = Medium,
    ImpactsScopeOfWork = High,
    FatalError = Critical
  }
}
#pragma warning restore 1591
