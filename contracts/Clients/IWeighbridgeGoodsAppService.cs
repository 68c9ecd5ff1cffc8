/*
 * Goods contract: the shared CRUD operations, with nothing added.
 */
using Zalvotia.Ics.Weighbridge.Clients.Dtos;

namespace Zalvotia.Ics.Weighbridge.Clients;

public interface IWeighbridgeGoodsAppService : IWeighbridgeCrudAppService<WeighbridgeGoodsDto, CreateUpdateWeighbridgeGoodsDto>
{
}
