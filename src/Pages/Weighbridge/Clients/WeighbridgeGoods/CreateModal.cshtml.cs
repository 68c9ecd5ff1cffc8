/*
 * Backs the create dialog for weighbridge goods. The posted form is bound to ViewModel, mapped to
 * the create DTO and passed to the goods application service. There is no GET handler, so the
 * empty form starts from an unset ViewModel.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Localization;
using Zalvotia.Ics.Weighbridge.Clients.Dtos;
using Zalvotia.Ics.Weighbridge.Clients;
using Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeGoods.ViewModels;

namespace Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeGoods
{
    public class CreateModalModel : WeighbridgePageModel
    {
        private readonly IWeighbridgeGoodsAppService _service;

        [BindProperty]
        public CreateEditWeighbridgeGoodsViewModel ViewModel { get; set; }

        public CreateModalModel(IWeighbridgeGoodsAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditWeighbridgeGoodsViewModel, CreateUpdateWeighbridgeGoodsDto>(ViewModel);

            await _service.CreateAsync(dto);
            // Sends 204 with no body once the goods record has been created.
            return NoContent();
        }
    }
}
