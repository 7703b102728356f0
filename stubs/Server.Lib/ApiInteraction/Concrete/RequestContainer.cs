// Stand-in for the maker's shared library Server.Lib, which can't be had.
using System.Collections.Generic;
using Server.Lib.ApiInteraction.Abstract;

namespace Server.Lib.ApiInteraction.Concrete
{
    public class RequestContainer : IRequestContainer
    {
        public IDictionary<string, string> Headers { get; } = new Dictionary<string, string>();
    }
}
