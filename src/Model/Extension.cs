/*
 * Plain data classes for the extensions an entity may carry and for additional metadata locations.
 * None of them holds logic, and Extension keeps its items untyped, so readers must test each
 * item's type.
 */
using System;

namespace Saml2Metadata
{
    /// <summary>
    /// Any holds UiInfo, DiscoHints, DigestMethod and SigningMethod items.
    /// </summary>
    public class Extension
    {
        public object[] Any { get; set; }
    }

    public class UiInfo
    {
        public LocalizedName DisplayName { get; set; }

        public LocalizedName Description { get; set; }

        public Keywords Keywords { get; set; }

        public LocalizedUri InformationURL { get; set; }

        public LocalizedUri PrivacyStatementURL { get; set; }

        public Logo Logo { get; set; }
    }

    public class Keywords
    {
        public string Language { get; set; }

        public string[] Values { get; set; }
    }

    public class Logo
    {
        public string Language { get; set; }

        /// <summary>
        /// Height and Width are text, not numbers, so nothing here checks them.
        /// </summary>
        public string Height { get; set; }

        public string Width { get; set; }

        public Uri Value { get; set; }
    }

    public class DiscoHints
    {
        public string DomainHint { get; set; }

        public string IPHint { get; set; }

        public string GeolocationHint { get; set; }
    }

    public class DigestMethod
    {
        public string Algorithm { get; set; }
    }

    public class SigningMethod
    {
        public string Algorithm { get; set; }

        /// <summary>
        /// Key sizes are text too, with no range checked.
        /// </summary>
        public string MinKeySize { get; set; }

        public string MaxKeySize { get; set; }
    }

    public class AdditionalMetadataLocation
    {
        /// <summary>
        /// Mirrors the schema's namespace attribute, with Value holding the element's anyURI text.
        /// </summary>
        public string Namespace { get; set; }

        public string Value { get; set; }
    }
}
