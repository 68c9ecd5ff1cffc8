/*
 * Backs the edit dialog for weighbridge goods in two requests. The GET loads the record by Id and
 * maps it into ViewModel for the form. The POST maps the edited ViewModel back to the update DTO
 * and saves it under the same Id.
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
    public class EditModalModel : WeighbridgePageModel
    {
        private readonly IWeighbridgeGoodsAppService _service;

        /// <summary>
        /// Bound on GET from the request so the record can be loaded, and rendered as a hidden
        /// input so the POST carries the same Id back.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public CreateEditWeighbridgeGoodsViewModel ViewModel { get; set; }

        public EditModalModel(IWeighbridgeGoodsAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);

            // The service DTO is not shown to the form directly but copied field by field into the
            // view model, using the profile map from DTO to view model.
            ViewModel = ObjectMapper.Map<WeighbridgeGoodsDto, CreateEditWeighbridgeGoodsViewModel>(dto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditWeighbridgeGoodsViewModel, CreateUpdateWeighbridgeGoodsDto>(ViewModel);

            // Updates the record named by the posted hidden Id rather than any identifier inside
            // the view model.
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
