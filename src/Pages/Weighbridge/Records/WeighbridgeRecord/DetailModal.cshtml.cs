/*
 * Backs a read-only detail dialog for a weighbridge record. The GET reads the record by Id and
 * exposes the service DTO as ViewModel, with no mapping step. No POST handler is defined.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Localization;
using Zalvotia.Ics.Weighbridge.Records.Dtos;
using Zalvotia.Ics.Weighbridge.Records;

namespace Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Records.WeighbridgeRecord
{
    public class DetailModalModel : WeighbridgePageModel
    {
        private readonly IWeighbridgeRecordAppService _service;

        /// <summary>
        /// Bound from the query on GET to choose which record the dialog shows.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public WeighbridgeRecordDto ViewModel { get; set; }

        public DetailModalModel(IWeighbridgeRecordAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            // Assigns the service DTO as-is, so the dialog shows exactly the fields the DTO
            // carries.
            ViewModel = await _service.GetAsync(Id);
        }
    }
}
