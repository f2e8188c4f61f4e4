/*
 * Connects to a TeamPulse data service, logs in once to get a forms authentication cookie, and
 * runs asynchronous OData queries for projects and story acceptance criteria. Initialize must run
 * first: it builds the service URI, creates the data context with Credentials and hooks
 * SendingRequest. On each request the handler supplies the cached .ASPXAUTH cookie, logging in on
 * demand through the Windows login page or, after that throws, a JSON login endpoint. Query
 * results are wrapped in MirrorTypes adapters and passed to the caller's callback, which receives
 * null after a failure.
 */
#region Using

using System.Net;
using System.Data.Services.Client;
using Telerik.TestStudio.TeamPulse.ServiceData;
using System;
using System.Collections.ObjectModel;
using System.Security;
using System.Linq;
using System.Text;
using ArtOfTest.Common;
using ArtOfTest.Common.Design;
using ArtOfTest.Common.Design.UI;
using ArtOfTest.Common.Design.TeamPulse;

#endregion

namespace Telerik.TestStudio.TeamPulse
{
    /// <summary>
    /// Provide communication to TeamPulse server through the data service.
    /// </summary>
    public class DataHandler
    {
        #region Fields

        /// <summary>
        /// Relative service path; Initialize(string) appends it to the server URL unless that URL
        /// already contains it.
        /// </summary>
        private const string serviceUrl = "Services/DataService.svc";

        /// <summary>
        /// Set by Initialize(Uri); its scheme, host and port also form the login URLs in
        /// CreateWindowsCredsAuthRequest.
        /// </summary>
        private Uri currentUri;
        /// <summary>
        /// Created by Initialize; the query methods use it directly, so a successful Initialize
        /// must come before any query.
        /// </summary>
        private TitanDataContext dataContext;
        /// <summary>
        /// Once set, GetWindowsCredsAuthCookie returns it without logging in again.
        /// </summary>
        private string authenticationCookie;
        /// <summary>
        /// Chooses the JSON login endpoint instead of the Windows login page.
        /// </summary>
        private bool useJsonAuth = false;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the credentials used to query TeamPulse services.
        /// </summary>
        /// <value>A System.Net.ICredentials that contains the user name and password.</value>
        public NetworkCredential Credentials { get; set; }

        /// <summary>
        /// Gets the last operation error.
        /// </summary>
        /// <value>The messages.</value>
        public string Error { get; private set; }

