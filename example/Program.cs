/*
 * Runs the serializer from the command line in one of two modes, chosen by argument count and
 * first word. Each mode returns 0 when done, and any other arguments fall through to the usage
 * text and exit code 1.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Saml2Metadata;

// read FILE: prints what the metadata in FILE holds. sp ENTITYID ACS_URL: prints SP metadata.
var serializer = new Saml2MetadataSerializer();

if (args.Length == 2 && args[0] == "read")
{
    var entity = serializer.Deserialize(File.ReadAllText(args[1]));
    Console.WriteLine($"entityID: {entity.EntityID}");
    // The foreach casts each item to SSODescriptor, so an item of another type throws
    // InvalidCastException.
    foreach (SSODescriptor role in entity.ObjectItems)
    {
        // Concat is lazy, so nothing is read until the loop below. The role-specific endpoints are
        // put in front, so they print first.
        var endpoints = role.ArtifactResolutionServices.Concat(role.SingleLogoutServices).Concat(role.ManageNameIdServices);
        if (role is IDPSSODescriptor idp)
        {
            Console.WriteLine("IdP");
            endpoints = idp.SingleSignOnServices.Concat(idp.NameIdMappingServices).Concat(idp.AssertionIdRequestServices).Concat(endpoints);
        }
        else
        {
            Console.WriteLine("SP");
            // Any role that is not an IdP is cast to SPSSODescriptor.
            endpoints = ((SPSSODescriptor)role).AssertionConsumerServices.Concat(endpoints);
        }

        foreach (var endpoint in endpoints)
        {
            Console.WriteLine($"  endpoint {endpoint.Binding} {endpoint.Location}");
        }

        Print("signing", role.SigningCertificates);
        Print("encryption", role.EncryptingCertificates);
    }

    return 0;
}

if (args.Length == 3 && args[0] == "sp")
{
    Console.WriteLine(serializer.Serialize(new BasicSpMetadata
    {
        EntityID = args[1],
        ProtocolSupportEnumeration = "urn:oasis:names:tc:SAML:2.0:protocol",
        AssertionConsumerService = new IndexedEndpoint { Binding = "urn:oasis:names:tc:SAML:2.0:bindings:HTTP-POST", Location = args[2] },
    }));
    return 0;
}

Console.Error.WriteLine("usage: example read FILE | example sp ENTITYID ACS_URL");
return 1;

// Prints nothing for an empty array.
static void Print(string use, X509Certificate2[] certificates)
{
    foreach (var certificate in certificates)
    {
        Console.WriteLine($"  {use} certificate {certificate.Subject}");
    }
}
