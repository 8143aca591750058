// Stand-in for the client framework's Romens.RCP.NET.NetAccesser: posts each call to the plan service's
// server stand-in (stubs/Server) over HTTP, serialised with BinaryFormatter.
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;

namespace Romens.RCP.NET
{
    public enum emLinkType
    {
        HTTP
    }

    public class NetAccesser
    {
        private readonly string facadeURL;

        public NetAccesser(string facadeURL, emLinkType linkType)
        {
            this.facadeURL = facadeURL;
        }

        public bool HasError { get; private set; }

        public Exception Error { get; private set; }

        /// <summary>
        /// Returns the method's result; where the call fails or the server answers an exception,
        /// returns null with HasError set and the exception in Error.
        /// </summary>
        public object DoPostBack(string facade, string userGuid, string method, object param)
        {
            HasError = false;
            Error = null;
            try
            {
                BinaryFormatter formatter = new BinaryFormatter();
                MemoryStream request = new MemoryStream();
                formatter.Serialize(request, new object[] { facade, userGuid, method, param });
                byte[] answer;
                using (WebClient client = new WebClient())
                {
                    answer = client.UploadData(facadeURL, request.ToArray());
                }
                object result = formatter.Deserialize(new MemoryStream(answer));
                if (result is Exception)
                {
                    throw (Exception)result;
                }
                return result;
            }
            catch (Exception err)
            {
                HasError = true;
                Error = err;
                return null;
            }
        }
    }
}