        public DataHandler()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the connection to the data service located at the specified URI.
        /// </summary>
        /// <param name="serverUrl">The TeamPulse server URL.</param>
        /// <returns></returns>
        public bool Initialize(string serverUrl)
        {
            try
            {
                StringBuilder builder = new StringBuilder(serverUrl);
                if (builder.Length == 0 || builder[builder.Length - 1] != '/')
                    builder.Append('/');

                // Checks the original string, so a URL already ending in
                // "Services/DataService.svc" only gains a trailing slash.
                if (!serverUrl.Contains(serviceUrl))
                    builder.Append(serviceUrl);

                serverUrl = builder.ToString();
                Uri serverUri = new Uri(serverUrl, UriKind.RelativeOrAbsolute);

                return Initialize(serverUri);
            }
            catch (UriFormatException e)
            {
                Error = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Initializes the connection to the data service located at the specified URI.
        /// </summary>
        /// <param name="serverUri">The data service URI.</param>
        public bool Initialize(Uri serverUri)
        {
            // Stored before the context is built, so it is kept even if creating the context
            // throws.
            currentUri = serverUri;

            try
            {
                dataContext = new TitanDataContext(currentUri);
                // The context keeps the credential object assigned here; assigning a new object to
                // Credentials later does not reach this context, though the login request reads
                // the property each time.
                dataContext.Credentials = Credentials;
                
                // Every request the context sends passes through dataContext_SendingRequest, which
                // adds the authentication cookie header.
                dataContext.SendingRequest += new EventHandler<SendingRequestEventArgs>(dataContext_SendingRequest);
                return true;
            }
            catch (Exception e)
            {
                Error = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Gets the user filter.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetUserFilter()
        {
            string userName = FullDomainName(Credentials);
            if (string.IsNullOrEmpty(userName))
                userName = Environment.UserName;

            userName = EscapeSingleQuotes(userName);
            // Builds an OData filter matching records whose AuthorizedUsers text contains the name
            // followed by a comma, e.g. user "ab'c" gives substringof('ab''c,', AuthorizedUsers).
            return "substringof('" + userName + ",', AuthorizedUsers)";
        }

        /// <summary>
        /// Starts an asynchronous query for the project summaries visible to the current user and
        /// returns at once; the callback gets the wrapped projects, or null after a failure, with
        /// the message left in Error.
        /// </summary>
        public void GetAllProjects(Action<ObservableCollection<IProject>> callBack)
        {

            ObservableCollection<IProject> retList = new ObservableCollection<IProject>();
            // GetProjectSummaries is addressed as a service operation with the user filter as its
            // $filter option.
            string queryUrl = "GetProjectSummaries?$filter=" + GetUserFilter();

            dataContext.BeginExecute<ProjectSummariesResult>(new Uri(queryUrl, UriKind.Relative),
                ar =>
                {
                    try
                    {
                        // EndExecute rethrows any request or server failure here, so it lands in
                        // the catch below rather than with the caller.
                        foreach (ProjectSummariesResult proj in dataContext.EndExecute<ProjectSummariesResult>(ar))
                        {
                            retList.Add(new MirrorTypes.TeamPulseProject(proj));
                        }

                        if (callBack != null)
                        {
                            callBack(retList);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Error holds a header, a blank line, then the exception message and up to
                        // two levels of inner exception messages, each on its own line.
                        Error = "TeamPulse server error:" + Environment.NewLine + Environment.NewLine;
                        Error += ex.Message;
                        if (ex.InnerException != null)
                        {
                            Error += Environment.NewLine + ex.InnerException.Message;
                            if (ex.InnerException.InnerException != null)
                                Error += Environment.NewLine + ex.InnerException.InnerException.Message;
                        }
                        if (callBack != null)
                        {
                            callBack(null);
                        }
                    }

                }
            , null);

        }

        /// <summary>
        /// Starts an asynchronous query for one project's acceptance criteria; failures are traced,
        /// shown in an error dialog and reported to the callback as null, and Error is not set.
        /// </summary>
        public void GetAllStoryAcceptanceCriteriasAsynch(Action<ObservableCollection<IStoryAcceptanceCriteria>>
               callBack, int projectID)
        {
            ObservableCollection<IStoryAcceptanceCriteria> retList = 
                new ObservableCollection<IStoryAcceptanceCriteria>();

            // Expanding Story lets the wrappers read story name and id; e.g. projectID 5 yields
            // "StoryAcceptanceCriterias?$filter=ProjectID eq 5&$expand=Story".
            string queryUrl = String.Format("StoryAcceptanceCriterias?$filter=ProjectID eq {0}&$expand=Story", projectID);


            dataContext.BeginExecute<StoryAcceptanceCriteria>(new Uri(queryUrl, UriKind.Relative),
                ar =>
                {
                    try
                    {
                        foreach (StoryAcceptanceCriteria sac in dataContext.EndExecute<StoryAcceptanceCriteria>(ar))
                        {
                            retList.Add(new MirrorTypes.TeamPulseSAcceptanceCriteria(sac));
                        }

                        if (callBack != null)
                        {
                            callBack(retList);
                        }
                    }
                    catch (DataServiceQueryException se)
                    {
                        // A query exception gets a fixed message about the server version instead
                        // of its own text; this catch must precede the general one because it is
                        // the more specific type.
                        TraceInfo.TraceException(se, "Getting StoryAcceptanceCriteria failed");
                        MessageBoxes.ShowErrorDialog("Cannot connect to this version of TeamPulse!");
                        if (callBack != null)
                        {
                            callBack(null);
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceInfo.TraceException(ex, "Getting StoryAcceptanceCriteria failed");
                        MessageBoxes.ShowErrorDialog(ex.Message);
                        if (callBack != null)
                        {
                            callBack(null);
                        }
                    }

                }
            , null);
         }

        #endregion

        #region Static Methods

        /// <summary>
        /// Returns "Domain\UserName", or just UserName when Domain is empty; credentials must not
        /// be null.
        /// </summary>
        public static string FullDomainName(NetworkCredential credentials)
        {
            if (string.IsNullOrEmpty(credentials.Domain))
            {
                return credentials.UserName;
            }

            return credentials.Domain + @"\" + credentials.UserName;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted OData string literal, e.g.
        /// "a'b" becomes "a''b".
        /// </summary>
        public static string EscapeSingleQuotes(string text)
        {
            return text.Replace("'", "''");
        }

        #endregion
       
        #region Event Handlers
      
        /// <summary>
        /// Runs before each data request; the cookie value may be null or empty when no login has
        /// produced one.
        /// </summary>
        void dataContext_SendingRequest(object sender, SendingRequestEventArgs e)
        {
            string auth = GetWindowsCredsAuthCookie();

            e.RequestHeaders.Add("Cookie", auth);
        }

        /// <summary>
        /// Logs in only while no cookie is cached: sends the login request, keeps the first
        /// .ASPXAUTH entry from Set-Cookie and returns the cached value, which stays empty if none
        /// was found.
        /// </summary>
        private string GetWindowsCredsAuthCookie()
        {
            try
            {
                if (string.IsNullOrEmpty(authenticationCookie))
                {
                    WebRequest authRequest = CreateWindowsCredsAuthRequest();

                    WebResponse response = authRequest.GetResponse();
                    if (response.Headers[HttpResponseHeader.SetCookie] != null)
                    {
                        // Splitting on both separators yields each cookie and attribute
                        // separately, so ".ASPXAUTH=abc; path=/; HttpOnly" gives ".ASPXAUTH=abc"
                        // and attributes such as "path=/" are passed over.
                        string[] setCookies = response.Headers[HttpResponseHeader.SetCookie].Split(new char[] { 
                            ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string auth in setCookies)
                        {
                            if (!string.IsNullOrEmpty(auth))
                            {
                                string trimmedAuth = auth.Trim();
                                if (trimmedAuth.StartsWith(".ASPXAUTH="))
                                {
                                    authenticationCookie = trimmedAuth;
                                    break;
                                }
                            }
                        }
                        // Error is set only when a Set-Cookie header arrived without the auth
                        // cookie; a response with no Set-Cookie header leaves Error unchanged.
                        if (string.IsNullOrEmpty(authenticationCookie))
                            Error = "Invalid credentials!";
                    }
                    // Closing frees the connection, which later sign-ins to the same server wait for.
                    response.Close();
                }
            }
            catch(System.Exception)
            {
                // One retry against the JSON login endpoint; useJsonAuth stops further recursion if
                // that also fails.
                if (!useJsonAuth)
                {
                    // The flag is never reset, so every later login attempt on this instance goes
                    // to the JSON endpoint.
                    useJsonAuth = true;
                   GetWindowsCredsAuthCookie();
                }
            }

            return authenticationCookie;
        }

        /// <summary>
        /// Builds a GET to a login path on the data service's own scheme, host and port, choosing
        /// the path by useJsonAuth.
        /// </summary>
        private WebRequest CreateWindowsCredsAuthRequest()
        {
            string authUrl;

            if (!useJsonAuth)
            {
                authUrl = String.Format("{0}://{1}:{2}", this.currentUri.Scheme, this.currentUri.Host,
                    this.currentUri.Port).TrimEnd(new Char[] { ':' }) +
                    "/WinLogin/Login.aspx?ReturnUrl=0";
            }
            else
            {
                authUrl = String.Format("{0}://{1}:{2}", this.currentUri.Scheme, this.currentUri.Host,
                    this.currentUri.Port).TrimEnd(new Char[] { ':' }) +
                "/Authentication_JSON_AppService.axd/Login";
            }

            HttpWebRequest authRequest = (HttpWebRequest)HttpWebRequest.Create(authUrl);
            authRequest.Method = "GET";
            // Default credentials are used only when Credentials is the
            // CredentialCache.DefaultCredentials object itself; any other credential is sent as
            // given.
            authRequest.UseDefaultCredentials = (this.Credentials == CredentialCache.DefaultCredentials);
            authRequest.PreAuthenticate = true;
            // With redirects off, GetResponse returns the login page's own response, whose
            // Set-Cookie header GetWindowsCredsAuthCookie reads.
            authRequest.AllowAutoRedirect = false;
            authRequest.Credentials = this.Credentials;           
            
            return authRequest;
        }
                
        #endregion
    }   
}
