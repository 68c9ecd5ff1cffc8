/*
 * Receiving unit service that takes get, list, create and update unchanged from
 * WeighbridgeCrudAppService, bound to its entity and DTOs.
 */
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Weighbridge.Clients.Dtos;

namespace Zalvotia.Ics.Weighbridge.Clients;

public class WeighbridgeReceivingUnitAppService(WeighbridgeDbContext dbContext, IObjectMapper<WeighbridgeApplicationModule> objectMapper)
    : WeighbridgeCrudAppService<WeighbridgeReceivingUnit, WeighbridgeReceivingUnitDto, CreateUpdateWeighbridgeReceivingUnitDto>(dbContext, objectMapper), IWeighbridgeReceivingUnitAppService;
