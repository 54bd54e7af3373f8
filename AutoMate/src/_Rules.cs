/*
 * Maps the SQLite table Rules onto a dOOdads entity. The constructor points both the query source
 * and the mapping name at that table. SetColumnDefaults gives every mapped column except the auto
 * key RuleID a starting value, and each column gets a typed property that reads and writes the
 * current row through the base class's Get/Set helpers, keyed by column name. Loading goes through
 * base.Query.Load, either with no filter set here or after putting a RuleID into the where clause.
 * A second set of s_ properties exposes part of the columns as text, mapping a database null to an
 * empty string and back, and FlushData clears the where and aggregate clause fields together with
 * the base data.
 */
using System;
using System.Data;
using System.Data.SQLite;
using MyGeneration.dOOdads.sqlite;

namespace AutoMate
{
    public abstract partial class _Rules : SQLiteEntity
    {
		/// <summary>
		/// Holds the where clause object for this entity. FlushData sets it back to null together
		/// with _aggregateClause, so no clause object outlives a flush through these fields.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Aggregate counterpart of _whereClause, cleared to null at the same point in FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;

        /// <summary>
        /// Both QuerySource and MappingName are set to the same table name, so base reads and
        /// writes target Rules. Because the class is abstract, this runs only as part of
        /// constructing a derived class.
        /// </summary>
        public _Rules()
        {
            this.QuerySource = "Rules";
            this.MappingName = "Rules";
        }

		/// <summary>
		/// Assigns DataColumn.DefaultValue for the table's columns, so a row the DataTable creates
		/// starts with these values instead of DBNull. Each name is looked up with the string
		/// indexer, which yields null for a name that is not in the table, so every column listed
		/// here must exist or the assignment throws NullReferenceException. RuleID has no entry,
		/// matching its role as the auto key named in GetAutoKeyColumns.
		/// </summary>
		protected override void SetColumnDefaults(System.Data.DataTable dataTable)
		{
			// Text columns start as empty strings rather than null, so on a row that took these
			// defaults IsColumnNull is false and the s_ getters go through the base formatting
			// helper instead of returning string.Empty directly.
			dataTable.Columns["RuleName"].DefaultValue = "";
			// Active is the only bool column that starts true; every other flag below starts
			// false, so a new rule is active unless a caller clears it.
			dataTable.Columns["Active"].DefaultValue = true;
			dataTable.Columns["RuleType"].DefaultValue = 0;
			dataTable.Columns["SortID"].DefaultValue = 0;
			dataTable.Columns["SourceFolder"].DefaultValue = "";
			dataTable.Columns["SrcEntryID"].DefaultValue = "";
			dataTable.Columns["SrcStoreID"].DefaultValue = "";
			dataTable.Columns["FromAddress"].DefaultValue = "";
			dataTable.Columns["ToAddress"].DefaultValue = "";
			dataTable.Columns["CcAddress"].DefaultValue = "";
			dataTable.Columns["WhereIamEnable"].DefaultValue = false;
			dataTable.Columns["WhereIam"].DefaultValue = 0;
			dataTable.Columns["SubjectClause"].DefaultValue = 0;
			dataTable.Columns["Subject"].DefaultValue = "";
			dataTable.Columns["MessageClause"].DefaultValue = 0;
			dataTable.Columns["Message"].DefaultValue = "";
			dataTable.Columns["CategoryClause"].DefaultValue = 0;
			dataTable.Columns["Category"].DefaultValue = "";
			// Importance, Status and MsgAgeID start at non-zero values (3, 2 and 13) while most
			// other integer columns start at 0. Changing any of these changes how every newly
			// added row is initialised.
			dataTable.Columns["Importance"].DefaultValue = 3;
			dataTable.Columns["Status"].DefaultValue = 2;
			dataTable.Columns["FlagStatus"].DefaultValue = 0;
			dataTable.Columns["LastVerb"].DefaultValue = 0;
			dataTable.Columns["MsgAgeID"].DefaultValue = 13;
			dataTable.Columns["AttachmentStatus"].DefaultValue = 0;
			dataTable.Columns["MessageSizeEnable"].DefaultValue = false;
			dataTable.Columns["MessageSize"].DefaultValue = 0;
			dataTable.Columns["StatusActionEnable"].DefaultValue = false;
			dataTable.Columns["StatusAction"].DefaultValue = 0;
			dataTable.Columns["FlagStatusActionEnable"].DefaultValue = false;
			// Several action-type integers, such as FlagStatusAction, ImportanceAction,
			// ModifyCategoryType, ModifySubjectType, ReplyAction, AttachmentAction and DeleteType,
			// start at 1, whereas their matching Enable or action flags start false.
			dataTable.Columns["FlagStatusAction"].DefaultValue = 1;
			dataTable.Columns["ImportanceActionEnable"].DefaultValue = false;
			dataTable.Columns["ImportanceAction"].DefaultValue = 1;
			dataTable.Columns["ModifyCategoryEnable"].DefaultValue = false;
			dataTable.Columns["ModifyCategoryType"].DefaultValue = 1;
			dataTable.Columns["ModifyCategory"].DefaultValue = "";
			dataTable.Columns["ModifySubjectEnable"].DefaultValue = false;
			dataTable.Columns["ModifySubjectType"].DefaultValue = 1;
			dataTable.Columns["ModifySubject"].DefaultValue = "";
			dataTable.Columns["ForwardEnable"].DefaultValue = false;
			dataTable.Columns["ForwardAddress"].DefaultValue = "";
			dataTable.Columns["ReplyActionEnable"].DefaultValue = false;
			dataTable.Columns["ReplyAction"].DefaultValue = 1;
			dataTable.Columns["ReplyID"].DefaultValue = 0;
			dataTable.Columns["ExportActionEnable"].DefaultValue = false;
			dataTable.Columns["ExportType"].DefaultValue = 0;
			dataTable.Columns["ExportFolder"].DefaultValue = "";
			dataTable.Columns["AttachmentActionEnable"].DefaultValue = false;
			dataTable.Columns["AttachmentAction"].DefaultValue = 1;
			dataTable.Columns["AttachmentFolder"].DefaultValue = "";
			dataTable.Columns["PrintAction"].DefaultValue = false;
			dataTable.Columns["CopyAction"].DefaultValue = false;
			dataTable.Columns["EntryIDCopy"].DefaultValue = "";
			dataTable.Columns["StoreIDCopy"].DefaultValue = "";
			dataTable.Columns["MoveAction"].DefaultValue = false;
			dataTable.Columns["EntryIDMove"].DefaultValue = "";
			dataTable.Columns["StoreIDMove"].DefaultValue = "";
			dataTable.Columns["AlertAction"].DefaultValue = false;
			dataTable.Columns["AlertMessage"].DefaultValue = "";
			dataTable.Columns["SoundAction"].DefaultValue = false;
			dataTable.Columns["SoundFile"].DefaultValue = "";
			dataTable.Columns["RuleRunMode"].DefaultValue = 0;
			// All seven day flags start false and both time strings start empty, so a row that
			// took these defaults has none of them set.
			dataTable.Columns["RuleDayMon"].DefaultValue = false;
			dataTable.Columns["RuleDayTue"].DefaultValue = false;
			dataTable.Columns["RuleDayWed"].DefaultValue = false;
			dataTable.Columns["RuleDayThu"].DefaultValue = false;
			dataTable.Columns["RuleDayFri"].DefaultValue = false;
			dataTable.Columns["RuleDaySat"].DefaultValue = false;
			dataTable.Columns["RuleDaySun"].DefaultValue = false;
			dataTable.Columns["RuleTimeFrom"].DefaultValue = "";
			dataTable.Columns["RuleTimeTo"].DefaultValue = "";
			dataTable.Columns["HeaderClause"].DefaultValue = 0;
			dataTable.Columns["Header"].DefaultValue = "";
			dataTable.Columns["DeleteAction"].DefaultValue = false;
			dataTable.Columns["DeleteType"].DefaultValue = 1;
		}

