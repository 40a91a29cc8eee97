/*
 * Defines a WCF contract with one operation, published as FastighetAktörSökService. It searches by
 * name, number, kundnummer, objektnummer or address and returns KundSökEnkelInfo rows. It declares
 * the same three faults as the other Aktör service.
 */
namespace Miroto.Pm.Api.Aktör.ServiceContracts
{
    #region [ Using ]

    using System.ServiceModel;
    using Miroto.Pm.Api.Aktör.DataContracts;
    using Miroto.Pm.Api.Felhantering;

    #endregion [ Using ]



    [ServiceContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1", Name = "FastighetAktörSökService")]
    public interface IFastighetAktörSökService : IFastighetService
    {

        [OperationContract]
        [FaultContract(typeof(OgiltigApiNyckelFault))]
        [FaultContract(typeof(OgiltigInloggningssessionFault))]
        [FaultContract(typeof(ÅtkomstNekadFault))]
        KundSökEnkelInfo[] HämtaKundSökEnkelInfo(string förnamnamn, string efternamn, string nummer, string kundnummer, string objektnummer, string adress, bool visaIckeAktiva, int segmentFrom, int segmentTom);

    }

}
