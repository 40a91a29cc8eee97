/*
 * Tests the PM API client side and its data contracts. One test makes a real WCF call over
 * BasicHttpBinding to PmInloggningService through a channel from Kanal, whose three client
 * behaviours add the API key, language, ray id and session; KlientkontextFabrik is the shared
 * state, filled with the session after login so later calls carry it. Another test feeds fault
 * messages, built from the exception converters, to the exception behaviour's inspector. The rest
 * check plain logic: Change conversions, level tokens, building a save argument from a row,
 * shifting a breakpoint by months, and DataContractSerializer round trips.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using Miroto.Pm.Api.Avtal.DataContracts;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Infrastruktur;
using Miroto.Pm.Api.Infrastruktur.DataContracts;
using Miroto.Pm.Api.Infrastruktur.ServiceContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using PmApiServer;
using Talranor;
using Talranor.Services;
using Xunit;

namespace Backend.Tests
{
    // The PM API's (012) client behaviours, fault conversion and data-contract logic. The server at
    // the other end of the channel is the stand-in in stubs/PmApiServer.
    /// <summary>The caller's client context: the session it signed in with.</summary>
    public class KlientkontextFabrik : IKlientkontextFabrik
    {
        public Inloggningssession Session { get; set; }

        /// <summary>
        /// Each call builds a new context from whatever Session holds at that moment, so before
        /// login the session key is null while KlientId is always "klient-1".
        /// </summary>
        public Klientkontext SkapaKlientKontext() => new Klientkontext { Sessionsnyckel = Session?.Sessionsnyckel, KlientId = "klient-1" };
    }

    public class PmApiTests
    {
        [Fact]
        public void CallThroughTheBehavioursCarriesTheApiKeyLanguageRayIdAndSession()
        {
            var service = new PmInloggningService("nyckel-1", new Dictionary<string, string> { ["anna"] = "hemligt" });
            var address = new Uri($"http://localhost:{TestSupport.FreePorts(1)[0]}/pm/inloggning");
            var culture = Thread.CurrentThread.CurrentUICulture;
            // The using block disposes what Starta returns once the test ends, ending the hosting
            // of the service.
            using (PmInloggningService.Starta(service, address))
            {
                var fabrik = new KlientkontextFabrik();
                var factory = Kanal(fabrik, address);
                var client = factory.CreateChannel();
                try
                {
                    // Set only for the calls, so the language behaviour reads Swedish; the
                    // recorded language under sv-SE is expected to be "1053".
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("sv-SE");
                    // Storing the session in the same fabrik the login behaviour holds is what
                    // makes the later logout call carry its session key.
                    fabrik.Session = client.LoggaIn(new Inloggningsuppgifter { Användarnamn = "anna", Lösenord = "hemligt" });
                    Assert.Equal("https://retur", client.LoggaUt(null, "https://retur").Returadress);

                    // Last() is the logout call, made after the session was stored, so it shows
                    // all four headers together: key, language, ray id from Kanal's lambda, and
                    // session.
                    var anrop = service.Anrop.Last();
                    Assert.Equal("nyckel-1", anrop.ApiNyckel);
                    Assert.Equal("1053", anrop.Språk);
                    Assert.Equal("ray-7", anrop.RayId);
                    Assert.Equal(fabrik.Session.Sessionsnyckel, anrop.Inloggning.Sessionsnyckel);
                    Assert.Equal("klient-1", anrop.Inloggning.KlientId);
                }
                finally
                {
                    Thread.CurrentThread.CurrentUICulture = culture;
                    // Abort tears the factory down at once, without the graceful close exchange,
                    // and runs even when an assertion failed.
                    factory.Abort();
                }
            }
        }

        // Mono's client runtime hands no fault reply to the message inspectors (.NET's does, before
        // it makes a FaultException), so the fault replies go to the inspector the behaviour added to
        // a channel's client runtime, made as a server makes them from 012's conversions.
        [Fact]
        public void ExceptionBehaviourTurnsTheLoginFaultsIntoExceptions()
        {
            // KlientRuntime only keeps the ClientRuntime it is given; its Inspectors reads that
            // live collection, so it sees every inspector whichever order the behaviours were
            // applied in.
            var runtime = new KlientRuntime();
            var factory = Kanal(new KlientkontextFabrik(), new Uri("http://localhost:9/pm"));
            factory.Endpoint.EndpointBehaviors.Add(runtime);
            // CreateChannel makes the factory apply its behaviours; no call is ever made, so
            // nothing needs to listen at port 9.
            factory.CreateChannel();
            var inspector = runtime.Inspectors.OfType<FastighetApiExceptionMarshallingMessageInspector>().Single();
            // Builds a SOAP 1.1 reply from the fault a converter produces and returns what the
            // inspector throws on it, or null when it throws nothing.
            Exception Svar(IExceptionToFaultConverter fel)
            {
                var fault = fel.ConvertToFaultException();
                var reply = Message.CreateMessage(MessageVersion.Soap11, fault.CreateMessageFault(), fault.Action);
                return Record.Exception(() => inspector.AfterReceiveReply(ref reply, null));
            }

            Assert.Equal("Fel lösenord", Assert.IsType<NotSignedInException>(Svar(new FelaktigaInloggningsuppgifterException("Fel lösenord"))).Message);
            Assert.Equal("Utgången", Assert.IsType<NotAuthenticatedException>(Svar(new OgiltigInloggningssessionException("Utgången"))).Message);
            // Access denied is not turned into an exception by this inspector, so the result is
            // null.
            Assert.Null(Svar(new ÅtkomstNekadException("Nekad")));
            factory.Abort();
        }

        public static IEnumerable<object[]> Undantag => new[]
        {
            new object[] { new ÅtkomstNekadException("fel"), typeof(ÅtkomstNekadFault) },
            new object[] { new OgiltigInloggningssessionException("fel"), typeof(OgiltigInloggningssessionFault) },
            new object[] { new FelaktigaInloggningsuppgifterException("fel"), typeof(FelaktigaInloggningsuppgifterFault) },
            new object[] { new OgiltigInmatningException("fel"), typeof(OgiltigInmatningFault) },
            new object[] { new OgiltigApiNyckelException("fel"), typeof(OgiltigApiNyckelFault) },
        };

        [Theory]
        [MemberData(nameof(Undantag))]
        public void EachExceptionConvertsToItsFaultWithItsMessageAsReason(IExceptionToFaultConverter fel, Type detail)
        {
            // Each fault is FaultException<T> closed over the exception's own detail type, with
            // the exception message as its reason.
            var fault = fel.ConvertToFaultException();

            Assert.Equal(typeof(FaultException<>).MakeGenericType(detail), fault.GetType());
            Assert.Equal("fel", fault.Reason.ToString());
        }

        [Fact]
        public void ChangeTellsAPatchOrValueToWriteFromNoPatchOrNone()
        {
            // The conversions tell changes apart: a plain value or any non-null Patch means write,
            // even a Patch holding null, while a null Patch or Change.None means leave unchanged.
            Change<string> värde = "a", tomPatch = (Patch<string>)null, patchMedNull = new Patch<string>(), inget = Change.None;
            // ChangeString takes a JsonString's json text the same way, and a null
            // Patch<JsonString> again means no change.
            ChangeString json = new JsonString { json = "{}" }, ingenJson = (Patch<JsonString>)null;
            ChangeNullableInt tal = new Patch<int?> { value = 4 };

            Assert.True(värde.Ändra && värde.Värde == "a");
            Assert.False(tomPatch.Ändra);
            Assert.True(patchMedNull.Ändra && patchMedNull.Värde == null);
            Assert.False(inget.Ändra);
            Assert.True(json.Ändra && json.Värde == "{}");
            Assert.False(ingenJson.Ändra);
            Assert.True(tal.Ändra && tal.Värde == 4);
        }

        [Fact]
        public void LevelTokensAreWrittenAndParsedBack()
        {
            // A token made from class 5 and type 3 parses back to those ids with no node id; the
            // group form carries node 42, class 5 and group 7 back.
            var nivå = AvserValjareNivaReferens.Parse(AvserValjareNivaReferens.Encode(nodKlassId: 5, nodTypId: 3));
            var grupp = AvserValjareNivaReferens.Parse(AvserValjareNivaReferens.EncodeWithNodKlassGrupp(nodId: 42, nodKlassId: 5, nodKlassGruppId: 7));

            // With a NodId set the token is "N" plus the id, here "N42", and the class id does not
            // appear; a token led by an unknown letter such as "X" throws NotSupportedException.
            Assert.Equal("N42", new AvserValjareNivaReferens { NodId = 42, NodKlassId = 5 }.Encode());
            Assert.Equal((5, 3, (long?)null), (nivå.NodKlassId, nivå.NodTypId, nivå.NodId));
            Assert.Equal((5, 7, (long?)42), (grupp.NodKlassId, grupp.NodKlassGruppId, grupp.NodId));
            Assert.Throws<NotSupportedException>(() => AvserValjareNivaReferens.Parse("X1"));
        }

        [Fact]
        public void SaveArgumentOfARowIsMadeFromItsInfo()
        {
            var inkommen = new DateTime(2024, 3, 1);
            var arg = SparaÄrendeRadArg.SkapaFrån(new ÄrendeRadInfo
            {
                ÄrendeRadId = 12,
                Status = new ÄrendeRadStatusInfo { Inkommen = inkommen },
                Avser = new ÄrendeRadAvserInfo
                {
                    Nodstig = new[]
                    {
                        new ÄrendeRadAvserNodStigDelInfo { Ordning = -1, Nod = new NodInfo { NodId = 1 } },
                        new ÄrendeRadAvserNodStigDelInfo { Ordning = 0, Nod = new NodInfo { NodId = 5 }, NodKlass = new NodKlassInfo { NodKlassId = 3 } },
                    },
                },
                Beskrivning = new ÄrendeRadBeskrivningInfo { Notering = "Läcker" },
                Deltagare = new[] { new ÄrendeRadDeltagareInfo { Aktör = new ÄrendeAktörInfo { AktörId = 7 }, ÄrDirektkopplad = true } },
            });

            Assert.NotNull(arg.SkapaÄrendeRad);
            Assert.Equal(inkommen, arg.Status.Inkommen.Värde);
            // Of the two path parts only the one with Ordning 0 remains, carrying node 5 and class
            // 3; the part with Ordning -1 is dropped.
            var del = Assert.Single(arg.Avser.Nod.Nodstig);
            Assert.Equal((5L, 3), (del.Nod.NodId.Värde, del.NodKlass.NodKlassId.Värde));
            Assert.True(arg.Beskrivning.Notering.Ändra && arg.Beskrivning.Notering.Värde == "Läcker");
            var deltagare = Assert.Single(arg.Deltagare);
            // The participant's ÄrDirektkopplad flag arrives as KopplingAktiv.
            Assert.Equal((7L, true), (deltagare.AktörId.Värde, deltagare.KopplingAktiv.Värde));
            // Row id 12 is recorded both as the source row and as the row it was created from, and
            // Noteringar stays null when the info has none.
            Assert.Equal((12, 12), (arg.Källa.FrånÄrendeRadId.Värde, arg.SkapadFrånÄrendeRadId));
            Assert.Null(arg.Noteringar);
        }

        [Fact]
        public void BreakpointIsShiftedByWholeMonthsWithinTheCalendar()
        {
            var brytpunkt = new BeräknaModellBrytpunkt(new DateTime(2024, 1, 31), 2, 9);

            // 1.9 months shifts by one whole month; from 31 January 2024 that lands on 29
            // February, the last day of a leap-year February, and -2 gives 30 November 2023.
            Assert.Equal(new BeräknaModellBrytpunkt(new DateTime(2024, 2, 29), 2, 9), brytpunkt.FördröjMånader(1.9m));
            Assert.Equal(new DateTime(2023, 11, 30), brytpunkt.FördröjMånader(-2).Datum);
            // A shift past DateTime.MaxValue yields null, while one below the minimum clamps to
            // DateTime.MinValue.
            Assert.Null(new BeräknaModellBrytpunkt(DateTime.MaxValue.AddMonths(-1), null, null).FördröjMånader(2));
            Assert.Equal(DateTime.MinValue, new BeräknaModellBrytpunkt(new DateTime(1, 2, 1), null, null).FördröjMånader(-3).Datum);
            // Equality compares the last int as well, and what Generera returns does not equal the
            // original.
            Assert.False(brytpunkt.Equals(new BeräknaModellBrytpunkt(brytpunkt.Datum, 2, 8)));
            Assert.False(brytpunkt.Equals(brytpunkt.Generera(new object(), 0)));
        }

        // A channel factory of a 012 contract with the three client behaviours.
        static ChannelFactory<IFastighetInloggningService> Kanal(IKlientkontextFabrik fabrik, Uri address)
        {
            var factory = new ChannelFactory<IFastighetInloggningService>(new BasicHttpBinding(), new EndpointAddress(address));
            // Mono's ContractDescription.ContractBehaviors throws NotImplementedException; Behaviors is the same collection.
            factory.Endpoint.Contract.Behaviors.Add(new FastighetApiExceptionBehavior());
            // The API key and a function giving the ray id; the first test expects both,
            // "nyckel-1" and "ray-7", in the recorded call.
            factory.Endpoint.EndpointBehaviors.Add(new FastighetApiNyckelClientBehavior("nyckel-1", () => "ray-7"));
            // The login behaviour holds the caller's fabrik, so a session stored there after the
            // channel exists still reaches later calls.
            factory.Endpoint.EndpointBehaviors.Add(new FastighetApiInloggningClientBehavior(fabrik));
            return factory;
        }

        // The client runtime a channel factory builds, to reach the inspectors the behaviours add.
        class KlientRuntime : IEndpointBehavior
        {
            /// <summary>
            /// Set only when the factory applies behaviours, so Inspectors throws a null reference
            /// until CreateChannel has run.
            /// </summary>
            ClientRuntime runtime;
            public IEnumerable<IClientMessageInspector> Inspectors => runtime.MessageInspectors;
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) => runtime = clientRuntime;
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
            public void Validate(ServiceEndpoint endpoint) { }
        }

        [Fact]
        public void DiscountOfARowWithoutABasePriceIsSavedWithoutADate()
        {
            var arg = SparaÄrendeRadArg.SkapaFrån(new ÄrendeRadInfo
            {
                ÄrendeRadId = 12,
                Status = new ÄrendeRadStatusInfo { Inkommen = new DateTime(2024, 3, 1) },
                Avser = new ÄrendeRadAvserInfo { Nodstig = new[] { new ÄrendeRadAvserNodStigDelInfo { Ordning = 0, Nod = new NodInfo { NodId = 5 } } } },
                Rabatt = new ÄrendeRadPrisInfo { ÄrendeRadPrisId = 3, RabattBeloppUträknat = 50 },
            });

            // The computed discount of 50 is kept, but with no base price in the row its Fom date
            // is left null.
            Assert.Equal(50, arg.Rabatt.RabattBeloppUträknat.Värde);
            Assert.Null(arg.Rabatt.Fom.Värde);
        }

        private static T ThroughTheSerializer<T>(T contract)
        {
            // The serializer is built for the static type T, and the stream is rewound to 0 so
            // ReadObject starts at the written object.
            var serializer = new DataContractSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, contract);
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void ContractsCarryTheirMembersThroughTheSerializer()
        {
            var config = ThroughTheSerializer(new LoginConfigInfo
            {
                LocalRealm = "realm",
                Role = new List<LoginRoleInfo> { new LoginRoleInfo { RoleId = 1, Login = new List<LoginLoginInfo> { new LoginLoginInfo { Id = 7, Name = "anna" } } } },
            });
            Assert.Equal("realm", config.LocalRealm);
            // The nested lists must survive too: one role holding one login.
            var login = Assert.Single(Assert.Single(config.Role).Login);
            Assert.Equal((7, "anna"), (login.Id, login.Name));

            var brytpunkt = new BeräknaModellBrytpunkt(new DateTime(2024, 1, 31), 2, 9);
            // Equal compares the breakpoint's date and both ints, so all three must come back
            // unchanged.
            Assert.Equal(brytpunkt, ThroughTheSerializer(brytpunkt));

            Assert.True(ThroughTheSerializer(new GrafEntitetInfo { TillåtUppslag = true }).TillåtUppslag);
            Assert.Equal(3, ThroughTheSerializer(new Miroto.Pm.Api.Underhåll.DataContracts.SparaNodÅtgärdFörslagRadArg { NodKlassÅtgärdStyrningId = 3 }).NodKlassÅtgärdStyrningId);
        }
    }
}
