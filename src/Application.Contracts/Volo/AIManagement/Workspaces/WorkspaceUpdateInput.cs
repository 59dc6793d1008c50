/*
 * Edit-form model filled from the workspace detail by the mapper; lacking Id and IsSystem, it
 * cannot change either, and each remaining property is checked against its detail namesake.
 */
namespace Volo.AIManagement.Workspaces;

public class WorkspaceUpdateInput
{
    public string Name { get; set; }

    public string Provider { get; set; }

    public string ModelName { get; set; }

    public string ApiKey { get; set; }

    public string ApiBaseUrl { get; set; }

    public string SystemPrompt { get; set; }

    public float? Temperature { get; set; }

    public string Description { get; set; }

    public bool IsActive { get; set; }

    public string ApplicationName { get; set; }

    public string RequiredPermissionName { get; set; }
}
