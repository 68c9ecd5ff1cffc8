/*
 * Backs the create dialog for a weighbridge client. The posted form is bound to ViewModel, mapped
 * to the create DTO through the page's object mapper, and passed to the client application
 * service. No GET handler is defined, so the dialog first renders with ViewModel unset.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Weighbridge.Clients.Dtos;
using Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeClient.ViewModels;
using Zalvotia.Ics.Weighbridge.Clients;

namespace Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeClient
{
    public class CreateModalModel : WeighbridgePageModel
    {
        private readonly IWeighbridgeClientAppService _service;

        [BindProperty]
        public CreateEditWeighbridgeClientViewModel ViewModel { get; set; }

        public CreateModalModel(IWeighbridgeClientAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditWeighbridgeClientViewModel, CreateUpdateWeighbridgeClientDto>(ViewModel);

            await _service.CreateAsync(dto);
            // Replies with HTTP 204 and no body only after CreateAsync completes, so the caller
            // has nothing to render.
            return NoContent();
        }
    }
}
