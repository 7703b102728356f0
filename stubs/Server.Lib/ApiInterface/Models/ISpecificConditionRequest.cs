// Stand-in for the maker's shared library Server.Lib, which can't be had.
using System.Collections.Generic;

namespace Server.Lib.ApiInterface.Models
{
    public interface ISpecificConditionRequest : IGenericConditionRequest
    {
        /// <summary>Names of the conditions to read.</summary>
        HashSet<string> Conditions { get; set; }
    }
}
