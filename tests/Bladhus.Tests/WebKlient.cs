/*
 * Hent fetches a page, Tryk posts its form back, and Felt and Valg read fields and list options
 * from the last response. Each response replaces Html and Adresse, and Tryk builds its post from
 * that Html, so a page must have been fetched first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace Bladhus.Tests
{
    /// <summary>
    /// A browser without script for the running site: it keeps the session cookie, posts a page's
    /// form back with its hidden fields and the pressed button, and follows redirects.
    /// </summary>
    public class WebKlient
    {
        /// <summary>
        /// The site root comes from BLADHUS_URL, or else the local address.
        /// </summary>
        static readonly Uri Rod = new Uri(Environment.GetEnvironmentVariable("BLADHUS_URL") ?? "http://127.0.0.1:8080/");
        /// <summary>
        /// The cookie container carries the session cookie between requests, and HttpClientHandler
        /// follows redirects by default.
        /// </summary>
        readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = Rod };

        public Uri Adresse { get; private set; }
        public string Html { get; private set; }

        public WebKlient(string userAgent = "Mozilla/5.0 (X11; Linux x86_64; rv:120.0) Gecko/20100101 Firefox/120.0")
        {
            http.DefaultRequestHeaders.Add("User-Agent", userAgent);
        }

        public WebKlient Hent(string side)
        {
            return Svar(http.GetAsync(side).Result);
        }

        /// <summary>Posts the form as the browser would when the button is pressed.</summary>
        public WebKlient Tryk(string knap, params string[] navnOgVaerdi)
        {
            // Only hidden and text inputs are collected, which includes ASP.NET's hidden state
            // fields; inputs without a name are skipped, and a repeated name makes ToDictionary
            // throw.
            Dictionary<string, string> felter = Regex.Matches(Html, "<input[^>]*type=\"(?:hidden|text)\"[^>]*>").Cast<Match>()
                .Select(m => m.Value).Where(i => Attribut(i, "name") != null)
                .ToDictionary(i => Attribut(i, "name"), i => Attribut(i, "value") ?? "");
            // Extra arguments come in name, value pairs and override the page's values.
            for (int i = 0; i < navnOgVaerdi.Length; i += 2)
                felter[navnOgVaerdi[i]] = navnOgVaerdi[i + 1];
            // The pressed button is posted under its own name, which is how ASP.NET tells which
            // button was clicked.
            felter[knap] = knap;
            // The action of the first form on the page, resolved against the current address.
            Uri handling = new Uri(Adresse, WebUtility.HtmlDecode(Attribut(Regex.Match(Html, "<form[^>]*>").Value, "action")));
            return Svar(http.PostAsync(handling, new FormUrlEncodedContent(felter)).Result);
        }

        public string Felt(string navn)
        {
            Match input = Regex.Match(Html, "<input[^>]*name=\"" + navn + "\"[^>]*>");
            // Returns null when no input has that name, and an empty string when the input has no
            // value attribute.
            return input.Success ? Attribut(input.Value, "value") ?? "" : null;
        }

        public string[] Valg(string liste)
        {
            string select = Regex.Match(Html, "<select[^>]*name=\"" + liste + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline).Groups[1].Value;
            return Regex.Matches(select, "<option[^>]*value=\"([^\"]*)\"").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray();
        }

        WebKlient Svar(HttpResponseMessage svar)
        {
            // The body is read before the status check so that a failure's message includes the
            // server's page.
            Html = svar.Content.ReadAsStringAsync().Result;
            if (!svar.IsSuccessStatusCode)
                throw new Exception(svar.StatusCode + " from " + svar.RequestMessage.RequestUri + "\n" + Html);
            // After redirects, RequestUri is the final address.
            Adresse = svar.RequestMessage.RequestUri;
            return this;
        }

        static string Attribut(string tag, string navn)
        {
            // The leading whitespace keeps, for example, "name" from matching the end of a longer
            // attribute name.
            Match m = Regex.Match(tag, "\\s" + navn + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }
    }
}
