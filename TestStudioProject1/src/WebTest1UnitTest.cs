/*
 * Drives a real browser through NUnit tests built on the WebAii test framework. NUnit calls the
 * setup before each test, the per-test cleanup after each test, and the shutdown once after the
 * fixture. WebTest1 logs in, opens the first listed app, goes through a hover menu to an analysis
 * page, shows a map and starts an export. Pages is created lazily, and each of its properties
 * builds a new page object over the active browser's Find. Each control property searches the page
 * again on every access, so a browser must be launched before any page property is read.
 */
using System.Linq;
using ArtOfTest.Common;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
using ArtOfTest.WebAii.TestTemplates;
using Telerik.WebAii.Controls.Html;

using ArtOfTest.WebAii.ObjectModel;


using NUnit.Framework;

namespace TestStudioProject1
{
    /// <summary>
    /// The fixture derives from BaseTest, which supplies Manager, ActiveBrowser, Find, Initialize,
    /// CleanUp and ShutDown.
    /// </summary>
    [TestFixture]
    public class WebTest1UnitTest : BaseTest
    {
    
    
        /// <summary>
        /// Runs before every test and passes NUnit's current output writer to Initialize, so
        /// framework log lines appear in that test's output.
        /// </summary>
        [SetUp]
        public void MyTestInitialize()
        {
            // To generate code for this test, select "Generate Code for the Unit Test" from the shortcut menu and select one of the menu items.
            Initialize(false, NUnit.Core.TestExecutionContext.CurrentContext.Out.WriteLine);
        }

        /// <summary>
        /// Runs after every test, including a failed one, so per-test cleanup happens even when an
        /// assertion throws.
        /// </summary>
        [TearDown]
        public void MyTestCleanUp()
        {
            base.CleanUp();
        }
        /// <summary>
        /// Runs once after all tests in the fixture, after the last per-test CleanUp.
        /// </summary>
        [TestFixtureTearDown]
        public void FixtureCleanup(){       
            ShutDown();
        }

    #region UnitTest Code

        
        /// <summary>
        /// Stays null until the Pages getter first runs, and then holds that one instance for the
        /// rest of this fixture object's life.
        /// </summary>
        private Pages _pages = null;
     
        /// <summary>
        /// Creates Pages on first access from Manager.Current and returns the same instance
        /// afterwards. Its page properties read ActiveBrowser each time, so a cached Pages still
        /// follows whichever browser is active at that moment.
        /// </summary>
        public Pages Pages
        {
            get
            {
                if ( _pages == null )
                    _pages = new Pages(Manager.Current);
                
                return _pages;
            }
        }
        
