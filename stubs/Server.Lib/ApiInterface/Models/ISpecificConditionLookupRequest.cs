// Stand-in for the maker's shared library Server.Lib, which can't be had.
using System.Collections.Generic;

namespace Server.Lib.ApiInterface.Models
{
    public interface ISpecificConditionLookupRequest
    {
        /// <summary>Serials of the helmets.</summary>
        long[] Serials { get; set; }

        /// <summary>Names of the conditions to read.</summary>
        HashSet<string> Conditions { get; set; }

        /// <summary>PPE type ids to read; null reads all.</summary>
        int[]? TypesRange { get; set; }
    }
}
