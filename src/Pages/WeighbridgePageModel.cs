/*
 * Base class for every page model shown here; it makes L[] use the Weighbridge resource and
 * ObjectMapper use this web module's AutoMapper maps.
 */
using Zalvotia.Ics.Weighbridge.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.Weighbridge.Web.Pages;

/* Inherit your PageModel classes from this class.
 */
public abstract class WeighbridgePageModel : AbpPageModel
{
    protected WeighbridgePageModel()
    {
        LocalizationResourceType = typeof(WeighbridgeResource);
        ObjectMapperContext = typeof(WeighbridgeWebModule);
    }
}
