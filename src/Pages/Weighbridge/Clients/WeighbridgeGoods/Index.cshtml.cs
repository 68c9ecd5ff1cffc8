/*
 * Serves the goods list page; the handler only completes a finished task and loads no data on the
 * server side.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.Localization;
using Zalvotia.Ics.Weighbridge.Clients;

namespace Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeGoods
{
    public class IndexModel : WeighbridgePageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
