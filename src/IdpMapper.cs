/*
 * Converts the schema's IDPSSODescriptorType into the domain IDPSSODescriptor, mostly by
 * delegating to RoleMapper for endpoints, contacts, organization, keys and cache duration.
 * Collection properties are never left null: a missing source array becomes an empty one, while
 * Organization and CacheDuration stay null when absent. MapEach converts SAML attribute
 * definitions one for one.
 */
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Saml2Metadata.Schema;

namespace Saml2Metadata
{
    internal static class IdpMapper
    {
        public static IDPSSODescriptor Map(this IDPSSODescriptorType src)
        {
            return new IDPSSODescriptor
            {
                SingleSignOnServices = src.SingleSignOnService != null ? RoleMapper.MapEach(src.SingleSignOnService) : new Endpoint[] { },
                NameIdMappingServices = src.NameIDMappingService != null? RoleMapper.MapEach(src.NameIDMappingService) : new Endpoint[] { },
                AssertionIdRequestServices = src.AssertionIDRequestService != null ? RoleMapper.MapEach(src.AssertionIDRequestService) : new Endpoint[] { },
                AttributeProfiles = src.AttributeProfile != null ? src.AttributeProfile : new string[] { },
                Attributes = src.Attribute != null? MapEach(src.Attribute): new Attribute[] {},
                WantAuthnRequestsSigned  = src.WantAuthnRequestsSigned,
                NameIdFormats = src.NameIDFormat != null ? src.NameIDFormat : new string[] { },
                ArtifactResolutionServices = src.ArtifactResolutionService != null ? RoleMapper.MapEach(src.ArtifactResolutionService) : new IndexedEndpoint[]{},
                SingleLogoutServices = src.SingleLogoutService != null ? RoleMapper.MapEach(src.SingleLogoutService) : new Endpoint[] { },
                ManageNameIdServices = src.ManageNameIDService != null ? RoleMapper.MapEach(src.ManageNameIDService) : new Endpoint[] {},
                ProtocolSupportEnumeration = src.protocolSupportEnumeration != null? src.protocolSupportEnumeration[0] : string.Empty,
                ContactPersons = src.ContactPerson != null ? RoleMapper.MapEach(src.ContactPerson) : new ContactPerson[] { },
                Organization = src.Organization != null? RoleMapper.Map(src.Organization) : null,
                EncryptingCertificates = src.KeyDescriptor != null ? RoleMapper.MapEach(src.KeyDescriptor, KeyTypes.encryption) :  new X509Certificate2[] {},
                SigningCertificates = src.KeyDescriptor != null ? RoleMapper.MapEach(src.KeyDescriptor, KeyTypes.signing) :  new X509Certificate2[] {},
                Id = src.ID,
                ValidUntil= src.validUntil,
                CacheDuration= !string.IsNullOrEmpty(src.cacheDuration) ? RoleMapper.ConvertFromXmlCachedDuration(src.cacheDuration) : null,
                
            };

        }

        /// <summary>
        /// Builds one Attribute per source entry in the same order, copying values, friendly name,
        /// name and name format.
        /// </summary>
        public static Attribute[] MapEach(this AttributeType[] src)
        {
            // For an empty array the second clause is true, so the result is a new zero-length
            // array, the same as the fallback below.
            if (src.Count() > 0 || src != null)
            {
                var destination = new Attribute[src.Length];
                var count = 0;
                foreach (var sourceAttribute in src)
                {
                    destination[count] = new Attribute
                    {
                        AttributeValue = sourceAttribute.AttributeValue,
                        FriendlyName = sourceAttribute.FriendlyName,
                        Name = sourceAttribute.Name,
                        NameFormat = sourceAttribute.NameFormat
                    };
                    count = count < src.Length ? count + 1 : count;
                }

                return destination;
            }
            return new Attribute[] {};

        }
    }
}
