namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    ///<summary>
    ///Info-data för ny/uppdatererad kontrollpunktmalltyp som ska sparas.
    ///</summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class SparaÄrendeArgKontrollpunktMallTyp
        : ÄrendeKontrollpunktMallTypInfo, IExtensibleDataObject
    {

        /// <inheritdoc />
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            // Adds only extension data to the template type info so unknown members survive a
            // save.
            get;
            set;
        }
    }
}
