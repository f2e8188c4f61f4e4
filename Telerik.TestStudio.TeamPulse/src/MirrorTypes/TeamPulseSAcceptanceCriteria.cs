/*
 * Adapts a StoryAcceptanceCriteria record from the data service to IStoryAcceptanceCriteria,
 * reading its fields on each access. StoryName and StoryID go through the related Story, so the
 * record needs its Story loaded, as the $expand=Story acceptance criteria query provides; Date is
 * the record's creation time in UTC.
 */
using System;
using Telerik.TestStudio.TeamPulse.ServiceData;
using ArtOfTest.Common.Design.TeamPulse;

namespace Telerik.TestStudio.TeamPulse.MirrorTypes
{
    public class TeamPulseSAcceptanceCriteria : IStoryAcceptanceCriteria
    {
        StoryAcceptanceCriteria currentSac;

        public TeamPulseSAcceptanceCriteria(StoryAcceptanceCriteria sac)
        {
            currentSac = sac;
        }

        public string StoryName
        {
            get { return currentSac.Story.Name; }
        }

        public int StoryID
        {
            get { return currentSac.Story.StoryID; }
        }

        public int Id
        {
            get { return currentSac.StoryAcceptanceCriteriaID; }
        }

        public string Title
        {
            get { return currentSac.Title; }
        }

        public DateTime Date
        {
            get { return currentSac.CreatedDateUtc; }
        }

        public string CreatedBy
        {
            get { return currentSac.CreatedBy; }
        }

        public string Description
        {
            get { return currentSac.Description; }
        }

        public int ProjectID
        {
            get { return currentSac.ProjectID; }
        }
    }
}
