namespace Miroto.Pm.Api.Core.DataContracts.Modell {

  /// <summary>
  /// Uppdrag från en definition för att göra ett utdrag och markera ett parti.
  /// <para>Utdraget kortas till en lämplig längd.</para>
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class ModellBeräkningDefinitionKällaUppdrag {
    /// <summary>
    /// Maximalt antal tecken som ska visas före markeringen
    /// </summary>
    private const int KlippFöre = 40;
    /// <summary>
    /// Maximalt antal tecken som ska visas för utdraget
    /// </summary>
    private const int KlippLängd = 70;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public ModellBeräkningDefinitionKällaUppdrag() {
    }

    /// <summary>
    /// Konstruktorn genererar ett <see cref="ModellBeräkningDefinitionKällaUppdrag"/> med från angiven position 
    /// och i angiven text.
    /// </summary>
    /// <param name="definitionText">Definitionstext som ska kortas ned</param>
    /// <param name="position">Position som markeringen normalt avser</param>
    /// <param name="markeringLängd">Längd på markeringen (normalt uttalslängd)</param>
    public ModellBeräkningDefinitionKällaUppdrag(string definitionText, int position, int markeringLängd) {
      // Null text or a position at or past the end leaves Start, Markering and Slut all null.
      if (definitionText != null && position < definitionText.Length) {
        // Beräkna start och slut i klipp. Försök lägga markeringen i mitten med det antal tecken som klippet har tillgängligt.
        var start = position < KlippFöre ? 0 : position - KlippFöre;
        // Takes up to KlippLängd characters from start. Example: position 100 in a text of 150
        // gives start 60 and length 70, so the mark begins at offset 40.
        var längd = start + KlippLängd < definitionText.Length ? KlippLängd : definitionText.Length - start;
        var markeringPosition = position - start;
        // Klipp ut utdraget
        var klipp = definitionText.Substring(start, längd);
        // The mark fits wholly inside the excerpt: it is split into before, mark and after.
        if (markeringPosition + markeringLängd <= klipp.Length) {
          // Normalt gäller att markeringen ryms helt i klippet
          Start = klipp.Substring(0, markeringPosition);
          Markering = klipp.Substring(markeringPosition, markeringLängd);
          Slut = klipp.Substring(markeringPosition + markeringLängd);
        } else if (markeringPosition < klipp.Length) {
          // När klippet är för kort, eller position för nära slutet, gäller att bara så mycket som ryms kan visas
          Start = klipp.Substring(0, markeringPosition);
          // The mark runs past the excerpt, so Markering stays null and all text from the mark
          // position goes into Slut.
          Slut = klipp.Substring(markeringPosition);
        } else {
          // Är markeringens start bortdefinierad figurerar hela utdraget som en start, markering och slut är i detta fall odefinierad
          Start = klipp;
        }

        // Vid klipp från start eller slut av definitionen markeras detta med "..."
        if (start > 0) {
          // The prefix is added after the split, so markeringPosition stays relative to the
          // unprefixed excerpt.
          Start = "..." + Start;
        }
        // "..." means the text continues after the excerpt; Slut may be null here, and
        // concatenation treats null as empty.
        if ((start + längd) < definitionText.Length) {
          Slut += "...";
        }
      }
    }

    /// <summary>
    /// Strängen fram tills början av markeringen
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string Start { get; private set; }
    /// <summary>
    /// Det som normalt markeras med fet stil o.d. Kan vara odefinierad om position i definitionsutdraget pekar på ett parti utanför partiet.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string Markering { get; private set; }
    /// <summary>
    /// Strängen som blir kvar efter markeringen
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string Slut { get; private set; }

    /// <summary>
    /// Utdraget som en strängrepresentativ enkelradig form där markeringen pekas ut med kombinationen ">>> " och " <<<".
    /// </summary>
    /// <returns>Utdraget som en enkelradig sträng</returns>
    public override string ToString() {
      // Null parts print as empty, so a missing mark gives " >>>  <<< ".
      return Start + " >>> " + Markering + " <<< " + Slut;
    }
  }
}