		/// <summary>
		/// Overrides only to forward to base.AddNew. Any initial column values come from the base
		/// and the table's column defaults rather than from code here.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Clears the two clause fields before the base flush, so after FlushData this entity holds
		/// no earlier where or aggregate clause object through them.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}			
				
		/// <summary>
		/// Names RuleID as the automatically assigned key column for the base entity, matching the
		/// absence of a RuleID entry in SetColumnDefaults.
		/// </summary>
		public override string GetAutoKeyColumns()
		{
			return "RuleID";
		}

		/// <summary>
		/// Sets no filter itself and returns the boolean result of the base query's Load.
		/// </summary>
		public bool LoadAll() 
		{
			return base.Query.Load();
		}

		/// <summary>
		/// Puts the given key into the RuleID value of the where clause, then loads through the
		/// same base.Query.Load call as LoadAll and returns its result. For example,
		/// LoadByPrimaryKey(5) sets the RuleID filter value to 5 before loading.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int64 RuleID)
		{
			this.Where.RuleID.Value = RuleID;
			return base.Query.Load();
		}

		#region Properties

        /// <summary>
        /// The primary key is read and written as a 64-bit value through Getlong/Setlong, while
        /// every other integer column in this class uses the 32-bit Getint/Setint pair.
        /// </summary>
        public virtual System.Int64 RuleID
        {
            get
            {
                return base.Getlong("RuleID");
            }
            
            set
            {
                base.Setlong("RuleID", value);
            }
        }

        /// <summary>
        /// Each property in this region reads and writes the current row by column name through the
        /// base Get/Set helper for its type. The name string must match a column of the loaded
        /// table exactly.
        /// </summary>
        public virtual System.String RuleName
        {
            get
            {
                return base.Getstring("RuleName");
            }
            
            set
            {
                base.Setstring("RuleName", value);
            }
        }

