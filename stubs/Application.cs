// Stand-ins (unserved): application-layer types.
namespace Volo.Abp.Application.Dtos
{
    public class ListResultDto<T>
    {
        public ListResultDto(IReadOnlyList<T> items)
        {
            Items = items;
        }

        /// <summary>
        /// Read-only here and null when given null, unlike ABP, whose Items can be set and is never
        /// null.
        /// </summary>
        public IReadOnlyList<T> Items { get; }
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService
    {
    }
}
