// Stands in for the ABP framework, which no registry here serves: object mapping through Mapperly mappers.
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Mapperly;

public abstract class MapperBase<TSource, TDestination>
{
    public abstract TDestination Map(TSource source);

    public abstract void Map(TSource source, TDestination destination);
}

public class AbpMapperlyModule : AbpModule
{
}

public interface IObjectMapper<TContext>
{
    TDestination Map<TSource, TDestination>(TSource source);

    TDestination Map<TSource, TDestination>(TSource source, TDestination destination);
}

public class MapperlyObjectMapper<TContext> : IObjectMapper<TContext>
{
    private readonly IServiceProvider _serviceProvider;

    public MapperlyObjectMapper(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    public TDestination Map<TSource, TDestination>(TSource source)
    {
        return _serviceProvider.GetRequiredService<MapperBase<TSource, TDestination>>().Map(source);
    }

    public TDestination Map<TSource, TDestination>(TSource source, TDestination destination)
    {
        _serviceProvider.GetRequiredService<MapperBase<TSource, TDestination>>().Map(source, destination);
        return destination;
    }
}

public static class AbpMapperlyServiceCollectionExtensions
{
    public static IServiceCollection AddMapperlyObjectMapper<TContext>(this IServiceCollection services)
    {
        // Only types whose direct base is MapperBase<,> are registered, as singletons; ABP
        // registers mappers by convention and also supports two-way mappers.
        var mapperTypes = typeof(TContext).Assembly.GetTypes().Where(type => !type.IsAbstract
            && type.BaseType is { IsGenericType: true }
            && type.BaseType.GetGenericTypeDefinition() == typeof(MapperBase<,>));
        foreach (var mapperType in mapperTypes)
        {
            services.AddSingleton(mapperType.BaseType, mapperType);
        }

        services.AddSingleton<IObjectMapper<TContext>, MapperlyObjectMapper<TContext>>();
        return services;
    }
}
