using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Miroto;
using Talranor;
using Talranor.Hosting;
using Talranor.Services;
using Xunit;

namespace Backend.Tests
{
    // The server behaviour's fault, as a reply message, through the client behaviour's inspector: the
    // caller gets the exception that the service threw. (Mono runs no client inspector on fault
    // replies, so a real channel can't show this; the inspector is called as WCF calls it.)
    public class ServiceBehaviorTests
    {
        private static Exception Relay(Exception thrown)
        {
            var fault = ServiceExceptionBehaviorAttribute.WrapException(thrown, new ReportingInfo("R-1", null, null, null, null));
            Message reply = Message.CreateMessage(MessageVersion.Soap11, fault.CreateMessageFault(), fault.Action);
            Message request = Message.CreateMessage(MessageVersion.Soap11, "urn:call");
            var inspector = new ClientExceptionMarshallingMessageInspector();
            object state = inspector.BeforeSendRequest(ref request, null);
            return Record.Exception(() => inspector.AfterReceiveReply(ref reply, state));
        }

        [Fact]
        public void ExceptionsReachTheCallerAsTheirOwnKind()
        {
            var human = Assert.IsType<HumanErrorException>(Relay(new HumanErrorException("Fel i indata")));
            Assert.Equal("Fel i indata", human.Message);
            Assert.Equal("R-1", human.ErrorReportNumber);
            Assert.IsType<AccessDeniedException>(Relay(new AccessDeniedException("Saknar behörighet", false, false)));
            var machine = Assert.IsType<MachineErrorException>(Relay(new MachineErrorException("Broken") { ErrorCode = "E1" }));
            Assert.Equal("E1", machine.ErrorCode);
            Assert.IsType<Talranor.Services.NotSignedInException>(Relay(new NotAuthenticatedException("Logga in")));
        }

        [Fact]
        public void AFaultThatAlreadySuitsTheWireReachesTheCallerAsItIs()
        {
            var fault = ServiceExceptionBehaviorAttribute.WrapException(new FaultException("Custom"), new ReportingInfo("R-1", null, null, null, null));

            Assert.Equal("Custom", fault.Message);
        }
    }
}
