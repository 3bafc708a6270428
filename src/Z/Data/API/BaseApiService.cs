/*
 * Holds one shared HttpClient for the licence API. The first RunAsync call creates it from the
 * LicenseApiBaseAddress app setting with a JSON Accept header, and later calls leave it unchanged.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Z.Data.API
{
    public static class BaseApiService
    {
        public static HttpClient Client { get; private set; }

        public static void RunAsync()
        {
            if (Client != null)
                return;
            Client = new HttpClient { BaseAddress = new Uri(ConfigurationManager.AppSettings["LicenseApiBaseAddress"]) };
            Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }
    }
}
