/*
 * Editable server settings, filled from the detail object by the module's mapper; it has no Id.
 */
namespace Volo.AIManagement.McpServers;

public class McpServerUpdateInput
{
    public string Name { get; set; }

    public string Description { get; set; }

    public string TransportType { get; set; }

    public string Command { get; set; }

    public string Arguments { get; set; }

    public string Endpoint { get; set; }
}
