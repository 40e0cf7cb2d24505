// Stand-in for the licence and update web service's client proxy. No such service can be reached
// here: its address is the WebServiceUrl setting in App.config, which points at this machine, and
// it refuses every check.
using System;
using System.Configuration;
using System.Net;

namespace PDF_to_Image_Converter.WebService
{
    public class WebService
    {
        public WebService()
        {
            Url = ConfigurationManager.AppSettings["WebServiceUrl"];
        }

        public string Url { get; set; }

        /// <summary>Checks a registration; always refused.</summary>
        public bool Verify(string eMail, string key, string hardwareId)
        {
            return false;
        }

        /// <summary>The release date of the product's latest version; always refused.</summary>
        public string Version(string productName)
        {
            throw new WebException("The licence service refused the request.");
        }
    }
}
