using Zalvotia.Ics.Weighbridge.Clients.Dtos;
using Zalvotia.Ics.Weighbridge.Records.Dtos;
using AutoMapper;
using Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeClient.ViewModels;
using Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeGoods.ViewModels;
using Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeReceivingUnit.ViewModels;
using Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Records.WeighbridgeHistory.ViewModels;

namespace Zalvotia.Ics.Weighbridge.Web;

/// <summary>
/// AutoMapper maps used by the Weighbridge page models. Each entity gets a pair of maps: DTO to
/// view model, to fill edit dialogs, and view model to create/update DTO, to save posted forms. The
/// profile is found by AddMaps in the web module.
/// </summary>
public class WeighbridgeWebAutoMapperProfile : Profile
{
    public WeighbridgeWebAutoMapperProfile()
    {
        //Define your AutoMapper configuration here for the Web project.
        CreateMap<WeighbridgeClientDto, CreateEditWeighbridgeClientViewModel>();
        // Used when a create dialog posts; the same create/update DTO also serves edits where an
        // edit page exists.
        CreateMap<CreateEditWeighbridgeClientViewModel, CreateUpdateWeighbridgeClientDto>();

        CreateMap<WeighbridgeGoodsDto, CreateEditWeighbridgeGoodsViewModel>();
        // Feeds both CreateAsync and UpdateAsync in the goods dialogs, so the view model's Code
        // and Remark reach the service through this map.
        CreateMap<CreateEditWeighbridgeGoodsViewModel, CreateUpdateWeighbridgeGoodsDto>();

        CreateMap<WeighbridgeReceivingUnitDto, CreateEditWeighbridgeReceivingUnitViewModel>();
        // Shared by the receiving-unit create and edit POST handlers.
        CreateMap<CreateEditWeighbridgeReceivingUnitViewModel, CreateUpdateWeighbridgeReceivingUnitDto>();

        // The history maps are configured like the other pairs, both into and out of the history
        // view model.
        CreateMap<WeighbridgeHistoryDto, CreateEditWeighbridgeHistoryViewModel>();
        CreateMap<CreateEditWeighbridgeHistoryViewModel, CreateUpdateWeighbridgeHistoryDto>();
    }
}
