namespace Server.Helmets.Inventory.SDK.Models.Responses.Fails
{
    /// <summary>
    /// Creation failed: these ids of the request already exist, so no marker was created.
    /// </summary>
    public record BleMarkersCreateFail
    {
        public long[] ExistingIds { get; set; }
    }

    /// <summary>
    /// Patch failed: no marker has this Id.
    /// </summary>
    public record BleMarkersUpdateFail
    {
        public long Id { get; set; }
    }

    /// <summary>
    /// Delete failed: no marker has this Id.
    /// </summary>
    public record BleMarkersDeleteFail
    {
        public long Id { get; set; }
    }
}
