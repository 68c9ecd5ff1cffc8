/*
 * A stored goods row with a Guid key and three text fields.
 */
namespace Zalvotia.Ics.Weighbridge.Clients;

public class WeighbridgeGoods
{
    public Guid Id { get; set; }

    public string Name { get; set; }

    public string Code { get; set; }

    public string Remark { get; set; }
}
