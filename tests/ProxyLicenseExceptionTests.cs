/*
 * Runs the same checks as the Ftp license tests against the second UltimateLicenseException type,
 * whose contact sentence is worded differently.
 */
using ComponentPro.Licensing.Proxy;
using Xunit;

namespace Quatezo.Tests
{
    public class ProxyLicenseExceptionTests
    {
        /// <summary>
        /// Differs from the Ftp tests' suffix, so the two exception types cannot share one expected
        /// text.
        /// </summary>
        private const string Contact = " Please contact ComponentPro Sales Team at sales@vendor.example.";

        [Fact]
        public void ParameterlessConstructorGivesInvalidKey()
        {
            var e = new UltimateLicenseException();

            // The default status is InvalidKey, as in the Ftp type.
            Assert.Equal(UltimateLicenseExceptionStatus.InvalidKey, e.Status);
            Assert.Equal("The license key is invalid or has been deactivated." + Contact, e.Message);
        }

        /// <summary>
        /// Here the expired message uses the Product constant rather than ProductName; status 99,
        /// outside the enum, falls back to the generic message.
        /// </summary>
        [Theory]
        [InlineData(UltimateLicenseExceptionStatus.KeyNotSigned, "The license key is not signed." + Contact)]
        [InlineData(UltimateLicenseExceptionStatus.InvalidKey, "The license key is invalid or has been deactivated." + Contact)]
        [InlineData(UltimateLicenseExceptionStatus.UnableToRead, "The license key cannot be read." + Contact)]
        [InlineData(UltimateLicenseExceptionStatus.InvalidDate, "Invalid trial period." + Contact)]
        [InlineData(UltimateLicenseExceptionStatus.LicenseExpired, "Your trial " + UltimateLicenseException.Product + " is expired." + Contact)]
        [InlineData((UltimateLicenseExceptionStatus)99, "The license key cannot be validated." + Contact)]
        public void StatusGivesItsOwnMessage(UltimateLicenseExceptionStatus status, string message)
        {
            var e = new UltimateLicenseException(status);

            Assert.Equal(status, e.Status);
            Assert.Equal(message, e.Message);
        }
    }
}
