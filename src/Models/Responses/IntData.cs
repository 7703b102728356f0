namespace Server.Helmets.Inventory.SDK.Models.Responses;

/// <summary>
/// Template object for responses with a simple int data property.
/// </summary>
public record IntData
{
    /// <summary>
    /// Data owned by the request.
    /// </summary>
    public int Data { get; set; }
}
