using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using System;

#pragma warning disable CS1591

namespace Miroto.Pm.Api.Ekonomi.DataContracts
{
    /// <summary>
    /// Argument för metoden ForbrukningMetoder@SparaForbrukning
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class SparaFörbrukningArg : IExtensibleDataObject
    {
        /// <summary>
        /// Förbrukningens ID om ändring avser. Sätt till NULL om förbukning ska skapas.
        /// </summary>
        [DataMember]
        public int? FörbrukningId { get; set; }

        /// <summary>
        /// Sätts om förbrukningen skapas från återkommande.
        /// </summary>
        [DataMember]
        public ChangeNullableInt FörbrukningÅterkommandeId { get; set; }

        /// <summary>
        /// Sätt när förbrukning ska tas bort.
        /// </summary>
        [DataMember]
        public ChangeNullableDateTime Borttagen { get; set; }

        /// <summary>
        /// Ärende till vilket förbrukningen ska kopplas.
        /// </summary>
        [DataMember]
        public ChangeLong FörbrukningÄrendeId { get; set; }

        /// <summary>
        /// Ärenderad som förbrukningen ska kopplas till. Om denna är angiven kan ärende ej vara ett systemärende.
        /// </summary>
        [DataMember]
        public ChangeLong FörbrukningÄrendeRadId { get; set; }

        /// <summary>
        /// Förbrukningstyp på förbrukningen
        /// </summary>
        [DataMember]
        public ChangeShort FörbrukningTypId { get; set; }

        /// <summary>
        /// Kontering för förbrukningen.
        /// </summary>
        [DataMember]
        public ChangeNullableLong KonteringId { get; set; }

        /// <summary>
        /// Sätt för att overridea aktörens som debiteringen avser. Ska ej sättas för vanliga användare.
        /// </summary>
        [DataMember]
        public ChangeNullableLong AktörId { get; set; }

        /// <summary>
        /// Sätt för att overridea inloggad aktör som nekad aktör ska tas bort. Ska ej sättas för vanliga användare.
        /// </summary>
        [DataMember]
        public ChangeNullableLong InloggadAktörId { get; set; }

        /// <summary>
        /// Antalet förbrukad ex 20.3 (som i 20.3 MWh)
        /// </summary>
        [DataMember]
        public ChangeNullableDecimal MängdVärde { get; set; }

        /// <summary>
        /// Vilken enhet är antalet förbrukade (<see cref="MängdVärde"/>) mätt i.
        /// </summary>
        [DataMember]
        public ChangeNullableInt MängdEnhetId { get; set; }

        /// <summary>
        /// Vad kostnaden är för förbrukningen. Sätt endast till negativa värden för att skapa kredit. Momenten som ändras / beaktas vid kostnadens förändring beror på om förbrukningen har ”avser”,”utförd” och om den är debiterbar eller ej.
        /// </summary>
        [DataMember]
        public ChangeNullableDecimal Kostnad { get; set; }

        /// <summary>
        /// Huruvida förbrukning ska debiteras. Denna måste vara satt till false om det ej finns någon kontering då dessa inte skapar någon debetsumma. Denna går även att ställa om så details som leder till att vissa förändringar i förbrukningen ej längre kan göras (ex förändra avser datum och mängd/kostnad).
        /// </summary>
        [DataMember]
        public bool Debiteras { get; set; }

        /// <summary>
        /// Vilket datum förbrukningen avser
        /// </summary>
        [DataMember]
        public ChangeDateTime Avser { get; set; }

        /// <summary>
        /// Vilket datum förbrukningen utfördes
        /// </summary>
        [DataMember]
        public ChangeDateTime Utförd { get; set; }

        /// <summary>
        /// Som mest en notering som kan sättas på förbrukningen. Används primärt om ej annat värde sätts.
        /// </summary>
        [DataMember]
        public ChangeString Notering { get; set; }

        /// <summary>
        /// Round-trip store used by DataContractSerializer. Members sent by a newer client that
        /// this class does not declare end up here instead of being dropped, so they survive when
        /// the argument is passed on or sent back. Because the interface is implemented explicitly,
        /// it stays off the public surface of the argument. It is not a DataMember, so it adds no
        /// element of its own on the wire.
        /// </summary>
        System.Runtime.Serialization.ExtensionDataObject System.Runtime.Serialization.IExtensibleDataObject.ExtensionData { get; set; }
    }

