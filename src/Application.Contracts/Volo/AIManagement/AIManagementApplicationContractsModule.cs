/*
 * Registers the module's localization resource with English as its default culture and loads its
 * texts from JSON files embedded in that resource's assembly under the given name prefix.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.AIManagement.Localization;

namespace Volo.AIManagement;

public class AIManagementApplicationContractsModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<AIManagementResource>("en")
                .AddEmbeddedJson(typeof(AIManagementResource).Assembly, "Volo.AIManagement.Localization.AIManagement.");
        });
    }
}
