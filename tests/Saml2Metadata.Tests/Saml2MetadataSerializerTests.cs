/*
 * Tests Saml2MetadataSerializer end to end. Serialize turns a model into an XML string, which the
 * tests parse with LINQ to XML and inspect by namespace-qualified names. Deserialize turns
 * hand-built XML strings back into the model. RichSp builds a full SP model that is used both for
 * the writing test and for the read-back test. TestCertificates provides fresh certificates and
 * the KeyDescriptor markup that wraps them.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Saml2Metadata.Constants;
using Xunit;

namespace Saml2Metadata.Tests
{
    public class Saml2MetadataSerializerTests
    {
        private const string PostBinding = "urn:oasis:names:tc:SAML:2.0:bindings:HTTP-POST";
        private const string RedirectBinding = "urn:oasis:names:tc:SAML:2.0:bindings:HTTP-Redirect";
        private const string Protocol = "urn:oasis:names:tc:SAML:2.0:protocol";
        /// <summary>
        /// Adding a local name to an XNamespace gives the qualified XName used for lookups. An
        /// element written in another namespace is not found, Element returns null, and the next
        /// access fails the test.
        /// </summary>
        private static readonly XNamespace Md = "urn:oasis:names:tc:SAML:2.0:metadata";
        private static readonly XNamespace Saml = "urn:oasis:names:tc:SAML:2.0:assertion";
        private static readonly XNamespace Mdui = "urn:oasis:names:tc:SAML:metadata:ui";
        private static readonly XNamespace Alg = "urn:oasis:names:tc:SAML:metadata:algsupport";

        /// <summary>
        /// xUnit creates a new test-class instance for each test, so this serializer is not shared
        /// between tests.
        /// </summary>
        private readonly Saml2MetadataSerializer serializer = new();

        [Fact]
        public void WritesBasicSpMetadata()
        {
            var metadata = new BasicSpMetadata
            {
                EntityID = "https://sp.example.org",
                CacheDuration = "1.00:00:00",
                ProtocolSupportEnumeration = Protocol,
                AuthnRequestsSigned = true,
                AssertionConsumerService = new IndexedEndpoint { Binding = PostBinding, Location = "https://sp.example.org/acs", Index = 1 },
                SingleLogoutServiceEndpoint = new Endpoint { Binding = RedirectBinding, Location = "https://sp.example.org/slo" },
                Organization = new Organization
                {
                    OrganizationName = [new LocalizedName { Language = "en", Value = "Example" }],
                    OrganizationURL = [new LocalizedUri { Language = "en", Uri = new Uri("https://example.org/") }],
                },
                ContactPersons = [new ContactPerson { ContactType = ContactEnumType.Technical, GivenName = "Ada", EmailAddresses = ["mailto:ada@example.org"] }],
            };

            var root = XDocument.Parse(serializer.Serialize(metadata)).Root;

            Assert.Equal(Md + "EntityDescriptor", root.Name);
            // The model's "1.00:00:00" appears on the entity as the XML duration "P1D".
            Assert.Equal("P1D", (string)root.Attribute("cacheDuration"));
            var sp = root.Element(Md + "SPSSODescriptor");
            Assert.Equal("true", (string)sp.Attribute("AuthnRequestsSigned"));
            // The model never sets WantAssertionsSigned, yet the attribute is expected to be
            // written as "false".
            Assert.Equal("false", (string)sp.Attribute("WantAssertionsSigned"));
            var acs = sp.Element(Md + "AssertionConsumerService");
            Assert.Equal("https://sp.example.org/acs", (string)acs.Attribute("Location"));
            Assert.Equal(PostBinding, (string)acs.Attribute("Binding"));
            // Index = 1 is written as the lowercase index attribute.
            Assert.Equal("1", (string)acs.Attribute("index"));
            Assert.Equal("https://sp.example.org/slo", (string)sp.Element(Md + "SingleLogoutService").Attribute("Location"));
            var contact = root.Element(Md + "ContactPerson");
            Assert.Equal("technical", (string)contact.Attribute("contactType"));
            Assert.Equal("Ada", (string)contact.Element(Md + "GivenName"));
            Assert.Equal("mailto:ada@example.org", (string)contact.Element(Md + "EmailAddress"));
            var organization = root.Element(Md + "Organization");
            Assert.Equal("Example", (string)organization.Element(Md + "OrganizationName"));
            // xml:lang is looked up in the built-in xml namespace, which XNamespace.Xml gives.
            Assert.Equal("en", (string)organization.Element(Md + "OrganizationName").Attribute(XNamespace.Xml + "lang"));
            Assert.Equal("https://example.org/", (string)organization.Element(Md + "OrganizationURL"));
        }

        [Fact]
        public void WritesRichSpMetadataWithServicesAndExtensions()
        {
            var root = XDocument.Parse(serializer.Serialize(RichSp())).Root;

            var sp = root.Element(Md + "SPSSODescriptor");
            // The ACS elements are expected in the same order as the model's list.
            Assert.Equal(["https://sp.example.org/acs/1", "https://sp.example.org/acs/2"],
                sp.Elements(Md + "AssertionConsumerService").Select(e => (string)e.Attribute("Location")));
            var service = sp.Element(Md + "AttributeConsumingService");
            Assert.Equal("Portal", (string)service.Element(Md + "ServiceName"));
            var requested = service.Elements(Md + "RequestedAttribute").ToArray();
            Assert.Equal(["mail", "cn"], requested.Select(e => (string)e.Attribute("Name")));
            // isRequired is written only for "mail", which sets IsRequiredFieldSpecified. "cn"
            // sets neither flag, so its attribute is absent rather than "false".
            Assert.Equal("true", (string)requested[0].Attribute("isRequired"));
            Assert.Null(requested[1].Attribute("isRequired"));
            // AttributeValue sits in the SAML assertion namespace, not the metadata namespace.
            Assert.Equal("ada@example.org", (string)requested[0].Element(Saml + "AttributeValue"));

            var uiInfo = sp.Element(Md + "Extensions").Element(Mdui + "UIInfo");
            Assert.Equal("Portal", (string)uiInfo.Element(Mdui + "DisplayName"));
            Assert.Equal("The portal", (string)uiInfo.Element(Mdui + "Description"));
            // The two keywords are joined by one space through KeywordsType.Value.
            Assert.Equal("saml portal", (string)uiInfo.Element(Mdui + "Keywords"));
            Assert.Equal("https://sp.example.org/info", (string)uiInfo.Element(Mdui + "InformationURL"));
            Assert.Equal("https://sp.example.org/privacy", (string)uiInfo.Element(Mdui + "PrivacyStatementURL"));
            Assert.Equal("16", (string)uiInfo.Element(Mdui + "Logo").Attribute("height"));
            // Each of the three DiscoHints properties becomes one element of the matching name.
            var discoHints = sp.Element(Md + "Extensions").Element(Mdui + "DiscoHints");
            Assert.Equal("example.org", (string)discoHints.Element(Mdui + "DomainHint"));
            Assert.Equal("192.0.2.0/24", (string)discoHints.Element(Mdui + "IPHint"));
            Assert.Equal("geo:47.37,8.54", (string)discoHints.Element(Mdui + "GeolocationHint"));

            // The DigestMethod and SigningMethod placed in the SP's extensions are expected under
            // the entity's Extensions element. UIInfo and DiscoHints stay under the
            // SPSSODescriptor's Extensions element.
            var extensions = root.Element(Md + "Extensions");
            Assert.Equal("http://www.w3.org/2001/04/xmlenc#sha256", (string)extensions.Element(Alg + "DigestMethod").Attribute("Algorithm"));
            Assert.Equal("2048", (string)extensions.Element(Alg + "SigningMethod").Attribute("MinKeySize"));
            var location = root.Element(Md + "AdditionalMetadataLocation");
            Assert.Equal("urn:example:ns", (string)location.Attribute("namespace"));
            // Casting an XElement to string gives its text content, here the location URL.
            Assert.Equal("https://sp.example.org/more.xml", (string)location);
        }

        [Fact]
        public void ReadsIdpMetadata()
        {
            var signing = TestCertificates.Create("CN=idp signing");
            var encryption = TestCertificates.Create("CN=idp encryption");
            // The IdP XML has one signing descriptor, one encryption descriptor and two SSO
            // services, so the order and the split by use can both be checked.
            var xml = "<md:EntityDescriptor xmlns:md=\"urn:oasis:names:tc:SAML:2.0:metadata\" xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" entityID=\"https://idp.example.org\">"
                + $"<md:IDPSSODescriptor protocolSupportEnumeration=\"{Protocol}\" WantAuthnRequestsSigned=\"true\">"
                + TestCertificates.KeyDescriptorXml("signing", signing)
                + TestCertificates.KeyDescriptorXml("encryption", encryption)
                + $"<md:SingleSignOnService Binding=\"{RedirectBinding}\" Location=\"https://idp.example.org/sso/redirect\"/>"
                + $"<md:SingleSignOnService Binding=\"{PostBinding}\" Location=\"https://idp.example.org/sso/post\"/>"
                + "</md:IDPSSODescriptor>"
                + "<md:Organization><md:OrganizationName xml:lang=\"en\">Example IdP</md:OrganizationName>"
                + "<md:OrganizationURL xml:lang=\"en\">https://idp.example.org/</md:OrganizationURL></md:Organization>"
                + "<md:ContactPerson contactType=\"support\"><md:SurName>Lovelace</md:SurName></md:ContactPerson>"
                + "</md:EntityDescriptor>";

            var entity = serializer.Deserialize(xml);

            Assert.Equal("https://idp.example.org", entity.EntityID);
            // ObjectItems holds the mapped role descriptors, and here the single IDPSSODescriptor.
            var idp = Assert.IsType<IDPSSODescriptor>(Assert.Single(entity.ObjectItems));
            Assert.Equal(Protocol, idp.ProtocolSupportEnumeration);
            Assert.True(idp.WantAuthnRequestsSigned);
            // The SSO services keep document order: the Redirect binding first, then POST.
            Assert.Equal([RedirectBinding, PostBinding], idp.SingleSignOnServices.Select(e => e.Binding));
            Assert.Equal(["https://idp.example.org/sso/redirect", "https://idp.example.org/sso/post"], idp.SingleSignOnServices.Select(e => e.Location));
            Assert.Equal(signing, Assert.Single(idp.SigningCertificates));
            Assert.Equal(encryption, Assert.Single(idp.EncryptingCertificates));
            Assert.Equal("Example IdP", Assert.Single(entity.Organization.OrganizationName).Value);
            // OrganizationURL text is parsed into a Uri.
            Assert.Equal(new Uri("https://idp.example.org/"), Assert.Single(entity.Organization.OrganizationURL).Uri);
            var contact = Assert.Single(entity.ContactPersons);
            Assert.Equal(ContactEnumType.Support, contact.ContactType);
            // The SurName element is read into the Surname property.
            Assert.Equal("Lovelace", contact.Surname);
        }

        [Fact]
        public void ReadsAnEntityWithNoIdpOrSpRoleAndMapsItBack()
        {
            var xml = "<md:EntityDescriptor xmlns:md=\"urn:oasis:names:tc:SAML:2.0:metadata\" entityID=\"https://aa.example.org\">"
                + $"<md:AttributeAuthorityDescriptor protocolSupportEnumeration=\"{Protocol}\"/>"
                + "</md:EntityDescriptor>";

            var entity = serializer.Deserialize(xml);

            // An AttributeAuthorityDescriptor is not an IdP or SP descriptor, so it is dropped and
            // ObjectItems is empty.
            Assert.Empty(entity.ObjectItems);
            var entityType = new MetadataMapper().MapEntity(entity);
            Assert.Equal("https://aa.example.org", entityType.entityID);
            // Mapping an entity that has no descriptors back gives Items as null, not an empty
            // array.
            Assert.Null(entityType.Items);
        }

        [Fact]
        public void SpMetadataReadsBackAsWritten()
        {
            // Writes the rich SP and reads the result back, so every assertion below checks a full
            // round trip.
            var entity = serializer.Deserialize(serializer.Serialize(RichSp()));

            // "P1D" on the wire is read back as the TimeSpan text "1.00:00:00".
            Assert.Equal("1.00:00:00", entity.CacheDuration);
            var sp = Assert.IsType<SPSSODescriptor>(Assert.Single(entity.ObjectItems));
            Assert.Equal("CN=sp signing", Assert.Single(sp.SigningCertificates).Subject);
            // No encryption certificate was written, and the list reads back empty rather than
            // null.
            Assert.Empty(sp.EncryptingCertificates);
            // The AuthnRequestsSigned attribute is present in the written XML, so its Specified
            // flag is set on reading.
            Assert.True(sp.AuthnRequestsSignedFieldSpecified);
            Assert.Equal(["https://sp.example.org/acs/1", "https://sp.example.org/acs/2"], sp.AssertionConsumerServices.Select(e => e.Location));
            // The indexes 0 and 1 come back unchanged, and only the first endpoint carries
            // isDefault.
            Assert.Equal([0, 1], sp.AssertionConsumerServices.Select(e => e.Index));
            Assert.True(sp.AssertionConsumerServices[0].IsDefault);
            Assert.False(sp.AssertionConsumerServices[1].IsDefaultSpecified);
            var service = Assert.Single(sp.AttributeConsumingService);
            Assert.Equal(2, service.Index);
            Assert.Equal("Portal", Assert.Single(service.ServiceNames).Value);
            Assert.Equal(["mail", "cn"], service.RequestedAttributes.Select(a => a.Name));
            // Only "mail" had isRequired written, so only its Specified flag comes back true.
            Assert.Equal([true, false], service.RequestedAttributes.Select(a => a.IsRequiredFieldSpecified));
        }

        [Theory]
        [InlineData("<md:EntityDescriptor xmlns:md=\"urn:oasis:names:tc:SAML:2.0:metadata\"")]
        [InlineData("<md:EntitiesDescriptor xmlns:md=\"urn:oasis:names:tc:SAML:2.0:metadata\"/>")]
        public void ReadingWhatIsNotAnEntityDescriptorThrows(string xml)
        {
            Assert.Throws<InvalidOperationException>(() => serializer.Deserialize(xml));
        }

        [Fact]
        public void ReadingARelativeOrganizationUrlThrows()
        {
            // "about/us" is a relative reference, and reading it into a Uri throws
            // UriFormatException, which the serializer lets through.
            var xml = "<md:EntityDescriptor xmlns:md=\"urn:oasis:names:tc:SAML:2.0:metadata\" entityID=\"https://idp.example.org\">"
                + $"<md:IDPSSODescriptor protocolSupportEnumeration=\"{Protocol}\"/>"
                + "<md:Organization><md:OrganizationURL xml:lang=\"en\">about/us</md:OrganizationURL></md:Organization>"
                + "</md:EntityDescriptor>";

            Assert.Throws<UriFormatException>(() => serializer.Deserialize(xml));
        }

        /// <summary>
        /// Builds a new model on each call, with a newly created signing certificate, so tests do
        /// not share objects.
        /// </summary>
        private static RichSpMetadata RichSp()
        {
            return new RichSpMetadata
            {
                EntityID = "https://sp.example.org",
                CacheDuration = "1.00:00:00",
                ProtocolSupportEnumeration = Protocol,
                AuthnRequestsSigned = true,
                AssertionConsumerServices =
                [
                    new IndexedEndpoint { Binding = PostBinding, Location = "https://sp.example.org/acs/1", Index = 0, IsDefault = true, IsDefaultSpecified = true },
                    new IndexedEndpoint { Binding = PostBinding, Location = "https://sp.example.org/acs/2", Index = 1 },
                ],
                AttributeConsumingService =
                [
                    new AttributeConsumingService
                    {
                        // Index 2 is checked again after the round trip.
                        Index = 2,
                        ServiceNames = [new LocalizedName { Language = "en", Value = "Portal" }],
                        RequestedAttributes =
                        [
                            new RequestedAttribute { Name = "mail", IsRequiredField = true, IsRequiredFieldSpecified = true, AttributeValue = ["ada@example.org"] },
                            new RequestedAttribute { Name = "cn" },
                        ],
                    },
                ],
                Extensions = new Extension
                {
                    Any =
                    [
                        new UiInfo
                        {
                            // DisplayName and Description both have the XML type
                            // localizedNameType, so only the element name given in
                            // ItemsChoiceType8 keeps them apart in the written UIInfo.
                            DisplayName = new LocalizedName { Language = "en", Value = "Portal" },
                            Description = new LocalizedName { Language = "en", Value = "The portal" },
                            Keywords = new Keywords { Language = "en", Values = ["saml", "portal"] },
                            InformationURL = new LocalizedUri { Language = "en", Uri = new Uri("https://sp.example.org/info") },
                            PrivacyStatementURL = new LocalizedUri { Language = "en", Uri = new Uri("https://sp.example.org/privacy") },
                            Logo = new Logo { Height = "16", Width = "16", Value = new Uri("https://sp.example.org/logo.png") },
                        },
                        new DiscoHints { DomainHint = "example.org", IPHint = "192.0.2.0/24", GeolocationHint = "geo:47.37,8.54" },
                        new DigestMethod { Algorithm = "http://www.w3.org/2001/04/xmlenc#sha256" },
                        new SigningMethod { Algorithm = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256", MinKeySize = "2048" },
                    ],
                },
                AdditionalMetadataLocations = [new AdditionalMetadataLocation { Namespace = "urn:example:ns", Value = "https://sp.example.org/more.xml" }],
                SigningCertificates = [TestCertificates.Create("CN=sp signing")],
            };
        }
    }
}
