// Stand-in for the web-test framework that TestStudioProject1 is written against, with only the
// members that project calls. Its browser is headless: pages come over HttpWebRequest with a cookie
// container (so http_proxy applies) and are parsed by HtmlAgilityPack. It finds elements, types into
// inputs, follows links and posts forms for real; a click that does not wait loads in the background.
// Scrolling and hovering belong to a renderer: here they only require the element to be there.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using ArtOfTest.Common;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
using ArtOfTest.WebAii.Core;
using HtmlAgilityPack;

namespace ArtOfTest.Common
{
    public enum OffsetReference
    {
        AbsoluteCenter
    }
}

namespace ArtOfTest.WebAii.Core
{
    public enum BrowserType
    {
        InternetExplorer
    }

    public enum ScrollToVisibleType
    {
        ElementTopAtWindowTop
    }

    public class WebSettings
    {
        public string BaseUrl { get; set; }
    }

    public class Settings
    {
        public Settings()
        {
            Web = new WebSettings();
        }

        public WebSettings Web { get; private set; }
    }

    public class Manager
    {
        public Manager(Settings settings, Action<string> log)
        {
            Settings = settings;
            Log = log;
        }

        public static Manager Current { get; set; }

        public Settings Settings { get; private set; }

        public Action<string> Log { get; private set; }

        public Browser ActiveBrowser { get; set; }

        public void LaunchNewBrowser()
        {
            LaunchNewBrowser(BrowserType.InternetExplorer);
        }

        /// <summary>
        /// Every browser type gets the same headless browser, with no cookies yet.
        /// </summary>
        public void LaunchNewBrowser(BrowserType browserType)
        {
            Log("Launching browser " + browserType);
            ActiveBrowser = new Browser(Log);
        }
    }

    public class Browser
    {
        private readonly CookieContainer cookies = new CookieContainer();

        public Browser(Action<string> log)
        {
            Log = log;
            Document = new HtmlDocument();
            Find = new Find(this);
        }

        public Uri Url { get; private set; }

        public HtmlDocument Document { get; private set; }

        public Find Find { get; private set; }

        public Action<string> Log { get; private set; }

        public void NavigateTo(string url)
        {
            Load(Url == null ? new Uri(url) : new Uri(Url, url), null);
        }

        /// <summary>
        /// True when the text stands in the text of the page.
        /// </summary>
        public bool ContainsText(string text)
        {
            return HtmlEntity.DeEntitize(Document.DocumentNode.InnerText).Contains(text);
        }

        /// <summary>
        /// Sends the form that holds the button with its fields and the button's own name and value.
        /// </summary>
        internal void Submit(HtmlNode button)
        {
            HtmlNode form = button.Ancestors("form").First();
            StringBuilder data = new StringBuilder();
            foreach (HtmlNode field in form.Descendants("input"))
            {
                string name = field.GetAttributeValue("name", null);
                string type = field.GetAttributeValue("type", "text").ToLowerInvariant();
                if (name == null || (field != button && (type == "submit" || type == "button")))
                    continue;
                data.Append(data.Length == 0 ? "" : "&").Append(Uri.EscapeDataString(name)).Append('=')
                    .Append(Uri.EscapeDataString(HtmlEntity.DeEntitize(field.GetAttributeValue("value", ""))));
            }

            Uri action = new Uri(Url, HtmlEntity.DeEntitize(form.GetAttributeValue("action", Url.ToString())));
            if (form.GetAttributeValue("method", "get").Equals("post", StringComparison.OrdinalIgnoreCase))
                Load(action, data.ToString());
            else
                Load(new UriBuilder(action) { Query = data.ToString() }.Uri, null);
        }

