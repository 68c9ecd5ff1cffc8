// Stand-ins (unserved): one empty type for each namespace that is only imported.
namespace Localization.Resources.AbpUi
{
    public class AbpUiResource
    {
    }
}

namespace Volo.Abp.Users
{
    public interface ICurrentUser
    {
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI
{
    public class AbpAspNetCoreMvcUiModule
    {
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling
{
    public class AbpBundlingOptions
    {
    }
}
