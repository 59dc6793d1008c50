/*
 * Adds an AIManagement group under the administration entry of the main menu, with child links to
 * the workspaces and McpServers pages. Each item requires a permission. The public entry point
 * checks the menu name, and only the main menu reaches the private builder.
 */
using System.Threading.Tasks;
using Volo.AIManagement.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.UI.Navigation;

namespace Volo.AIManagement.Blazor.MudBlazor.Navigation;

public class AIManagementBlazorMudBlazorMainMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Calls for any other menu return without adding anything.
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private Task ConfigureMainMenuAsync(MenuConfigurationContext c)
    {
        var l = c.GetLocalizer<AIManagementResource>();

        // The parent's url is "#" and it requires the same permission as its Workspaces child.
        var ai = new ApplicationMenuItem(
            AIManagementMenus.GroupName,
            l["Menu:AIManagement"],
            url: "#",
            icon: "fa fa-robot"
        ).RequirePermissions("AIManagement.Workspaces");

        // The group is attached to the administration item before its children are added.
        c.Menu.GetAdministration().AddItem(ai);

        ai.AddItem(new ApplicationMenuItem(
            AIManagementMenus.Workspaces,
            l["Menu:Workspaces"],
            url: "/ai-management/workspaces",
            icon: "fa fa-toolbox"
        ).RequirePermissions("AIManagement.Workspaces"));

        ai.AddItem(new ApplicationMenuItem(
            AIManagementMenus.McpServers,
            l["Menu:McpServers"],
            url: "/ai-management/mcp-servers",
            icon: "fa fa-server"
        ).RequirePermissions("AIManagement.McpServers"));

        return Task.CompletedTask;
    }
}
