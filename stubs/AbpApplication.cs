// Stands in for the ABP framework, which no registry here serves: the host's loading of a module tree.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp;

public static class AbpApplicationServiceCollectionExtensions
{
    public static IServiceCollection AddApplication(this IServiceCollection services, Type startupModuleType)
    {
        services.AddOptions();
        services.AddSingleton<IStringLocalizerFactory, AbpStringLocalizerFactory>();
        LoadModule(startupModuleType, new List<Type>(), new ServiceConfigurationContext(services));
        return services;
    }

    private static void LoadModule(Type moduleType, List<Type> loadedModuleTypes, ServiceConfigurationContext context)
    {
        if (loadedModuleTypes.Contains(moduleType))
        {
            return;
        }

        loadedModuleTypes.Add(moduleType);
        foreach (var dependency in moduleType.GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.DependedTypes))
        {
            LoadModule(dependency, loadedModuleTypes, context);
        }

        // Only ConfigureServices runs in this stub; ABP also calls PreConfigureServices and
        // PostConfigureServices and registers module services by convention.
        var module = (AbpModule)Activator.CreateInstance(moduleType);
        module.ServiceConfigurationContext = context;
        module.ConfigureServices(context);
    }
}
