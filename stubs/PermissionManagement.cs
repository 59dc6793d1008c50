// Stands in for the ABP framework, which no registry here serves: the permission management UI module.
using Volo.Abp.Modularity;

namespace Volo.Abp.PermissionManagement.Blazor.MudBlazor;

public class AbpPermissionManagementBlazorMudBlazorModule : AbpModule
{
}
