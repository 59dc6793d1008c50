/*
 * Module class with no dependencies and no service configuration of its own.
 */
using Volo.Abp.Modularity;

namespace Volo.AIManagement.Client.Blazor.MudBlazor;

public class AIManagementClientBlazorMudBlazorModule : AbpModule
{
}
