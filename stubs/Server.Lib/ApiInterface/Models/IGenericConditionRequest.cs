// Stand-in for the maker's shared library Server.Lib, which can't be had.
using System;

namespace Server.Lib.ApiInterface.Models
{
    public interface IGenericConditionRequest
    {
        /// <summary>Serial of the helmet.</summary>
        long HelmetSerial { get; set; }

        /// <summary>The time the conditions are read at.</summary>
        DateTimeOffset To { get; set; }

        /// <summary>PPE type ids to read; null reads all.</summary>
        int[]? TypesRange { get; set; }
    }
}
