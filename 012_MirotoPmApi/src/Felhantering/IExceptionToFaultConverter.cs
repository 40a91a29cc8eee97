using System.ServiceModel;

namespace Miroto.Pm.Api.Felhantering
{
    /// <summary>
    /// Konverterar andra Exceptions till FaultExceptions.
    /// </summary>
    public interface IExceptionToFaultConverter
    {
        /// <summary>
        /// Skapa ett FaultException-objekt.
        /// </summary>
        /// <returns>Det skapade FaultException-objektet.</returns>
        FaultException ConvertToFaultException();
    }
}