        /// <summary>
        /// Loads the answer, following redirects; an error page is shown as a browser shows it.
        /// </summary>
        private void Load(Uri url, string postData)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.CookieContainer = cookies;
            if (postData != null)
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] body = Encoding.UTF8.GetBytes(postData);
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e)
            {
                response = e.Response as HttpWebResponse;
                if (response == null)
                    throw;
            }

            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                Url = response.ResponseUri;
                Document = new HtmlDocument();
                Document.LoadHtml(reader.ReadToEnd());
                Log((postData == null ? "GET " : "POST ") + url + ": " + (int)response.StatusCode + " " + Url);
            }
        }
    }

    public class Find
    {
        public Find(Browser browser)
        {
            Browser = browser;
        }

        public Browser Browser { get; private set; }

        /// <summary>
        /// Finds by id; an id starting with "~" matches any id that holds the rest.
        /// </summary>
        public T ById<T>(string id) where T : HtmlControl, new()
        {
            return ByExpression<T>(new HtmlFindExpression(new string[] { "id=" + id }));
        }

        /// <summary>
        /// The control looks its element up on the browser's page each time it is used.
        /// </summary>
        public T ByExpression<T>(HtmlFindExpression expression) where T : HtmlControl, new()
        {
            T control = new T();
            control.Bind(this, expression);
            return control;
        }
    }

    /// <summary>
    /// Keys "name=value" must all hold for one element: name is tagname, TextContent, tagIndex
    /// (tag:N, the N-th such tag counted from 0) or an attribute; a value starting with "~" is
    /// matched as a part. A "|" key starts a search among the descendants of what the keys before it found.
    /// </summary>
    public class HtmlFindExpression
    {
        private readonly string[] keys;

        public HtmlFindExpression(string[] keys)
        {
            this.keys = keys;
        }

        public HtmlNode Locate(HtmlNode scope)
        {
            int start = 0;
            while (scope != null && start <= keys.Length)
            {
                int end = Array.IndexOf(keys, "|", start);
                if (end < 0)
                    end = keys.Length;
                scope = Match(scope, keys.Skip(start).Take(end - start));
                start = end + 1;
            }
            return scope;
        }

        private static HtmlNode Match(HtmlNode scope, IEnumerable<string> clauses)
        {
            IEnumerable<HtmlNode> nodes = scope.Descendants().Where(n => n.NodeType == HtmlNodeType.Element);
            int index = 0;
            foreach (string clause in clauses)
            {
                string name = clause.Substring(0, clause.IndexOf('='));
                string value = clause.Substring(name.Length + 1);
                if (name.Equals("tagIndex", StringComparison.OrdinalIgnoreCase))
                {
                    string[] tagAndIndex = value.Split(':');
                    nodes = nodes.Where(n => n.Name == tagAndIndex[0].ToLowerInvariant());
                    index = int.Parse(tagAndIndex[1]);
                }
                else
                {
                    nodes = nodes.Where(n => Matches(Property(n, name), value));
                }
            }
            return nodes.Skip(index).FirstOrDefault();
        }

        private static string Property(HtmlNode node, string name)
        {
            if (name.Equals("tagname", StringComparison.OrdinalIgnoreCase))
                return node.Name;
            if (name.Equals("TextContent", StringComparison.OrdinalIgnoreCase))
                return HtmlEntity.DeEntitize(node.InnerText).Trim();
            return node.GetAttributeValue(name, null);
        }

        private static bool Matches(string actual, string expected)
        {
            if (actual == null)
                return false;
            return expected.StartsWith("~") ? actual.Contains(expected.Substring(1))
                : actual.Equals(expected, StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString()
        {
            return string.Join(",", keys);
        }
    }
}

namespace ArtOfTest.WebAii.ObjectModel
{
    public class HtmlPage
    {
        public HtmlPage(string url, Find find)
        {
            Url = url;
            Find = find;
        }

        public string Url { get; private set; }

        public Find Find { get; private set; }

        protected T Get<T>(string[] keys) where T : HtmlControl, new()
        {
            return Find.ByExpression<T>(new HtmlFindExpression(keys));
        }
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts
{
    public class HtmlWait
    {
        private readonly HtmlControl control;

        public HtmlWait(HtmlControl control)
        {
            this.control = control;
        }

        /// <summary>
        /// Checks every 100 ms; throws when the element is not on the page within the timeout.
        /// </summary>
        public void ForExists(int timeout)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            while (control.Locate() == null)
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Element " + control.Expression + " does not exist after " + timeout + " ms");
                Thread.Sleep(100);
            }
        }
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    public class HtmlControl
    {
        public Find Find { get; private set; }

        public HtmlFindExpression Expression { get; private set; }

        public HtmlWait Wait
        {
            get { return new HtmlWait(this); }
        }

        internal void Bind(Find find, HtmlFindExpression expression)
        {
            Find = find;
            Expression = expression;
        }

        public HtmlNode Locate()
        {
            return Expression.Locate(Find.Browser.Document.DocumentNode);
        }

        /// <summary>
        /// The element on the page now; a missing one fails the step.
        /// </summary>
        protected HtmlNode Element
        {
            get
            {
                HtmlNode element = Locate();
                if (element == null)
                    throw new InvalidOperationException("Element not found: " + Expression + " on " + Find.Browser.Url);
                return element;
            }
        }

        public void Click()
        {
            Click(true);
        }

        /// <summary>
        /// A link is followed, a button posts its form. Without waitForPageLoad the call returns at
        /// once and the page stays as it is until the answer has been loaded in the background.
        /// </summary>
        public void Click(bool waitForPageLoad)
        {
            HtmlNode element = Element;
            Action load = () => { };
            if (element.Name == "a")
                load = () => Find.Browser.NavigateTo(HtmlEntity.DeEntitize(element.GetAttributeValue("href", "")));
            else if (element.Ancestors("form").Any())
                load = () => Find.Browser.Submit(element);
            if (waitForPageLoad)
                load();
            else
                ThreadPool.QueueUserWorkItem(state =>
                {
                    try { load(); }
                    catch (WebException e) { Find.Browser.Log("Click failed: " + e.Message); }
                });
        }

        public void ScrollToVisible(ScrollToVisibleType type)
        {
            Find.Browser.Log("Scroll " + type + ": " + Element.Name + " " + Expression);
        }

        public void MouseHover(int x, int y, OffsetReference reference)
        {
            Find.Browser.Log("Hover " + reference + " (" + x + "," + y + "): " + Element.Name + " " + Expression);
        }

        /// <summary>
        /// False when the element or an ancestor is hidden by its attribute or its style.
        /// </summary>
        public bool IsVisible()
        {
            foreach (HtmlNode node in Element.AncestorsAndSelf())
            {
                string style = node.GetAttributeValue("style", "").Replace(" ", "").ToLowerInvariant();
                if (node.Attributes.Contains("hidden") || style.Contains("display:none") || style.Contains("visibility:hidden"))
                    return false;
            }
            return true;
        }
    }

    public class HtmlInputControl : HtmlControl
    {
        public string Text
        {
            get { return HtmlEntity.DeEntitize(Element.GetAttributeValue("value", "")); }
            set { Element.SetAttributeValue("value", HtmlEntity.Entitize(value, true, true)); }
        }
    }

    public class HtmlInputText : HtmlInputControl
    {
    }

    public class HtmlInputPassword : HtmlInputControl
    {
    }

    public class HtmlInputSubmit : HtmlControl
    {
    }

    public class HtmlInputButton : HtmlControl
    {
    }

    public class HtmlAnchor : HtmlControl
    {
    }

    public class HtmlSpan : HtmlControl
    {
    }

    public class HtmlImage : HtmlControl
    {
    }
}

namespace ArtOfTest.WebAii.TestTemplates
{
    public class BaseTest
    {
        public Manager Manager
        {
            get { return Manager.Current; }
        }

        public Browser ActiveBrowser
        {
            get { return Manager.ActiveBrowser; }
        }

        public Find Find
        {
            get { return ActiveBrowser.Find; }
        }

        /// <summary>
        /// The settings of the test project's config file, appSettings key BaseUrl.
        /// </summary>
        public static Settings GetSettings()
        {
            Settings settings = new Settings();
            settings.Web.BaseUrl = ConfigurationManager.AppSettings["BaseUrl"];
            return settings;
        }

        /// <summary>
        /// Starts a new Manager with the config file's settings, or with empty ones.
        /// </summary>
        public void Initialize(bool useConfigSettings, Action<string> log)
        {
            Initialize(useConfigSettings ? GetSettings() : new Settings(), log);
        }

        public void Initialize(Settings settings, Action<string> log)
        {
            Manager.Current = new Manager(settings, log);
        }

        /// <summary>
        /// Closes the test's browser.
        /// </summary>
        public void CleanUp()
        {
            Manager.ActiveBrowser = null;
        }

        public void ShutDown()
        {
            Manager.Current = null;
        }
    }
}

namespace Telerik.WebAii.Controls.Html
{
    public class RadMenuItem : HtmlControl
    {
        /// <summary>
        /// Opens the page that the item's link points to.
        /// </summary>
        public void Navigate()
        {
            HtmlNode link = Element.Descendants("a").First(a => a.Attributes.Contains("href"));
            Find.Browser.NavigateTo(HtmlEntity.DeEntitize(link.GetAttributeValue("href", "")));
        }
    }
}