    /// <summary>
    /// Resultat av sparaFörbrukning
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class ResultatSparaFörbrukning : IExtensibleDataObject
    {
        /// <summary>
        /// Förbrukning ID
        /// </summary>
        [DataMember]
        public int FörbrukningId { get; set; }

        /// <summary>
        /// Keeps result members this version does not know, so a client built against an older
        /// contract can still deserialize and pass the result on without losing them. The explicit
        /// implementation hides it from normal use of the result.
        /// </summary>
        System.Runtime.Serialization.ExtensionDataObject System.Runtime.Serialization.IExtensibleDataObject.ExtensionData { get; set; }
    }

    /// <summary>
    /// Argument för metoden HämtaFörbrukningListaArg
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class HämtaFörbrukningListaArg : IExtensibleDataObject
    {
        /// <summary>
        /// Avser datum förbrukningen avser
        /// </summary>
        [DataMember]
        public DateTime? Avser { get; set; }

        /// <summary>
        /// Om borttagna förbrukningskällor ska inkluderas.
        /// </summary>
        [DataMember]
        public bool VisaBortaggna { get; set; }

        /// <summary>
        /// Om förbrukningen ska hämtas från källa
        /// </summary>
        [DataMember]
        public FörbrukningKälla HämtaByFörbrukningKälla { get; set; }

        /// <summary>
        /// Hämta förbrukning för array källa id
        /// </summary>
        [DataMember]
        public long[] ÄrendeKällaId { get; set; }


        /// <summary>
        /// Hämta förbrukning för array med ärenderadid
        /// </summary>
        [DataMember]
        public long[] ÄrendeRadId { get; set; }

        /// <summary>
        /// Hämta förbrukning för array förbrukning id
        /// </summary>
        [DataMember]
        public int[] FörbrukningId { get; set; }

        /// <summary>
        /// Hämta förbrukning för en aktör.
        /// </summary>
        [DataMember]
        public int? AktörId { get; set; }

        /// <summary>
        /// Holds unknown filter members sent by newer callers. Any filter a caller sends that this
        /// class does not declare is kept here and never applied, so a caller cannot rely on it to
        /// narrow the list. Only the declared arrays, dates and ids take effect.
        /// </summary>
        System.Runtime.Serialization.ExtensionDataObject System.Runtime.Serialization.IExtensibleDataObject.ExtensionData { get; set; }
    }

    /// <summary>
    /// Argument för metoden HämtaFörbrukningTypListaArg
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class HämtaFörbrukningTypListaArg : IExtensibleDataObject
    {
        /// <summary>
        /// Id som förbrukningstyp ska hämtas för
        /// </summary>
        [DataMember]
        public short[] FörbrukningTypId { get; set; }

        /// <summary>
        /// Alla förbrukningstyper ska hämtas om ej tomt.
        /// </summary>
        [DataMember]
        public bool Alla { get; set; }

        /// <summary>
        /// Extension data for the type-list argument. Unknown members are preserved here but play
        /// no part in selecting types; only the declared type ids and the Alla flag are read from
        /// the contract.
        /// </summary>
        System.Runtime.Serialization.ExtensionDataObject System.Runtime.Serialization.IExtensibleDataObject.ExtensionData { get; set; }
    }

    /// <summary>
    /// Argument för HämtaFörbrukningKällaÄrendeRadListaArg
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class HämtaFörbrukningKällaÄrendeRadListaArg : IExtensibleDataObject
    {
        /// <summary>
        /// Array med förbrukning källaid för vilka förbrukningskällor som ska hämta ärenderad för. 
        /// </summary>
        [DataMember]
        public int[] ÄrendeKällaId { get; set; }

        /// <summary>
        /// Unknown members sent with the source-row request are kept here for round-tripping.
        /// Renaming a declared member on either side moves its value into this bag instead of
        /// failing, so such a change shows up as a silently missing value.
        /// </summary>
        System.Runtime.Serialization.ExtensionDataObject System.Runtime.Serialization.IExtensibleDataObject.ExtensionData { get; set; }
    }

    /// <summary>
    /// Argument for metoden ForbrukningMetoder.SkapaFörbrukningKälla
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class SkapaFörbrukningKällaArg
    {
        /// <summary>
        /// I fall ärendekällan ska skapas från en ärenderad ska denna anges.
        /// </summary>
        [DataMember]
        public int? ÄrendeRadId { get; set; }
    }
}
