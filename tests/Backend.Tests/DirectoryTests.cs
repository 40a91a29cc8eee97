using System.Linq;
using Talranor.Diagnostics;
using Talranor.Security;
using Talranor.Services.Bindings;
using Talranor.Services.ServiceDirectory;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Belongs to the Host collection, so xUnit does not run it in parallel with other tests of
    /// that collection.
    /// </summary>
    [Collection("Host")]
    public class DirectoryTests
    {
        // The directory stand-in serves the address that the sign-in stand-in's binding names.
        [Fact]
        public void SearchFindsThePortThatWasPublished()
        {
            using (var directory = new Talranor.DirectoryServer.DirectoryServer("http://localhost:23570/directory/"))
            using (IdentityScope.BeginOnCurrentThread(SecurityServices.ApplicationIdentityContext))
            {
                directory.Start();
                DirectoryServices.RegisterServicePort("http://localhost:1/test/port", typeof(IBasicEndpointTestService), StandardBindings.DefaultHttpSoap11BindingWithoutProtectionName, "Basic HTTP");
                DirectoryServices.PublishNow();

                var ports = DirectoryServices.Search(new DirectoryQuery(typeof(IBasicEndpointTestService)), useCache: false);

                Assert.Contains("http://localhost:1/test/port", ports.Select(i => i.Adressing.AddressData));
                Assert.Equal("Local", DirectoryServices.GetCurrentActor().FederationName);
            }
        }
    }
}
