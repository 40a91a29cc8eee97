/*
 * Save argument for a row price: Change-wrapped ids, a computed discount amount, a from-date and a
 * SparaPris flag. SkapaFrån builds one from an ÄrendeRadPrisInfo, taking the prisdel id, amount
 * and Fom from its nested Pris.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts.Pris;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgPris : IExtensibleDataObject
    {

        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt ÄrendeRadPrisId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableLong RabattPrisdelPrisId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDecimal RabattBeloppUträknat { get; set; }

        [DataMember]
        public ChangeNullableDateTime Fom { get; set; }

        /// <summary>
        /// Always serialized; SkapaFrån never sets it, so it leaves the flag false.
        /// </summary>
        [DataMember]
        public bool SparaPris { get; set; }

        #region IExtensibleDataObject
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
        #endregion

        #region Namngivna snabbkonstruktorer 
        /// <summary>
        /// Returns null for null input. Each of the four wrappers is created even when its Värde
        /// ends up null, and a null Pris makes three of them null. Example: RabattBeloppUträknat
        /// null and Pris.Belopp 120 gives RabattBeloppUträknat.Värde 120, while a set
        /// RabattBeloppUträknat of 80 takes precedence over Belopp.
        /// </summary>
        internal static SparaÄrendeRadArgPris
            SkapaFrån(ÄrendeRadPrisInfo prisInfo)
        {
            if (prisInfo == null)
            {
                return null;
            }
            return new SparaÄrendeRadArgPris
            {
                ÄrendeRadPrisId = new ChangeNullableInt { Värde = prisInfo.ÄrendeRadPrisId },
                RabattPrisdelPrisId = new ChangeNullableLong { Värde = prisInfo.Pris?.PrisdelPrisId },
                RabattBeloppUträknat = new ChangeNullableDecimal { Värde = prisInfo.RabattBeloppUträknat ?? prisInfo.Pris?.Belopp },
                Fom = new ChangeNullableDateTime { Värde = prisInfo.Pris?.Fom }
            }; 
        }
        #endregion

    }
}
