/*
 * Converts a domain EntityDescriptor into the XML-schema EntityDescriptorType used for SAML
 * metadata output. MapEntity copies the scalar attributes and delegates contacts, organization and
 * cache-duration conversion to RoleMapper. It builds extensions through Map and metadata locations
 * through MapEach. Only an exact RichSpMetadata or BasicSpMetadata instance also gets an SP role
 * descriptor from MetadataMapper, placed in Items.
 */
using System.Collections.Generic;
using System.Linq;
using Saml2Metadata.Schema;

namespace Saml2Metadata
{
    internal class EntityDescriptorTypeMapper :
        IMetadataMapper<EntityDescriptor, EntityDescriptorType>
    {
        /// <summary>
        /// mapping of EntityDescriptor to EntityDescriptorType
        /// </summary>
        public EntityDescriptorType MapEntity(EntityDescriptor src)
        {
            // Missing optional parts map to null so they are left out of the result, except
            // AdditionalMetadataLocation, which falls back to an empty array.
            var entity = new EntityDescriptorType
            {
                cacheDuration = !string.IsNullOrEmpty(src.CacheDuration) ? RoleMapper.ConvertToXmlCachedDuration(src.CacheDuration) : null,
                validUntilSpecified= src.ValidUntil != System.DateTime.MinValue,
                validUntil = src.ValidUntil,
                entityID = src.EntityID,
                ID = src.Id,
                ContactPerson = src.ContactPersons != null? RoleMapper.MapEach(src.ContactPersons) : null,    
                Organization = src.Organization != null? RoleMapper.Map(src.Organization) : null,
                Extensions = src.Extensions != null ? Map(src.Extensions) : null,
                AdditionalMetadataLocation = src.AdditionalMetadataLocations != null ? MapEach(src.AdditionalMetadataLocations) : new AdditionalMetadataLocationType[] { }
            };
            // The check is on the exact runtime type, so any other subclass of EntityDescriptor
            // gets no role item in Items.
            if (src.GetType() == typeof(RichSpMetadata) || src.GetType() == typeof(BasicSpMetadata))
            {
                // BasicSpMetadata derives from RichSpMetadata, so the "as" cast holds for both.
                entity.Items = new object[] { new MetadataMapper().Map(src as RichSpMetadata) };
            }
            return entity;
        }

        /// <summary>
        /// Copies each location's Value and Namespace into a schema entry of the same position, so
        /// the result has the same length as the input.
        /// </summary>
        public static AdditionalMetadataLocationType[] MapEach(AdditionalMetadataLocation[] src)
        {
            // An empty array passes this test through its second clause, so an empty input yields
            // an empty array rather than null.
            if (src.Length > 0 || src != null)
            {
                 AdditionalMetadataLocationType[] dest = new AdditionalMetadataLocationType[src.Length];
                int count = 0;
                foreach (var location in src)
                {
                    dest[count] = new AdditionalMetadataLocationType
                    {
                        Value = location.Value,
                        @namespace = location.Namespace,
                    };
                    // The loop runs once per element, so count goes 0, 1, ... up to Length and
                    // never hits the cap; with two locations, slots 0 and 1 are filled.
                    count = count < src.Length ? count + 1 : count;
                }
                return dest;
            }
            return null;
        }


        /// <summary>
        /// Only DigestMethod and SigningMethod entries are converted, and every other object in Any
        /// is dropped; a null source gives an ExtensionsType whose Any is never assigned.
        /// </summary>
        public static ExtensionsType Map(Extension src)
        {
            var destination =  new ExtensionsType();
            List<object> list = new List<object>();
            if(src != null)
            {
                // Each item is tested against both types in turn, so order in the output follows
                // order in the source.
                foreach(object item in src.Any)
                {
                    if (item is DigestMethod digestExtension)
                    {
                        DigestMethodType1 digestMethod = new DigestMethodType1();
                        digestMethod.Algorithm = digestExtension.Algorithm;
                        list.Add(digestMethod);
                    }
                    if(item is SigningMethod signingExtension)
                    {
                        SigningMethodType signingMethod = new SigningMethodType() { 
                        Algorithm = signingExtension.Algorithm,
                        MinKeySize = signingExtension.MinKeySize,
                        MaxKeySize = signingExtension.MaxKeySize,
                        };
                        list.Add(signingMethod);
                    }
                }
                destination.Any = list.ToArray();
            }
            return destination;
        }
    }
}