        /// <summary>
        /// Read and written as a bool through Getbool/Setbool; a row that took the defaults reads
        /// true.
        /// </summary>
        public virtual System.Boolean Active
        {
            get
            {
                return base.Getbool("Active");
            }
            
            set
            {
                base.Setbool("Active", value);
            }
        }

        /// <summary>
        /// RuleType and SortID are 32-bit integers that both default to 0.
        /// </summary>
        public virtual System.Int32 RuleType
        {
            get
            {
                return base.Getint("RuleType");
            }
            
            set
            {
                base.Setint("RuleType", value);
            }
        }

        public virtual System.Int32 SortID
        {
            get
            {
                return base.Getint("SortID");
            }
            
            set
            {
                base.Setint("SortID", value);
            }
        }

        /// <summary>
        /// SourceFolder, SrcEntryID and SrcStoreID are plain strings, each defaulting to empty.
        /// </summary>
        public virtual System.String SourceFolder
        {
            get
            {
                return base.Getstring("SourceFolder");
            }
            
            set
            {
                base.Setstring("SourceFolder", value);
            }
        }

        public virtual System.String SrcEntryID
        {
            get
            {
                return base.Getstring("SrcEntryID");
            }
            
            set
            {
                base.Setstring("SrcEntryID", value);
            }
        }

        public virtual System.String SrcStoreID
        {
            get
            {
                return base.Getstring("SrcStoreID");
            }
            
            set
            {
                base.Setstring("SrcStoreID", value);
            }
        }

        /// <summary>
        /// FromAddress and ToAddress, with CcAddress further down, are strings defaulting to empty.
        /// </summary>
        public virtual System.String FromAddress
        {
            get
            {
                return base.Getstring("FromAddress");
            }
            
            set
            {
                base.Setstring("FromAddress", value);
            }
        }

        public virtual System.String ToAddress
        {
            get
            {
                return base.Getstring("ToAddress");
            }
            
            set
            {
                base.Setstring("ToAddress", value);
            }
        }

        /// <summary>
        /// WhereIamEnable is a bool stored next to the integer WhereIam; they default to false and
        /// 0.
        /// </summary>
        public virtual System.Boolean WhereIamEnable
        {
            get
            {
                return base.Getbool("WhereIamEnable");
            }
            
            set
            {
                base.Setbool("WhereIamEnable", value);
            }
        }

        public virtual System.Int32 WhereIam
        {
            get
            {
                return base.Getint("WhereIam");
            }
            
            set
            {
                base.Setint("WhereIam", value);
            }
        }

        /// <summary>
        /// SubjectClause, MessageClause and CategoryClause are integers defaulting to 0. Each sits
        /// next to a string column (Subject, Message, Category) that defaults to empty.
        /// </summary>
        public virtual System.Int32 SubjectClause
        {
            get
            {
                return base.Getint("SubjectClause");
            }
            
            set
            {
                base.Setint("SubjectClause", value);
            }
        }

        public virtual System.String Subject
        {
            get
            {
                return base.Getstring("Subject");
            }
            
            set
            {
                base.Setstring("Subject", value);
            }
        }

        public virtual System.Int32 MessageClause
        {
            get
            {
                return base.Getint("MessageClause");
            }
            
            set
            {
                base.Setint("MessageClause", value);
            }
        }

        public virtual System.String Message
        {
            get
            {
                return base.Getstring("Message");
            }
            
            set
            {
                base.Setstring("Message", value);
            }
        }

        public virtual System.Int32 CategoryClause
        {
            get
            {
                return base.Getint("CategoryClause");
            }
            
            set
            {
                base.Setint("CategoryClause", value);
            }
        }

        public virtual System.String Category
        {
            get
            {
                return base.Getstring("Category");
            }
            
            set
            {
                base.Setstring("Category", value);
            }
        }

        /// <summary>
        /// Defaults to 3 in SetColumnDefaults.
        /// </summary>
        public virtual System.Int32 Importance
        {
            get
            {
                return base.Getint("Importance");
            }
            
            set
            {
                base.Setint("Importance", value);
            }
        }

        /// <summary>
        /// Defaults to 2 in SetColumnDefaults.
        /// </summary>
        public virtual System.Int32 Status
        {
            get
            {
                return base.Getint("Status");
            }
            
            set
            {
                base.Setint("Status", value);
            }
        }

        public virtual System.Int32 FlagStatus
        {
            get
            {
                return base.Getint("FlagStatus");
            }
            
            set
            {
                base.Setint("FlagStatus", value);
            }
        }

        public virtual System.Int32 LastVerb
        {
            get
            {
                return base.Getint("LastVerb");
            }
            
            set
            {
                base.Setint("LastVerb", value);
            }
        }

        /// <summary>
        /// Defaults to 13, the only integer default above 3 in SetColumnDefaults.
        /// </summary>
        public virtual System.Int32 MsgAgeID
        {
            get
            {
                return base.Getint("MsgAgeID");
            }
            
            set
            {
                base.Setint("MsgAgeID", value);
            }
        }

