/*
 * Root module that pulls in the web UI and application modules; it adds no code of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Weighbridge.Web.Host;

[DependsOn(typeof(WeighbridgeWebModule), typeof(WeighbridgeApplicationModule))]
public class WeighbridgeWebHostModule : AbpModule
{
}
