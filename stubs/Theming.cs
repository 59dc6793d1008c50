// Stands in for the ABP framework, which no registry here serves: the MudBlazor theme module.
using MudBlazor.Services;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Components.Web.Theming.MudBlazor;

public class AbpAspNetCoreComponentsWebThemingMudBlazorModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddMudServices();
    }
}
