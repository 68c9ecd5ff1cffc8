/*
 * Backs the edit dialog for a receiving unit over two requests. The GET fetches the unit by Id and
 * maps it into ViewModel. The POST maps the edited fields to the update DTO and saves them under
 * that Id, so the Id must survive the round trip.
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
    public class EditModalModel : WeighbridgePageModel
    {
        private readonly IWeighbridgeReceivingUnitAppService _service;

        /// <summary>
        /// Read from the query on GET to pick the unit to load, then written into the form as a
        /// hidden input so it comes back with the POST.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public CreateEditWeighbridgeReceivingUnitViewModel ViewModel { get; set; }

        public EditModalModel(IWeighbridgeReceivingUnitAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);

            // Copies the fetched DTO into the form model using the DTO-to-view-model map in the
            // web AutoMapper profile.
            ViewModel = ObjectMapper.Map<WeighbridgeReceivingUnitDto, CreateEditWeighbridgeReceivingUnitViewModel>(dto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditWeighbridgeReceivingUnitViewModel, CreateUpdateWeighbridgeReceivingUnitDto>(ViewModel);

            // The target record is chosen by the hidden Id field, not by anything inside
            // ViewModel.
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
