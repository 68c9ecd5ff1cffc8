/*
 * Prepares the weighbridge record list page. It sets a default date window for the filter and
 * fills two dropdowns, one for goods names and one for forwarding units. Each list starts with a
 * blank entry, so by default no filter is selected. Both services are resolved lazily inside the
 * handler, so each is created only when the page is requested.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.Extensions.Localization;
using Zalvotia.Ics.Weighbridge.Clients;
using Zalvotia.Ics.Weighbridge.Clients.Dtos;
using Zalvotia.Ics.Weighbridge.Records.Dtos;
using Volo.Abp.Users;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.Weighbridge.Records;

namespace Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Records.WeighbridgeRecord
{
    public class IndexModel : WeighbridgePageModel
    {
        [Display(Name = "FilterStartTime")]
        public DateTime FilterStartTime { get; set; }

        [Display(Name = "FilterEndTime")]
        public DateTime FilterEndTime { get; set; }

        /// <summary>
        /// This and the next two filter fields have no BindProperty and are never set here, so they
        /// only supply localized labels and names for the filter form.
        /// </summary>
        [Display(Name = "WeighbridgeForwardingUnit")]
        public virtual string ForwardingUnit { get; set; }

        [Display(Name = "WeighbridgeGoodsName")]
        public virtual string GoodsName { get; set; }

        [Display(Name = "WeighbridgeRecordVehicleNo")]
        public virtual string VehicleNo { get; set; }

        /// <summary>
        /// Both text and value are the goods name, so the filter posts a name, not an id.
        /// </summary>
        public List<SelectListItem> GoodsNameList { get; set; }

        public List<SelectListItem> ForwardingUnitList { get; set; }

        public virtual async Task OnGetAsync()
        {
            //设置日期范围
            FilterStartTime = DateTime.Today.AddMonths(-1);
            // Midnight tomorrow minus one second gives 23:59:59 today, so the default window
            // covers the whole of the current day.
            FilterEndTime = DateTime.Today.AddDays(1).AddSeconds(-1);

            {
                // The braces scope each lookup, so both blocks can reuse the name allList. A
                // required lazy lookup fails if the service is not registered.
                var goodsService = LazyServiceProvider.LazyGetRequiredService<IWeighbridgeGoodsAppService>();
                // Returns the full list in Items with no paging, so every goods entry becomes a
                // choice.
                var allList = await goodsService.GetAllListAsync();

                GoodsNameList = allList.Items.Select(x => new SelectListItem(x.Name, x.Name)).ToList();

                // Index 0 holds a blank text/value pair, so the dropdown starts on "no goods
                // filter".
                GoodsNameList.Insert(0, new SelectListItem("", ""));
            }

            {
                // The forwarding-unit choices are taken from the receiving-unit service.
                var unitService = LazyServiceProvider.LazyGetRequiredService<IWeighbridgeReceivingUnitAppService>();
                var allList = await unitService.GetAllListAsync();

                ForwardingUnitList = allList.Items.Select(x => new SelectListItem(x.Name, x.Name)).ToList();

                // Blank first choice, so no unit filter is selected at first.
                ForwardingUnitList.Insert(0, new SelectListItem("", ""));
            }
        }
    }
}
