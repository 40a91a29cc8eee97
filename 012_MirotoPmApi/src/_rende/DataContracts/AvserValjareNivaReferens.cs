/*
 * Turns a reference to one level (node, node class, detail type, node type or node class group)
 * into a short string of letter-prefixed ids, joined by ';' when several are combined, and reads
 * such strings back. Each encoder tests its inputs in a fixed else-if order and returns on the
 * first match, so that order decides which id wins. Parse sets one property per segment, so a
 * combined string from a static encoder comes back with several properties set, while the instance
 * Encode of that object yields only its first-priority id. Huvudentitet is neither written nor
 * read by any of these methods.
 */
using System;

namespace Miroto.Pm.Api.Ärende.DataContracts;

public class AvserValjareNivaReferens
{
    // Nodnivå.
    public long? NodId { get; set; }

    // Nodklassnivå.
    public int? NodKlassId { get; set; }

    // Detaljnivå.
    public int? NodKlassDetaljTypId { get; set; }

    // Nodtypnivå.
    public int? NodTypId { get; set; }

    // Nodklassgruppnivå.
    public int? NodKlassGruppId { get; set; }

    // Meddelande till huvudentitet.
    public bool Huvudentitet { get; set; }

    /// <summary>
    /// The priority is node, class, detail type, node type, then group, so NodId 5 with NodKlassId
    /// 3 gives "N5". If every id is null it throws NotSupportedException.
    /// </summary>
    public string Encode()
    {
        if (NodId != null)
        {
            return $"N{NodId.Value}";
        }
        else if (NodKlassId != null)
        {
            return $"K{NodKlassId.Value}";
        }
        else if (NodKlassDetaljTypId != null)
        {
            return $"D{NodKlassDetaljTypId.Value}";
        }
        else if (NodTypId != null)
        {
            return $"T{NodTypId.Value}";
        }
        else if (NodKlassGruppId != null)
        {
            return $"G{NodKlassGruppId.Value}";
        }
        else
        {
            throw new NotSupportedException();
        }
    }
    /// <summary>
    /// A class id together with a node type id is checked first and encoded as both, so 3 and 7
    /// give "K3;T7" even when nodId is also set. Otherwise it follows the same priority as the
    /// instance Encode.
    /// </summary>
    public static string Encode(long? nodId = null, int? nodKlassId = null, int? nodKlassDetaljTypId = null, int? nodTypId = null, int? nodKlassGruppId = null)
    {
        if (nodKlassId != null && nodTypId != null)
        {
            return $"K{nodKlassId.Value};T{nodTypId.Value}";
        }
        else if (nodId != null)
        {
            return $"N{nodId.Value}";
        }
        else if (nodKlassId != null)
        {
            return $"K{nodKlassId.Value}";
        }
        else if (nodKlassDetaljTypId != null)
        {
            return $"D{nodKlassDetaljTypId.Value}";
        }
        else if (nodTypId != null)
        {
            return $"T{nodTypId.Value}";
        }
        else if (nodKlassGruppId != null)
        {
            return $"G{nodKlassGruppId.Value}";
        }
        else
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Only node, class and group together give the three-part form, so node 12, class 3 and group
    /// 4 give "K3;G4;N12". Without all three the group id is dropped, and a group id alone throws
    /// NotSupportedException.
    /// </summary>
    public static string EncodeWithNodKlassGrupp(long? nodId = null, int? nodKlassId = null, int? nodKlassDetaljTypId = null, int? nodTypId = null, int? nodKlassGruppId = null)
    {
        // Detta anrop används vid postning av meddelande där filter behöver stöjda på specifik nodklassgrupp vid
        // läsning av aktuell post om det finns möjlighet att välja valfri nodklassgrupp.
        // Exempelvis kan ett meddelande riktas till en nodklass som kan hanteras av flera nodklassgrupper, d.v.s
        // en Servicepost kan hanteras av servicegrupp och felanmälansgrupp, meddelandet ska riktas till
        // servicepost och felanmälansgrupp, för att ÄrendeBeskrivning och ÄrendeLista ska hitta.
        if (nodId != null && nodKlassGruppId != null && nodKlassId != null)
        {
            return $"K{nodKlassId.Value};G{nodKlassGruppId.Value};N{nodId.Value}";
        }
        else if (nodId != null)
        {
            return $"N{nodId.Value}";
        }
        else if (nodKlassId != null)
        {
            return $"K{nodKlassId.Value}";
        }
        else if (nodKlassDetaljTypId != null)
        {
            return $"D{nodKlassDetaljTypId.Value}";
        }
        else if (nodTypId != null)
        {
            return $"T{nodTypId.Value}";
        }
        else
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Each segment's first character picks the property, and the rest goes through int.Parse or
    /// long.Parse. A repeated letter overwrites the earlier value and an unknown letter throws
    /// NotSupportedException. An empty segment, such as one left by a trailing ';', fails at x[0].
    /// </summary>
    public static AvserValjareNivaReferens Parse(string s)
    {
        var i = new AvserValjareNivaReferens();

        foreach (var x in s.Split(';'))
        {
            switch (x[0])
            {
                case 'N':
                    i.NodId = long.Parse(x.Substring(1));
                    break;
                case 'K':
                    i.NodKlassId = int.Parse(x.Substring(1));
                    break;
                case 'G':
                    i.NodKlassGruppId = int.Parse(x.Substring(1));
                    break;
                case 'D':
                    i.NodKlassDetaljTypId = int.Parse(x.Substring(1));
                    break;
                case 'T':
                    i.NodTypId = int.Parse(x.Substring(1));
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        return i;
    }
}