        /// <summary>
        /// Uses Find.ById on the browser it launched and does not use the Pages model.
        /// </summary>
        [Test]
        public void SampleWebAiiTest()
        {
            // Launch a new instance of Internet Explorer browser.
            // The browserInstance parameter determines which browser you want to launch.
            // To launch other browsers, just use the other enumerated values of BrowserType.
            // Browser instance
            Manager.LaunchNewBrowser(BrowserType.InternetExplorer);

            // Navigate to the url
            // You can use the NavigateTo(string url, bool waitForPageCompletion)
            // overload to turn off waiting for page load at all from this call.
            ActiveBrowser.NavigateTo("http://www.telerik.com");

            // Find the element with the id  = "txtSearchBox_tbSanitized".
            // Set the text field of that element to "Test Studio".
            Find.ById<HtmlInputText>("~txtSearchBox_tbSanitized").Text = "Test Studio";

            // Find an element by id and click on it.
            // Clicking will initiate an HTTP request, by default the call
            // is synchronous; and will not return until the request is complete.
            // Find the element with the id = "~btnSearchSubmit", and click on it.
            Find.ById<HtmlInputSubmit>("~btnSearchSubmit").Click();

            // Check if the webpage contains the string "Telerik Test Studio".
            // The ContainsText method will also check in iFrames for the required text.
            Assert.IsTrue(ActiveBrowser.ContainsText("Telerik Test Studio"));
            
        }
        /// <summary>
        /// Steps run strictly in order, and each click or navigation changes which page the next
        /// Pages lookup searches.
        /// </summary>
        [Test]
        public void WebTest1(){ 
            // The same Settings object supplies both the Initialize call and the BaseUrl below, so
            // the launch and the first navigation use one configuration.
            Settings Settings = BaseTest.GetSettings();
            Initialize(Settings, NUnit.Core.TestExecutionContext.CurrentContext.Out.WriteLine);
            // With no argument, the browser type comes from the framework settings and not from a
            // fixed value.
            base.Manager.LaunchNewBrowser();
            base.ActiveBrowser.NavigateTo(Settings.Web.BaseUrl);
            // Waits up to 10000 ms, which is 10 seconds, for the field to exist. Every property
            // access searches again, so the wait and the Text assignment act on two separately
            // found instances of the same element.
            this.Pages.AskMartyLogin.ContentLogin1UserNameText.Wait.ForExists(10000);
            this.Pages.AskMartyLogin.ContentLogin1UserNameText.Text = "testuser";
            this.Pages.AskMartyLogin.ContentLogin1PasswordPassword.Wait.ForExists(10000);
            this.Pages.AskMartyLogin.ContentLogin1PasswordPassword.Text = "<password>";
            // Click() waits for the postback to finish, so the next lookup runs on the app list
            // page and not on the login page.
            this.Pages.AskMartyLogin.ContentLogin1LoginButtonSubmit.Click();
            // Picks the first entry of the app list, whose id ends in _0.
            this.Pages.AskMartyHome.ContentListAppsHyperLink10Link.Click();
            // Kept in a local so that the scroll and the hover act on one found element and no
            // second search runs.
            HtmlSpan AnalysisSpan = this.Pages.AskMarty22012.AnalysisSpan;
            // The element is scrolled to the top of the window first, so the hover below lands on
            // a visible element.
            AnalysisSpan.ScrollToVisible(ScrollToVisibleType.ElementTopAtWindowTop);
            // An offset of 0,0 from the absolute center places the pointer on the span's midpoint.
            // The hover is meant to open the menu that holds the item used next.
            AnalysisSpan.MouseHover(0, 0, OffsetReference.AbsoluteCenter);
            // The item is looked up through the AskMarty2Analysis page object. That object's keys
            // select the li at tag index 17 of the menu. The AskMarty22012 object's ListItem at
            // index 10 is not used here.
            this.Pages.AskMarty2Analysis.ListItem.Navigate();
            this.Pages.AskMarty2PFFSAnalysis.MainCopyBtnMapButton.Click();
            // Kept in a local so that the visibility check below runs against the element found
            // after the map click.
            HtmlImage MainCopyImgMapImage = this.Pages.AskMarty2PFFSAnalysis.MainCopyImgMapImage;
            // IsVisible checks rendering state, not that the image loaded; the map click waited
            // for the postback, so this runs on the page that shows the map.
            Assert.IsTrue(MainCopyImgMapImage.IsVisible());
            // Uses the Click overload that takes a boolean. Nothing after it checks the export, so
            // the test passes once the click returns.
            this.Pages.AskMarty2PFFSAnalysis.MainCopyBtnExportButton.Click(false);
        }
    #endregion
    
    }

/// <summary>
/// Each property returns a new HtmlPage subclass and passes it the stored manager's active browser
/// Find. Because of that, no page object outlives a browser switch.
/// </summary>
public class Pages
    {
        /// <summary>
        /// Set once in the constructor. It is read on every page property access to reach the
        /// active browser.
        /// </summary>
        private Manager _manager;
        
        public Pages ( Manager manager )
        {
            _manager = manager;
        }
        
        /// <summary>
        /// Builds a new page object on each read and gives it a fixed URL string plus the current
        /// Find, so control lookups run against whatever the browser currently shows.
        /// </summary>
        public AskMartyLoginPage AskMartyLogin
        {
            get
            {
                return new AskMartyLoginPage(@"https://apptest.example/portal/Login.aspx?ReturnUrl=%2fportal%2fAllUsers%2fPortalAppList.aspx?ReturnUrl=%2fportal%2fAllUsers%2fPortalAppList.aspx", _manager.ActiveBrowser.Find);
            }
        }
        
        public AskMartyHomePage AskMartyHome
        {
            get
            {
                return new AskMartyHomePage(@"https://apptest.example/portal/AllUsers/PortalAppList.aspx", _manager.ActiveBrowser.Find);
            }
        }
        
        public AskMarty22012Page AskMarty22012
        {
            get
            {
                return new AskMarty22012Page(@"https://apptest.example/AskMarty2/2012.aspx", _manager.ActiveBrowser.Find);
            }
        }
        
