namespace Telerik.TestStudio.TeamPulse.ServiceData
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data.Services;
    using System.Data.Services.Common;
    using System.Xml.Serialization;
    
    /// <summary>
    /// There are no comments for Problem in the schema.
    /// </summary>
    [DataServiceKey("ProblemID")]
    public class Problem
    {
        #region Primitive Properties

        /// <summary>
        /// There are no comments for Property ProblemID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ProblemID
        {
            get
            {
                return this._ProblemID;
            }
            set
            {
                this._ProblemID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ProblemID;

        /// <summary>
        /// There are no comments for Property ProjectID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ProjectID
        {
            get
            {
                return this._ProjectID;
            }
            set
            {
                this._ProjectID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ProjectID;

        /// <summary>
        /// There are no comments for Property ProblemType in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ProblemType
        {
            get
            {
                return this._ProblemType;
            }
            set
            {
                this._ProblemType = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ProblemType;

        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Name;

        /// <summary>
        /// There are no comments for Property AssignedTo in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string AssignedTo
        {
            get
            {
                return this._AssignedTo;
            }
            set
            {
                this._AssignedTo = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _AssignedTo;

        /// <summary>
        /// There are no comments for Property AssignedToUserID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Nullable<int> AssignedToUserID
        {
            get
            {
                return this._AssignedToUserID;
            }
            set
            {
                this._AssignedToUserID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Nullable<int> _AssignedToUserID;

        /// <summary>
        /// There are no comments for Property Status in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Status;

        /// <summary>
        /// There are no comments for Property Severity in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Severity
        {
            get
            {
                return this._Severity;
            }
            set
            {
                this._Severity = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Severity;

        /// <summary>
        /// There are no comments for Property Estimate in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Nullable<float> Estimate
        {
            get
            {
                return this._Estimate;
            }
            set
            {
                this._Estimate = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Nullable<float> _Estimate;

        /// <summary>
        /// There are no comments for Property AreaID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int AreaID
        {
            get
            {
                return this._AreaID;
            }
            set
            {
                this._AreaID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _AreaID;

        /// <summary>
        /// There are no comments for Property IterationID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int IterationID
        {
            get
            {
                return this._IterationID;
            }
            set
            {
                this._IterationID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _IterationID;

        /// <summary>
        /// There are no comments for Property Priority in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Nullable<float> Priority
        {
            get
            {
                return this._Priority;
            }
            set
            {
                this._Priority = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Nullable<float> _Priority;

        /// <summary>
        /// There are no comments for Property IsTriaged in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public bool IsTriaged
        {
            get
            {
                return this._IsTriaged;
            }
            set
            {
                this._IsTriaged = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private bool _IsTriaged;

        /// <summary>
        /// There are no comments for Property IsBlocking in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public bool IsBlocking
        {
            get
            {
                return this._IsBlocking;
            }
            set
            {
                this._IsBlocking = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private bool _IsBlocking;

        /// <summary>
        /// There are no comments for Property IsSyncable in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public bool IsSyncable
        {
            get
            {
                return this._IsSyncable;
            }
            set
            {
                this._IsSyncable = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private bool _IsSyncable;

        /// <summary>
        /// There are no comments for Property DescriptionRichText in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string DescriptionRichText
        {
            get
            {
                return this._DescriptionRichText;
            }
            set
            {
                this._DescriptionRichText = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _DescriptionRichText;

        /// <summary>
        /// There are no comments for Property DescriptionPlainText in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string DescriptionPlainText
        {
            get
            {
                return this._DescriptionPlainText;
            }
            set
            {
                this._DescriptionPlainText = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _DescriptionPlainText;

        /// <summary>
        /// There are no comments for Property ResolutionRichText in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string ResolutionRichText
        {
            get
            {
                return this._ResolutionRichText;
            }
            set
            {
                this._ResolutionRichText = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _ResolutionRichText;

        /// <summary>
        /// There are no comments for Property ResolutionPlainText in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string ResolutionPlainText
        {
            get
            {
                return this._ResolutionPlainText;
            }
            set
            {
                this._ResolutionPlainText = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _ResolutionPlainText;

        /// <summary>
        /// There are no comments for Property BenefitRichText in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string BenefitRichText
        {
            get
            {
                return this._BenefitRichText;
            }
            set
            {
                this._BenefitRichText = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _BenefitRichText;

        /// <summary>
        /// There are no comments for Property BenefitPlainText in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string BenefitPlainText
        {
            get
            {
                return this._BenefitPlainText;
            }
            set
            {
                this._BenefitPlainText = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _BenefitPlainText;

        /// <summary>
        /// There are no comments for Property StepsToReproduceRichText in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string StepsToReproduceRichText
        {
            get
            {
                return this._StepsToReproduceRichText;
            }
            set
            {
                this._StepsToReproduceRichText = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _StepsToReproduceRichText;

        /// <summary>
        /// There are no comments for Property StepsToReproducePlainText in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string StepsToReproducePlainText
        {
            get
            {
                return this._StepsToReproducePlainText;
            }
            set
            {
                this._StepsToReproducePlainText = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _StepsToReproducePlainText;

        /// <summary>
        /// There are no comments for Property Probability in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Probability
        {
            get
            {
                return this._Probability;
            }
            set
            {
                this._Probability = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Probability;

        /// <summary>
        /// There are no comments for Property CreatedBy in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this._CreatedBy = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _CreatedBy;

        /// <summary>
        /// There are no comments for Property CreatedDateUtc in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public global::System.DateTime CreatedDateUtc
        {
            get
            {
                return this._CreatedDateUtc;
            }
            set
            {
                this._CreatedDateUtc = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private global::System.DateTime _CreatedDateUtc;

        /// <summary>
        /// There are no comments for Property CreatedSystemID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int CreatedSystemID
        {
            get
            {
                return this._CreatedSystemID;
            }
            set
            {
                this._CreatedSystemID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _CreatedSystemID;

        /// <summary>
        /// There are no comments for Property LastModifiedBy in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string LastModifiedBy
        {
            get
            {
                return this._LastModifiedBy;
            }
            set
            {
                this._LastModifiedBy = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _LastModifiedBy;

        /// <summary>
        /// There are no comments for Property LastModifiedDateUtc in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public global::System.DateTime LastModifiedDateUtc
        {
            get
            {
                return this._LastModifiedDateUtc;
            }
            set
            {
                this._LastModifiedDateUtc = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private global::System.DateTime _LastModifiedDateUtc;

        /// <summary>
        /// There are no comments for Property LastModifiedSystemID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int LastModifiedSystemID
        {
            get
            {
                return this._LastModifiedSystemID;
            }
            set
            {
                this._LastModifiedSystemID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _LastModifiedSystemID;

        /// <summary>
        /// There are no comments for Property VersionNumber in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public long VersionNumber
        {
            get
            {
                return this._VersionNumber;
            }
            set
            {
                this._VersionNumber = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private long _VersionNumber;

        #endregion Primitive Properties

        
        #region Factory Method
    
        /// <summary>
        /// Create a new Problem object.
        /// </summary>
        /// <param name="problemID">Initial value of ProblemID.</param>
        /// <param name="projectID">Initial value of ProjectID.</param>
        /// <param name="problemType">Initial value of ProblemType.</param>
        /// <param name="areaID">Initial value of AreaID.</param>
        /// <param name="iterationID">Initial value of IterationID.</param>
        /// <param name="isTriaged">Initial value of IsTriaged.</param>
        /// <param name="isBlocking">Initial value of IsBlocking.</param>
        /// <param name="isSyncable">Initial value of IsSyncable.</param>
        /// <param name="createdDateUtc">Initial value of CreatedDateUtc.</param>
        /// <param name="createdSystemID">Initial value of CreatedSystemID.</param>
        /// <param name="lastModifiedDateUtc">Initial value of LastModifiedDateUtc.</param>
        /// <param name="lastModifiedSystemID">Initial value of LastModifiedSystemID.</param>
        /// <param name="versionNumber">Initial value of VersionNumber.</param>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public static Problem CreateProblem(int problemID, int projectID, int problemType, int areaID, int iterationID, bool isTriaged, bool isBlocking, bool isSyncable, global::System.DateTime createdDateUtc, int createdSystemID, global::System.DateTime lastModifiedDateUtc, int lastModifiedSystemID, long versionNumber)
        {
            Problem problem = new Problem();
            problem.ProblemID = problemID;
            problem.ProjectID = projectID;
            problem.ProblemType = problemType;
            problem.AreaID = areaID;
            problem.IterationID = iterationID;
            problem.IsTriaged = isTriaged;
            problem.IsBlocking = isBlocking;
            problem.IsSyncable = isSyncable;
            problem.CreatedDateUtc = createdDateUtc;
            problem.CreatedSystemID = createdSystemID;
            problem.LastModifiedDateUtc = lastModifiedDateUtc;
            problem.LastModifiedSystemID = lastModifiedSystemID;
            problem.VersionNumber = versionNumber;
            return problem;
        }

        #endregion Factory Method 

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for ProblemAcceptanceCriterias in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Collection<ProblemAcceptanceCriteria> ProblemAcceptanceCriterias
        {
            get
            {
                return this._ProblemAcceptanceCriterias;
            }
            set
            {
                if ((value != null))
                {
                    this._ProblemAcceptanceCriterias = value;
                }
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Collection<ProblemAcceptanceCriteria> _ProblemAcceptanceCriterias = new Collection<ProblemAcceptanceCriteria>();
    
        /// <summary>
        /// There are no comments for ProblemStories in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Collection<ProblemStory> ProblemStories
        {
            get
            {
                return this._ProblemStories;
            }
            set
            {
                if ((value != null))
                {
                    this._ProblemStories = value;
                }
            }
        }

        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Collection<ProblemStory> _ProblemStories = new Collection<ProblemStory>();
        
        /// <summary>
        /// There are no comments for Area in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Area Area
        {
            get
            {
                return this._Area;
            }
            set
            {
                this._Area = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Area _Area;

        /// <summary>
        /// There are no comments for Iteration in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Iteration Iteration
        {
            get
            {
                return this._Iteration;
            }
            set
            {
                this._Iteration = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Iteration _Iteration;

        /// <summary>
        /// There are no comments for Project in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Project Project
        {
            get
            {
                return this._Project;
            }
            set
            {
                this._Project = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Project _Project;

        /// <summary>
        /// There are no comments for User in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public User User
        {
            get
            {
                return this._User;
            }
            set
            {
                this._User = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private User _User;

        #endregion
    }
    


    /// <summary>
    /// There are no comments for RelatedProblemStory in the schema.
    /// </summary>
    [DataServiceKey("ProblemStoryID")]
    public class RelatedProblemStory
    {
        #region Primitive Properties

        /// <summary>
        /// There are no comments for Property ProblemStoryID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ProblemStoryID
        {
            get
            {
                return this._ProblemStoryID;
            }
            set
            {
                this._ProblemStoryID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ProblemStoryID;
    
        /// <summary>
        /// There are no comments for Property ProjectID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ProjectID
        {
            get
            {
                return this._ProjectID;
            }
            set
            {
                this._ProjectID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ProjectID;
    
        /// <summary>
        /// There are no comments for Property ProblemID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ProblemID
        {
            get
            {
                return this._ProblemID;
            }
            set
            {
                this._ProblemID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ProblemID;
    
        /// <summary>
        /// There are no comments for Property StoryID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int StoryID
        {
            get
            {
                return this._StoryID;
            }
            set
            {
                this._StoryID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _StoryID;
    
        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Name;
    
        /// <summary>
        /// There are no comments for Property AssignedTo in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string AssignedTo
        {
            get
            {
                return this._AssignedTo;
            }
            set
            {
                this._AssignedTo = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _AssignedTo;
    
        /// <summary>
        /// There are no comments for Property Status in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Status;

        #endregion Primitive Properties

        #region Factory Method
    
        /// <summary>
        /// Create a new RelatedProblemStory object.
        /// </summary>
        /// <param name="problemStoryID">Initial value of ProblemStoryID.</param>
        /// <param name="projectID">Initial value of ProjectID.</param>
        /// <param name="problemID">Initial value of ProblemID.</param>
        /// <param name="storyID">Initial value of StoryID.</param>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public static RelatedProblemStory CreateRelatedProblemStory(int problemStoryID, int projectID, int problemID, int storyID)
        {
            RelatedProblemStory relatedProblemStory = new RelatedProblemStory();
            relatedProblemStory.ProblemStoryID = problemStoryID;
            relatedProblemStory.ProjectID = projectID;
            relatedProblemStory.ProblemID = problemID;
            relatedProblemStory.StoryID = storyID;
            return relatedProblemStory;
        }

        #endregion Factory Method 
    }
    


    /// <summary>
    /// There are no comments for Hyperlink in the schema.
    /// </summary>
    [DataServiceKey("HyperlinkID")]
    public class Hyperlink
    {
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property HyperlinkID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int HyperlinkID
        {
            get
            {
                return this._HyperlinkID;
            }
            set
            {
                this._HyperlinkID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _HyperlinkID;
    
        /// <summary>
        /// There are no comments for Property ProjectID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ProjectID
        {
            get
            {
                return this._ProjectID;
            }
            set
            {
                this._ProjectID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ProjectID;
    
        /// <summary>
        /// There are no comments for Property ParentID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ParentID
        {
            get
            {
                return this._ParentID;
            }
            set
            {
                this._ParentID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ParentID;
    
        /// <summary>
        /// There are no comments for Property ParentTypeID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ParentTypeID
        {
            get
            {
                return this._ParentTypeID;
            }
            set
            {
                this._ParentTypeID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ParentTypeID;
    
        /// <summary>
        /// There are no comments for Property DisplayText in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string DisplayText
        {
            get
            {
                return this._DisplayText;
            }
            set
            {
                this._DisplayText = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _DisplayText;
    
        /// <summary>
        /// There are no comments for Property URL in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string URL
        {
            get
            {
                return this._URL;
            }
            set
            {
                this._URL = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _URL;
    
        /// <summary>
        /// There are no comments for Property CreatedBy in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this._CreatedBy = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _CreatedBy;
    
        /// <summary>
        /// There are no comments for Property CreatedDateUtc in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public global::System.DateTime CreatedDateUtc
        {
            get
            {
                return this._CreatedDateUtc;
            }
            set
            {
                this._CreatedDateUtc = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private global::System.DateTime _CreatedDateUtc;
    
        /// <summary>
        /// There are no comments for Property CreatedSystemID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int CreatedSystemID
        {
            get
            {
                return this._CreatedSystemID;
            }
            set
            {
                this._CreatedSystemID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _CreatedSystemID;
    
        /// <summary>
        /// There are no comments for Property LastModifiedBy in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string LastModifiedBy
        {
            get
            {
                return this._LastModifiedBy;
            }
            set
            {
                this._LastModifiedBy = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _LastModifiedBy;
    
        /// <summary>
        /// There are no comments for Property LastModifiedDateUtc in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public global::System.DateTime LastModifiedDateUtc
        {
            get
            {
                return this._LastModifiedDateUtc;
            }
            set
            {
                this._LastModifiedDateUtc = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private global::System.DateTime _LastModifiedDateUtc;
    
        /// <summary>
        /// There are no comments for Property LastModifiedSystemID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int LastModifiedSystemID
        {
            get
            {
                return this._LastModifiedSystemID;
            }
            set
            {
                this._LastModifiedSystemID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _LastModifiedSystemID;
    
        /// <summary>
        /// There are no comments for Property VersionNumber in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public long VersionNumber
        {
            get
            {
                return this._VersionNumber;
            }
            set
            {
                this._VersionNumber = value;
            }
        }

        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private long _VersionNumber;

        #endregion Primitive Properties

        #region Factory Method
    
        /// <summary>
        /// Create a new Hyperlink object.
        /// </summary>
        /// <param name="hyperlinkID">Initial value of HyperlinkID.</param>
        /// <param name="projectID">Initial value of ProjectID.</param>
        /// <param name="parentID">Initial value of ParentID.</param>
        /// <param name="parentTypeID">Initial value of ParentTypeID.</param>
        /// <param name="createdDateUtc">Initial value of CreatedDateUtc.</param>
        /// <param name="createdSystemID">Initial value of CreatedSystemID.</param>
        /// <param name="lastModifiedDateUtc">Initial value of LastModifiedDateUtc.</param>
        /// <param name="lastModifiedSystemID">Initial value of LastModifiedSystemID.</param>
        /// <param name="versionNumber">Initial value of VersionNumber.</param>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public static Hyperlink CreateHyperlink(int hyperlinkID, int projectID, int parentID, int parentTypeID, global::System.DateTime createdDateUtc, int createdSystemID, global::System.DateTime lastModifiedDateUtc, int lastModifiedSystemID, long versionNumber)
        {
            Hyperlink hyperlink = new Hyperlink();
            hyperlink.HyperlinkID = hyperlinkID;
            hyperlink.ProjectID = projectID;
            hyperlink.ParentID = parentID;
            hyperlink.ParentTypeID = parentTypeID;
            hyperlink.CreatedDateUtc = createdDateUtc;
            hyperlink.CreatedSystemID = createdSystemID;
            hyperlink.LastModifiedDateUtc = lastModifiedDateUtc;
            hyperlink.LastModifiedSystemID = lastModifiedSystemID;
            hyperlink.VersionNumber = versionNumber;
            return hyperlink;
        }

        #endregion Factory Method 
    
        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for Project in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Project Project
        {
            get
            {
                return this._Project;
            }
            set
            {
                this._Project = value;
            }
        }

        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Project _Project;

        #endregion
    }



    /// <summary>
    /// There are no comments for ProjectSummariesResult in the schema.
    /// </summary>
    [DataServiceKey("ProjectID")]
    public class ProjectSummariesResult
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property ProjectID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ProjectID
        {
            get
            {
                return this._ProjectID;
            }
            set
            {
                this._ProjectID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ProjectID;
    
        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Name;
    
        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Description;
    
        /// <summary>
        /// There are no comments for Property CreatedDateUTC in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public global::System.DateTime CreatedDateUTC
        {
            get
            {
                return this._CreatedDateUTC;
            }
            set
            {
                this._CreatedDateUTC = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private global::System.DateTime _CreatedDateUTC;
    
        /// <summary>
        /// There are no comments for Property LastModifiedDateUtc in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public global::System.DateTime LastModifiedDateUtc
        {
            get
            {
                return this._LastModifiedDateUtc;
            }
            set
            {
                this._LastModifiedDateUtc = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private global::System.DateTime _LastModifiedDateUtc;
    
        /// <summary>
        /// There are no comments for Property Tags in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Tags
        {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Tags;
    
        /// <summary>
        /// There are no comments for Property AuthorizedUsers in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string AuthorizedUsers
        {
            get
            {
                return this._AuthorizedUsers;
            }
            set
            {
                this._AuthorizedUsers = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _AuthorizedUsers;

        #endregion Primitive Properties

        #region Factory Method
    
        /// <summary>
        /// Create a new ProjectSummariesResult object.
        /// </summary>
        /// <param name="projectID">Initial value of ProjectID.</param>
        /// <param name="createdDateUTC">Initial value of CreatedDateUTC.</param>
        /// <param name="lastModifiedDateUtc">Initial value of LastModifiedDateUtc.</param>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public static ProjectSummariesResult CreateProjectSummariesResult(int projectID, global::System.DateTime createdDateUTC, global::System.DateTime lastModifiedDateUtc)
        {
            ProjectSummariesResult projectSummariesResult = new ProjectSummariesResult();
            projectSummariesResult.ProjectID = projectID;
            projectSummariesResult.CreatedDateUTC = createdDateUTC;
            projectSummariesResult.LastModifiedDateUtc = lastModifiedDateUtc;
            return projectSummariesResult;
        }

        #endregion Factory Method 
    }
    


    /// <summary>
    /// There are no comments for StoryCountSummaryResult in the schema.
    /// </summary>
    [DataServiceKey("ProjectID")]
    public class StoryCountSummaryResult
    {
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property ProjectID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ProjectID
        {
            get
            {
                return this._ProjectID;
            }
            set
            {
                this._ProjectID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ProjectID;
    
        /// <summary>
        /// There are no comments for Property IterationID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int IterationID
        {
            get
            {
                return this._IterationID;
            }
            set
            {
                this._IterationID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _IterationID;
    
        /// <summary>
        /// There are no comments for Property Status in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Status;
    
        /// <summary>
        /// There are no comments for Property OverallCount in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Nullable<int> OverallCount
        {
            get
            {
                return this._OverallCount;
            }
            set
            {
                this._OverallCount = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Nullable<int> _OverallCount;
    
        /// <summary>
        /// There are no comments for Property IterationCount in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Nullable<int> IterationCount
        {
            get
            {
                return this._IterationCount;
            }
            set
            {
                this._IterationCount = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Nullable<int> _IterationCount;
    
        /// <summary>
        /// There are no comments for Property StatusCount in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Nullable<int> StatusCount
        {
            get
            {
                return this._StatusCount;
            }
            set
            {
                this._StatusCount = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Nullable<int> _StatusCount;

        #endregion Primitive Properties

        #region Factory Method
    
        /// <summary>
        /// Create a new StoryCountSummaryResult object.
        /// </summary>
        /// <param name="projectID">Initial value of ProjectID.</param>
        /// <param name="iterationID">Initial value of IterationID.</param>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public static StoryCountSummaryResult CreateStoryCountSummaryResult(int projectID, int iterationID)
        {
            StoryCountSummaryResult storyCountSummaryResult = new StoryCountSummaryResult();
            storyCountSummaryResult.ProjectID = projectID;
            storyCountSummaryResult.IterationID = iterationID;
            return storyCountSummaryResult;
        }
        #endregion Factory Method 
    }



    /// <summary>
    /// There are no comments for SyncErrorCountSummaryResult in the schema.
    /// </summary>
    [DataServiceKey("ProjectID")]
    public class SyncErrorCountSummaryResult
    {
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property ProjectID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ProjectID
        {
            get
            {
                return this._ProjectID;
            }
            set
            {
                this._ProjectID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ProjectID;
    
        /// <summary>
        /// There are no comments for Property ErrorCount in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Nullable<int> ErrorCount
        {
            get
            {
                return this._ErrorCount;
            }
            set
            {
                this._ErrorCount = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Nullable<int> _ErrorCount;
    
        /// <summary>
        /// There are no comments for Property SyncStatus in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Nullable<int> SyncStatus
        {
            get
            {
                return this._SyncStatus;
            }
            set
            {
                this._SyncStatus = value;
            }
        }

        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Nullable<int> _SyncStatus;

        #endregion Primitive Properties

        #region Factory Method
    
        /// <summary>
        /// Create a new SyncErrorCountSummaryResult object.
        /// </summary>
        /// <param name="projectID">Initial value of ProjectID.</param>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public static SyncErrorCountSummaryResult CreateSyncErrorCountSummaryResult(int projectID)
        {
            SyncErrorCountSummaryResult syncErrorCountSummaryResult = new SyncErrorCountSummaryResult();
            syncErrorCountSummaryResult.ProjectID = projectID;
            return syncErrorCountSummaryResult;
        }

        #endregion Factory Method 
    }



    /// <summary>
    /// There are no comments for StoryAcceptanceCriteria in the schema.
    /// </summary>
    [DataServiceKey("StoryAcceptanceCriteriaID")]
    public class StoryAcceptanceCriteria
    {
        #region Primitive Properties

        /// <summary>
        /// There are no comments for Property StoryAcceptanceCriteriaID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int StoryAcceptanceCriteriaID
        {
            get
            {
                return this._StoryAcceptanceCriteriaID;
            }
            set
            {
                this._StoryAcceptanceCriteriaID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _StoryAcceptanceCriteriaID;

        /// <summary>
        /// There are no comments for Property ProjectID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int ProjectID
        {
            get
            {
                return this._ProjectID;
            }
            set
            {
                this._ProjectID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _ProjectID;

        /// <summary>
        /// There are no comments for Property Title in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                this._Title = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Title;

        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Description;

        /// <summary>
        /// There are no comments for Property CreatedBy in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this._CreatedBy = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _CreatedBy;

        /// <summary>
        /// There are no comments for Property CreatedDateUtc in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public global::System.DateTime CreatedDateUtc
        {
            get
            {
                return this._CreatedDateUtc;
            }
            set
            {
                this._CreatedDateUtc = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private global::System.DateTime _CreatedDateUtc;

        #endregion Primitive Properties

        #region Navigation Properties

        /// <summary>
        /// There are no comments for Story in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public Story Story
        {
            get
            {
                return this._Story;
            }
            set
            {
                this._Story = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private Story _Story;

        #endregion
    }



    /// <summary>
    /// There are no comments for Story in the schema.
    /// </summary>
    [DataServiceKey("StoryID")]
    public class Story
    {
        #region Primitive Properties

        /// <summary>
        /// There are no comments for Property StoryID in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public int StoryID
        {
            get
            {
                return this._StoryID;
            }
            set
            {
                this._StoryID = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private int _StoryID;

        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        private string _Name;

        #endregion Primitive Properties
    }



    /// <summary>
    /// There are no comments for Project in the schema.
    /// </summary>
    public class Project
    {
    }



    /// <summary>
    /// There are no comments for Area in the schema.
    /// </summary>
    public class Area
    {
    }



    /// <summary>
    /// There are no comments for Iteration in the schema.
    /// </summary>
    public class Iteration
    {
    }



    /// <summary>
    /// There are no comments for User in the schema.
    /// </summary>
    public class User
    {
    }



    /// <summary>
    /// There are no comments for ProblemAcceptanceCriteria in the schema.
    /// </summary>
    public class ProblemAcceptanceCriteria
    {
    }



    /// <summary>
    /// There are no comments for ProblemStory in the schema.
    /// </summary>
    public class ProblemStory
    {
    }



    /// <summary>
    /// There are no comments for TitanDataContext in the schema.
    /// </summary>
    public partial class TitanDataContext : global::System.Data.Services.Client.DataServiceContext
    {
        /// <summary>
        /// Initialize a new TitanDataContext object.
        /// </summary>
        [GeneratedCode("System.Data.Services.Design", "1.0.0")]
        public TitanDataContext(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
    }
}
