/*
 * Form model for creating or editing a client; Display names are localization keys, shown as
 * labels such as "Client name" for Name.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Clients.WeighbridgeClient.ViewModels
{
    public class CreateEditWeighbridgeClientViewModel
    {
        [Display(Name = "WeighbridgeClientName")]
        public string Name { get; set; }

        /// <summary>
        /// Rendered as a hidden field, so the form carries Code without showing it.
        /// </summary>
        [HiddenInput]
        [Display(Name = "WeighbridgeClientCode")]
        public string Code { get; set; }

        [Display(Name = "WeighbridgeClientRemark")]
        public string Remark { get; set; }
    }
}
