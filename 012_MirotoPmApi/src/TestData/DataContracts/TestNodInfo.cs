/*
 * Test data contracts in the Miroto data namespace. TestNodInfo describes one node, and
 * TestDataInfo is a flat set of ids and type ids with no nested objects.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.TestData.DataContracts
{
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class TestNodInfo
    {
        [DataMember]
        public long NodId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Borttagen is a bool here, while most other contracts use a nullable DateTime for it.
        /// </summary>
        [DataMember]
        public bool Borttagen { get; set; }

        /// <summary>
        /// Fom and Tom are non-nullable, so a missing value deserializes as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Fom { get; set; }

        [DataMember]
        public DateTime Tom { get; set; }

        [DataMember]
        public int NodTypId { get; set; }

        /// <summary>
        /// NodKlassId is nullable, unlike NodTypId, so a node can be sent without a class.
        /// </summary>
        [DataMember]
        public int? NodKlassId { get; set; }

        [DataMember]
        public string Nummer { get; set; }

        [DataMember]
        public string Underbeteckning { get; set; }
    }

    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class TestDataInfo
    {
        /// <summary>
        /// Every member of TestDataInfo except UtrustningNodKlassIdSpis is non-nullable, so any
        /// member left out of a message comes back as 0.
        /// </summary>
        [DataMember] public long KundId { get; set; }
        [DataMember] public long AvtalVersionId { get; set; }
        [DataMember] public long UtrymmeId { get; set; }
        [DataMember] public long UtrustningId { get; set; }
        [DataMember] public int? UtrustningNodKlassIdSpis { get; set; }
        [DataMember] public int DetaljNodKlassDetaljTypId { get; set; }
        [DataMember] public long HyresObjektId { get; set; }
        [DataMember] public string HyresObjektNummer { get; set; }
        [DataMember] public long ÄrendeKontaktAktörId { get; set; }
        [DataMember] public int FelbeskrivningTypId { get; set; }
        [DataMember] public int NyckelhanteringTypId { get; set; }
        /// <summary>
        /// Two separate performer ids are kept side by side, and nothing here requires them to
        /// differ.
        /// </summary>
        [DataMember] public long ÄrendeUtförareAktörId { get; set; }
        [DataMember] public long ÄrendeUtförareAktörId2 { get; set; }
        [DataMember] public int ÄrendeUtförareÄrendeAktörRollTypId { get; set; }
        [DataMember] public long ÄrendeHandläggareAktörId { get; set; }
        [DataMember] public int ÄrendeHandläggareÄrendeAktörRollTypId { get; set; }
        [DataMember] public int ÄrendeBeställareÄrendeAktörRollTypId { get; set; }
        [DataMember] public int ÄrendeKontaktÄrendeAktörRollTypId { get; set; }
        [DataMember] public int ÄrendeFakturaMottagareTypId { get; set; }
        [DataMember] public int ÄrendeRadPrioritetTypId { get; set; }
        [DataMember] public int NodÅtgärdOrsakTypId { get; set; }
        [DataMember] public int ÄrendeRadUnderhållPrisKällaTypId { get; set; }
        [DataMember] public int NodKlassÅtgärdTypId { get; set; }
        [DataMember] public long NodÅtgärdId { get; set; }
        /// <summary>
        /// FörbrukningTypId is a short, while most other type ids in this class are int, so it must
        /// fit in 16 bits.
        /// </summary>
        [DataMember] public short FörbrukningTypId { get; set; }
        [DataMember] public int FörbrukningGruppTypId { get; set; }
        /// <summary>
        /// FörbrukningKällaÄrendeRadId is a long, while FörbrukningId below is an int.
        /// </summary>
        [DataMember] public long FörbrukningKällaÄrendeRadId { get; set; }
        [DataMember] public int FörbrukningId { get; set; }
        [DataMember] public int EnhetId { get; set; }

    }
}
