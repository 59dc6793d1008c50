/*
 * Empty type used only as the key of the module's localization texts.
 */
namespace Volo.AIManagement.Localization;

public class AIManagementResource
{
}