        public virtual System.Int32 AttachmentStatus
        {
            get
            {
                return base.Getint("AttachmentStatus");
            }
            
            set
            {
                base.Setint("AttachmentStatus", value);
            }
        }

        /// <summary>
        /// MessageSizeEnable (default false) is stored next to the integer MessageSize (default 0).
        /// </summary>
        public virtual System.Boolean MessageSizeEnable
        {
            get
            {
                return base.Getbool("MessageSizeEnable");
            }
            
            set
            {
                base.Setbool("MessageSizeEnable", value);
            }
        }

        public virtual System.Int32 MessageSize
        {
            get
            {
                return base.Getint("MessageSize");
            }
            
            set
            {
                base.Setint("MessageSize", value);
            }
        }

        /// <summary>
        /// Each ...ActionEnable bool in this section defaults to false. Its integer partner
        /// defaults to 0 for StatusAction and to 1 for FlagStatusAction and ImportanceAction.
        /// </summary>
        public virtual System.Boolean StatusActionEnable
        {
            get
            {
                return base.Getbool("StatusActionEnable");
            }
            
            set
            {
                base.Setbool("StatusActionEnable", value);
            }
        }

        public virtual System.Int32 StatusAction
        {
            get
            {
                return base.Getint("StatusAction");
            }
            
            set
            {
                base.Setint("StatusAction", value);
            }
        }

        public virtual System.Boolean FlagStatusActionEnable
        {
            get
            {
                return base.Getbool("FlagStatusActionEnable");
            }
            
            set
            {
                base.Setbool("FlagStatusActionEnable", value);
            }
        }

        public virtual System.Int32 FlagStatusAction
        {
            get
            {
                return base.Getint("FlagStatusAction");
            }
            
            set
            {
                base.Setint("FlagStatusAction", value);
            }
        }

        public virtual System.Boolean ImportanceActionEnable
        {
            get
            {
                return base.Getbool("ImportanceActionEnable");
            }
            
            set
            {
                base.Setbool("ImportanceActionEnable", value);
            }
        }

        public virtual System.Int32 ImportanceAction
        {
            get
            {
                return base.Getint("ImportanceAction");
            }
            
            set
            {
                base.Setint("ImportanceAction", value);
            }
        }

        /// <summary>
        /// ModifyCategory and ModifySubject each span three columns: an Enable bool defaulting to
        /// false, a Type integer defaulting to 1 and a string defaulting to empty.
        /// </summary>
        public virtual System.Boolean ModifyCategoryEnable
        {
            get
            {
                return base.Getbool("ModifyCategoryEnable");
            }
            
            set
            {
                base.Setbool("ModifyCategoryEnable", value);
            }
        }

        public virtual System.Int32 ModifyCategoryType
        {
            get
            {
                return base.Getint("ModifyCategoryType");
            }
            
            set
            {
                base.Setint("ModifyCategoryType", value);
            }
        }

        public virtual System.String ModifyCategory
        {
            get
            {
                return base.Getstring("ModifyCategory");
            }
            
            set
            {
                base.Setstring("ModifyCategory", value);
            }
        }

        public virtual System.Boolean ModifySubjectEnable
        {
            get
            {
                return base.Getbool("ModifySubjectEnable");
            }
            
            set
            {
                base.Setbool("ModifySubjectEnable", value);
            }
        }

        public virtual System.Int32 ModifySubjectType
        {
            get
            {
                return base.Getint("ModifySubjectType");
            }
            
            set
            {
                base.Setint("ModifySubjectType", value);
            }
        }

        public virtual System.String ModifySubject
        {
            get
            {
                return base.Getstring("ModifySubject");
            }
            
            set
            {
                base.Setstring("ModifySubject", value);
            }
        }

        /// <summary>
        /// ForwardEnable defaults to false and ForwardAddress to empty.
        /// </summary>
        public virtual System.Boolean ForwardEnable
        {
            get
            {
                return base.Getbool("ForwardEnable");
            }
            
            set
            {
                base.Setbool("ForwardEnable", value);
            }
        }

        public virtual System.String ForwardAddress
        {
            get
            {
                return base.Getstring("ForwardAddress");
            }
            
            set
            {
                base.Setstring("ForwardAddress", value);
            }
        }

        /// <summary>
        /// ReplyActionEnable, ReplyAction and ReplyID default to false, 1 and 0.
        /// </summary>
        public virtual System.Boolean ReplyActionEnable
        {
            get
            {
                return base.Getbool("ReplyActionEnable");
            }
            
            set
            {
                base.Setbool("ReplyActionEnable", value);
            }
        }

        public virtual System.Int32 ReplyAction
        {
            get
            {
                return base.Getint("ReplyAction");
            }
            
            set
            {
                base.Setint("ReplyAction", value);
            }
        }

        public virtual System.Int32 ReplyID
        {
            get
            {
                return base.Getint("ReplyID");
            }
            
            set
            {
                base.Setint("ReplyID", value);
            }
        }

