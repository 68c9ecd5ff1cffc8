// Stand-in (unserved): adds Razor Pages with localized display names; runs pre-configured IMvcBuilder actions.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;

public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
{
    /// <summary>
    /// Configures no global style or script bundles, unlike ABP's theme shared module.
    /// </summary>
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var localizationOptions = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
        var mvcBuilder = context.Services.AddRazorPages().AddDataAnnotationsLocalization(options =>
        {
            options.DataAnnotationLocalizerProvider = (type, factory) =>
                factory.Create(localizationOptions.AssemblyResources.GetValueOrDefault(type.Assembly, type));
        });
        context.Services.ExecutePreConfiguredActions(mvcBuilder);
    }
}
