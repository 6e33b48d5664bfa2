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
            return request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
        }

        public static string KeyDescriptorXml(string use, X509Certificate2 certificate)
        {
            return $"<md:KeyDescriptor use=\"{use}\"><ds:KeyInfo><ds:X509Data><ds:X509Certificate>"
                + Convert.ToBase64String(certificate.RawData)
                + "</ds:X509Certificate></ds:X509Data></ds:KeyInfo></md:KeyDescriptor>";
        }
    }
}
