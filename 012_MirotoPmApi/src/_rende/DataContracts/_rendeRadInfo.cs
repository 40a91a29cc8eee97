/*
 * Data contract for one row, combining ids, a Guid string and many nested info objects and arrays.
 * Every member uses EmitDefaultValue=false, so the serializer leaves out any member still at its
 * default: null references, null nullables, 0 for ints and false for bools. Callers can therefore
 * send a sparse object holding only the sections they set. Readers must treat a missing member as
 * that default.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ekonomi.DataContracts;
using EntitetnoteringInfo = Miroto.Pm.Api.Grund.DataContracts.EntitetnoteringInfo;
using Miroto.Pm.Api.Core.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.ServiceContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadInfo
    {
      /// <summary>
      /// An ÄrendeRadId of 0 is left out of the output entirely; a receiver sees it as absent and
      /// deserializes it back to 0.
      /// </summary>
      [DataMember (EmitDefaultValue=false)]
      public int ÄrendeRadId { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public string Guid { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public long? ÄrendeId { get; set; }
      /// <summary>
      /// For nullable members the default is null, not zero: Nummer = 0 is still written, while
      /// Nummer = null is omitted.
      /// </summary>
      [DataMember (EmitDefaultValue=false)]
      public short? Nummer { get; set; }

      [DataMember (EmitDefaultValue=false)]
      public ÄrendeAktörKopplingInfo EgenAktörkoppling { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadStatusInfo Status { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadProcessInfo Process { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadAvserInfo Avser { get; set; }
      /// <summary>
      /// Arrays are omitted only when null; an empty array is not the default, so it is still
      /// written as an empty element.
      /// </summary>
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadFakturaExternInfo[] ExternFaktura { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadDeltagareInfo[] Deltagare { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadDeltagareTemporärInfo[] DeltagareTemporär { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadFakturaIngåendeInfo FakturaIngåendeReferenser { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadFakturaUtgåendeInfo FakturaUtgående { get; set; }
      /// <summary>
      /// The using alias pins EntitetnoteringInfo to the Grund namespace, so the name resolves
      /// there even though other imported namespaces are in scope.
      /// </summary>
      [DataMember (EmitDefaultValue=false)]
      public EntitetnoteringInfo[] Noteringar { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadNyckelhanteringInfo Nyckelhantering { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadPrioritetInfo Prioritet { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadBeskrivningInfo Beskrivning { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadSpecifikationInfo Specifikation { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public FörbrukningInfo[] Förbrukningar { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadFaktureringInfo Fakturering { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadÅtgärdInfo Åtgärd { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadÅtgärdasInfo Åtgärdas { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeHistorikInfo[] Historik { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadMediaInfo[] Media { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadÄndringInfo Ändring { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadByggdelskomponentTempInfo ByggdelskomponentTemp { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadDebiteringInfo Debitering { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadNodKlassPrisModellInfo Prismodell { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadPrisInfo Rabatt { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadGruppInfo Grupp { get; set; }
      /// <summary>
      /// KällaFrån and KällaTill share the ÄrendeRadKällaInfo type, so both directions carry the
      /// same shape and are told apart only by member name.
      /// </summary>
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadKällaInfo KällaFrån { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadKällaInfo KällaTill { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadKontrollpunktInfo Kontrollpunkt { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadInstallationInfo Installation { get; set; }
      /// <summary>
      /// Typed as SparaExchangeArg rather than an info class, so the row embeds that argument shape
      /// directly.
      /// </summary>
      [DataMember (EmitDefaultValue=false)]
      public SparaExchangeArg Exchange { get; set; }
      /// <summary>
      /// ÄrendeRadKonteringId is nullable and sits beside the Kontering array; a null id is omitted
      /// while the array can still be sent.
      /// </summary>
      [DataMember (EmitDefaultValue=false)]
      public int? ÄrendeRadKonteringId { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadKonteringInfo[] Kontering { get; set; }
      /// <summary>
      /// A false value is never written, so only FysiskBorttag = true appears in the serialized
      /// row; a missing member reads back as false.
      /// </summary>
      [DataMember (EmitDefaultValue=false)]
      public bool FysiskBorttag { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadÅtgärdDelInfo[] ÄrendeRadÅtgärdDel { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public long? ManuellÄndringId { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadÄrendeTidpunktInfo[] ÄrendeRadÄrendeTidpunkt { get; set; }
      [DataMember (EmitDefaultValue=false)]
      public ÄrendeRadUnderhållFondTransaktionTypInfo ÄrendeRadUnderhållFondTransaktionTyp { get; set; }      
      [DataMember (EmitDefaultValue=false)]
      public EntitetKonversationInfo Konversation { get; set; } 
    }
}
