using System;
using System.ComponentModel.DataAnnotations;
using Server.Lib.ApiInteraction.Models;

namespace Server.Helmets.Inventory.SDK.Models
{
    /// <summary>
    /// <i>Пакетный запрос пакетов событий BLE</i>
    /// </summary>
    /// <remarks>
    /// Если переданы как <see cref="BleAddresses"/>, так и <see cref="HelmetSerials"/> - фильтр будет по <b>AND</b>
    /// </remarks>
    public record BleEventsRangeRequest : DataRangeRequest
    {
        /// <summary>
        /// <i>BLE-адреса </i>
        /// </summary>
        [Required]
        public ulong[] BleAddresses { get; set; }

        /// <summary>
        /// <i>Серийные номера шлемов</i>
        /// </summary>
        public long[]? HelmetSerials { get; set; }

        /// <summary><i>От</i></summary>
        [Required]
        public DateTimeOffset From { get; set; }

        /// <summary>
        /// <i>До</i>
        /// </summary>
        /// <remarks>Если null, выставляется - до текущей даты и времени</remarks>
        public DateTimeOffset? To { get; set; }
    }
}