        /// <summary>
        /// ExportActionEnable, ExportType and ExportFolder default to false, 0 and empty. The
        /// attachment trio that follows defaults to false, 1 and empty.
        /// </summary>
        public virtual System.Boolean ExportActionEnable
        {
            get
            {
                return base.Getbool("ExportActionEnable");
            }
            
            set
            {
                base.Setbool("ExportActionEnable", value);
            }
        }

        public virtual System.Int32 ExportType
        {
            get
            {
                return base.Getint("ExportType");
            }
            
            set
            {
                base.Setint("ExportType", value);
            }
        }

        public virtual System.String ExportFolder
        {
            get
            {
                return base.Getstring("ExportFolder");
            }
            
            set
            {
                base.Setstring("ExportFolder", value);
            }
        }

        public virtual System.Boolean AttachmentActionEnable
        {
            get
            {
                return base.Getbool("AttachmentActionEnable");
            }
            
            set
            {
                base.Setbool("AttachmentActionEnable", value);
            }
        }

        public virtual System.Int32 AttachmentAction
        {
            get
            {
                return base.Getint("AttachmentAction");
            }
            
            set
            {
                base.Setint("AttachmentAction", value);
            }
        }

        public virtual System.String AttachmentFolder
        {
            get
            {
                return base.Getstring("AttachmentFolder");
            }
            
            set
            {
                base.Setstring("AttachmentFolder", value);
            }
        }

        /// <summary>
        /// PrintAction is a bool with no partner column, defaulting to false.
        /// </summary>
        public virtual System.Boolean PrintAction
        {
            get
            {
                return base.Getbool("PrintAction");
            }
            
            set
            {
                base.Setbool("PrintAction", value);
            }
        }

        /// <summary>
        /// CopyAction and MoveAction are bools, each followed by an EntryID and StoreID string
        /// pair. All of them default to false or empty.
        /// </summary>
        public virtual System.Boolean CopyAction
        {
            get
            {
                return base.Getbool("CopyAction");
            }
            
            set
            {
                base.Setbool("CopyAction", value);
            }
        }

        public virtual System.String EntryIDCopy
        {
            get
            {
                return base.Getstring("EntryIDCopy");
            }
            
            set
            {
                base.Setstring("EntryIDCopy", value);
            }
        }

        public virtual System.String StoreIDCopy
        {
            get
            {
                return base.Getstring("StoreIDCopy");
            }
            
            set
            {
                base.Setstring("StoreIDCopy", value);
            }
        }

        public virtual System.Boolean MoveAction
        {
            get
            {
                return base.Getbool("MoveAction");
            }
            
            set
            {
                base.Setbool("MoveAction", value);
            }
        }

        public virtual System.String EntryIDMove
        {
            get
            {
                return base.Getstring("EntryIDMove");
            }
            
            set
            {
                base.Setstring("EntryIDMove", value);
            }
        }

        public virtual System.String StoreIDMove
        {
            get
            {
                return base.Getstring("StoreIDMove");
            }
            
            set
            {
                base.Setstring("StoreIDMove", value);
            }
        }

        /// <summary>
        /// AlertAction and SoundAction are bools, each paired with a string (AlertMessage,
        /// SoundFile). They default to false and empty.
        /// </summary>
        public virtual System.Boolean AlertAction
        {
            get
            {
                return base.Getbool("AlertAction");
            }
            
            set
            {
                base.Setbool("AlertAction", value);
            }
        }

        public virtual System.String AlertMessage
        {
            get
            {
                return base.Getstring("AlertMessage");
            }
            
            set
            {
                base.Setstring("AlertMessage", value);
            }
        }

        public virtual System.Boolean SoundAction
        {
            get
            {
                return base.Getbool("SoundAction");
            }
            
            set
            {
                base.Setbool("SoundAction", value);
            }
        }

        public virtual System.String SoundFile
        {
            get
            {
                return base.Getstring("SoundFile");
            }
            
            set
            {
                base.Setstring("SoundFile", value);
            }
        }

        /// <summary>
        /// RuleRunMode is an integer defaulting to 0.
        /// </summary>
        public virtual System.Int32 RuleRunMode
        {
            get
            {
                return base.Getint("RuleRunMode");
            }
            
            set
            {
                base.Setint("RuleRunMode", value);
            }
        }

        /// <summary>
        /// One bool column per weekday, Monday through Sunday, all defaulting to false.
        /// </summary>
        public virtual System.Boolean RuleDayMon
        {
            get
            {
                return base.Getbool("RuleDayMon");
            }
            
            set
            {
                base.Setbool("RuleDayMon", value);
            }
        }

        public virtual System.Boolean RuleDayTue
        {
            get
            {
                return base.Getbool("RuleDayTue");
            }
            
            set
            {
                base.Setbool("RuleDayTue", value);
            }
        }

        public virtual System.Boolean RuleDayWed
        {
            get
            {
                return base.Getbool("RuleDayWed");
            }
            
            set
            {
                base.Setbool("RuleDayWed", value);
            }
        }

