using System.Collections.Specialized;
using System.Net;

namespace CyreRel
{
    public static class Http
    {
        /// <summary>
        /// Posts the values as a form and returns the response body, or null when no answer came.
        /// </summary>
        public static byte[] Post(string uri, NameValueCollection pairs)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    return client.UploadValues(uri, pairs);
                }
            }
            catch (WebException exc)
            {
                System.Console.WriteLine("No answer from " + uri + ": " + exc.Message);
                return null;
            }
        }
    }
}
