// Stands in for the ABP framework, which no registry here serves: the router's extra page assemblies.
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.AspNetCore.Components.Web.Theming.MudBlazor.Routing;

public class AbpRouterOptions
{
    public List<Assembly> AdditionalAssemblies { get; } = new();
}
