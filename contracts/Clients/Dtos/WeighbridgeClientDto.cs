/*
 * The read DTO inherits the editable fields and adds Id, so input never carries a key.
 */
namespace Zalvotia.Ics.Weighbridge.Clients.Dtos;

public class CreateUpdateWeighbridgeClientDto
{
    public string Name { get; set; }

    public string Code { get; set; }

    public string Remark { get; set; }
}

public class WeighbridgeClientDto : CreateUpdateWeighbridgeClientDto
{
    public Guid Id { get; set; }
}
