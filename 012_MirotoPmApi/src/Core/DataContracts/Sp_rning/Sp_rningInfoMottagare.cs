/*
 * One tracing receiver, identified by a type system name and a code.
 */
namespace Miroto.Pm.Api.Core.DataContracts.Spårning {

  public class SpårningInfoMottagare {
    public string TypSystemName  { get; set; }
    public string Kod            { get; set; }
  }
}
