/*
 * Menu contributor that adds one Weighbridge entry with six child links to the goods, receiving
 * unit, client, record, history and report pages. Texts come from the WeighbridgeResource
 * localizer by key, so the labels shown depend on that resource.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.Weighbridge.Localization;

namespace Zalvotia.Ics.Weighbridge.Web.Menus;

public class WeighbridgeMenuContributor : IMenuContributor
{
    public Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        var l = context.ServiceProvider.GetRequiredService<IStringLocalizer<WeighbridgeResource>>();

        // The parent item has no URL and only groups the children.
        context.Menu.Items.Add(new ApplicationMenuItem(l["Menu:Weighbridge"])
        {
            Items =
            {
                new ApplicationMenuItem(l["Menu:WeighbridgeGoods"], "/Weighbridge/Clients/WeighbridgeGoods"),
                new ApplicationMenuItem(l["Menu:WeighbridgeReceivingUnit"], "/Weighbridge/Clients/WeighbridgeReceivingUnit"),
                new ApplicationMenuItem(l["Menu:WeighbridgeClient"], "/Weighbridge/Clients/WeighbridgeClient/CreateModal"),
                new ApplicationMenuItem(l["Menu:WeighbridgeRecord"], "/Weighbridge/Records/WeighbridgeRecord"),
                new ApplicationMenuItem(l["Menu:WeighbridgeHistory"], "/Weighbridge/Records/WeighbridgeHistory"),
                new ApplicationMenuItem(l["Menu:GoodsNameWeight"], "/Weighbridge/Reports/GoodsNameWeight")
            }
        });

        return Task.CompletedTask;
    }
}
