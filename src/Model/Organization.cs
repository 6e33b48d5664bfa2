/*
 * Model organization details, each a list of language-tagged names or URIs.
 */
using System;

namespace Saml2Metadata
{
    public class Organization
    {
        public LocalizedName[] OrganizationName { get; set; }

        public LocalizedName[] OrganizationDisplayName { get; set; }

        public LocalizedUri[] OrganizationURL { get; set; }

        /// <summary>
        /// True when every list is null or empty; one entry in any list makes it non-empty.
        /// </summary>
        public bool IsEmpty()
        {
            return (OrganizationName == null || OrganizationName.Length == 0)
                && (OrganizationDisplayName == null || OrganizationDisplayName.Length == 0)
                && (OrganizationURL == null || OrganizationURL.Length == 0);
        }
    }

    public class LocalizedName
    {
        public string Language { get; set; }

        public string Value { get; set; }
    }

    public class LocalizedUri
    {
        public string Language { get; set; }

        /// <summary>
        /// Held as a System.Uri, while the schema's localizedURIType holds the URI as a string.
        /// </summary>
        public Uri Uri { get; set; }
    }
}
