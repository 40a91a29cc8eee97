using Miroto.Pm.Api.Ekonomi.DataContracts;
using Miroto.Pm.Api.Felhantering;
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {

  /// <summary>
  /// En punkt i modellberäknginen som beräknas vid en ändring
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class BeräknaModellBrytpunkt : IEquatable<BeräknaModellBrytpunkt>, IObjektEgenskapHämtare {
    /// <summary>
    /// Parameterless constructor used for deserialization.
    /// </summary>
    public BeräknaModellBrytpunkt() {
    }

    /// <summary>
    /// Copy constructor. GeneratorIndex is always taken from the argument and never copied, so
    /// BytDatum gives a copy with a null GeneratorIndex.
    /// </summary>
    private BeräknaModellBrytpunkt(BeräknaModellBrytpunkt brytpunkt, object generator = null, int? generatorIndex = null, DateTime? datum = null) {
      Datum = datum ?? brytpunkt.Datum;
      EntitetTypId = brytpunkt.EntitetTypId;
      EntitetId = brytpunkt.EntitetId;
      Generator = generator ?? brytpunkt.Generator;
      GeneratorIndex = generatorIndex;
    }

    /// <summary>
    /// Konstruktorn skapar en ny brytpunkt
    /// </summary>
    /// <param name="datum">Datum brytpunkten gäller för</param>
    /// <param name="entitetTypId">Id för entitetstyp om ändringen är knuten till en entitet</param>
    /// <param name="entitetId">Id för entitetinstans om ändringen är knuten till en entitet</param>
    public BeräknaModellBrytpunkt(DateTime datum, short? entitetTypId, long? entitetId) {
      Datum = datum;
      EntitetTypId = entitetTypId;
      EntitetId = entitetId;
    }

    /// <summary>
    /// Only the field name Datum (capitalised or lower case) can be read; any other name throws
    /// ModellBeräkningException carrying the source reference.
    /// </summary>
    public object Hämta(string namn, ModellBeräkningDefinitionKälla källaReferens) {
      if (namn == "Datum" || namn == "datum") {
        return Datum;
      } else {
        throw new ModellBeräkningException(källaReferens, "Fältet " + namn + " är inte definierat för prisdel", null);
      }
    }

    /// <summary>
    /// Skapa en ny brytpunkt baserad på nuvarande med angiven generator
    /// </summary>
    /// <param name="generator">Definition som genererar med entiteten</param>
    /// <param name="generatorIndex">Radnummer i generatorn</param>
    /// <returns>Ny brytpunkt</returns>
    public BeräknaModellBrytpunkt Generera(object generator, int generatorIndex) {
      return new BeräknaModellBrytpunkt(this, generator, generatorIndex);
    }

    /// <summary>
    /// Skapa en ny brytpunkt baserad på nuvarande med annat datum
    /// </summary>
    /// <param name="datum">Datum i ny brytpunkt</param>
    /// <returns>Ny brytpunkt</returns>
    public BeräknaModellBrytpunkt BytDatum(DateTime datum) {
      return new BeräknaModellBrytpunkt(this, datum: datum);
    }

    /// <summary>
    /// Fördröj brytpunkt en viss tid
    /// </summary>
    /// <param name="månader">Antal månader brytpunkten ska fördröjas</param>
    /// <returns></returns>
    public BeräknaModellBrytpunkt FördröjMånader(decimal månader) {
      // Decimal months are cut to whole months by the int cast, so 1.9 becomes 1. A shift past
      // DateTime.MaxValue returns null; a shift before MinValue clamps to MinValue.Date. Zero goes
      // through the negative branch and gives a copy with the same date.
      if (månader > 0) {
        // Positiv månadsfördröjning
        if (DateTime.MaxValue.Date.AddMonths((int)-månader) < Datum) {
          // Undvik att förskjutningen av brytpunkt går bortom max
          return null;
        }
      } else {
        // Negativ månadsfördröjning
        if (DateTime.MinValue.Date.AddMonths((int)-månader) > Datum) {
          // Undvik att förskjutningen blir bortom min
          return BytDatum(DateTime.MinValue.Date);
        }
      }
      // Positiv eller negativ månadsfördröjning med möjlig förskjutning
      return BytDatum(Datum.AddMonths((int)månader));
    }

    /// <summary>
    /// Brytpunktens datum
    /// </summary>
    [DataMember]
    public DateTime Datum { get; set; }
    /// <summary>
    /// Id på entitetstyp
    /// </summary>
    [DataMember]
    public short? EntitetTypId { get; set; }
    /// <summary>
    /// Id på entitetinstans
    /// </summary>
    [DataMember]
    public long? EntitetId { get; set; }
    /// <summary>
    /// Definition som genererade denna
    /// </summary>
    [DataMember]
    public object Generator { get; private set; }
    /// <summary>
    /// När denna är genererad, vilken rad genererade den då
    /// </summary>
    [DataMember]
    public int? GeneratorIndex { get; private set; }

    /// <summary>
    /// XOR of the members' hashes, masked to non-negative. Generator contributes through its own
    /// GetHashCode, while Equals compares it by reference.
    /// </summary>
    public override int GetHashCode() {
      return (int)((Datum.Ticks ^ (EntitetTypId ?? 0) ^ (EntitetId ?? 0) ^ (Generator == null ? 0 : Generator.GetHashCode()) ^ (GeneratorIndex ?? 0)) & 0x7FFFFFFF);
    }

    /// <summary>
    /// Generator is compared with == on object, which is reference equality. A null other throws.
    /// </summary>
    public bool Equals(BeräknaModellBrytpunkt other) {
      return Datum == other.Datum && EntitetTypId == other.EntitetTypId && EntitetId == other.EntitetId && Generator == other.Generator && GeneratorIndex == other.GeneratorIndex;
    }

    /// <summary>
    /// The entity part is added only when a type id or an entity id is set; appending a null string
    /// adds nothing.
    /// </summary>
    public override string ToString() {
      return string.Format("{0}", Datum) + ((EntitetTypId != null || EntitetId != null) ? string.Format(" för {0}/{1}", EntitetTypId, EntitetId) : null);
    }
  }
}