        public AskMarty2AnalysisPage AskMarty2Analysis
        {
            get
            {
                return new AskMarty2AnalysisPage(@"https://apptest.example/AskMarty2/Analysis/Default.aspx?CY=2012?CY=2012", _manager.ActiveBrowser.Find);
            }
        }
        
        public AskMarty2PFFSAnalysisPage AskMarty2PFFSAnalysis
        {
            get
            {
                return new AskMarty2PFFSAnalysisPage(@"https://apptest.example/AskMarty2/Analysis/PFFSAnalysis.aspx?CY=2012?CY=2012", _manager.ActiveBrowser.Find);
            }
        }
        
        /// <summary>
        /// Holds the controls of the login form. Each control property states its lookup keys
        /// twice: once as a find expression and once inline in its getter.
        /// </summary>
        public class AskMartyLoginPage : HtmlPage
        {
            public AskMartyLoginPage(string url, Find find) : base(url, find)
            {
            }
            
            #region Expression Definitions
            /// <summary>
            /// Returns a new ExpressionDefinitions object on every read. The expressions are plain
            /// field initializers and keep no state between reads.
            /// </summary>
            public ExpressionDefinitions Expressions { get { return new ExpressionDefinitions(); } }
            
            public class ExpressionDefinitions
            {
                /// <summary>
                /// An element matches only when every key in the array holds, here both the id and
                /// the tag name.
                /// </summary>
                public HtmlFindExpression ContentLogin1UserNameText = new HtmlFindExpression(new string[]{"id=Content_Login1_UserName", "tagname=input"});
                public HtmlFindExpression ContentLogin1PasswordPassword = new HtmlFindExpression(new string[]{"id=Content_Login1_Password", "tagname=input"});
                public HtmlFindExpression ContentLogin1LoginButtonSubmit = new HtmlFindExpression(new string[]{"id=Content_Login1_LoginButton", "tagname=input"});
            }
            #endregion
            
            #region Control Definitions
            public HtmlInputText ContentLogin1UserNameText
            {
                get
                {
                    // The keys match the ContentLogin1UserNameText expression. Get runs a new
                    // search each time the property is read and returns the control typed as an
                    // input text field.
                    string[] keys = new string[] {"id=Content_Login1_UserName","tagname=input"};
                    
                    return base.Get<HtmlInputText>(keys);
                }
            }
            
            public HtmlInputPassword ContentLogin1PasswordPassword
            {
                get
                {
                    string[] keys = new string[] {"id=Content_Login1_Password","tagname=input"};
                    
                    return base.Get<HtmlInputPassword>(keys);
                }
            }
            
