/*
 * Save argument for what an ärende refers to. It inherits every ÄrendeAvserInfo field, adds a Nod,
 * and keeps members unknown to this contract in ExtensionData so they are written back on a round
 * trip.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    /// <summary>
    /// Avser
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class SparaÄrendeArgAvser : ÄrendeAvserInfo, IExtensibleDataObject
    {

        [DataMember]
        public SparaÄrendeRadArgAvserNod Nod
        {
            get;
            set;
        }

        /// <inheritdoc />
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get;
            set;
        }

        /// <summary>
        /// Builds a SparaÄrendeRadArgAvser from an ÄrendeRadAvserInfo. Nod stays null when the
        /// source has no Nodstig; otherwise the whole info goes to
        /// SparaÄrendeRadArgAvserNod.SkapaFrån.
        /// </summary>
        public static SparaÄrendeRadArgAvser SkapaFrån(
            ÄrendeRadAvserInfo avserInfo)
        {
            return new SparaÄrendeRadArgAvser()
            {
                Nod = avserInfo.Nodstig == null
                ? null : SparaÄrendeRadArgAvserNod.SkapaFrån(
                    avserInfo)
            };
        }
    }
}
