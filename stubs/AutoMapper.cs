// Stand-in (unserved): the AutoMapper integration; hands mapping on to AutoMapper with the added profiles.
using System.Reflection;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AutoMapper;

/// <summary>
/// Empty in this stub, so unlike ABP's module it registers no object mapper;
/// AddAutoMapperObjectMapper must be called.
/// </summary>
public class AbpAutoMapperModule : AbpModule
{
}

public class AbpAutoMapperOptions
{
    public List<Assembly> Assemblies { get; } = new();

    public void AddMaps<TModule>()
    {
        Assemblies.Add(typeof(TModule).Assembly);
    }
}

public class AutoMapperObjectMapper<TContext> : IObjectMapper<TContext>
{
    private readonly IMapper _mapper;

    public AutoMapperObjectMapper(IOptions<AbpAutoMapperOptions> options)
    {
        _mapper = new MapperConfiguration(configuration => configuration.AddMaps(options.Value.Assemblies)).CreateMapper();
    }

    public TDestination Map<TSource, TDestination>(TSource source) => _mapper.Map<TSource, TDestination>(source);

    public TDestination Map<TSource, TDestination>(TSource source, TDestination destination) => _mapper.Map(source, destination);
}

public static class AbpAutoMapperServiceCollectionExtensions
{
    public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
    {
        return services.AddSingleton<IObjectMapper<TContext>, AutoMapperObjectMapper<TContext>>();
    }
}