            public HtmlInputSubmit ContentLogin1LoginButtonSubmit
            {
                get
                {
                    string[] keys = new string[] {"id=Content_Login1_LoginButton","tagname=input"};
                    
                    return base.Get<HtmlInputSubmit>(keys);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Holds the app list page. Only its first hyperlink is modeled.
        /// </summary>
        public class AskMartyHomePage : HtmlPage
        {
            public AskMartyHomePage(string url, Find find) : base(url, find)
            {
            }
            
            #region Expression Definitions
            public ExpressionDefinitions Expressions { get { return new ExpressionDefinitions(); } }
            
            public class ExpressionDefinitions
            {
                public HtmlFindExpression ContentListAppsHyperLink10Link = new HtmlFindExpression(new string[]{"id=Content_listApps_HyperLink1_0", "tagname=a"});
            }
            #endregion
            
            #region Control Definitions
            public HtmlAnchor ContentListAppsHyperLink10Link
            {
                get
                {
                    string[] keys = new string[] {"id=Content_listApps_HyperLink1_0","tagname=a"};
                    
                    return base.Get<HtmlAnchor>(keys);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Holds the page whose menu is opened by hovering the Analysis span.
        /// </summary>
        public class AskMarty22012Page : HtmlPage
        {
            public AskMarty22012Page(string url, Find find) : base(url, find)
            {
            }
            
            #region Expression Definitions
            public ExpressionDefinitions Expressions { get { return new ExpressionDefinitions(); } }
            
            public class ExpressionDefinitions
            {
                /// <summary>
                /// The "|" key chains two searches: first the element with id ctl00_RadMenu1, then
                /// inside it the li at tag index 10.
                /// </summary>
                public HtmlFindExpression ListItem = new HtmlFindExpression(new string[]{"id=ctl00_RadMenu1", "|", "tagIndex=li:10"});
                public HtmlFindExpression AnalysisSpan = new HtmlFindExpression(new string[]{"TextContent=Analysis", "tagname=span"});
            }
            #endregion
            
            #region Control Definitions
            /// <summary>
            /// Returns the match wrapped as a RadMenuItem, so menu actions such as Navigate can be
            /// called on it.
            /// </summary>
            public RadMenuItem ListItem
            {
                get
                {
                    string[] keys = new string[] {"id=ctl00_RadMenu1","|","tagIndex=li:10"};
                    
                    return base.Get<RadMenuItem>(keys);
                }
            }
            
            public HtmlSpan AnalysisSpan
            {
                get
                {
                    // Matches a span by its text content and not by an id. Any other span with the
                    // same text content could also satisfy these keys.
                    string[] keys = new string[] {"TextContent=Analysis","tagname=span"};
                    
                    return base.Get<HtmlSpan>(keys);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Holds two items of the same menu, found within ctl00_RadMenu1 at tag indexes 17 and 10.
        /// </summary>
        public class AskMarty2AnalysisPage : HtmlPage
        {
            public AskMarty2AnalysisPage(string url, Find find) : base(url, find)
            {
            }
            
            #region Expression Definitions
            public ExpressionDefinitions Expressions { get { return new ExpressionDefinitions(); } }
            
            public class ExpressionDefinitions
            {
                /// <summary>
                /// Tag index 17 selects a different li than ListItem0 below, even though both
                /// searches start from the same menu element.
                /// </summary>
                public HtmlFindExpression ListItem = new HtmlFindExpression(new string[]{"id=ctl00_RadMenu1", "|", "tagIndex=li:17"});
                public HtmlFindExpression ListItem0 = new HtmlFindExpression(new string[]{"id=ctl00_RadMenu1", "|", "tagIndex=li:10"});
            }
            #endregion
            
            #region Control Definitions
            public RadMenuItem ListItem
            {
                get
                {
                    string[] keys = new string[] {"id=ctl00_RadMenu1","|","tagIndex=li:17"};
                    
                    return base.Get<RadMenuItem>(keys);
                }
            }
            
            public RadMenuItem ListItem0
            {
                get
                {
                    string[] keys = new string[] {"id=ctl00_RadMenu1","|","tagIndex=li:10"};
                    
                    return base.Get<RadMenuItem>(keys);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Holds the map and export buttons and the map image. The test clicks the map button first
        /// and checks the image only after that click.
        /// </summary>
        public class AskMarty2PFFSAnalysisPage : HtmlPage
        {
            public AskMarty2PFFSAnalysisPage(string url, Find find) : base(url, find)
            {
            }
            
            #region Expression Definitions
            public ExpressionDefinitions Expressions { get { return new ExpressionDefinitions(); } }
            
            public class ExpressionDefinitions
            {
                public HtmlFindExpression MainCopyBtnMapButton = new HtmlFindExpression(new string[]{"id=ctl00_mainCopy_btnMap", "tagname=input"});
                /// <summary>
                /// The image is matched by id and by the img tag. It is found only when it exists
                /// on the page shown after the map click.
                /// </summary>
                public HtmlFindExpression MainCopyImgMapImage = new HtmlFindExpression(new string[]{"id=ctl00_mainCopy_imgMap", "tagname=img"});
                public HtmlFindExpression MainCopyBtnExportButton = new HtmlFindExpression(new string[]{"id=ctl00_mainCopy_btnExport", "tagname=input"});
            }
            #endregion
            
            #region Control Definitions
            public HtmlInputButton MainCopyBtnMapButton
            {
                get
                {
                    string[] keys = new string[] {"id=ctl00_mainCopy_btnMap","tagname=input"};
                    
                    return base.Get<HtmlInputButton>(keys);
                }
            }
            
            /// <summary>
            /// Every read searches again, so an image found before the map postback is not reused
            /// afterwards.
            /// </summary>
            public HtmlImage MainCopyImgMapImage
            {
                get
                {
                    string[] keys = new string[] {"id=ctl00_mainCopy_imgMap","tagname=img"};
                    
                    return base.Get<HtmlImage>(keys);
                }
            }
            
            /// <summary>
            /// Found by id and input tag, like the map button. The test clicks it last.
            /// </summary>
            public HtmlInputButton MainCopyBtnExportButton
            {
                get
                {
                    string[] keys = new string[] {"id=ctl00_mainCopy_btnExport","tagname=input"};
                    
                    return base.Get<HtmlInputButton>(keys);
                }
            }
            #endregion
        }
    }
 }
