// Stand-in (unserved): the page model base, with the members the page models use.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    protected Type LocalizationResourceType { get; set; }

    protected Type ObjectMapperContext { get; set; }

    public IAbpLazyServiceProvider LazyServiceProvider => HttpContext.RequestServices.GetRequiredService<IAbpLazyServiceProvider>();

    /// <summary>
    /// With ObjectMapperContext unset this throws, unlike ABP, which falls back to the default
    /// IObjectMapper.
    /// </summary>
    protected IObjectMapper ObjectMapper => (IObjectMapper)HttpContext.RequestServices.GetRequiredService(typeof(IObjectMapper<>).MakeGenericType(ObjectMapperContext));

    protected NoContentResult NoContent() => new();
}
