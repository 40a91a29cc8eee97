using Miroto.Pm.Api.Grund.DataContracts;
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Egenskap
{
    #region Hämta
    /// <summary>
    /// Argument för HämtaEntitetEgenskapTypArg
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class HämtaEntitetEgenskapTypArg
    {
        /// <summary>
        /// Vid dateras gäller naterialtyper ska hämtas
        /// </summary>
        [DataMember]
        public DateTime Datum { get; set; }

        /// <summary>
        /// Datatyp ska hämtas.
        /// </summary>
        [DataMember]
        public bool HämtaDataTyp { get; set; }

        /// <summary>
        /// Hämta klassinformation för egenskapen.
        /// </summary>
        [DataMember]
        public bool HämtaKlass { get; set; }

    }
    #endregion Hämta

    #region Spara
    /// <summary>
    /// Information du ska skicka med när du skapar eller ändrar en entitetEgenskap.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class SparaEntitetEgenskapArg : IExtensibleDataObject
    {
        /// <summary>
        /// Finns egenskapen redan sätter du värdet till EntitetEgenskapId. Om egenskapen saknas skickar du in null.
        /// </summary>
        [DataMember]
        public long? EntitetEgenskapId { get; set; }

        /// <summary>
        /// Entitetstyp för egenskapen.
        /// </summary>
        [DataMember]
        public ChangeShort EntitetTypId { get; set; }

        /// <summary>
        /// Entitet för egenskapen.
        /// </summary>
        [DataMember]
        public ChangeLong EntitetId { get; set; }

        /// <summary>
        /// Finns egenskapstypen redan sätter du värdet till Namn. Om egenskapstypen saknas skickar du in null. - OBS måste sättas om EntitetEgenskapTypId ej är satt!
        /// </summary>
        [DataMember]
        public string EntitetEgenskapTypReferensnamn { get; set; }

        /// <summary>
        /// Finns egenskapstypen redan sätter du värdet till EntitetEgenskapTypId. Om egenskapstypen saknas skickar du in null. - OBS måste sättas om EntitetEgenskapTypReferensnamn ej är satt!
        /// </summary>
        [DataMember]
        public ChangeShort EntitetEgenskapTypId { get; set; }

        /// <summary>
        /// Värdet på egenskapen.
        /// </summary>
        [DataMember]
        public Change<object> Värde { get; set; }

        /// <summary>
        /// Status på egenskapen.
        /// </summary>
        [DataMember]
        public SparaEntitetEgenskapArgStatus Status { get; set; }

        /// <summary>
        /// Preserves members this contract does not declare, so a newer client's extra fields
        /// survive deserialization instead of being lost. This matters because the class carries
        /// Change wrappers: a field unknown here is kept, but it is never treated as a change to
        /// apply. Renaming a DataMember has the same effect, so the value quietly stops reaching
        /// the save.
        /// </summary>
        System.Runtime.Serialization.ExtensionDataObject System.Runtime.Serialization.IExtensibleDataObject.ExtensionData { get; set; }
    }

    /// <summary>
    /// Argument för status
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class SparaEntitetEgenskapArgStatus
    {
        /// <summary>
        /// Värde som du sätter när entiteten som helhet ska tas bort.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeBool Borttagen { get; set; }

        /// <summary>
        /// En temporär egenskap ska enbart sparas och påverka datastrukturen under korta tidsperioder (längden beror på vilken datastruktur det avser). Sätt denna till true innan sparning av entiteter som ska strukturera datan. Sätt denna till true innan sparning av entiteter som ska strukturera datan.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeBool Temporär { get; set; }

        /// <summary>
        /// IdFom datum
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeDateTime Fom { get; set; }

        /// <summary>
        /// Till datum
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeDateTime Tom { get; set; }
    }

    /// <summary>
    /// Resultatet av sparning av en entitetEgenskap.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class SparaEntitetEgenskapResultat
    {
        /// <summary>
        /// Egenskapens Id
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<long> EntitetEgenskapIdn { get; set; }
    }
    #endregion Spara
}
