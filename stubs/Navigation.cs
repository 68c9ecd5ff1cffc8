// Stand-in (unserved): menu contributors, the menu, and the manager that builds the main menu.
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.UI.Navigation;

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public class MenuConfigurationContext
{
    public ApplicationMenu Menu { get; set; }

    public IServiceProvider ServiceProvider { get; set; }
}

public class ApplicationMenu
{
    public List<ApplicationMenuItem> Items { get; } = new();
}

public class ApplicationMenuItem
{
    /// <summary>
    /// This stub takes the display name first, unlike ABP, whose constructor takes a unique name
    /// first and then the display name.
    /// </summary>
    public ApplicationMenuItem(string displayName, string url = null)
    {
        DisplayName = displayName;
        Url = url;
    }

    public string DisplayName { get; }

    public string Url { get; }

    public List<ApplicationMenuItem> Items { get; } = new();
}

public class MenuManager : ITransientDependency
{
    private readonly AbpNavigationOptions _options;
    private readonly IServiceProvider _serviceProvider;

    public MenuManager(IOptions<AbpNavigationOptions> options, IServiceProvider serviceProvider)
    {
        _options = options.Value;
        _serviceProvider = serviceProvider;
    }

    public async Task<ApplicationMenu> GetMainMenuAsync()
    {
        var context = new MenuConfigurationContext { Menu = new ApplicationMenu(), ServiceProvider = _serviceProvider };
        foreach (var contributor in _options.MenuContributors)
        {
            await contributor.ConfigureMenuAsync(context);
        }

        return context.Menu;
    }
}
