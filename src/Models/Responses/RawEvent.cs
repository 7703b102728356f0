using System;
using Server.Helmets.Inventory.SDK.Enums;

namespace Server.Helmets.Inventory.SDK.Models.Responses;

public record RawEventsResponse 
{
    /// <summary>
    /// Raw events as received, without interpretation.
    /// </summary>
    public RawEvent[] Data { get; set; }
}

/// <summary>
/// Представляет событие, полученное шлемом в сыром формате, без описания бизнес-логики интерпретации этого события.
/// </summary>
public record RawEvent
{
    /// <summary>
    /// Время события по часам шлема
    /// </summary>
    public DateTimeOffset EventTime { get; set; }
    /// <summary>
    /// Время доставки данных до решения
    /// </summary>
    public DateTimeOffset ReceivedTime { get; set; }
    /// <summary>
    /// Тип поля Data
    /// </summary>
    public EventType Type { get; set; }
    /// <summary>
    /// Событие, специфичная объектная модель, формат которой будет предсказуем в соответствии с интефейсом Type 
    /// </summary>
    public object? Data { get; set; }
}
