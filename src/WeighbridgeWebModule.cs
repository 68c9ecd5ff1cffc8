/*
 * Registers the Weighbridge web layer with the ABP module system. Before services are built, it
 * points data-annotation localization in this assembly at the Weighbridge resource and adds the
 * assembly to MVC so its Razor pages are found. It then adds the menu contributor, serves embedded
 * files, and sets up AutoMapper under this module's context, which WeighbridgePageModel selects as
 * its ObjectMapperContext.
 */
using Localization.Resources.AbpUi;
using Zalvotia.Ics.Weighbridge.Localization;
using Zalvotia.Ics.Weighbridge.Web.Menus;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;
using Volo.Abp.AspNetCore.Mvc.UI;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;

using Bangle.Abp.TagHelperPlus;

using Zalvotia.Ics.Theme.Home;

namespace Zalvotia.Ics.Weighbridge.Web;

/// <summary>
/// ABP starts the listed modules before this one, so their services and options exist when this
/// module configures itself.
/// </summary>
[DependsOn(
    typeof(BangleAbpTagHelperPlusModule)
    )]
[DependsOn(typeof(WeighbridgeApplicationContractsModule)
    , typeof(AbpAspNetCoreMvcUiThemeSharedModule)
    , typeof(AbpAutoMapperModule)
    )]
[DependsOn(typeof(ZalvotiaIcsThemeHomeModule))]
[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesModule))]
public class WeighbridgeWebModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            // Makes Display(Name = "...") values in this assembly act as keys looked up in
            // WeighbridgeResource, which is why names like WeighbridgeGoodsName appear in the view
            // models.
            options.AddAssemblyResource(typeof(WeighbridgeResource), typeof(WeighbridgeWebModule).Assembly);
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Registers this assembly as an MVC application part so its pages and page models are
            // discovered, and adds it only once.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(WeighbridgeWebModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            // Appends the Weighbridge entries to the navigation menus built by the contributor.
            options.MenuContributors.Add(new WeighbridgeMenuContributor());
        });

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Serves files embedded in this assembly through ABP's virtual file system.
            options.FileSets.AddEmbedded<WeighbridgeWebModule>();
        });

        // Registers an object mapper for the WeighbridgeWebModule context; the page models pick it
        // through their ObjectMapperContext.
        context.Services.AddAutoMapperObjectMapper<WeighbridgeWebModule>();

        Configure<AbpAutoMapperOptions>(options =>
        {
            // Scans this assembly for AutoMapper profiles, which picks up
            // WeighbridgeWebAutoMapperProfile.
            options.AddMaps<WeighbridgeWebModule>();
        });

        Configure<RazorPagesOptions>(options =>
        {

        });
    }
}
