// Stand-in for the maker's shared library Server.Lib, which can't be had.
namespace Server.Lib.ApiInteraction.Models
{
    /// <summary>
    /// Base of the requests that read a range of items.
    /// </summary>
    public abstract record DataRangeRequest;
}
