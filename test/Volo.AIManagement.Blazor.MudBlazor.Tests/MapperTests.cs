/*
 * Checks that the module's object mapper copies every update-input property from its detail
 * counterpart, both into a new input and into an existing one that it must return. Each test fills
 * every detail property with a non-default value, so a property the mapper skips shows up as null
 * or false.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Mapperly;
using Volo.AIManagement.McpServers;
using Volo.AIManagement.Workspaces;
using Xunit;

namespace Volo.AIManagement.Blazor.MudBlazor.Tests;

public class MapperTests
{
    [Fact]
    public void Workspace_detail_maps_every_setting_to_a_new_and_an_existing_input()
    {
        AssertMapsEverySetting(new WorkspaceDetailDto
        {
            Id = Guid.NewGuid(), Name = "Support", Provider = "OpenAI", ModelName = "gpt-4o", ApiKey = "secret",
            ApiBaseUrl = "http://localhost:5000/v1", SystemPrompt = "Answer briefly.", Temperature = 0.3f,
            Description = "Help desk", IsActive = true, ApplicationName = "Shop", RequiredPermissionName = "Shop.Chat",
            IsSystem = true
        }, new WorkspaceUpdateInput());
    }

    [Fact]
    public void Mcp_server_detail_maps_every_setting_to_a_new_and_an_existing_input()
    {
        AssertMapsEverySetting(new McpServerDetailDto
        {
            Id = Guid.NewGuid(), Name = "Files", Description = "Local files", TransportType = "Stdio",
            Command = "npx", Arguments = "-y server-filesystem /tmp", Endpoint = "http://localhost:3001/mcp"
        }, new McpServerUpdateInput());
    }

    private static void AssertMapsEverySetting<TDetail, TInput>(TDetail detail, TInput existing)
        where TInput : class
    {
        var mapper = ModuleTests.LoadModule().GetRequiredService<IObjectMapper<AIManagementBlazorMudBlazorModule>>();

        // Mapping into the existing input runs first, so the loop below checks that instance after
        // it was filled.
        Assert.Same(existing, mapper.Map(detail, existing));
        foreach (var input in new[] { mapper.Map<TDetail, TInput>(detail), existing })
        {
            foreach (var property in typeof(TInput).GetProperties())
            {
                // Properties come from the input type, so detail-only ones such as Id go
                // unchecked; an input property absent on the detail makes GetProperty return null
                // and the test fail.
                Assert.Equal(typeof(TDetail).GetProperty(property.Name).GetValue(detail), property.GetValue(input));
            }
        }
    }
}
