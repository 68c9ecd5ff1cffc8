/*
 * Form fields shared by the goods create and edit dialogs, mapped to and from the goods DTOs.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeGoods.ViewModels
{
    public class CreateEditWeighbridgeGoodsViewModel
    {
        [Display(Name = "WeighbridgeGoodsName")]
        public string Name { get; set; }

        /// <summary>
        /// Rendered as a hidden field, so Code is carried unchanged through the form and posted
        /// back without being editable.
        /// </summary>
        [HiddenInput]
        [Display(Name = "WeighbridgeGoodsCode")]
        public string Code { get; set; }

        [Display(Name = "WeighbridgeGoodsRemark")]
        public string Remark { get; set; }

    }
}
