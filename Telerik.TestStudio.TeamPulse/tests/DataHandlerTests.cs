/*
 * Signs in with different accounts and checks which projects and criteria come back. Connect fails
 * the test unless Initialize succeeds. ProjectNames turns the callback query into a blocking call
 * and flattens each project to "ID Name", returning null when the handler delivered null. The
 * expected values depend on the stub server's data file, and each test builds its own DataHandler.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading;
using ArtOfTest.Common.Design.TeamPulse;
using NUnit.Framework;

namespace Telerik.TestStudio.TeamPulse.Tests
{
    /// <summary>
    /// Runs DataHandler against stubs/teampulse_server.py with stubs/teampulse_data.json, started by
    /// the README's test command at TEAMPULSE_URL (default http://127.0.0.1:8090).
    /// </summary>
    [TestFixture]
    public class DataHandlerTests
    {
        /// <summary>
        /// Setting TEAMPULSE_URL points the tests at another server.
        /// </summary>
        private static readonly string ServerUrl = Environment.GetEnvironmentVariable("TEAMPULSE_URL") ?? "http://127.0.0.1:8090";

        private static DataHandler Connect(string url, NetworkCredential credentials)
        {
            DataHandler handler = new DataHandler();
            handler.Credentials = credentials;
            // handler.Error is the assertion message, so a failed initialize reports why.
            Assert.IsTrue(handler.Initialize(url), handler.Error);
            return handler;
        }

        private static string[] ProjectNames(DataHandler handler)
        {
            // The callback replaces this empty collection, so null is returned only when the
            // callback delivers null.
            ObservableCollection<IProject> projects = new ObservableCollection<IProject>();
            ManualResetEvent done = new ManualResetEvent(false);
            handler.GetAllProjects(list => { projects = list; done.Set(); });
            // The 30-second limit makes a missing callback fail the test instead of hanging it.
            Assert.IsTrue(done.WaitOne(30000), "GetAllProjects did not call back");
            // Project 1 named Billing Portal becomes "1 Billing Portal"; null passes through for
            // the failure test.
            return projects == null ? null : projects.Select(p => p.ProjectID + " " + p.Name).ToArray();
        }

        [Test]
        public void InitializeAddsTheServicePathUnlessPresent()
        {
            NetworkCredential alice = new NetworkCredential("alice", "alice-pw", "CORP");
            // The bare root and the root ending in the service path must both connect and give the
            // same projects.
            foreach (string url in new[] { ServerUrl, ServerUrl + "/Services/DataService.svc" })
            {
                CollectionAssert.AreEqual(new[] { "1 Billing Portal", "2 Mobile App" }, ProjectNames(Connect(url, alice)), url);
            }
        }

        [Test]
        public void InitializeRefusesAUrlThatIsNoServiceRoot()
        {
            // Both an empty string and text that is no URL must make Initialize return false and
            // leave a message in Error.
            foreach (string url in new[] { "", "no server here" })
            {
                DataHandler handler = new DataHandler();
                Assert.IsFalse(handler.Initialize(url), "'" + url + "'");
                Assert.IsNotEmpty(handler.Error);
            }
        }

        [Test]
        public void GetAllProjectsReturnsTheProjectsNamingTheDomainUser()
        {
            DataHandler handler = Connect(ServerUrl, new NetworkCredential("o'neil", "oneil-pw", "CORP"));
            // This account gets projects 2 and 3 while alice gets 1 and 2, so the list depends on
            // who signed in.
            CollectionAssert.AreEqual(new[] { "2 Mobile App", "3 Data Warehouse" }, ProjectNames(handler));
        }

        [Test]
        public void ServerAccountSignsInThroughJsonLoginWhenWinLoginRefusesIt()
        {
            // A credential with no domain; its list, 1 and 3, differs from both other accounts.
            DataHandler handler = Connect(ServerUrl, new NetworkCredential("carol", "carol-pw"));
            CollectionAssert.AreEqual(new[] { "1 Billing Portal", "3 Data Warehouse" }, ProjectNames(handler));
        }

        [Test]
        public void WrongPasswordGivesNullAndTheServerError()
        {
            // Connect still passes with a wrong password, so the failure shows only on the first
            // query.
            DataHandler handler = Connect(ServerUrl, new NetworkCredential("alice", "wrong", "CORP"));
            Assert.IsNull(ProjectNames(handler));
            StringAssert.Contains("Access is denied", handler.Error);
        }

        [Test]
        public void GetAllStoryAcceptanceCriteriasExpandsTheStory()
        {
            DataHandler handler = Connect(ServerUrl, new NetworkCredential("alice", "alice-pw", "CORP"));
            ObservableCollection<IStoryAcceptanceCriteria> criteria = null;
            ManualResetEvent done = new ManualResetEvent(false);
            handler.GetAllStoryAcceptanceCriteriasAsynch(list => { criteria = list; done.Set(); }, 1);
            Assert.IsTrue(done.WaitOne(30000), "GetAllStoryAcceptanceCriteriasAsynch did not call back");
            // Each criterion flattens to StoryName, StoryID, Id, Title, CreatedBy, Date to the
            // minute and ProjectID; CreatedBy holds the domain for alice but not for carol.
            CollectionAssert.AreEqual(new[] { "Pay an invoice 10 100 Card is charged once CORP\\alice 2026-03-01 09:30 1", "Print a receipt 11 101 Receipt shows VAT carol 2026-03-02 10:00 1" },
                criteria.Select(c => string.Join(" ", c.StoryName, c.StoryID, c.Id, c.Title, c.CreatedBy, c.Date.ToString("yyyy-MM-dd HH:mm"), c.ProjectID)).ToArray());
        }
    }
}
