/*
 * Drives a WebForms site over HTTP as a browser would, through one HttpClient whose cookie
 * container carries the session between requests. Every response passes through Read, which stores
 * its status, Location, content type and body, and replaces Fields with the values parsed from
 * that body. Post sends those Fields back with changes to the form's action, resolved against the
 * current Url, and Click adds one submit button's name and value first. Post and Click read Html
 * and Url, so a Get or an earlier response must come before them.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;

namespace Tests
{
    /// <summary>
    /// A browser for WebForms pages: keeps cookies, reads the returned form's fields and posts them
    /// back with changes, the way a browser would.
    /// </summary>
    public class WebSession
    {
        /// <summary>
        /// Set IPO_BASE_URL to test another host; paths passed to Get and Post are appended to it.
        /// </summary>
        public static readonly string BaseUrl = Environment.GetEnvironmentVariable("IPO_BASE_URL") ?? "http://127.0.0.1:8080";

        private readonly HttpClient client;
        public string Html { get; private set; }
        public string Url { get; private set; }
        public HttpStatusCode Status { get; private set; }
        public string Location { get; private set; }
        public string ContentType { get; private set; }
        public Dictionary<string, string> Fields { get; private set; } = new Dictionary<string, string>();

        public WebSession()
        {
            // Redirects are not followed, so a test sees the 302 itself in Status and Location.
            HttpClientHandler handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false };
            client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(120) };
        }

        public string Get(string path)
        {
            Url = path;
            return Read(client.GetAsync(BaseUrl + path).Result);
        }

        /// <summary>Posts the current form back, with the given fields changed (null removes one).</summary>
        public string Post(Dictionary<string, string> changes = null, string eventTarget = "", string eventArgument = "")
        {
            // Works on a copy, so Fields stays as parsed until the response replaces it.
            Dictionary<string, string> form = new Dictionary<string, string>(Fields);
            // WebForms reads these two fields to find which control raised the postback; empty
            // means none.
            form["__EVENTTARGET"] = eventTarget;
            form["__EVENTARGUMENT"] = eventArgument;
            if (changes != null)
                foreach (KeyValuePair<string, string> c in changes)
                {
                    if (c.Value == null) form.Remove(c.Key); else form[c.Key] = c.Value;
                }
            // The first form tag's action is used; without one the form posts back to the current
            // Url.
            Match action = Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            string target = Url;
            if (action.Success)
            {
                string actionUrl = HttpUtility.HtmlDecode(action.Groups[1].Value);
                // For Url "/a/b.aspx?x=1" the '?' is at 9 and the last slash before it at 2, so
                // the directory is "/a/"; an action "./c.aspx" then becomes "/a/c.aspx".
                int slash = Url.LastIndexOf('/', Url.IndexOf('?') < 0 ? Url.Length - 1 : Url.IndexOf('?'));
                target = actionUrl.StartsWith("/") ? actionUrl : Url.Substring(0, slash + 1) + actionUrl.TrimStart('.', '/');
            }
            Url = target;
            return Read(client.PostAsync(BaseUrl + target, new FormUrlEncodedContent(form)).Result);
        }

        /// <summary>Clicks a submit button: its name and value go with the form.</summary>
        public string Click(string buttonName, Dictionary<string, string> changes = null)
        {
            Dictionary<string, string> form = changes == null ? new Dictionary<string, string>() : new Dictionary<string, string>(changes);
            // Only the first input with this name is used; when none exists, the button is sent
            // with an empty value.
            Match button = Regex.Match(Html, "<input[^>]*name=\"" + Regex.Escape(buttonName) + "\"[^>]*>", RegexOptions.IgnoreCase);
            Match value = Regex.Match(button.Value, "value=\"([^\"]*)\"");
            form[buttonName] = value.Success ? HttpUtility.HtmlDecode(value.Groups[1].Value) : "";
            return Post(form);
        }

        private string Read(HttpResponseMessage response)
        {
            Status = response.StatusCode;
            Location = response.Headers.Location == null ? null : response.Headers.Location.ToString();
            ContentType = response.Content.Headers.ContentType == null ? null : response.Content.Headers.ContentType.ToString();
            Html = response.Content.ReadAsStringAsync().Result;
            // Fields is rebuilt from every response, including redirects, so a later Post sends
            // what this body contained.
            Fields = ParseFields(Html);
            return Html;
        }

        /// <summary>The values a browser would send: inputs, checked boxes, selected options, text areas.</summary>
        public static Dictionary<string, string> ParseFields(string html)
        {
            Dictionary<string, string> f = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input\\b[^>]*>", RegexOptions.IgnoreCase))
            {
                string tag = m.Value;
                string name = Attr(tag, "name");
                if (name == null || Regex.IsMatch(tag, "\\sdisabled\\b", RegexOptions.IgnoreCase)) continue;
                string type = (Attr(tag, "type") ?? "text").ToLowerInvariant();
                // Buttons are left out because a browser sends only the clicked one, which Click
                // adds.
                if (type == "submit" || type == "button" || type == "image" || type == "reset") continue;
                if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(tag, "\\schecked\\b", RegexOptions.IgnoreCase)) continue;
                // A checked box or radio without a value attribute sends "on"; when names repeat,
                // the last match wins.
                f[name] = Attr(tag, "value") ?? (type == "checkbox" || type == "radio" ? "on" : "");
            }
            // The last option marked selected wins, else the first option; an option without a
            // value attribute leaves the field out, since its text is not used.
            foreach (Match m in Regex.Matches(html, "<select\\b([^>]*)>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                string name = Attr(m.Groups[1].Value, "name");
                if (name == null || Regex.IsMatch(m.Groups[1].Value, "\\sdisabled\\b", RegexOptions.IgnoreCase)) continue;
                MatchCollection options = Regex.Matches(m.Groups[2].Value, "<option\\b[^>]*>", RegexOptions.IgnoreCase);
                string value = null;
                foreach (Match o in options)
                    if (Regex.IsMatch(o.Value, "\\sselected\\b", RegexOptions.IgnoreCase)) value = Attr(o.Value, "value");
                if (value == null && options.Count > 0) value = Attr(options[0].Value, "value");
                if (value != null) f[name] = value;
            }
            foreach (Match m in Regex.Matches(html, "<textarea\\b([^>]*)>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                string name = Attr(m.Groups[1].Value, "name");
                if (name != null) f[name] = HttpUtility.HtmlDecode(m.Groups[2].Value);
            }
            return f;
        }

        private static string Attr(string tag, string name)
        {
            // Only double-quoted attributes preceded by whitespace are found; single-quoted or
            // unquoted ones give null.
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        /// <summary>The value of the input with the given id, also when it is disabled (null without one).</summary>
        public string ValueOf(string id)
        {
            // Finds the first input with this id, case-sensitively, and does not skip disabled
            // ones, unlike ParseFields.
            Match v = Regex.Match(Regex.Match(Html, "<input[^>]*\\bid=\"" + Regex.Escape(id) + "\"[^>]*>").Value, "\\svalue=\"([^\"]*)\"");
            return v.Success ? HttpUtility.HtmlDecode(v.Groups[1].Value) : null;
        }

        /// <summary>The inner text of the element with the given id (the first match), tags removed.</summary>
        public string TextOf(string id)
        {
            // The closing tag must repeat the opening tag's name, matched lazily, so for a div
            // holding another div the text ends at the inner closing tag: for a div with id x
            // holding "<div>a</div>b", the result is "a".
            Match m = Regex.Match(Html, "<(\\w+)[^>]*\\bid=\"" + Regex.Escape(id) + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
            return m.Success ? HttpUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "<[^>]*>", "")).Trim() : null;
        }
    }
}
