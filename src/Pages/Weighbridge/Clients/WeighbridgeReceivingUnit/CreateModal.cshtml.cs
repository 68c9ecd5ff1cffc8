/*
 * Backs the create dialog for a receiving unit. The posted form is bound to ViewModel, converted
 * to the create DTO by the object mapper, and handed to the receiving-unit application service.
 * There is no GET handler, so ViewModel is unset when the form is first shown.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Localization;
using Zalvotia.Ics.Weighbridge.Clients.Dtos;
using Zalvotia.Ics.Weighbridge.Clients;
using Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeReceivingUnit.ViewModels;

namespace Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeReceivingUnit
{
    public class CreateModalModel : WeighbridgePageModel
    {
        private readonly IWeighbridgeReceivingUnitAppService _service;

        [BindProperty]
        public CreateEditWeighbridgeReceivingUnitViewModel ViewModel { get; set; }

        public CreateModalModel(IWeighbridgeReceivingUnitAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditWeighbridgeReceivingUnitViewModel, CreateUpdateWeighbridgeReceivingUnitDto>(ViewModel);

            await _service.CreateAsync(dto);
            // Answers 204 with an empty body after the unit is created.
            return NoContent();
        }
    }
}
