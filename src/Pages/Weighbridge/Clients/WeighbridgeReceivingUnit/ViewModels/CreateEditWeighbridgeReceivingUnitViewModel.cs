/*
 * Form model shared by the receiving-unit create and edit dialogs, mapped both ways against the
 * unit DTOs.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeReceivingUnit.ViewModels
{
    public class CreateEditWeighbridgeReceivingUnitViewModel
    {
        [Display(Name = "WeighbridgeReceivingUnitName")]
        public string Name { get; set; }

        /// <summary>
        /// Hidden in the form, so Code passes through create and edit unchanged and cannot be typed
        /// by the user.
        /// </summary>
        [HiddenInput]
        [Display(Name = "WeighbridgeReceivingUnitCode")]
        public string Code { get; set; }

        [Display(Name = "WeighbridgeReceivingUnitRemark")]
        public string Remark { get; set; }

    }
}
