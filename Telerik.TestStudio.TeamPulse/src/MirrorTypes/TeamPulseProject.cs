/*
 * Wraps a project summary returned by the TeamPulse data service as an IProject, reading Name and
 * ProjectID from the wrapped result on each access.
 */
using Telerik.TestStudio.TeamPulse.ServiceData;
using ArtOfTest.Common.Design.TeamPulse;

namespace Telerik.TestStudio.TeamPulse.MirrorTypes
{
    public class TeamPulseProject : IProject
    {
        ProjectSummariesResult currentProject;

        public TeamPulseProject(ProjectSummariesResult tpProject)
        {
            currentProject = tpProject;
        }

        public string Name
        {
            get { return currentProject.Name; }
        }

        public int ProjectID
        {
            get { return currentProject.ProjectID; }
        }
    }
}
