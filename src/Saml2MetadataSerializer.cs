using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Saml2Metadata.Schema;

namespace Saml2Metadata
{
    /// <summary>
    /// The library's way in: writes an entity's metadata as SAML 2.0 metadata XML, and reads such
    /// XML into the model.
    /// </summary>
    public class Saml2MetadataSerializer
    {
        private readonly IMetadataMapper<EntityDescriptor, EntityDescriptorType> writer = new EntityDescriptorTypeMapper();

        private readonly IMetadataMapper<EntityDescriptorType, EntityDescriptor> reader = new MetadataMapper();

        /// <summary>
        /// The text declares utf-8, so it reads back from a file as it was written.
        /// </summary>
        public string Serialize(EntityDescriptor entityDescriptor)
        {
            return MetadataMapper.SerializeToStringXml(writer.MapEntity(entityDescriptor));
        }

        /// <summary>
        /// XmlReader's default settings refuse a DTD. Text that is not an md:EntityDescriptor
        /// throws InvalidOperationException.
        /// </summary>
        public EntityDescriptor Deserialize(string xml)
        {
            var serializer = new XmlSerializer(typeof(EntityDescriptorType));
            using var xmlReader = XmlReader.Create(new StringReader(xml));
            return reader.MapEntity((EntityDescriptorType)serializer.Deserialize(xmlReader));
        }
    }
}
