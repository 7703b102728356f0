// Stand-in for the maker's shared library Server.Lib, which can't be had.
using System.Collections.Generic;

namespace Server.Lib.ApiInteraction.Models
{
    /// <summary>
    /// A range of items read by a range request.
    /// </summary>
    public record DataRangeResponse<T>
    {
        public List<T> Data { get; set; } = new();
    }
}
