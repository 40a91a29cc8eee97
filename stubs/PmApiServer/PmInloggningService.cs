// Stand-in for the property-management API server, which is not here: a WCF service on this
// machine (BasicHttp) implementing 012's IFastighetInloggningService with only the operations a
// client's sign-in calls (LoggaIn, LoggaUt; the rest throw NotSupportedException). It checks the
// ApiNyckel header, signs in the users it is given, keeps their sessions, sends its faults through
// 012's own Felhantering/Undantag.cs conversions, and records the headers of each call it received.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading.Tasks;
using Miroto.Pm.Api;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Infrastruktur.DataContracts;
using Miroto.Pm.Api.Infrastruktur.ServiceContracts;

namespace PmApiServer
{
    /// <summary>The headers one call carried.</summary>
    public class MottagnaHuvuden
    {
        public string ApiNyckel { get; set; }
        public string Språk { get; set; }
        public string RayId { get; set; }
        public Klientkontext Inloggning { get; set; }
    }

    /// <summary>
    /// Sends an exception that converts itself (IExceptionToFaultConverter) as the fault it converts
    /// to, with its detail, whether or not the operation declares that fault.
    /// </summary>
    class Felkonvertering : IErrorHandler, IServiceBehavior
    {
        public bool HandleError(Exception error) => error is IExceptionToFaultConverter;

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            if (error is IExceptionToFaultConverter converter)
            {
                FaultException faultException = converter.ConvertToFaultException();
                fault = Message.CreateMessage(version, faultException.CreateMessageFault(), faultException.Action);
            }
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
                dispatcher.ErrorHandlers.Add(this);
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters) { }
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase) { }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class PmInloggningService : IFastighetInloggningService
    {
        const string RayIdHeader = "X-Miroto-Ray-Id";
        readonly string apiNyckel;
        readonly IDictionary<string, string> lösenord;
        readonly ConcurrentDictionary<string, Inloggningssession> sessioner = new ConcurrentDictionary<string, Inloggningssession>();
        long nästaLoginId;

        /// <param name="apiNyckel">The one API key the service accepts.</param>
        /// <param name="lösenord">Passwords by user name.</param>
        public PmInloggningService(string apiNyckel, IDictionary<string, string> lösenord)
        {
            this.apiNyckel = apiNyckel;
            this.lösenord = lösenord;
        }

        /// <summary>The headers of each call, in the order received.</summary>
        public ConcurrentQueue<MottagnaHuvuden> Anrop { get; } = new ConcurrentQueue<MottagnaHuvuden>();

        /// <summary>Hosts a service over BasicHttp at the address; dispose the host to stop it.</summary>
        public static ServiceHost Starta(PmInloggningService service, Uri address)
        {
            var host = new ServiceHost(service, address);
            host.AddServiceEndpoint(typeof(IFastighetInloggningService), new BasicHttpBinding(), "");
            host.Description.Behaviors.Add(new Felkonvertering());
            host.Open();
            return host;
        }

        public Inloggningssession LoggaIn(Inloggningsuppgifter inloggning, HämtaInloggningssessionArg arg = null)
        {
            TaEmot();
            if (inloggning?.Användarnamn == null || !lösenord.TryGetValue(inloggning.Användarnamn, out string rätt) || rätt != inloggning.Lösenord)
                throw new FelaktigaInloggningsuppgifterException("Fel användarnamn eller lösenord");
            var session = new Inloggningssession
            {
                Användarnamn = inloggning.Användarnamn,
                Sessionsnyckel = Guid.NewGuid().ToString("N"),
                LoginId = System.Threading.Interlocked.Increment(ref nästaLoginId),
                Visningsnamn = inloggning.Användarnamn,
            };
            sessioner[session.Sessionsnyckel] = session;
            return session;
        }

        /// <summary>Ends the session of the context given, or else of the Inloggning header.</summary>
        public LoggaUtResultat LoggaUt(Klientkontext klientkontext, string returadress = null)
        {
            var huvuden = TaEmot();
            klientkontext = klientkontext ?? huvuden.Inloggning;
            if (klientkontext?.Sessionsnyckel == null || !sessioner.TryRemove(klientkontext.Sessionsnyckel, out _))
                throw new OgiltigInloggningssessionException("Sessionen är inte längre giltig");
            return new LoggaUtResultat(returadress);
        }

        /// <summary>Records the call's headers and refuses a call without the service's API key.</summary>
        MottagnaHuvuden TaEmot()
        {
            var context = OperationContext.Current;
            var huvuden = new MottagnaHuvuden
            {
                ApiNyckel = Huvud<string>(context.IncomingMessageHeaders, "ApiNyckel"),
                Språk = Huvud<string>(context.IncomingMessageHeaders, "Språk"),
                Inloggning = Huvud<Klientkontext>(context.IncomingMessageHeaders, "Inloggning"),
            };
            if (context.IncomingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out object http))
                huvuden.RayId = ((HttpRequestMessageProperty)http).Headers[RayIdHeader];
            Anrop.Enqueue(huvuden);
            if (huvuden.ApiNyckel != apiNyckel)
                throw new OgiltigApiNyckelException("Ogiltig API-nyckel");
            return huvuden;
        }

        static T Huvud<T>(MessageHeaders headers, string name)
        {
            int index = headers.FindHeader(name, Konfig.Namnrymd);
            return index < 0 ? default(T) : headers.GetHeader<T>(index);
        }

        public string SkapaLogin(string federationGuid, string username, string password, string displayName, string accountCategoryName, string notes) => throw new NotSupportedException();
        public Task<PåbörjadInloggning> PåbörjaInloggningAsync(PåbörjaInloggningArg arg) => throw new NotSupportedException();
        public Task<Inloggningsstatus> HämtaInloggningsstatusAsync(HämtaInloggningsstatusArg arg) => throw new NotSupportedException();
        public Task<Inloggningssession> AvslutaInloggningAsync(AvslutaInloggningArg arg) => throw new NotSupportedException();
        public Task<bool> KontrolleraÅtkomstAsync(Klientkontext klientkontext, string rättighetsnamn) => throw new NotSupportedException();
        public Task<InloggningssessionInfo> HämtaInloggningssessionInfoAsync(Klientkontext klientkontext, string appNamn) => throw new NotSupportedException();
        public Task PåbörjaKontoåterställningAsync(PåbörjaKontoåterställningArg arg) => throw new NotSupportedException();
        public Task<KontoåterställningProcess> HämtaKontoåterställningProcessAsync(HämtaKontoåterställningProcessArg arg) => throw new NotSupportedException();
        public Task AvslutaKontoåterställningAsync(AvslutaKontoåterställningArg arg) => throw new NotSupportedException();
        public Task<Inloggningssession> ÅterupptaInloggningAsync(Klientkontext klientkontext, HämtaInloggningssessionArg arg = null) => throw new NotSupportedException();
        public Inloggningssession ÅterupptaInloggningssession(Klientkontext klientkontext, HämtaInloggningssessionArg arg = null) => throw new NotSupportedException();
        public Task<LoggaUtResultat> LoggaUtUtökadAsync(LoggaUtArg arg) => throw new NotSupportedException();
        public void ÄndraAnvändarnamn(Klientkontext klientkontext, string federationsGuid, string nyttAnvändarnamn, string additionalLogInfo, string nyttVisningsnamn) => throw new NotSupportedException();
        public void ÄndraLösenord(Klientkontext klientkontext, string federationsGuid, string gammaltLösenord, string nyttLösenord, string additionalLogInfo) => throw new NotSupportedException();
        public void RaderaLogin(Klientkontext klientkontext, string federationsGuid, string additionalLogInfo) => throw new NotSupportedException();
        public HämtaLoginInfo HämtaLogin(string federationsGuid, string guidAnvändarnamnEllerPersonnummer) => throw new NotSupportedException();
        public HämtaLoginInfo[] HämtaLoginFörEpost(string federationsGuid, string epost) => throw new NotSupportedException();
    }
}
