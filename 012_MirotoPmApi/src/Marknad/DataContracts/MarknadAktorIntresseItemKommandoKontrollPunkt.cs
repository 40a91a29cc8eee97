
/*
 * Holds one check result: a non-nullable Godkänd that defaults to false, so ChecklistaFörstaFelet
 * treats an unset point as failed.
 */
namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadAktorIntresseItemKommandoKontrollPunkt
  {
    public bool Godkänd { get; set; }
    public string Typ { get; set; }
    public string Meddelande { get; set; }
  }
}
