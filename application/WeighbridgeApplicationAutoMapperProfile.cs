/*
 * AutoMapper profile, found through the assembly added in WeighbridgeApplicationModule, that maps
 * properties by name. Entities map to their read DTOs, and the create/update DTOs of the three
 * editable kinds map back to entities.
 */
using AutoMapper;
using Zalvotia.Ics.Weighbridge.Clients;
using Zalvotia.Ics.Weighbridge.Clients.Dtos;
using Zalvotia.Ics.Weighbridge.Records;
using Zalvotia.Ics.Weighbridge.Records.Dtos;

namespace Zalvotia.Ics.Weighbridge;

public class WeighbridgeApplicationAutoMapperProfile : Profile
{
    public WeighbridgeApplicationAutoMapperProfile()
    {
        CreateMap<WeighbridgeClient, WeighbridgeClientDto>();
        CreateMap<CreateUpdateWeighbridgeClientDto, WeighbridgeClient>();
        CreateMap<WeighbridgeGoods, WeighbridgeGoodsDto>();
        CreateMap<CreateUpdateWeighbridgeGoodsDto, WeighbridgeGoods>();
        CreateMap<WeighbridgeReceivingUnit, WeighbridgeReceivingUnitDto>();
        CreateMap<CreateUpdateWeighbridgeReceivingUnitDto, WeighbridgeReceivingUnit>();
        // Records and history have read maps only, so nothing here turns a DTO into those
        // entities.
        CreateMap<WeighbridgeRecord, WeighbridgeRecordDto>();
        CreateMap<WeighbridgeHistory, WeighbridgeHistoryDto>();
    }
}
