// Does the ABP host's part: loads the module, builds the main menu and maps edit forms through the module.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Mapperly;
using Volo.Abp.UI.Navigation;
using Volo.AIManagement.Blazor.MudBlazor;
using Volo.AIManagement.McpServers;
using Volo.AIManagement.Workspaces;

// AddApplication walks the module's dependency tree and runs each ConfigureServices before the
// provider is built, so the options read below already hold what the modules set.
var services = new ServiceCollection().AddApplication(typeof(AIManagementBlazorMudBlazorModule)).BuildServiceProvider();

var menu = new ApplicationMenu(StandardMenus.Main);
// Each contributor gets its own context over the same menu and is awaited in turn, so a later one
// sees items added by earlier ones.
foreach (var contributor in services.GetRequiredService<IOptions<AbpNavigationOptions>>().Value.MenuContributors)
{
    await contributor.ConfigureMenuAsync(new MenuConfigurationContext(menu, services));
}

Console.WriteLine($"Menu \"{menu.Name}\":");
PrintMenuItems(menu.Items, "  ");

// Map throws when no mapper is registered for the exact source and destination pair.
var mapper = services.GetRequiredService<IObjectMapper<AIManagementBlazorMudBlazorModule>>();
// WorkspaceUpdateInput has no Id, so Id is dropped; properties left unset here, such as
// ApiBaseUrl, print as empty.
PrintSettings(mapper.Map<WorkspaceDetailDto, WorkspaceUpdateInput>(new WorkspaceDetailDto
{
    Id = Guid.NewGuid(), Name = "Support", Provider = "OpenAI", ModelName = "gpt-4o", ApiKey = "sk-example",
    SystemPrompt = "Answer briefly.", Temperature = 0.3f, Description = "Help desk assistant", IsActive = true
}));
PrintSettings(mapper.Map<McpServerDetailDto, McpServerUpdateInput>(new McpServerDetailDto
{
    Id = Guid.NewGuid(), Name = "Files", Description = "Local files", TransportType = "Stdio",
    Command = "npx", Arguments = "-y @modelcontextprotocol/server-filesystem /tmp"
}));

// Depth first, two more spaces per level; a null Url or Icon prints as empty text.
static void PrintMenuItems(List<ApplicationMenuItem> items, string indent)
{
    foreach (var item in items)
    {
        Console.WriteLine($"{indent}{item.DisplayName}  url: {item.Url}  icon: {item.Icon}  permissions: {string.Join(", ", item.RequiredPermissionNames)}");
        PrintMenuItems(item.Items, indent + "  ");
    }
}

// Reflection lists every public property, so new input properties show up here without changes.
static void PrintSettings(object input)
{
    Console.WriteLine($"{input.GetType().Name}:");
    foreach (var property in input.GetType().GetProperties())
    {
        Console.WriteLine($"  {property.Name}: {property.GetValue(input)}");
    }
}
