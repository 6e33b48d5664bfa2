/*
 * Converts SAML 2.0 metadata in both directions between model classes (EntityDescriptor,
 * RichSpMetadata, Organization and the like) and XML schema classes whose names end in Type or
 * start in lower case. Going out, MapEntity(EntityDescriptor) fills the entity attributes and, for
 * service provider metadata, calls Map(RichSpMetadata). That method folds a BasicSpMetadata's
 * single values into arrays with SetValues and then fills each collection through the MapEach
 * overloads and Map(Extension). Coming in, MapEntity(EntityDescriptorType) hands each IDP or SP
 * descriptor to its Map overload, which mostly turns null collections into empty arrays, while the
 * outgoing overloads mostly keep null. Certificates travel as ds:KeyInfo XML, written as
 * ds:X509Data elements and read back by serializing KeyInfoType and parsing it with
 * DSigSerializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Microsoft.IdentityModel.Xml;
using Saml2Metadata.Constants;
using Saml2Metadata.Schema;

namespace Saml2Metadata
{
    /// <summary>
    /// The class has no fields, so calls share no state, apart from SetValues writing into the
    /// BasicSpMetadata it is given.
    /// </summary>
    internal class MetadataMapper : IMetadataMapper<EntityDescriptor, EntityDescriptorType>, IMetadataMapper<EntityDescriptorType, EntityDescriptor>
    {
        /// <summary>
        /// Builds the schema entity from the model; the only role descriptor it can produce is the
        /// SP one made by Map(RichSpMetadata).
        /// </summary>
        public EntityDescriptorType MapEntity(EntityDescriptor src)
        {
            // validUntilSpecified is false when ValidUntil is DateTime.MinValue, the default, so
            // the attribute is left out then. All() is true for an empty list, so an empty
            // ContactPersons list gives a null ContactPerson, the same as one holding only
            // contacts whose IsEmpty is true.
            var entity = new EntityDescriptorType
            {
                cacheDuration = !string.IsNullOrEmpty(src.CacheDuration) ? RoleMapper.ConvertToXmlCachedDuration(src.CacheDuration) : null,
                validUntilSpecified = src.ValidUntil != DateTime.MinValue,
                validUntil = src.ValidUntil,
                entityID = src.EntityID,
                ID = src.Id,
                ContactPerson = src.ContactPersons == null || src.ContactPersons.All(c => c.IsEmpty()) ? null : RoleMapper.MapEach(src.ContactPersons),
                Organization = src.Organization == null || src.Organization.IsEmpty() ? null : Map(src.Organization)
            };

            // An SP entity gets exactly one SP descriptor in Items. Any other entity is not a
            // RichSpMetadata, so the cast gives null and Items stays unset.
            var richSpMetadata = src as RichSpMetadata;
            var richSpMetadataRoleDescriptor = richSpMetadata != null ? Map(richSpMetadata) : null;

            entity.Items = richSpMetadataRoleDescriptor != null ? [richSpMetadataRoleDescriptor] : null;

            return entity;
        }

        /// <summary>
        /// Writes an SPSSODescriptor from the rich model. For a BasicSpMetadata it must fold the
        /// single values first, since everything after this reads only the array properties.
        /// </summary>
        public SPSSODescriptorType Map(RichSpMetadata src)
        {
            // The check is for the exact type, so a class derived from BasicSpMetadata is not
            // folded and keeps whatever its arrays already hold.
            if (src.GetType() == typeof(BasicSpMetadata))
            {
                // SetValues writes into src itself, so the caller's object comes back with its
                // array properties replaced.
                SetValues(src as BasicSpMetadata);
            }

            var spSsoDescriptor = new SPSSODescriptorType();

            spSsoDescriptor.NameIDFormat = src.NameIdFormat != null ? [src.NameIdFormat] : null;
            spSsoDescriptor.AssertionConsumerService = RoleMapper.MapEach(src.AssertionConsumerServices);
            spSsoDescriptor.ArtifactResolutionService = src.ArtifactResolutionServices != null ? RoleMapper.MapEach(src.ArtifactResolutionServices) : null;
            spSsoDescriptor.SingleLogoutService = src.SingleLogoutServiceEndpoints != null ? this.MapEach(src.SingleLogoutServiceEndpoints) : null;
            spSsoDescriptor.AuthnRequestsSigned = src.AuthnRequestsSigned;
            // Both Specified flags are set to true every time, so AuthnRequestsSigned and
            // WantAssertionsSigned are written even when they are false.
            spSsoDescriptor.AuthnRequestsSignedSpecified = true;
            spSsoDescriptor.WantAssertionsSigned = src.WantAssertionsSigned;
            spSsoDescriptor.WantAssertionsSignedSpecified = true;
            spSsoDescriptor.cacheDuration = !string.IsNullOrEmpty(src.CacheDuration) ? RoleMapper.ConvertToXmlCachedDuration(src.CacheDuration) : null;
            // The model holds one protocol string, which becomes the only entry in the list.
            spSsoDescriptor.protocolSupportEnumeration = [src.ProtocolSupportEnumeration];
            spSsoDescriptor.Extensions = src.Extensions != null ? this.Map(src.Extensions) : null;
            spSsoDescriptor.AttributeConsumingService = src.AttributeConsumingService != null ? this.MapEach(src.AttributeConsumingService) : null;
            // Only signing keys are written. Each certificate becomes its own KeyDescriptor with
            // use set to signing, and no encryption descriptors come out of this path.
            spSsoDescriptor.KeyDescriptor = src.SigningCertificates != null ? this.MapEach(src.SigningCertificates, KeyTypes.signing) : null;

            return spSsoDescriptor;
        }

        /// <summary>
        /// Turns each single-valued property into a one-element array, or into an empty array when
        /// it is null. For example, one ACS endpoint and no signing certificate give
        /// AssertionConsumerServices of length 1 and SigningCertificates of length 0.
        /// </summary>
        public void SetValues(BasicSpMetadata src)
        {
            src.SingleLogoutServiceEndpoints = src.SingleLogoutServiceEndpoint != null ? [src.SingleLogoutServiceEndpoint] : [];
            src.AssertionConsumerServices = src.AssertionConsumerService != null ? [src.AssertionConsumerService] : [];
            src.ArtifactResolutionServices = src.ArtifactResolutionService != null ? [src.ArtifactResolutionService] : [];
            src.SigningCertificates = src.SigningCertificate != null ? [src.SigningCertificate] : [];
        }

        /// <summary>
        /// Wraps the three arrays into one AttributeConsumingService and returns it alone in an
        /// array; Index and IsDefault keep their default values.
        /// </summary>
        public AttributeConsumingService[] MapAll(LocalizedName[] serviceNames, LocalizedName[] serviceDescription, RequestedAttribute[] requestedAttributes)
        {
            AttributeConsumingService attributeConsumingService = new()
            {
                RequestedAttributes = requestedAttributes,
                ServiceNames = serviceNames,
                ServiceDescriptions = serviceDescription,
            };

            return [attributeConsumingService];
        }

        /// <summary>
        /// Outgoing attribute consuming services. A null input gives null, and a non-null input
        /// gives an array of the same length.
        /// </summary>
        public AttributeConsumingServiceType[]? MapEach(AttributeConsumingService[]? src)
        {
            // The test is true whenever src is not null, so an empty array gives an empty array
            // and only null reaches the else branch.
            if (src?.Length > 0 || src != null)
            {
                AttributeConsumingServiceType[] attributeConsumingServiceTypes = new AttributeConsumingServiceType[src.Count()];

                int i = 0;
                foreach (AttributeConsumingService attributeConsumingService in src)
                {
                    // Services whose IsEmpty is true are skipped without advancing i. For [a,
                    // empty, c] the result is [a', c', null], so the trailing slots stay null.
                    if (!attributeConsumingService.IsEmpty())
                    {
                        attributeConsumingServiceTypes[i] = new()
                        {
                            ServiceDescription = this.MapEach(attributeConsumingService.ServiceDescriptions),
                            ServiceName = this.MapEach(attributeConsumingService.ServiceNames),
                            isDefault = attributeConsumingService.IsDefault,
                            isDefaultSpecified = attributeConsumingService.IsDefaultFieldSpecified,
                            index = (ushort)attributeConsumingService.Index,
                            RequestedAttribute = this.MapEach(attributeConsumingService.RequestedAttributes),
                        };

                        // i only moves after a slot is filled and never passes the input length,
                        // so each kept service lands in the next free slot.
                        if (i < src.Length)
                        {
                            i++;
                        }
                    }
                }

                return attributeConsumingServiceTypes;

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Outgoing requested attributes, one for each input in the same order. Null gives null,
        /// and an empty array gives an empty array.
        /// </summary>
        public RequestedAttributeType[]? MapEach(RequestedAttribute[]? src)
        {
            if (src?.Length > 0 || src != null)
            {
                RequestedAttributeType[] requestedAttributes = new RequestedAttributeType[src.Count()];
                int i = 0;

                foreach (RequestedAttribute requestedAttribute in src)
                {
                    requestedAttributes[i] = new()
                    {
                        isRequired = requestedAttribute.IsRequiredField,
                        isRequiredSpecified = requestedAttribute.IsRequiredFieldSpecified,
                        AttributeValue = requestedAttribute.AttributeValue,
                        FriendlyName = requestedAttribute.FriendlyName,
                        Name = requestedAttribute.Name,
                        NameFormat = requestedAttribute.NameFormat,
                    };

                    if (i < src.Length)
                    {
                        i++;
                    }
                }

                return requestedAttributes;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Outgoing endpoints such as SingleLogoutService. Location, ResponseLocation and Binding
        /// are copied, and a null input gives null.
        /// </summary>
        public EndpointType[]? MapEach(Endpoint[] src)
        {
            if (src?.Count() > 0 || src != null)
            {
                EndpointType[] endpoints = new EndpointType[src.Length];
                int i = 0;

                foreach (Endpoint endpoint in src)
                {
                    endpoints[i] = new()
                    {
                        Location = endpoint.Location,
                        ResponseLocation = endpoint.ResponseLocation,
                        Binding = endpoint.Binding,
                    };

                    if (i < src.Length)
                    {
                        i++;
                    }
                }

                return endpoints;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Null gives null, and each of the three lists goes through the matching MapEach overload,
        /// which also keeps null as null.
        /// </summary>
        public OrganizationType? Map(Organization? src)
        {
            if (src == null)
            {
                return null;
            }

            return new OrganizationType
            {
                OrganizationDisplayName = MapEach(src.OrganizationDisplayName),
                OrganizationName = MapEach(src.OrganizationName),
                OrganizationURL = MapEach(src.OrganizationURL),
            };
        }

        /// <summary>
        /// src is enumerated again by each Count() call and by the loop, so it needs to be a
        /// collection that yields the same items every time.
        /// </summary>
        public localizedNameType[]? MapEach(IEnumerable<LocalizedName>? src)
        {
            if (src?.Count() > 0 || src != null)
            {
                localizedNameType[] localizedNames = new localizedNameType[src.Count()];
                int i = 0;

                foreach (LocalizedName value in src)
                {
                    localizedNames[i] = new()
                    {
                        lang = value.Language,
                        Value = value.Value,
                    };

                    if (i < src.Count())
                    {
                        i++;
                    }
                }

                return localizedNames;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Each Uri is written with ToString(), so every LocalizedUri in src needs a non-null Uri.
        /// </summary>
        public localizedURIType[]? MapEach(IEnumerable<LocalizedUri>? src)
        {
            if (src?.Count() > 0 || src != null)
            {
                localizedURIType[] localizedURIs = new localizedURIType[src.Count()];
                int i = 0;

                foreach (LocalizedUri value in src)
                {
                    localizedURIs[i] = new()
                    {
                        lang = value.Language,
                        Value = value.Uri.ToString(),
                    };

                    if (i < src.Count())
                    {
                        i++;
                    }
                }

                return localizedURIs;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Turns model extension objects into schema ones. A null src gives an ExtensionsType whose
        /// Any is left unset; otherwise Any holds one entry for each UiInfo or DiscoHints item, in
        /// input order.
        /// </summary>
        public ExtensionsType Map(Extension src)
        {
            ExtensionsType extensions = new();
            List<object> anyObjects = new();

            if (src != null)
            {
                // Items that are neither UiInfo nor DiscoHints are passed over and do not appear
                // in Any.
                foreach (var item in src.Any)
                {
                    if (item is UiInfo uiInfo)
                    {
                        var uiInfoType = new UIInfoType();
                        // Exactly six children are written in this fixed order. DisplayName,
                        // Description and Keywords are read without null checks, so they must be
                        // set. A missing InformationURL, PrivacyStatementURL or Logo still yields
                        // an element, with null lang and Value.
                        uiInfoType.Items = [
                            new localizedNameType
                            {
                                lang = uiInfo.DisplayName.Language,
                                Value = uiInfo.DisplayName.Value,
                            },
                            new localizedNameType
                            {
                                lang = uiInfo.Description.Language,
                                Value = uiInfo.Description.Value,
                            },
                            new KeywordsType
                            {
                                lang = uiInfo.Keywords.Language,
                                Text = uiInfo.Keywords.Values,
                            },
                            new localizedURIType
                            {
                                lang = uiInfo.InformationURL?.Language ?? null,
                                Value = uiInfo.InformationURL?.Uri.ToString() ?? null,
                            },
                            new localizedURIType
                            {
                                lang = uiInfo.PrivacyStatementURL?.Language ?? null,
                                Value = uiInfo.PrivacyStatementURL?.Uri.ToString() ?? null,
                            },
                            new LogoType
                            {
                                lang = uiInfo.Logo?.Language ?? null,
                                height = uiInfo.Logo?.Height ?? null,
                                width = uiInfo.Logo?.Width ?? null,
                                Value = uiInfo.Logo?.Value?.ToString() ?? null,
                            }
                        ];

                        // XmlSerializer names each entry of Items from the entry at the same
                        // position here, so this array must match Items in length and order.
                        uiInfoType.ItemsElementName =
                        [
                            ItemsChoiceType8.DisplayName,
                            ItemsChoiceType8.Description,
                            ItemsChoiceType8.Keywords,
                            ItemsChoiceType8.InformationURL,
                            ItemsChoiceType8.PrivacyStatementURL,
                            ItemsChoiceType8.Logo
                        ];

                        anyObjects.Add(uiInfoType);
                    }

                    // Three hints are written in this order, with element names paired by position
                    // in ItemsElementName.
                    if (item is DiscoHints discoHints)
                    {
                        var discoHintsType = new DiscoHintsType();
                        discoHintsType.Items = [
                            discoHints.DomainHint,
                            discoHints.IPHint,
                            discoHints.GeolocationHint
                        ];

                        discoHintsType.ItemsElementName =
                        [
                            ItemsChoiceType9.DomainHint,
                            ItemsChoiceType9.IPHint,
                            ItemsChoiceType9.GeolocationHint
                        ];

                        anyObjects.Add(discoHintsType);
                    }
                }

                // Any is set only when src is present, so a null src and a src with nothing
                // recognised give different results: an unset Any or an empty array.
                extensions.Any = anyObjects.ToArray();
            }

            return extensions;
        }

        /// <summary>
        /// Reads a schema entity into the model. ValidUntil is copied whatever validUntilSpecified
        /// says, and contact persons and organization go through the incoming overloads.
        /// </summary>
        public EntityDescriptor MapEntity(EntityDescriptorType src)
        {
            var entityDescriptor = new EntityDescriptor
            {
                CacheDuration = !string.IsNullOrEmpty(src.cacheDuration) ? RoleMapper.ConvertFromXmlCachedDuration(src.cacheDuration) : null,
                ValidUntil = src.validUntil,
                EntityID = src.entityID,
                Id = src.ID,
                ObjectItems = new object[src.Items?.Length ?? 0],
                ContactPersons = src.ContactPerson != null ? MapEach(src.ContactPerson) : null,
                Organization = src.Organization != null ? Map(src.Organization) : null,
            };

            // A null Items is treated as empty, so the loop is skipped and ObjectItems keeps the
            // zero-length array made above.
            object[]? items = src.Items ?? [];

            if (items.Length != 0)
            {
                int index = 0;
                foreach (var item in items)
                {
                    // Only exact IDP and SP descriptor types are converted. Each converted one
                    // goes into the next slot counting from 0, in the order found, and the slots
                    // left over are cut off below.
                    if (item.GetType() == typeof(IDPSSODescriptorType))
                    {
                        // The as cast cannot give null here because the exact type was just
                        // checked.
                        entityDescriptor.ObjectItems[index] = Map(item as IDPSSODescriptorType);
                        if (index < items.Length)
                        {
                            index++;
                        }
                    }

                    if (item.GetType() == typeof(SPSSODescriptorType))
                    {
                        entityDescriptor.ObjectItems[index] = Map(item as SPSSODescriptorType);
                        if (index < items.Length)
                        {
                            index++;
                        }
                    }
                }

                // The range keeps only the filled slots. For Items of [IDP, another descriptor,
                // SP], ObjectItems starts at length 3, index ends at 2, and the result is [idp,
                // sp].
                entityDescriptor.ObjectItems = entityDescriptor.ObjectItems[..index];
            }

            return entityDescriptor;
        }

        /// <summary>
        /// Every collection the schema leaves null becomes an empty array. Organization and
        /// CacheDuration are the only members that can stay null.
        /// </summary>
        public SPSSODescriptor Map(SPSSODescriptorType src)
        {
            // Only the first protocolSupportEnumeration entry is kept, and a non-null but empty
            // array throws IndexOutOfRangeException. KeyDescriptor is read twice: a descriptor
            // whose use is not specified passes both filters, so its certificates show up as both
            // encrypting and signing.
            return new SPSSODescriptor
            {
                AssertionConsumerServices = src.AssertionConsumerService != null ? MapEach(src.AssertionConsumerService) : [],
                AttributeConsumingService = src.AttributeConsumingService != null ? MapEach(src.AttributeConsumingService) : [],
                AuthnRequestsSigned = src.AuthnRequestsSigned,
                AuthnRequestsSignedFieldSpecified = src.AuthnRequestsSignedSpecified,
                WantAssertionsSigned = src.WantAssertionsSigned,
                WantAssertionsSignedFieldSpecified = src.WantAssertionsSignedSpecified,
                NameIdFormats = src.NameIDFormat != null ? src.NameIDFormat : [],
                ArtifactResolutionServices = src.ArtifactResolutionService != null ? MapEach(src.ArtifactResolutionService) : [],
                SingleLogoutServices = src.SingleLogoutService != null ? MapEach(src.SingleLogoutService) : [],
                ManageNameIdServices = src.ManageNameIDService != null ? MapEach(src.ManageNameIDService) : [],
                ProtocolSupportEnumeration = src.protocolSupportEnumeration != null ? src.protocolSupportEnumeration[0] : string.Empty,
                ContactPersons = src.ContactPerson != null ? MapEach(src.ContactPerson) : [],
                Organization = src.Organization != null ? Map(src.Organization) : null,
                EncryptingCertificates = src.KeyDescriptor != null ? MapEach(src.KeyDescriptor, KeyTypes.encryption) : [],
                SigningCertificates = src.KeyDescriptor != null ? MapEach(src.KeyDescriptor, KeyTypes.signing) : [],
                Id = src.ID,
                ValidUntil = src.validUntil,
                CacheDuration = !string.IsNullOrEmpty(src.cacheDuration) ? RoleMapper.ConvertFromXmlCachedDuration(src.cacheDuration) : null
            };
        }

        /// <summary>
        /// Same shape as the SP mapping, plus the IDP-only services, attribute profiles and
        /// attributes, with null collections turned into empty arrays. WantAuthnRequestsSigned is
        /// copied without looking at its Specified flag.
        /// </summary>
        public IDPSSODescriptor Map(IDPSSODescriptorType src)
        {
            return new IDPSSODescriptor
            {
                SingleSignOnServices = src.SingleSignOnService != null ? MapEach(src.SingleSignOnService) : [],
                NameIdMappingServices = src.NameIDMappingService != null ? MapEach(src.NameIDMappingService) : [],
                AssertionIdRequestServices = src.AssertionIDRequestService != null ? MapEach(src.AssertionIDRequestService) : [],
                AttributeProfiles = src.AttributeProfile != null ? src.AttributeProfile : [],
                Attributes = src.Attribute != null ? MapEach(src.Attribute) : [],
                WantAuthnRequestsSigned = src.WantAuthnRequestsSigned,
                NameIdFormats = src.NameIDFormat != null ? src.NameIDFormat : [],
                ArtifactResolutionServices = src.ArtifactResolutionService != null ? MapEach(src.ArtifactResolutionService) : [],
                SingleLogoutServices = src.SingleLogoutService != null ? MapEach(src.SingleLogoutService) : [],
                ManageNameIdServices = src.ManageNameIDService != null ? MapEach(src.ManageNameIDService) : [],
                ProtocolSupportEnumeration = src.protocolSupportEnumeration != null ? src.protocolSupportEnumeration[0] : string.Empty,
                ContactPersons = src.ContactPerson != null ? MapEach(src.ContactPerson) : [],
                Organization = src.Organization != null ? Map(src.Organization) : null,
                EncryptingCertificates = src.KeyDescriptor != null ? MapEach(src.KeyDescriptor, KeyTypes.encryption) : [],
                SigningCertificates = src.KeyDescriptor != null ? MapEach(src.KeyDescriptor, KeyTypes.signing) : [],
                Id = src.ID,
                ValidUntil = src.validUntil,
                CacheDuration = !string.IsNullOrEmpty(src.cacheDuration) ? RoleMapper.ConvertFromXmlCachedDuration(src.cacheDuration) : null
            };
        }

        /// <summary>
        /// Incoming attribute consuming services. Null gives an empty array, not null, and nested
        /// names, descriptions and requested attributes that are null also become empty arrays.
        /// </summary>
        public AttributeConsumingService[]? MapEach(AttributeConsumingServiceType[]? src)
        {
            if (src?.Count() > 0 || src != null)
            {
                var attributeConsumingServiceValues = new AttributeConsumingService[src.Count()];

                int i = 0;

                foreach (var item in src)
                {
                    attributeConsumingServiceValues[i] = new AttributeConsumingService
                    {
                        IsDefault = item.isDefault,
                        IsDefaultFieldSpecified = item.isDefaultSpecified,
                        ServiceDescriptions = MapEach(item.ServiceDescription),
                        ServiceNames = MapEach(item.ServiceName),
                        Index = item.index,
                        RequestedAttributes = MapEach(item.RequestedAttribute),
                    };

                    if (i < src.Length)
                    {
                        i++;
                    }
                }

                return attributeConsumingServiceValues;
            }
            else
            {
                return [];
            }
        }

        /// <summary>
        /// Each contact type goes through MapEnum, so one unknown value stops the whole mapping
        /// with Saml2MetadataSerializationException.
        /// </summary>
        public ContactPerson[]? MapEach(ContactType[]? src)
        {
            if (src?.Count() > 0 || src != null)
            {
                var contactPersonValues = new ContactPerson[src.Count()];

                int i = 0;

                foreach (var item in src)
                {
                    contactPersonValues[i] = new ContactPerson
                    {
                        Company = item.Company,
                        EmailAddresses = item.EmailAddress,
                        GivenName = item.GivenName,
                        TelephoneNumbers = item.TelephoneNumber,
                        Surname = item.SurName,
                        ContactType = MapEnum(item.contactType),
                    };

                    if (i < src.Length)
                    {
                        i++;
                    }
                }

                return contactPersonValues;
            }
            else
            {
                return [];
            }
        }

        /// <summary>
        /// Keeps only key descriptors whose use equals keyTypes, and those without a use, which
        /// serve both. Each X509Certificate element is decoded from base64, and bad base64 throws
        /// FormatException.
        /// </summary>
        public X509Certificate2[]? MapEach(KeyDescriptorType[]? src, KeyTypes keyTypes)
        {
            // src must not be null, because Where would throw on it; the callers in this class
            // test KeyDescriptor first.
            var keyDescriptors = src.Where(x => !x.useSpecified || x.use == keyTypes).ToArray();

            if (keyDescriptors.Count() > 0 || keyDescriptors != null)
            {
                var x509Certificate2Items = new List<X509Certificate2>();

                // Certificates come out in descriptor order, then X509Data order, then certificate
                // order, so one descriptor can give several certificates.
                foreach (var item in keyDescriptors)
                {
                    var keyData = ReadKeyInfo(item.KeyInfo);

                    foreach (var x509Data in keyData.X509Data)
                    {
                        foreach (var certificate in x509Data.Certificates)
                        {
                            x509Certificate2Items.Add(new X509Certificate2(Convert.FromBase64String(certificate)));
                        }
                    }
                }

                return x509Certificate2Items.ToArray();
            }

            return [];
        }

        /// <summary>
        /// One key descriptor with that use for each certificate, its ds:KeyInfo holding the
        /// certificate's base64 in ds:X509Data, as MapEach(KeyDescriptorType[], KeyTypes) reads it.
        /// </summary>
        public KeyDescriptorType[] MapEach(X509Certificate2[] src, KeyTypes keyTypes)
        {
            // One XmlDocument owns every element created below; the elements are never added to
            // it, and each KeyInfo carries its own X509Data element.
            var document = new XmlDocument();

            return Array.ConvertAll(src, certificate =>
            {
                var x509Data = document.CreateElement("ds", "X509Data", XmlSignatureConstants.Namespace);
                // RawData is the certificate's DER encoding, so the base64 text matches what
                // Convert.FromBase64String turns back into an X509Certificate2 on the reading
                // side.
                x509Data.AppendChild(document.CreateElement("ds", "X509Certificate", XmlSignatureConstants.Namespace)).InnerText = Convert.ToBase64String(certificate.RawData);

                return new KeyDescriptorType { use = keyTypes, useSpecified = true, KeyInfo = new KeyInfoType { Any = [x509Data] } };
            });
        }

        /// <summary>
        /// Parses a schema KeyInfoType into a KeyInfo by writing it out as XML and reading that XML
        /// back with DSigSerializer.Default.
        /// </summary>
        internal KeyInfo ReadKeyInfo(KeyInfoType keyInfoType)
        {
            // With DtdProcessing.Prohibit the reader throws on any DTD, and with a null
            // XmlResolver no external resources are fetched while parsing.
            var settings = new XmlReaderSettings
            {
                XmlResolver = null,
                DtdProcessing = DtdProcessing.Prohibit,
                ValidationType = ValidationType.None
            };

            var xml = SerializeToStringXml(keyInfoType);

            using var reader = XmlReader.Create(new StringReader(xml), settings);

            return DSigSerializer.Default.ReadKeyInfo(reader);
        }

        /// <summary>
        /// Serializes any class instance with XmlSerializer for typeof(T) and returns the XML as a
        /// string.
        /// </summary>
        internal static string SerializeToStringXml<T>(T item)
            where T : class
        {
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            using (var ms = new MemoryStream())
            {
                serializer.Serialize(ms, item);
                // The stream has to be rewound after writing, or ReadToEnd would start at the end
                // and return an empty string.
                ms.Position = 0;
                return new StreamReader(ms).ReadToEnd();
            }
        }

        /// <summary>
        /// Maps the five schema contact types one to one; any other value throws, and the message
        /// includes the value.
        /// </summary>
        public ContactEnumType MapEnum(ContactTypeType contactTypeType)
        {
            return contactTypeType switch
            {
                ContactTypeType.technical => ContactEnumType.Technical,
                ContactTypeType.administrative => ContactEnumType.Administrative,
                ContactTypeType.support => ContactEnumType.Support,
                ContactTypeType.billing => ContactEnumType.Billing,
                ContactTypeType.other => ContactEnumType.Other,
                _ => throw new Saml2MetadataSerializationException($"Invalid ContactType {contactTypeType}"),
            };
        }

        /// <summary>
        /// Incoming IDP attributes. Null gives an empty array, and a non-null input gives one
        /// Attribute for each entry in the same order.
        /// </summary>
        public Attribute[] MapEach(AttributeType[]? src)
        {
            if (src?.Count() > 0 || src != null)
            {
                var attributeValues = new Attribute[src.Count()];

                int i = 0;

                foreach (var item in src)
                {
                    attributeValues[i] = new Attribute
                    {
                        AttributeValue = item.AttributeValue,
                        FriendlyName = item.FriendlyName,
                        Name = item.Name,
                        NameFormat = item.NameFormat
                    };

                    if (i < src.Length)
                    {
                        i++;
                    }
                }

                return attributeValues;
            }
            else
            {
                return [];
            }
        }

        /// <summary>
        /// Incoming indexed endpoints, such as assertion consumer and artifact resolution services.
        /// Index and the IsDefault pair are copied along with the endpoint fields.
        /// </summary>
        public IndexedEndpoint[]? MapEach(IndexedEndpointType[]? src)
        {
            if (src?.Count() > 0 || src != null)
            {
                var indexedEndpointValues = new IndexedEndpoint[src.Count()];

                int i = 0;

                foreach (var item in src)
                {
                    indexedEndpointValues[i] = new IndexedEndpoint
                    {
                        Location = item.Location,
                        ResponseLocation = item.ResponseLocation,
                        Binding = item.Binding,
                        Index = item.index,
                        IsDefault = item.isDefault,
                        IsDefaultSpecified = item.isDefaultSpecified
                    };

                    if (i < src.Length)
                    {
                        i++;
                    }
                }

                return indexedEndpointValues;
            }
            else
            {
                return [];
            }
        }

        /// <summary>
        /// Incoming plain endpoints, used for single sign-on, logout, name ID services and the
        /// like. Null gives an empty array.
        /// </summary>
        public Endpoint[]? MapEach(EndpointType[]? src)
        {
            if (src?.Count() > 0 || src != null)
            {
                var endpointValues = new Endpoint[src.Count()];
                int i = 0;

                foreach (var endpoint in src)
                {
                    endpointValues[i] = new Endpoint
                    {
                        Location = endpoint.Location,
                        ResponseLocation = endpoint.ResponseLocation,
                        Binding = endpoint.Binding,
                    };

                    if (i < src.Length)
                    {
                        i++;
                    }
                }

                return endpointValues;
            }
            else
            {
                return [];
            }
        }

        /// <summary>
        /// Null gives null. The three lists come back as empty arrays when the schema leaves them
        /// null.
        /// </summary>
        public Organization? Map(OrganizationType? src)
        {
            if (src == null)
            {
                return null;
            }

            return new Organization
            {
                OrganizationDisplayName = MapEach(src.OrganizationDisplayName),
                OrganizationName = MapEach(src.OrganizationName),
                OrganizationURL = MapEach(src.OrganizationURL),
            };
        }

        /// <summary>
        /// src is counted on each pass of the loop, so it needs to be a repeatable collection. A
        /// null input gives an empty array.
        /// </summary>
        public LocalizedName[]? MapEach(IEnumerable<localizedNameType>? src)
        {
            if (src?.Count() > 0 || src != null)
            {
                var localizedNameValues = new LocalizedName[src.Count()];
                int i = 0;

                foreach (var value in src)
                {
                    localizedNameValues[i] = new LocalizedName
                    {
                        Language = value.lang,
                        Value = value.Value,
                    };

                    if (i < src.Count())
                    {
                        i++;
                    }
                }

                return localizedNameValues;
            }
            else
            {
                return [];
            }
        }

        /// <summary>
        /// Each Value is parsed with the one-argument Uri constructor, which throws
        /// UriFormatException for relative or malformed text and ArgumentNullException for null.
        /// </summary>
        public LocalizedUri[]? MapEach(localizedURIType[]? src)
        {
            if (src?.Count() > 0 || src != null)
            {
                var localizedUriValues = new LocalizedUri[src.Count()];
                int i = 0;

                foreach (var value in src)
                {
                    localizedUriValues[i] = new LocalizedUri
                    {
                        Language = value.lang,
                        Uri = new Uri(value.Value)
                    };

                    if (i < src.Count())
                    {
                        i++;
                    }
                }

                return localizedUriValues;
            }
            else
            {
                return [];
            }
        }

        /// <summary>
        /// Incoming requested attributes. Both isRequired and its Specified flag are copied, so an
        /// absent isRequired stays marked as not specified.
        /// </summary>
        public RequestedAttribute[]? MapEach(RequestedAttributeType[]? src)
        {
            if (src?.Count() > 0 || src != null)
            {
                var requestedAttributeValues = new RequestedAttribute[src.Count()];

                int i = 0;

                foreach (RequestedAttributeType? item in src)
                {
                    requestedAttributeValues[i] = new RequestedAttribute
                    {
                        IsRequiredFieldSpecified = item.isRequiredSpecified,
                        IsRequiredField = item.isRequired,
                        AttributeValue = item.AttributeValue,
                        FriendlyName = item.FriendlyName,
                        Name = item.Name,
                        NameFormat = item.NameFormat,
                    };

                    if (i < src.Count())
                    {
                        i++;
                    }
                }

                return requestedAttributeValues;
            }
            else
            {
                return [];
            }
        }
    }
}
