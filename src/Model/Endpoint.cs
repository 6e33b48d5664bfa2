/*
 * Model endpoints; the indexed kind adds an index and a default flag, with IsDefaultSpecified
 * telling whether IsDefault was set.
 */
namespace Saml2Metadata
{
    public class Endpoint
    {
        public string Binding { get; set; }

        public string Location { get; set; }

        public string ResponseLocation { get; set; }
    }

    public class IndexedEndpoint : Endpoint
    {
        public int Index { get; set; }

        public bool IsDefault { get; set; }

        public bool IsDefaultSpecified { get; set; }
    }
}
