/*
 * Connects to a server with the given account and prints each project, then the acceptance
 * criteria of that project's stories. DataHandler answers its queries through callbacks, so each
 * query is paired with a ManualResetEvent that the callback sets and Main waits on before it reads
 * the list the callback captured. Exit code 2 means wrong arguments, 1 a failed initialize or
 * query, and 0 success.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.Threading;
using ArtOfTest.Common.Design.TeamPulse;

namespace Telerik.TestStudio.TeamPulse.Example
{
    /// <summary>
    /// Usage: Example.exe serverUrl [DOMAIN\]user password
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine(@"Usage: Example.exe serverUrl [DOMAIN\]user password");
                return 2;
            }

            // "CORP\alice" splits into domain CORP and user alice; a name with no backslash, or
            // with two, is passed whole as the user name.
            string[] user = args[1].Split('\\');
            DataHandler handler = new DataHandler();
            handler.Credentials = user.Length == 2 ? new NetworkCredential(user[1], args[2], user[0]) : new NetworkCredential(args[1], args[2]);
            if (!handler.Initialize(args[0]))
            {
                Console.WriteLine(handler.Error);
                return 1;
            }

            ObservableCollection<IProject> projects = null;
            ManualResetEvent done = new ManualResetEvent(false);
            handler.GetAllProjects(list => { projects = list; done.Set(); });
            // Waits with no timeout, so projects is read only after the callback has assigned it.
            done.WaitOne();
            if (projects == null)
            {
                Console.WriteLine(handler.Error);
                return 1;
            }

            foreach (IProject project in projects)
            {
                Console.WriteLine("Project {0}: {1}", project.ProjectID, project.Name);
                // The event is still set from the previous query; without the reset WaitOne would
                // return at once and criterias would still be null.
                done.Reset();
                ObservableCollection<IStoryAcceptanceCriteria> criterias = null;
                handler.GetAllStoryAcceptanceCriteriasAsynch(list => { criterias = list; done.Set(); }, project.ProjectID);
                done.WaitOne();
                // A null list: the query failed and DataHandler has shown its error dialog.
                if (criterias == null)
                    return 1;

                foreach (IStoryAcceptanceCriteria criteria in criterias)
                {
                    Console.WriteLine("  Story {0} ({1}): criteria {2} \"{3}\" by {4} on {5:yyyy-MM-dd HH:mm}",
                        criteria.StoryName, criteria.StoryID, criteria.Id, criteria.Title, criteria.CreatedBy, criteria.Date);
                }
            }
            return 0;
        }
    }
}
