using System;

namespace Saml2Metadata
{
    /// <summary>
    /// Thrown when metadata holds a value that has no counterpart on the other side of a mapping.
    /// </summary>
    public class Saml2MetadataSerializationException : Exception
    {
        public Saml2MetadataSerializationException(string message)
            : base(message)
        {
        }
    }
}
