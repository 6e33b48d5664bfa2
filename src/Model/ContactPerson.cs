/*
 * Model of one contact person, with a nullable type and lists of addresses and numbers.
 */
using Saml2Metadata.Constants;

namespace Saml2Metadata
{
    public class ContactPerson
    {
        public ContactEnumType? ContactType { get; set; }

        public string Company { get; set; }

        public string GivenName { get; set; }

        public string Surname { get; set; }

        public string[] EmailAddresses { get; set; }

        public string[] TelephoneNumbers { get; set; }

        /// <summary>
        /// True only when nothing is set: a null or empty string and a null or empty array all
        /// count as unset.
        /// </summary>
        public bool IsEmpty()
        {
            return ContactType == null
                && string.IsNullOrEmpty(Company)
                && string.IsNullOrEmpty(GivenName)
                && string.IsNullOrEmpty(Surname)
                && (EmailAddresses == null || EmailAddresses.Length == 0)
                && (TelephoneNumbers == null || TelephoneNumbers.Length == 0);
        }
    }
}
