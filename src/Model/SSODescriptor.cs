/*
 * Model of the roles that reading produces. The base class holds what both roles share; the SP
 * adds assertion consumers, attribute services and signing flags, and the IdP adds sign-on, name
 * ID mapping and assertion ID request endpoints, plus attributes.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace Saml2Metadata
{
    /// <summary>
    /// What the IdP and SP roles that reading makes have in common.
    /// </summary>
    public abstract class SSODescriptor
    {
        public string Id { get; set; }

        public DateTime ValidUntil { get; set; }

        public string CacheDuration { get; set; }

        /// <summary>
        /// A single string, while the schema's protocolSupportEnumeration is a list.
        /// </summary>
        public string ProtocolSupportEnumeration { get; set; }

        public string[] NameIdFormats { get; set; }

        public IndexedEndpoint[] ArtifactResolutionServices { get; set; }

        public Endpoint[] SingleLogoutServices { get; set; }

        public Endpoint[] ManageNameIdServices { get; set; }

        public ContactPerson[] ContactPersons { get; set; }

        public Organization Organization { get; set; }

        /// <summary>
        /// Certificates are kept apart by key use, matching the KeyTypes argument of RoleMapper's
        /// certificate overload.
        /// </summary>
        public X509Certificate2[] EncryptingCertificates { get; set; }

        public X509Certificate2[] SigningCertificates { get; set; }
    }

    public class SPSSODescriptor : SSODescriptor
    {
        public IndexedEndpoint[] AssertionConsumerServices { get; set; }

        public AttributeConsumingService[] AttributeConsumingService { get; set; }

        public bool AuthnRequestsSigned { get; set; }

        /// <summary>
        /// Each Specified flag mirrors a schema property that XmlSerializer uses to tell an absent
        /// attribute from false.
        /// </summary>
        public bool AuthnRequestsSignedFieldSpecified { get; set; }

        public bool WantAssertionsSigned { get; set; }

        public bool WantAssertionsSignedFieldSpecified { get; set; }
    }

    public class IDPSSODescriptor : SSODescriptor
    {
        public Endpoint[] SingleSignOnServices { get; set; }

        public Endpoint[] NameIdMappingServices { get; set; }

        public Endpoint[] AssertionIdRequestServices { get; set; }

        public string[] AttributeProfiles { get; set; }

        public Attribute[] Attributes { get; set; }

        /// <summary>
        /// Has no Specified companion, like the schema's, so an absent attribute reads as false.
        /// </summary>
        public bool WantAuthnRequestsSigned { get; set; }
    }
}
