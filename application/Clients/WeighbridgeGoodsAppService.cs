/*
 * Goods service with the inherited get, list, create and update operations and no logic of its
 * own.
 */
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Weighbridge.Clients.Dtos;

namespace Zalvotia.Ics.Weighbridge.Clients;

public class WeighbridgeGoodsAppService(WeighbridgeDbContext dbContext, IObjectMapper<WeighbridgeApplicationModule> objectMapper)
    : WeighbridgeCrudAppService<WeighbridgeGoods, WeighbridgeGoodsDto, CreateUpdateWeighbridgeGoodsDto>(dbContext, objectMapper), IWeighbridgeGoodsAppService;
