/*
 * Tests the conversion rules between the model classes and the XmlSerializer schema types, using
 * the static RoleMapper and an instance of MetadataMapper. The tests cover cache-duration text in
 * both directions, the five contact types in both directions, single-valued BasicSpMetadata
 * properties read back as arrays, and certificates picked out of KeyDescriptor elements by their
 * use. A last test checks that reading an entity keeps only the IdP and SP descriptors and leaves
 * the source object's items untouched.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Saml2Metadata.Constants;
using Saml2Metadata.Schema;
using Xunit;

namespace Saml2Metadata.Tests
{
    public class MappingRulesTests
    {
        [Theory]
        [InlineData("1.00:00:00", "P1D")]
        [InlineData("01:30:00", "PT1H30M")]
        public void CacheDurationConvertsBothWays(string timeSpan, string xmlDuration)
        {
            // "1.00:00:00" is TimeSpan text for one day and becomes "P1D". "01:30:00" becomes
            // "PT1H30M", and both are converted back to the same strings.
            Assert.Equal(xmlDuration, RoleMapper.ConvertToXmlCachedDuration(timeSpan));
            Assert.Equal(timeSpan, RoleMapper.ConvertFromXmlCachedDuration(xmlDuration));
        }

        [Theory]
        [InlineData(ContactTypeType.technical, ContactEnumType.Technical)]
        [InlineData(ContactTypeType.support, ContactEnumType.Support)]
        [InlineData(ContactTypeType.administrative, ContactEnumType.Administrative)]
        [InlineData(ContactTypeType.billing, ContactEnumType.Billing)]
        [InlineData(ContactTypeType.other, ContactEnumType.Other)]
        public void ContactTypeMapsToContactEnumTypeAndBack(ContactTypeType xmlType, ContactEnumType modelType)
        {
            Assert.Equal(modelType, new MetadataMapper().MapEnum(xmlType));
            // Assert.Single also requires that mapping one contact yields exactly one XML contact.
            var contact = Assert.Single(RoleMapper.MapEach([new ContactPerson { ContactType = modelType }]));
            Assert.Equal(xmlType, contact.contactType);
        }

        [Fact]
        public void ContactTypeOutsideTheFiveThrows()
        {
            Assert.Throws<Saml2MetadataSerializationException>(() => new MetadataMapper().MapEnum((ContactTypeType)99));
            // A ContactPerson whose ContactType is left at its default value is expected to throw
            // too, so that default must not map to any of the five XML contact types.
            Assert.Throws<Saml2MetadataSerializationException>(() => RoleMapper.MapEach([new ContactPerson()]));
        }

        [Fact]
        public void BasicSpMetadataSingleValuesExpandToArrays()
        {
            var acs = new IndexedEndpoint { Binding = "urn:binding", Location = "https://sp.example.org/acs", Index = 3 };
            var certificate = TestCertificates.Create("CN=sp");
            var metadata = new BasicSpMetadata { AssertionConsumerService = acs, SigningCertificate = certificate, ProtocolSupportEnumeration = "urn:p" };

            var descriptor = new MetadataMapper().Map(metadata);

            // The schema-side descriptor keeps the ACS index, 3, from the single endpoint.
            Assert.Equal(3, Assert.Single(descriptor.AssertionConsumerService).index);
            // The single-value properties are expected to read back as one-element arrays holding
            // the same objects (Assert.Same), not copies.
            Assert.Same(acs, Assert.Single(metadata.AssertionConsumerServices));
            Assert.Same(certificate, Assert.Single(metadata.SigningCertificates));
            // Properties that were never set read back as empty sequences, not null.
            Assert.Empty(metadata.ArtifactResolutionServices);
            Assert.Empty(metadata.SingleLogoutServiceEndpoints);
            Assert.Empty(descriptor.SingleLogoutService);
        }

        [Fact]
        public void KeyDescriptorsSplitByUse()
        {
            var signing = TestCertificates.Create("CN=signing");
            var secondSigning = TestCertificates.Create("CN=second signing");
            var encryption = TestCertificates.Create("CN=encryption");
            var both = TestCertificates.Create("CN=both");
            // This descriptor has no use attribute, so it is expected in both the signing list and
            // the encryption list below.
            var xml = "<md:SPSSODescriptor xmlns:md=\"urn:oasis:names:tc:SAML:2.0:metadata\" xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">"
                + TestCertificates.KeyDescriptorXml("encryption", encryption)
                + TestCertificates.KeyDescriptorXml("signing", signing, secondSigning)
                + TestCertificates.KeyDescriptorXml(null, both)
                + "</md:SPSSODescriptor>";
            // The XML is read into SPSSODescriptorType with XmlSerializer, so the certificates
            // arrive as base64 text and are parsed again. Comparing them with the originals below
            // therefore depends on certificate equality, not on reference.
            var keyDescriptors = ((SPSSODescriptorType)new XmlSerializer(typeof(SPSSODescriptorType))
                .Deserialize(XmlReader.Create(new StringReader(xml)))).KeyDescriptor;

            var mapper = new MetadataMapper();

            // The order follows the order of the descriptors and then of the certificates within
            // each descriptor: signing, second signing, then the descriptor with no use.
            Assert.Equal([signing, secondSigning, both], mapper.MapEach(keyDescriptors, KeyTypes.signing));
            Assert.Equal([encryption, both], mapper.MapEach(keyDescriptors, KeyTypes.encryption));
        }

        [Fact]
        public void ReadingConvertsOnlyIdpAndSpDescriptorsAndLeavesTheSourceAlone()
        {
            // OtherRoleDescriptorType stands for a role descriptor that is neither IdP nor SP.
            // Only SPSSODescriptorType is expected to come through the mapping.
            var source = new EntityDescriptorType { Items = [new OtherRoleDescriptorType(), new SPSSODescriptorType()] };

            var entity = new MetadataMapper().MapEntity(source);

            Assert.IsType<SPSSODescriptor>(Assert.Single(entity.ObjectItems));
            // The source array still holds its original schema objects, so the mapper builds a new
            // list instead of replacing entries in place.
            Assert.IsType<OtherRoleDescriptorType>(source.Items[0]);
            Assert.IsType<SPSSODescriptorType>(source.Items[1]);
        }

        /// <summary>
        /// A private subclass used only as a descriptor type that the mapper does not convert.
        /// </summary>
        private class OtherRoleDescriptorType : SSODescriptorType
        {
        }
    }
}