        public virtual System.Boolean RuleDayThu
        {
            get
            {
                return base.Getbool("RuleDayThu");
            }
            
            set
            {
                base.Setbool("RuleDayThu", value);
            }
        }

        public virtual System.Boolean RuleDayFri
        {
            get
            {
                return base.Getbool("RuleDayFri");
            }
            
            set
            {
                base.Setbool("RuleDayFri", value);
            }
        }

        public virtual System.Boolean RuleDaySat
        {
            get
            {
                return base.Getbool("RuleDaySat");
            }
            
            set
            {
                base.Setbool("RuleDaySat", value);
            }
        }

        public virtual System.Boolean RuleDaySun
        {
            get
            {
                return base.Getbool("RuleDaySun");
            }
            
            set
            {
                base.Setbool("RuleDaySun", value);
            }
        }

        /// <summary>
        /// RuleTimeFrom and RuleTimeTo are stored as strings, not time values, and this property
        /// does no parsing of its own. Both default to empty.
        /// </summary>
        public virtual System.String RuleTimeFrom
        {
            get
            {
                return base.Getstring("RuleTimeFrom");
            }
            
            set
            {
                base.Setstring("RuleTimeFrom", value);
            }
        }

        public virtual System.String RuleTimeTo
        {
            get
            {
                return base.Getstring("RuleTimeTo");
            }
            
            set
            {
                base.Setstring("RuleTimeTo", value);
            }
        }

        /// <summary>
        /// CcAddress comes after the schedule columns here but is defaulted alongside FromAddress
        /// and ToAddress. Property order has no effect on lookup, since every access is by name.
        /// </summary>
        public virtual System.String CcAddress
        {
            get
            {
                return base.Getstring("CcAddress");
            }
            
            set
            {
                base.Setstring("CcAddress", value);
            }
        }

        /// <summary>
        /// HeaderClause (int, default 0) and Header (string, default empty) follow the same
        /// clause-plus-text layout as Subject, Message and Category.
        /// </summary>
        public virtual System.Int32 HeaderClause
        {
            get
            {
                return base.Getint("HeaderClause");
            }
            
            set
            {
                base.Setint("HeaderClause", value);
            }
        }

        public virtual System.String Header
        {
            get
            {
                return base.Getstring("Header");
            }
            
            set
            {
                base.Setstring("Header", value);
            }
        }	

		/// <summary>
		/// DeleteAction defaults to false and DeleteType to 1.
		/// </summary>
		public virtual System.Boolean DeleteAction
		{
			get
			{
				return base.Getbool("DeleteAction");
			}
			
			set
			{
				base.Setbool("DeleteAction", value);
			}
		}	

