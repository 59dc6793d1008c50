// Stands in for the ABP framework, which no registry here serves: the permissions a menu item requires.
using Volo.Abp.UI.Navigation;

namespace Volo.Abp.Authorization.Permissions;

public static class ApplicationMenuItemPermissionExtensions
{
    public static ApplicationMenuItem RequirePermissions(this ApplicationMenuItem item, params string[] permissionNames)
    {
        item.RequiredPermissionNames.AddRange(permissionNames);
        return item;
    }
}
