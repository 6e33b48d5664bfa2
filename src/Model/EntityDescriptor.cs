using System;
using System.Security.Cryptography.X509Certificates;

namespace Saml2Metadata
{
    /// <summary>
    /// An entity's metadata. Reading fills ObjectItems with an IDPSSODescriptor or SPSSODescriptor
    /// for each role.
    /// </summary>
    public class EntityDescriptor
    {
        public string Id { get; set; }

        public string EntityID { get; set; }

        /// <summary>
        /// DateTime.MinValue when absent.
        /// </summary>
        public DateTime ValidUntil { get; set; }

        /// <summary>
        /// TimeSpan text, such as "1.00:00:00".
        /// </summary>
        public string CacheDuration { get; set; }

        public ContactPerson[] ContactPersons { get; set; }

        public Organization Organization { get; set; }

        public Extension Extensions { get; set; }

        public AdditionalMetadataLocation[] AdditionalMetadataLocations { get; set; }

        public object[] ObjectItems { get; set; }
    }

    /// <summary>
    /// A service provider's metadata, with every endpoint and certificate as a list.
    /// </summary>
    public class RichSpMetadata : EntityDescriptor
    {
        public string NameIdFormat { get; set; }

        public IndexedEndpoint[] AssertionConsumerServices { get; set; }

        public IndexedEndpoint[] ArtifactResolutionServices { get; set; }

        public Endpoint[] SingleLogoutServiceEndpoints { get; set; }

        public bool AuthnRequestsSigned { get; set; }

        public bool WantAssertionsSigned { get; set; }

        public string ProtocolSupportEnumeration { get; set; }

        public AttributeConsumingService[] AttributeConsumingService { get; set; }

        public X509Certificate2[] SigningCertificates { get; set; }
    }

    /// <summary>
    /// A service provider's metadata with one of each endpoint and certificate. Writing expands
    /// each single value into the list of RichSpMetadata.
    /// </summary>
    public class BasicSpMetadata : RichSpMetadata
    {
        public IndexedEndpoint AssertionConsumerService { get; set; }

        public IndexedEndpoint ArtifactResolutionService { get; set; }

        public Endpoint SingleLogoutServiceEndpoint { get; set; }

        public X509Certificate2 SigningCertificate { get; set; }
    }
}
