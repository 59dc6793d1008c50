// Stands in for the ABP framework, which no registry here serves: menus and their contributors.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.UI.Navigation;

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public class MenuConfigurationContext
{
    private readonly IServiceProvider _serviceProvider;

    public MenuConfigurationContext(ApplicationMenu menu, IServiceProvider serviceProvider)
    {
        Menu = menu;
        _serviceProvider = serviceProvider;
    }

    public ApplicationMenu Menu { get; }

    public IStringLocalizer GetLocalizer<T>()
    {
        return _serviceProvider.GetRequiredService<IStringLocalizerFactory>().Create(typeof(T));
    }
}

public class ApplicationMenu
{
    public ApplicationMenu(string name)
    {
        Name = name;
    }

    public string Name { get; }

    public List<ApplicationMenuItem> Items { get; } = new();

    public ApplicationMenuItem GetAdministration()
    {
        // This stub creates the item on first use under the plain name Administration; in ABP a
        // built-in contributor adds that item and this lookup does not create it.
        var administration = Items.Find(item => item.Name == "Administration");
        if (administration == null)
        {
            administration = new ApplicationMenuItem("Administration", "Administration");
            Items.Add(administration);
        }

        return administration;
    }
}

public class ApplicationMenuItem
{
    public ApplicationMenuItem(string name, string displayName, string url = null, string icon = null)
    {
        Name = name;
        DisplayName = displayName;
        Url = url;
        Icon = icon;
    }

    public string Name { get; }

    public string DisplayName { get; }

    public string Url { get; }

    public string Icon { get; }

    public List<ApplicationMenuItem> Items { get; } = new();

    public List<string> RequiredPermissionNames { get; } = new();

    public ApplicationMenuItem AddItem(ApplicationMenuItem item)
    {
        Items.Add(item);
        return this;
    }
}

public static class StandardMenus
{
    public const string Main = "Main";
}

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}
