/*
 * Form model for a weighbridge history entry. The web AutoMapper profile maps it both from the
 * history DTO and to the create/update history DTO. Each property's Display name is a localization
 * key resolved against the Weighbridge resource.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Weighbridge.Web.Pages.Weighbridge.Records.WeighbridgeHistory.ViewModels
{
    public class CreateEditWeighbridgeHistoryViewModel
    {
        /// <summary>
        /// Not nullable, so an absent value binds as Guid.Empty rather than null.
        /// </summary>
        [Display(Name = "WeighbridgeHistoryClientId")]
        public Guid ClientId { get; set; }

        [Display(Name = "WeighbridgeHistoryDeviceNo")]
        public string DeviceNo { get; set; }

        [Display(Name = "WeighbridgeHistoryVehicleNo")]
        public string VehicleNo { get; set; }

        [Display(Name = "WeighbridgeHistoryServerTime")]
        public DateTime ServerTime { get; set; }

        [Display(Name = "WeighbridgeHistoryRecordTime")]
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// Held as a string, like Image; the code does not show what form the string takes.
        /// </summary>
        [Display(Name = "WeighbridgeHistoryVehicleNoImage")]
        public string VehicleNoImage { get; set; }

        [Display(Name = "WeighbridgeHistoryWeight")]
        public double Weight { get; set; }

        [Display(Name = "WeighbridgeHistoryImage")]
        public string Image { get; set; }

        /// <summary>
        /// Nullable and hidden, so an entry can exist with no linked record, and any existing link
        /// is posted back without the user editing it.
        /// </summary>
        [HiddenInput]
        public Guid? RecordId { get; set; }
    }
}
