namespace Saml2Metadata
{
    /// <summary>
    /// Maps one metadata representation to another: the model to the schema classes, or back.
    /// </summary>
    internal interface IMetadataMapper<TSource, TDestination>
    {
        TDestination MapEntity(TSource src);
    }
}
