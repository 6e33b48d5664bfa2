/*
 * Model attributes and the services that request them, with AttributeConsumingService grouping
 * requested attributes under localized names and descriptions.
 */
namespace Saml2Metadata
{
    public class Attribute
    {
        public string Name { get; set; }

        public string NameFormat { get; set; }

        public string FriendlyName { get; set; }

        public object[] AttributeValue { get; set; }
    }

    public class RequestedAttribute : Attribute
    {
        public bool IsRequiredField { get; set; }

        /// <summary>
        /// Tells whether IsRequiredField was set, since false alone cannot tell absent from false.
        /// </summary>
        public bool IsRequiredFieldSpecified { get; set; }
    }

    public class AttributeConsumingService
    {
        public int Index { get; set; }

        public bool IsDefault { get; set; }

        public bool IsDefaultFieldSpecified { get; set; }

        public LocalizedName[] ServiceNames { get; set; }

        public LocalizedName[] ServiceDescriptions { get; set; }

        public RequestedAttribute[] RequestedAttributes { get; set; }

        /// <summary>
        /// Index and IsDefault are ignored, so a service with only an index set still counts as
        /// empty.
        /// </summary>
        public bool IsEmpty()
        {
            return (ServiceNames == null || ServiceNames.Length == 0)
                && (ServiceDescriptions == null || ServiceDescriptions.Length == 0)
                && (RequestedAttributes == null || RequestedAttributes.Length == 0);
        }
    }
}
