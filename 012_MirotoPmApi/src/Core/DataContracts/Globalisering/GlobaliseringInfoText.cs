/*
 * Wraps one localized text value, stored in the dictionary of its language.
 */
namespace Miroto.Pm.Api.Core.DataContracts.Globalisering {
  public class GlobaliseringInfoText {
    public string Värde { get; set; }
  }
}
