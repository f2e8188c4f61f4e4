// Stand-in for the host program's types that Telerik.TestStudio.TeamPulse is built against:
// the host's trace and error dialog write their text to the console, the interfaces hold the
// members that the MirrorTypes implement.
using System;

namespace ArtOfTest.Common
{
    public static class TraceInfo
    {
        public static void TraceException(Exception exception, string message)
        {
            Console.Error.WriteLine("TRACE: " + message + ": " + exception);
        }
    }
}

namespace ArtOfTest.Common.Design.UI
{
    public static class MessageBoxes
    {
        public static void ShowErrorDialog(string message)
        {
            Console.WriteLine("ERROR DIALOG: " + message);
        }
    }
}

namespace ArtOfTest.Common.Design.TeamPulse
{
    public interface IProject
    {
        string Name { get; }
        int ProjectID { get; }
    }

    public interface IStoryAcceptanceCriteria
    {
        string StoryName { get; }
        int StoryID { get; }
        int Id { get; }
        string Title { get; }
        DateTime Date { get; }
        string CreatedBy { get; }
        string Description { get; }
        int ProjectID { get; }
    }
}
