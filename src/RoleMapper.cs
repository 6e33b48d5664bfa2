/*
 * Builds schema contacts and indexed endpoints from the model by hand, and converts cache
 * durations between TimeSpan text and xs:duration in both directions. Organization, endpoint,
 * contact and certificate mappings go through one shared MetadataMapper, and the argument's type,
 * model or schema, picks which overload runs.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Saml2Metadata.Constants;
using Saml2Metadata.Schema;

namespace Saml2Metadata
{
    /// <summary>
    /// The mappings that several mappers share. Those that MetadataMapper already holds are
    /// handed on to it.
    /// </summary>
    internal static class RoleMapper
    {
        /// <summary>
        /// Created once with the class and reused by every forwarding overload below.
        /// </summary>
        private static readonly MetadataMapper Mapper = new();

        /// <summary>
        /// TimeSpan text, such as "1.00:00:00", to an xs:duration, such as "P1D".
        /// </summary>
        public static string ConvertToXmlCachedDuration(string cacheDuration)
        {
            // TimeSpan.Parse throws FormatException on text it cannot read; for example,
            // "02:30:00" becomes "PT2H30M".
            return XmlConvert.ToString(TimeSpan.Parse(cacheDuration));
        }

        /// <summary>
        /// An xs:duration, such as "P1D", to TimeSpan text, such as "1.00:00:00".
        /// </summary>
        public static string ConvertFromXmlCachedDuration(string cacheDuration)
        {
            // XmlConvert.ToTimeSpan throws FormatException on text that is not an xs:duration; for
            // example, "PT2H30M" becomes "02:30:00".
            return XmlConvert.ToTimeSpan(cacheDuration).ToString();
        }

        /// <summary>
        /// A contact without a type, or with one outside the five known members, throws
        /// Saml2MetadataSerializationException.
        /// </summary>
        public static ContactType[] MapEach(ContactPerson[] src)
        {
            // Array.ConvertAll throws ArgumentNullException when src is null. The email and
            // telephone arrays are assigned by reference, not copied.
            return Array.ConvertAll(src, contactPerson => new ContactType
            {
                Company = contactPerson.Company,
                GivenName = contactPerson.GivenName,
                SurName = contactPerson.Surname,
                EmailAddress = contactPerson.EmailAddresses,
                TelephoneNumber = contactPerson.TelephoneNumbers,
                contactType = contactPerson.ContactType switch
                {
                    ContactEnumType.Technical => ContactTypeType.technical,
                    ContactEnumType.Administrative => ContactTypeType.administrative,
                    ContactEnumType.Support => ContactTypeType.support,
                    ContactEnumType.Billing => ContactTypeType.billing,
                    ContactEnumType.Other => ContactTypeType.other,
                    _ => throw new Saml2MetadataSerializationException($"Invalid ContactType {contactPerson.ContactType}"),
                },
            });
        }

        /// <summary>
        /// In an unchecked context the ushort cast keeps only the low 16 bits, so an Index of 65536
        /// becomes 0 and -1 becomes 65535.
        /// </summary>
        public static IndexedEndpointType[] MapEach(IndexedEndpoint[] src)
        {
            return Array.ConvertAll(src, endpoint => new IndexedEndpointType
            {
                Location = endpoint.Location,
                ResponseLocation = endpoint.ResponseLocation,
                Binding = endpoint.Binding,
                index = (ushort)endpoint.Index,
                isDefault = endpoint.IsDefault,
                isDefaultSpecified = endpoint.IsDefaultSpecified,
            });
        }

        /// <summary>
        /// These forwarders take nullable arguments and leave the handling of null to
        /// MetadataMapper.
        /// </summary>
        public static OrganizationType? Map(Organization? src) => Mapper.Map(src);

        public static Organization? Map(OrganizationType? src) => Mapper.Map(src);

        public static Endpoint[]? MapEach(EndpointType[]? src) => Mapper.MapEach(src);

        public static IndexedEndpoint[]? MapEach(IndexedEndpointType[]? src) => Mapper.MapEach(src);

        public static ContactPerson[]? MapEach(ContactType[]? src) => Mapper.MapEach(src);

        /// <summary>
        /// keyTypes is passed through unchanged together with the descriptors.
        /// </summary>
        public static X509Certificate2[]? MapEach(KeyDescriptorType[]? src, KeyTypes keyTypes) => Mapper.MapEach(src, keyTypes);
    }
}
