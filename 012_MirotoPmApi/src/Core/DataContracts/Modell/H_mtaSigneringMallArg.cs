using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {
  /// <summary>
  /// Argument att skicka med för att hämta mall
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class HämtaSigneringMallArg {
    /// <summary>
    /// Systemtypsnamnet för signeringstypen
    /// </summary>
    [DataMember]
    public string SigneringTypReferensnamn { get; set; }

    /// <summary>
    /// Id på instansen som signeringen ska avse, t.ex fastighetsid eller byggnadsid
    /// </summary>
    [DataMember]
    public long AvserEntitetId { get; set; }

    /// <summary>
    /// Id på signering, om det finns sedan innan, annars blir det skapat
    /// </summary>
    [DataMember]
    public long? SigneringId { get; set; }

    /// <summary>
    /// Automatiskt skapa en temporär signering om det inte finns någon sedan innan
    /// </summary>
    [DataMember]
    public bool SkapaTemporärSigneringAutomatiskt { get; set; }

    /// <summary>
    /// Simulera parter som om de var underentiteter
    /// </summary>
    [DataMember]
    public long[] SimuleraUnderEntitetIdLista { get; set; }

    /// <summary>
    /// Vilken konfiguration av signering som ska användas, för att hämta ut rätt roller och regler. 
    /// Ska ej vara ifyllt när vi har en existerande signering med id, eftersom den då alltid använder den sparade signeringstypkonfigurationen för signeringen.
    /// </summary>
    [DataMember]
    public int? SigneringKonfigurationId { get; set; }

    /// <summary>
    /// Endast signeringsparter med angivna roller. Används för en sammanfogad signering med annan signeringstyp.
    /// </summary>
    [DataMember]
    public List<HämtaSigneringMallArgRoll> Roller { get; set; }

  }
}
