/*
 * Checks what loading the module registers and what its menu contributor builds. Each test starts
 * a fresh container through LoadModule, which MapperTests also uses, then reads options or runs
 * every registered contributor over a newly named menu the way the host does.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Localization.Resources.AbpUi;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.AspNetCore.Components.Web.Theming.MudBlazor.Routing;
using Volo.Abp.Localization;
using Volo.Abp.UI.Navigation;
using Volo.AIManagement.Blazor.MudBlazor;
using Volo.AIManagement.Blazor.MudBlazor.Navigation;
using Volo.AIManagement.Localization;
using Xunit;

namespace Volo.AIManagement.Blazor.MudBlazor.Tests;

public class ModuleTests
{
    /// <summary>
    /// A new container per call, so no test sees options or singletons left by another.
    /// </summary>
    public static IServiceProvider LoadModule()
    {
        return new ServiceCollection().AddApplication(typeof(AIManagementBlazorMudBlazorModule)).BuildServiceProvider();
    }

    [Fact]
    public void Module_start_registers_menu_contributor_assembly_and_localization_base()
    {
        var services = LoadModule();

        // Assert.Single fails on any second contributor, including a duplicate registration of the
        // same one.
        Assert.IsType<AIManagementBlazorMudBlazorMainMenuContributor>(
            Assert.Single(services.GetRequiredService<IOptions<AbpNavigationOptions>>().Value.MenuContributors));
        Assert.Contains(typeof(AIManagementBlazorMudBlazorModule).Assembly,
            services.GetRequiredService<IOptions<AbpRouterOptions>>().Value.AdditionalAssemblies);
        // Get throws when the resource was never added, failing the test before Contains runs.
        Assert.Contains(typeof(AbpUiResource),
            services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources.Get<AIManagementResource>().BaseResourceTypes);
    }

    [Fact]
    public async Task Main_menu_gets_AI_management_under_administration_and_other_menus_nothing()
    {
        var services = LoadModule();
        var main = await BuildMenuAsync(services, StandardMenus.Main);
        // A menu not named Main shows that the contributor adds nothing outside the main menu.
        var other = await BuildMenuAsync(services, "User");

        // Exactly one Administration item must exist and hold only the AI Management parent;
        // Assert.Collection then checks its two children in order.
        var ai = Assert.Single(Assert.Single(main.Items, item => item.Name == "Administration").Items);
        AssertItem(ai, "AIManagement", "AI Management", "#", "fa fa-robot", "AIManagement.Workspaces");
        Assert.Collection(ai.Items,
            item => AssertItem(item, "AIManagement.Workspaces", "Workspaces", "/ai-management/workspaces", "fa fa-toolbox", "AIManagement.Workspaces"),
            item => AssertItem(item, "AIManagement.McpServers", "MCP Servers", "/ai-management/mcp-servers", "fa fa-server", "AIManagement.McpServers"));
        Assert.Empty(other.Items);
    }

    private static async Task<ApplicationMenu> BuildMenuAsync(IServiceProvider services, string name)
    {
        var menu = new ApplicationMenu(name);
        foreach (var contributor in services.GetRequiredService<IOptions<AbpNavigationOptions>>().Value.MenuContributors)
        {
            await contributor.ConfigureMenuAsync(new MenuConfigurationContext(menu, services));
        }

        return menu;
    }

    private static void AssertItem(ApplicationMenuItem item, string name, string displayName, string url, string icon, string permission)
    {
        // Comparing arrays reports all five fields in one failure; Single requires exactly one
        // permission on the item.
        Assert.Equal(new[] { name, displayName, url, icon, permission },
            new[] { item.Name, item.DisplayName, item.Url, item.Icon, item.RequiredPermissionNames.Single() });
    }
}
