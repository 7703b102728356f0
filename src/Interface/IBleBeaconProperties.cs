using System;

namespace Server.Helmets.Inventory.SDK.Interface;

/// <summary>
/// Properties of a BLE marker.
/// </summary>
public interface IBleBeaconProperties
{
    /// <summary>
    /// <i>Идентификатор маркера</i>
    /// </summary>
    long Id { get; set; }

    /// <summary>
    /// <i>Идентификатор объекта, к которому относится маркер</i>
    /// </summary>
    Guid ReferenceId { get; set; }

    /// <summary>
    /// <i>Название</i>
    /// </summary>
    string Name { get; set; }

    /// <summary>
    /// <i>Высота</i>; null when not known.
    /// </summary>
    int? Z { get; set; }
}
