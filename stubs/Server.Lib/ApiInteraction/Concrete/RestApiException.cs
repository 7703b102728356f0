// Stand-in for the maker's shared library Server.Lib, which can't be had.
using System;
using System.Net;

namespace Server.Lib.ApiInteraction.Concrete
{
    /// <summary>
    /// A failure answer of the service: its status code and its body read as TFail.
    /// </summary>
    public class RestApiException<TFail> : Exception
    {
        public RestApiException(HttpStatusCode statusCode, TFail? fail)
            : base($"The service answered {(int) statusCode} {statusCode}.")
        {
            StatusCode = statusCode;
            Fail = fail;
        }

        public HttpStatusCode StatusCode { get; }

        public TFail? Fail { get; }
    }
}
