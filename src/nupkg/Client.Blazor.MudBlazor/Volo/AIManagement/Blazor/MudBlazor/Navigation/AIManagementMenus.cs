/*
 * Names of the menu items the contributor builds; two equal their permission strings.
 */
namespace Volo.AIManagement.Blazor.MudBlazor.Navigation;

public class AIManagementMenus
{
    public const string GroupName = "AIManagement";
    public const string Workspaces = "AIManagement.Workspaces";
    public const string McpServers = "AIManagement.McpServers";
}
