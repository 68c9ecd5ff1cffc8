/*
 * Client service that takes get, list, create and update unchanged from WeighbridgeCrudAppService,
 * fixing only the entity and DTO types.
 */
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Weighbridge.Clients.Dtos;

namespace Zalvotia.Ics.Weighbridge.Clients;

public class WeighbridgeClientAppService(WeighbridgeDbContext dbContext, IObjectMapper<WeighbridgeApplicationModule> objectMapper)
    : WeighbridgeCrudAppService<WeighbridgeClient, WeighbridgeClientDto, CreateUpdateWeighbridgeClientDto>(dbContext, objectMapper), IWeighbridgeClientAppService;
