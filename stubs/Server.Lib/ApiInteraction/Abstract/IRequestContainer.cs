// Stand-in for the maker's shared library Server.Lib, which can't be had.
using System.Collections.Generic;

namespace Server.Lib.ApiInteraction.Abstract
{
    /// <summary>
    /// The headers sent with every request.
    /// </summary>
    public interface IRequestContainer
    {
        IDictionary<string, string> Headers { get; }
    }
}
