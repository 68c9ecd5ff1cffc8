/*
 * Prepares the goods-name weight report page by setting the default filter window only: from one
 * month before today up to the last second of today. The page model loads no report data.
 */
using System;
using System.ComponentModel.DataAnnotations;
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

namespace Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Reports.GoodsNameWeight
{
    public class IndexModel : WeighbridgePageModel
    {
        [Display(Name = "FilterStartTime")]
        public DateTime FilterStartTime { get; set; }

        [Display(Name = "FilterEndTime")]
        public DateTime FilterEndTime { get; set; }

        public virtual async Task OnGetAsync()
        {
            //设置日期范围
            FilterStartTime = DateTime.Today.AddMonths(-1);
            // Midnight tomorrow minus one second, i.e. 23:59:59 today, so today is fully included.
            FilterEndTime = DateTime.Today.AddDays(1).AddSeconds(-1);
        }
    }
}
