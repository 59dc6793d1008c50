// Stands in for the ABP framework, which no registry here serves: the UI's shared localization resource.
namespace Localization.Resources.AbpUi;

public class AbpUiResource
{
}
