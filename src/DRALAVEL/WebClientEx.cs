using System;
using System.Net;

namespace DRALAVEL
{
    /// <summary>
    /// WebClient, der die Cookies behält: nach dem Einloggen am Webinterface des Servers
    /// gelten sie für die Modliste und die Downloads.
    /// </summary>
    public class WebClientEx : WebClient
    {
        public CookieContainer CookieContainer { get; private set; } = new CookieContainer();

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            HttpWebRequest httpRequest = request as HttpWebRequest;
            // Non-HTTP requests, such as file or FTP URIs, pass through without cookies.
            if (httpRequest != null)
            {
                // Every HTTP request shares this one container, so cookies set at login are sent
                // with all later requests.
                httpRequest.CookieContainer = CookieContainer;
            }
            return request;
        }
    }
}
