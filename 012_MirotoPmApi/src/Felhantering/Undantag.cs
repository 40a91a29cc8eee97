/*
 * Exception types for the API. ModellBeräkningException attaches one or two definition sources to
 * its message and keeps the plain text separately. The other five exceptions each pair with an
 * empty fault contract. They implement IExceptionToFaultConverter by wrapping themselves in a
 * typed FaultException, so the fault type tells a client which error occurred and the exception
 * message becomes the fault reason.
 */
using Miroto.Pm.Api.Core.DataContracts.Modell;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Miroto.Pm.Api.Felhantering
{
    [Serializable]
    public class ModellBeräkningException : Exception
    {
        public ModellBeräkningException()
        { }

        /// <summary>
        /// The base message is built by BuildMessage before the constructor body runs. The
        /// properties then record the sources and the unadorned message.
        /// </summary>
        public ModellBeräkningException(ModellBeräkningDefinitionKälla källaReferens, string message, ModellBeräkningDefinitionKälla? sekundärKällaReferens = null)
            : base(BuildMessage(källaReferens, message, sekundärKällaReferens))
        {
            Källa = källaReferens;
            SekundärKälla = sekundärKällaReferens;
            OriginalMessage = message;
        }

        public ModellBeräkningException(ModellBeräkningDefinitionKälla källaReferens, string message, Exception innerException, ModellBeräkningDefinitionKälla? sekundärKällaReferens = null)
            : base(BuildMessage(källaReferens, message, sekundärKällaReferens), innerException)
        {
            Källa = källaReferens;
            SekundärKälla = sekundärKällaReferens;
            OriginalMessage = message;
        }

        /// <summary>
        /// Only the base Exception state is restored here. Källa, SekundärKälla and OriginalMessage
        /// keep their default values on a deserialized instance.
        /// </summary>
        protected ModellBeräkningException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Example: message "x" with source K and secondary S gives "x (K och S)". With only K it
        /// gives "x (K)". With a null K the secondary is ignored, the null appended adds nothing,
        /// and the result is "x". Sources are formatted through their ToString.
        /// </summary>
        static string BuildMessage(ModellBeräkningDefinitionKälla källaReferens, string message, ModellBeräkningDefinitionKälla? sekundärKällaReferens = null)
        {
            return message + (källaReferens != null ? " (" + källaReferens + (sekundärKällaReferens != null ? " och " + sekundärKällaReferens : "") + ")" : null);
        }

        public ModellBeräkningDefinitionKälla? Källa { get; }
        public ModellBeräkningDefinitionKälla? SekundärKälla { get; }
        /// <summary>
        /// OriginalMessage keeps the caller's text without the appended sources.
        /// </summary>
        public string OriginalMessage { get; private set; }
    }
    
    [Serializable]
    public class ÅtkomstNekadException : Exception, IExceptionToFaultConverter
    {
        public ÅtkomstNekadException() { }
        public ÅtkomstNekadException(string message) : base(message) { }
        public ÅtkomstNekadException(string message, Exception inner) : base(message, inner) { }
        protected ÅtkomstNekadException(
            SerializationInfo info,
            StreamingContext context) : base(info, context) { }

        /// <summary>
        /// The fault detail is an empty ÅtkomstNekadFault, and the exception message is the fault
        /// reason. The inner exception is not passed on.
        /// </summary>
        public FaultException ConvertToFaultException()
        {
            return new FaultException<ÅtkomstNekadFault>(new ÅtkomstNekadFault(), this.Message);
        }
    }

    /// <summary>
    /// The fault contracts have no members, so the fault type itself is the only information a
    /// client receives beyond the reason text. They use the core namespace rather than the
    /// fastighet one.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/core/ws/1")]
    public class ÅtkomstNekadFault
    {
    }
    
    [Serializable]
    public class OgiltigInloggningssessionException : Exception, IExceptionToFaultConverter
    {
        public OgiltigInloggningssessionException() { }
        public OgiltigInloggningssessionException(string message) : base(message) { }
        public OgiltigInloggningssessionException(string message, Exception inner) : base(message, inner) { }

        protected OgiltigInloggningssessionException(
            SerializationInfo info,
            StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Follows the same pattern: an empty fault detail, with the message as the reason.
        /// </summary>
        public FaultException ConvertToFaultException()
        {
            return new FaultException<OgiltigInloggningssessionFault>(new OgiltigInloggningssessionFault(), this.Message);
        }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/core/ws/1")]
    public class OgiltigInloggningssessionFault
    {
    }
    
    [Serializable]
    public class FelaktigaInloggningsuppgifterException : Exception, IExceptionToFaultConverter
    {
        public FelaktigaInloggningsuppgifterException() { }
        public FelaktigaInloggningsuppgifterException(string message) : base(message) { }
        public FelaktigaInloggningsuppgifterException(string message, Exception inner) : base(message, inner) { }
        protected FelaktigaInloggningsuppgifterException(
            SerializationInfo info,
            StreamingContext context) : base(info, context) { }

        public FaultException ConvertToFaultException()
        {
            return new FaultException<FelaktigaInloggningsuppgifterFault>(new FelaktigaInloggningsuppgifterFault(), this.Message);
        }
    }
    
    [DataContract(Namespace = "http://schemas.vendor.example/x1/core/ws/1")]
    public class FelaktigaInloggningsuppgifterFault
    {
    }
    
    [Serializable]
    public class OgiltigInmatningException : Exception, IExceptionToFaultConverter
    {
        public OgiltigInmatningException() { }
        public OgiltigInmatningException(string message) : base(message) { }
        public OgiltigInmatningException(string message, Exception inner) : base(message, inner) { }
        protected OgiltigInmatningException(
            SerializationInfo info,
            StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Reports invalid input as an OgiltigInmatningFault and carries the message as the reason.
        /// </summary>
        public FaultException ConvertToFaultException()
        {
            return new FaultException<OgiltigInmatningFault>(new OgiltigInmatningFault(), this.Message);
        }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/core/ws/1")]
    public class OgiltigInmatningFault
    {
    }
    
    [Serializable]
    public class OgiltigApiNyckelException : Exception, IExceptionToFaultConverter
    {
        public OgiltigApiNyckelException() { }
        public OgiltigApiNyckelException(string message) : base(message) { }
        public OgiltigApiNyckelException(string message, Exception inner) : base(message, inner) { }
        protected OgiltigApiNyckelException(
            SerializationInfo info,
            StreamingContext context) : base(info, context) { }

        /// <summary>
        /// The last converter maps to OgiltigApiNyckelFault in the same way.
        /// </summary>
        public FaultException ConvertToFaultException()
        {
            return new FaultException<OgiltigApiNyckelFault>(new OgiltigApiNyckelFault(), this.Message);
        }
    }
    
    [DataContract(Namespace = "http://schemas.vendor.example/x1/core/ws/1")]
    public class OgiltigApiNyckelFault
    {
    }

}
