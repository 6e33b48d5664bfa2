/*
 * Contact kinds of the model; RoleMapper maps each to a schema value.
 */
namespace Saml2Metadata.Constants
{
    public enum ContactEnumType
    {
        Technical,
        Administrative,
        Support,
        Billing,
        Other,
    }
}
