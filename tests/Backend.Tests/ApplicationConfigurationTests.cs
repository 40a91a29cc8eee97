/*
 * Checks three configuration and hosting helpers by their visible results. CopyMissingTo should
 * fill only what the newer configuration lacks and name the members it left differing. A decimal
 * attribute should parse the same under a comma-decimal culture. Writing a key for another
 * application should leave this process's own instance id unchanged.
 */
using Miroto.Common.Security.Configuration;
using Xunit;

namespace Backend.Tests
{
    public class ApplicationConfigurationTests
    {
        [Fact]
        public void CopyMissingToFillsWhatIsMissingAndNamesWhatChanged()
        {
            var oauth = new ApplicationConfigurationOAuth();
            var old = new ApplicationConfiguration { Version = "T17-1", ClientId = "a", OAuth = oauth };
            var fresh = new ApplicationConfiguration { Version = "T17-2", ClientId = "b" };

            // fresh already has ClientId "b", so its value stays and the name is returned as the
            // one that differs; fresh had no OAuth, so the old one is copied over as the same
            // object.
            Assert.Equal(new[] { "ClientId" }, old.CopyMissingTo(fresh));
            Assert.Same(oauth, fresh.OAuth);
        }

        [Fact]
        public void ADecimalAttributeReadsTheSameInEveryCulture()
        {
            var document = new System.Xml.XmlDocument();
            document.LoadXml("<section ratio=\"0.5\" />");
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            // Swedish culture writes decimals with a comma, so reading "0.5" with the current
            // culture would fail or misparse; the expected 0.5 shows the reader does not use it.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("sv-SE");
            try
            {
                Assert.Equal(0.5, Talranor.Configuration.ConfigurationString.ReadAttributeDouble("Backend.Tests.Ratio", false, document.DocumentElement, 1, "ratio"));
            }
            finally
            {
                // The culture is per thread and shared with later tests on it, so it is put back
                // even when the assertion fails.
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ReadingAnotherApplicationsKeyLeavesThisInstanceAsItIs()
        {
            string own = Talranor.Hosting.ApplicationInstance.ApplicationInstanceId;
            var key = new Talranor.Security.SecurityKeyValue { RSAKeyValue = new Talranor.Security.SecurityKeyValueRSA { Modulus = new byte[] { 7, 9 }, Exponent = new byte[] { 1, 0, 1 } } };
            string folder = TestSupport.NewFolder();
            Talranor.Hosting.ApplicationInstance.WriteForOtherApplication(folder, Talranor.Hosting.HostingSupportEnvironmentType.Development, "IAP-OTH-ER1", null, publicKey: key);

            // The key is read back from the same folder and compared by value with the one
            // written, and the id read before the write must still match.
            Assert.True(key.IsSameKey(Talranor.Hosting.ApplicationInstance.WaitForPublicKeyInOtherApplication(folder, 0)));
            Assert.Equal(own, Talranor.Hosting.ApplicationInstance.ApplicationInstanceId);
        }
    }
}
