/*
 * Receiving unit DTOs: the read shape adds Id to the input shape, so input never carries a key.
 */
namespace Zalvotia.Ics.Weighbridge.Clients.Dtos;

public class CreateUpdateWeighbridgeReceivingUnitDto
{
    public string Name { get; set; }

    public string Code { get; set; }

    public string Remark { get; set; }
}

public class WeighbridgeReceivingUnitDto : CreateUpdateWeighbridgeReceivingUnitDto
{
    public Guid Id { get; set; }
}
