/*
 * Test helpers that create short-lived self-signed ECDSA certificates and build KeyDescriptor
 * markup from them for the metadata tests.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Saml2Metadata.Tests
{
    internal static class TestCertificates
    {
        public static X509Certificate2 Create(string subject)
        {
            using var key = ECDsa.Create();
            var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256);
            // The validity runs from a day before now to a day after, so the certificate is
            // current while the test runs.
            return request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
        }

        /// <summary>
        /// A null use leaves the attribute out.
        /// </summary>
        public static string KeyDescriptorXml(string use, params X509Certificate2[] certificates)
        {
            // Each certificate is written as the base64 of its DER bytes (RawData), the form
            // ds:X509Certificate holds.
            return (use == null ? "<md:KeyDescriptor>" : $"<md:KeyDescriptor use=\"{use}\">") + "<ds:KeyInfo><ds:X509Data>"
                + string.Concat(Array.ConvertAll(certificates, c => $"<ds:X509Certificate>{Convert.ToBase64String(c.RawData)}</ds:X509Certificate>"))
                + "</ds:X509Data></ds:KeyInfo></md:KeyDescriptor>";
        }
    }
}