		public virtual System.Int32 DeleteType
		{
			get
			{
				return base.Getint("DeleteType");
			}
			
			set
			{
				base.Setint("DeleteType", value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Each s_ property in this region gives a text view of one column. The getter returns
		/// string.Empty when the column is DBNull and otherwise the base helper's text form. The
		/// setter treats string.Empty as a request to store DBNull; any other text is converted
		/// through the matching base SetxAsString helper and assigned through the typed property.
		/// For example, s_RuleID = "42" stores 42 as the key, and s_RuleID = "" sets the column to
		/// null.
		/// </summary>
		public virtual string s_RuleID
		{
			get
			{
				// IsColumnNull is checked first, so the base formatting helper is called only for
				// a non-null value.
				return this.IsColumnNull("RuleID") ? string.Empty : base.GetlongAsString("RuleID");
			}
			
			set
			{
				// The comparison is string value equality, so only an exactly empty string nulls
				// the column. Whitespace such as " " and a null reference both go to the
				// conversion branch instead.
				if(string.Empty == value)
					this.SetColumnNull("RuleID");
				else
					this.RuleID = base.SetlongAsString("RuleID", value);
			}
		}
		
		/// <summary>
		/// For text columns an empty string is not kept through this path. s_RuleName = "" leaves
		/// the column DBNull, while RuleName = "" stores an empty string, so IsColumnNull tells the
		/// two apart.
		/// </summary>
		public virtual string s_RuleName
		{
			get
			{
				return this.IsColumnNull("RuleName") ? string.Empty : base.GetstringAsString("RuleName");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RuleName");
				else
					this.RuleName = base.SetstringAsString("RuleName", value);
			}
		}
		
		/// <summary>
		/// Bool columns go through GetboolAsString/SetboolAsString, so the text accepted and
		/// produced is whatever those base helpers use.
		/// </summary>
		public virtual string s_Active
		{
			get
			{
				return this.IsColumnNull("Active") ? string.Empty : base.GetboolAsString("Active");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Active");
				else
					this.Active = base.SetboolAsString("Active", value);
			}
		}
		
		/// <summary>
		/// Integer columns use GetintAsString/SetintAsString. Non-empty text reaches the helper
		/// unchanged, since nothing here checks it before the call.
		/// </summary>
		public virtual string s_RuleType
		{
			get
			{
				return this.IsColumnNull("RuleType") ? string.Empty : base.GetintAsString("RuleType");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RuleType");
				else
					this.RuleType = base.SetintAsString("RuleType", value);
			}
		}
		
		public virtual string s_SortID
		{
			get
			{
				return this.IsColumnNull("SortID") ? string.Empty : base.GetintAsString("SortID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SortID");
				else
					this.SortID = base.SetintAsString("SortID", value);
			}
		}
		
		public virtual string s_SourceFolder
		{
			get
			{
				return this.IsColumnNull("SourceFolder") ? string.Empty : base.GetstringAsString("SourceFolder");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SourceFolder");
				else
					this.SourceFolder = base.SetstringAsString("SourceFolder", value);
			}
		}
		
		public virtual string s_SrcEntryID
		{
			get
			{
				return this.IsColumnNull("SrcEntryID") ? string.Empty : base.GetstringAsString("SrcEntryID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SrcEntryID");
				else
					this.SrcEntryID = base.SetstringAsString("SrcEntryID", value);
			}
		}
		
		public virtual string s_SrcStoreID
		{
			get
			{
				return this.IsColumnNull("SrcStoreID") ? string.Empty : base.GetstringAsString("SrcStoreID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SrcStoreID");
				else
					this.SrcStoreID = base.SetstringAsString("SrcStoreID", value);
			}
		}
		
		public virtual string s_FromAddress
		{
			get
			{
				return this.IsColumnNull("FromAddress") ? string.Empty : base.GetstringAsString("FromAddress");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FromAddress");
				else
					this.FromAddress = base.SetstringAsString("FromAddress", value);
			}
		}
		
		public virtual string s_ToAddress
		{
			get
			{
				return this.IsColumnNull("ToAddress") ? string.Empty : base.GetstringAsString("ToAddress");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ToAddress");
				else
					this.ToAddress = base.SetstringAsString("ToAddress", value);
			}
		}
		
		/// <summary>
		/// The remaining s_ properties follow the same null-to-empty mapping, each using the helper
		/// pair that matches its column's type (bool, int or string).
		/// </summary>
		public virtual string s_WhereIamEnable
		{
			get
			{
				return this.IsColumnNull("WhereIamEnable") ? string.Empty : base.GetboolAsString("WhereIamEnable");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("WhereIamEnable");
				else
					this.WhereIamEnable = base.SetboolAsString("WhereIamEnable", value);
			}
		}
		
		public virtual string s_WhereIam
		{
			get
			{
				return this.IsColumnNull("WhereIam") ? string.Empty : base.GetintAsString("WhereIam");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("WhereIam");
				else
					this.WhereIam = base.SetintAsString("WhereIam", value);
			}
		}
		
		public virtual string s_SubjectClause
		{
			get
			{
				return this.IsColumnNull("SubjectClause") ? string.Empty : base.GetintAsString("SubjectClause");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SubjectClause");
				else
					this.SubjectClause = base.SetintAsString("SubjectClause", value);
			}
		}
		
		public virtual string s_Subject
		{
			get
			{
				return this.IsColumnNull("Subject") ? string.Empty : base.GetstringAsString("Subject");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Subject");
				else
					this.Subject = base.SetstringAsString("Subject", value);
			}
		}
		
		public virtual string s_MessageClause
		{
			get
			{
				return this.IsColumnNull("MessageClause") ? string.Empty : base.GetintAsString("MessageClause");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MessageClause");
				else
					this.MessageClause = base.SetintAsString("MessageClause", value);
			}
		}
		
		public virtual string s_Message
		{
			get
			{
				return this.IsColumnNull("Message") ? string.Empty : base.GetstringAsString("Message");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Message");
				else
					this.Message = base.SetstringAsString("Message", value);
			}
		}
		
		public virtual string s_CategoryClause
		{
			get
			{
				return this.IsColumnNull("CategoryClause") ? string.Empty : base.GetintAsString("CategoryClause");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CategoryClause");
				else
					this.CategoryClause = base.SetintAsString("CategoryClause", value);
			}
		}
		
		public virtual string s_Category
		{
			get
			{
				return this.IsColumnNull("Category") ? string.Empty : base.GetstringAsString("Category");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Category");
				else
					this.Category = base.SetstringAsString("Category", value);
			}
		}
		
		public virtual string s_Importance
		{
			get
			{
				return this.IsColumnNull("Importance") ? string.Empty : base.GetintAsString("Importance");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Importance");
				else
					this.Importance = base.SetintAsString("Importance", value);
			}
		}
		
		public virtual string s_Status
		{
			get
			{
				return this.IsColumnNull("Status") ? string.Empty : base.GetintAsString("Status");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Status");
				else
					this.Status = base.SetintAsString("Status", value);
			}
		}
		
		public virtual string s_FlagStatus
		{
			get
			{
				return this.IsColumnNull("FlagStatus") ? string.Empty : base.GetintAsString("FlagStatus");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FlagStatus");
				else
					this.FlagStatus = base.SetintAsString("FlagStatus", value);
			}
		}
		
		public virtual string s_LastVerb
		{
			get
			{
				return this.IsColumnNull("LastVerb") ? string.Empty : base.GetintAsString("LastVerb");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LastVerb");
				else
					this.LastVerb = base.SetintAsString("LastVerb", value);
			}
		}
		
		/// <summary>
		/// On a row that took the column defaults, s_MsgAgeID returns the text of 13 rather than an
		/// empty string. The column is null only when set to null or loaded as null.
		/// </summary>
		public virtual string s_MsgAgeID
		{
			get
			{
				return this.IsColumnNull("MsgAgeID") ? string.Empty : base.GetintAsString("MsgAgeID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MsgAgeID");
				else
					this.MsgAgeID = base.SetintAsString("MsgAgeID", value);
			}
		}
		
		public virtual string s_AttachmentStatus
		{
			get
			{
				return this.IsColumnNull("AttachmentStatus") ? string.Empty : base.GetintAsString("AttachmentStatus");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("AttachmentStatus");
				else
					this.AttachmentStatus = base.SetintAsString("AttachmentStatus", value);
			}
		}
		
		public virtual string s_MessageSizeEnable
		{
			get
			{
				return this.IsColumnNull("MessageSizeEnable") ? string.Empty : base.GetboolAsString("MessageSizeEnable");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MessageSizeEnable");
				else
					this.MessageSizeEnable = base.SetboolAsString("MessageSizeEnable", value);
			}
		}
		
		public virtual string s_MessageSize
		{
			get
			{
				return this.IsColumnNull("MessageSize") ? string.Empty : base.GetintAsString("MessageSize");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MessageSize");
				else
					this.MessageSize = base.SetintAsString("MessageSize", value);
			}
		}
		
		public virtual string s_StatusActionEnable
		{
			get
			{
				return this.IsColumnNull("StatusActionEnable") ? string.Empty : base.GetboolAsString("StatusActionEnable");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StatusActionEnable");
				else
					this.StatusActionEnable = base.SetboolAsString("StatusActionEnable", value);
			}
		}
		
		public virtual string s_StatusAction
		{
			get
			{
				return this.IsColumnNull("StatusAction") ? string.Empty : base.GetintAsString("StatusAction");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StatusAction");
				else
					this.StatusAction = base.SetintAsString("StatusAction", value);
			}
		}
		
		public virtual string s_FlagStatusActionEnable
		{
			get
			{
				return this.IsColumnNull("FlagStatusActionEnable") ? string.Empty : base.GetboolAsString("FlagStatusActionEnable");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FlagStatusActionEnable");
				else
					this.FlagStatusActionEnable = base.SetboolAsString("FlagStatusActionEnable", value);
			}
		}
		
		public virtual string s_FlagStatusAction
		{
			get
			{
				return this.IsColumnNull("FlagStatusAction") ? string.Empty : base.GetintAsString("FlagStatusAction");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FlagStatusAction");
				else
					this.FlagStatusAction = base.SetintAsString("FlagStatusAction", value);
			}
		}
		
		public virtual string s_ImportanceActionEnable
		{
			get
			{
				return this.IsColumnNull("ImportanceActionEnable") ? string.Empty : base.GetboolAsString("ImportanceActionEnable");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ImportanceActionEnable");
				else
					this.ImportanceActionEnable = base.SetboolAsString("ImportanceActionEnable", value);
			}
		}
		
		public virtual string s_ImportanceAction
		{
			get
			{
				return this.IsColumnNull("ImportanceAction") ? string.Empty : base.GetintAsString("ImportanceAction");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ImportanceAction");
				else
					this.ImportanceAction = base.SetintAsString("ImportanceAction", value);
			}
		}
		
		public virtual string s_ModifyCategoryEnable
		{
			get
			{
				return this.IsColumnNull("ModifyCategoryEnable") ? string.Empty : base.GetboolAsString("ModifyCategoryEnable");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ModifyCategoryEnable");
				else
					this.ModifyCategoryEnable = base.SetboolAsString("ModifyCategoryEnable", value);
			}
		}
		
		public virtual string s_ModifyCategoryType
		{
			get
			{
				return this.IsColumnNull("ModifyCategoryType") ? string.Empty : base.GetintAsString("ModifyCategoryType");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ModifyCategoryType");
				else
					this.ModifyCategoryType = base.SetintAsString("ModifyCategoryType", value);
			}
		}
		
		/// <summary>
		/// This is the last column with a text counterpart in this region. Columns from
		/// ModifySubjectEnable onward are reached only through their typed properties.
		/// </summary>
		public virtual string s_ModifyCategory
		{
			get
			{
				return this.IsColumnNull("ModifyCategory") ? string.Empty : base.GetstringAsString("ModifyCategory");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ModifyCategory");
				else
					this.ModifyCategory = base.SetstringAsString("ModifyCategory", value);
			}
		}		
		#endregion
    }
}
