// Stand-in (unserved): the object mapper interfaces.
namespace Volo.Abp.ObjectMapping;

/// <summary>
/// No AutoObjectMappingProvider property, unlike ABP.
/// </summary>
public interface IObjectMapper
{
    TDestination Map<TSource, TDestination>(TSource source);

    TDestination Map<TSource, TDestination>(TSource source, TDestination destination);
}

public interface IObjectMapper<TContext> : IObjectMapper
{
}
