using System;
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Inventory.SDK.Models.Responses;
using Server.Lib.ApiInteraction.Models;

namespace Server.Helmets.Inventory.SDK.Models
{
    /// <summary>
    /// Single BLE scan record returned in range responses; Rssi is in dBm and is usually negative.
    /// </summary>
    public class BleEventResponse: IBluetoothScanInfo
    {
        /// <summary>
        /// <i>Серийный номер</i>
        /// </summary>
        public long Serial { get; set; }
        /// <summary>
        /// <i>Время</i>
        /// </summary>
        public DateTimeOffset EventTime { get; set; }
        /// <summary>
        /// <i>BLE-адрес</i>
        /// </summary>
        public ulong Address { get; set; }
        /// <summary>
        /// <i>Уровень принимаемого сигнала в dBm</i>
        /// </summary>
        public int Rssi { get; set; }
    }
    /// <summary>
    /// <i>Пакетный ответ на запрос пакетов событий BLE</i>
    /// </summary>
    public record BleEventsRangeResponse : DataRangeResponse<BleEventResponse>
    {
    }
}
