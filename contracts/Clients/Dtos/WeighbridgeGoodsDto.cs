/*
 * Goods DTOs: the read shape is the input shape plus Id, so input never carries a key.
 */
namespace Zalvotia.Ics.Weighbridge.Clients.Dtos;

public class CreateUpdateWeighbridgeGoodsDto
{
    public string Name { get; set; }

    public string Code { get; set; }

    public string Remark { get; set; }
}

public class WeighbridgeGoodsDto : CreateUpdateWeighbridgeGoodsDto
{
    public Guid Id { get; set; }
}
