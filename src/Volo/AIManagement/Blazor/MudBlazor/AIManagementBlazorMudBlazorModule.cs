/*
 * Wires the AI management MudBlazor UI into an ABP application. The module registers Mapperly
 * mapping, a main menu contributor, this assembly's pages and a localization base resource. Two
 * mappers turn workspace and MCP server detail DTOs into update inputs. A component base points
 * every derived component at this module's localization resource and mapper context.
 */
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Riok.Mapperly.Abstractions;
using Volo.Abp.Mapperly;
using Volo.AIManagement.Blazor.MudBlazor;
using Volo.AIManagement.Workspaces;
using Volo.AIManagement.McpServers;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.AIManagement.Blazor.MudBlazor.Navigation;
using Volo.Abp.Localization;
using Volo.AIManagement.Localization;
using Localization.Resources.AbpUi;
using Volo.AIManagement.Client.Blazor.MudBlazor;
using Volo.Abp.AspNetCore.Components;
using Volo.Abp.AspNetCore.Components.Web.Theming.MudBlazor;
using Volo.Abp.AspNetCore.Components.Web.Theming.MudBlazor.Routing;
using Volo.Abp.PermissionManagement.Blazor.MudBlazor;
using Volo.AIManagement;

namespace Volo.AIManagement.Blazor.MudBlazor
{
    [Mapper]
    public partial class WorkspaceMapper : MapperBase<WorkspaceDetailDto, WorkspaceUpdateInput>
    {
        /// <summary>
        /// Mapperly supplies this body, building a new update input from the detail DTO by matching
        /// member names.
        /// </summary>
        public override partial WorkspaceUpdateInput Map(WorkspaceDetailDto source);
        /// <summary>
        /// Copies onto an existing input instead of creating a new one.
        /// </summary>
        public override partial void Map(WorkspaceDetailDto source, WorkspaceUpdateInput destination);
    }

    [Mapper]
    public partial class McpServerMapper : MapperBase<McpServerDetailDto, McpServerUpdateInput>
    {
        public override partial McpServerUpdateInput Map(McpServerDetailDto source);
        public override partial void Map(McpServerDetailDto source, McpServerUpdateInput destination);
    }

    /// <summary>
    /// ABP configures these modules before this one, so their services and options exist when
    /// ConfigureServices runs.
    /// </summary>
    [DependsOn(
        typeof(AIManagementApplicationContractsModule),
        typeof(AIManagementClientBlazorMudBlazorModule),
        typeof(AbpMapperlyModule),
        typeof(AbpAspNetCoreComponentsWebThemingMudBlazorModule),
        typeof(AbpPermissionManagementBlazorMudBlazorModule)
    )]
    public class AIManagementBlazorMudBlazorModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Registers the mappers under this module's context, which the component base selects.
            context.Services.AddMapperlyObjectMapper<AIManagementBlazorMudBlazorModule>();
            Configure<AbpNavigationOptions>(options =>
            {
                options.MenuContributors.Add(new AIManagementBlazorMudBlazorMainMenuContributor());
            });
            Configure<AbpRouterOptions>(options =>
            {
                // Lets the ABP router find routable pages declared in this assembly.
                options.AdditionalAssemblies.Add(typeof(AIManagementBlazorMudBlazorModule).Assembly);
            });
            Configure<AbpLocalizationOptions>(options =>
            {
                // Localization lookups that miss in AIManagementResource fall back to
                // AbpUiResource texts.
                options.Resources.Get<AIManagementResource>().AddBaseTypes(typeof(AbpUiResource));
            });
        }
    }

    public abstract class AIManagementMudBlazorComponentBase : AbpComponentBase
    {
        protected AIManagementMudBlazorComponentBase()
        {
            LocalizationResource = typeof(AIManagementResource);
            ObjectMapperContext = typeof(AIManagementBlazorMudBlazorModule);
        }
    }
}
