/*
 * Wraps a block of columns of a SQLite-backed rules record as strings, adds lazily built Where and
 * Aggregate helpers, and supplies the SQL commands the base entity uses to insert, update and
 * delete rows of the Rules table. Each s_ property maps an empty string to a database NULL in both
 * directions; any other text goes through the base class's bool, int or string helper and is then
 * assigned to the typed property of the same column. The insert and update commands both get their
 * parameters from CreateParameters, so the @ names in their SQL must match what that method adds.
 * The delete command builds its single RuleID parameter itself, and both update and delete find
 * the row by RuleID, which the insert leaves out.
 */
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using MyGeneration.dOOdads.sqlite;

namespace AutoMate
{
	public abstract partial class _Rules : MyGeneration.dOOdads.sqlite.SQLiteEntity
	{

		/// <summary>
		/// Shows the ModifySubjectEnable bool column as text. The getter returns an empty string
		/// when the column is NULL and otherwise the base helper's text form of the stored bool.
		/// </summary>
		public virtual string s_ModifySubjectEnable
		{
			get
			{
				// IsColumnNull is tested first so the bool helper runs only when the column
				// actually holds a value.
				return this.IsColumnNull("ModifySubjectEnable") ? string.Empty : base.GetboolAsString("ModifySubjectEnable");
			}

			set
			{
				// Only the exact empty string clears the column. A null value is not equal to
				// string.Empty, so it skips this branch and reaches the conversion helper, and so
				// does whitespace such as " ".
				if(string.Empty == value)
					this.SetColumnNull("ModifySubjectEnable");
				else
					this.ModifySubjectEnable = base.SetboolAsString("ModifySubjectEnable", value);
			}
		}

		/// <summary>
		/// Follows the same empty-to-NULL rule, but through the int helpers. Writing "" leaves the
		/// column NULL rather than 0, and reading it back gives "".
		/// </summary>
		public virtual string s_ModifySubjectType
		{
			get
			{
				return this.IsColumnNull("ModifySubjectType") ? string.Empty : base.GetintAsString("ModifySubjectType");
			}

			set
			{
				// Because "" means NULL here, a caller who wants a stored zero has to pass "0"
				// explicitly.
				if(string.Empty == value)
					this.SetColumnNull("ModifySubjectType");
				else
					this.ModifySubjectType = base.SetintAsString("ModifySubjectType", value);
			}
		}

		/// <summary>
		/// With string columns this rule means an empty subject cannot be stored through this
		/// wrapper. Writing "" stores NULL, and reading NULL returns "", so the round trip looks
		/// unchanged.
		/// </summary>
		public virtual string s_ModifySubject
		{
			get
			{
				return this.IsColumnNull("ModifySubject") ? string.Empty : base.GetstringAsString("ModifySubject");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ModifySubject");
				else
					this.ModifySubject = base.SetstringAsString("ModifySubject", value);
			}
		}

		/// <summary>
		/// ForwardEnable and ForwardAddress are separate columns. Clearing one through "" leaves
		/// the other as it was.
		/// </summary>
		public virtual string s_ForwardEnable
		{
			get
			{
				return this.IsColumnNull("ForwardEnable") ? string.Empty : base.GetboolAsString("ForwardEnable");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ForwardEnable");
				else
					this.ForwardEnable = base.SetboolAsString("ForwardEnable", value);
			}
		}

		/// <summary>
		/// Only the exact empty string is intercepted here. Any other address text, however it is
		/// formatted, goes to SetstringAsString unchanged by this property.
		/// </summary>
		public virtual string s_ForwardAddress
		{
			get
			{
				return this.IsColumnNull("ForwardAddress") ? string.Empty : base.GetstringAsString("ForwardAddress");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ForwardAddress");
				else
					this.ForwardAddress = base.SetstringAsString("ForwardAddress", value);
			}
		}

		public virtual string s_ReplyActionEnable
		{
			get
			{
				return this.IsColumnNull("ReplyActionEnable") ? string.Empty : base.GetboolAsString("ReplyActionEnable");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ReplyActionEnable");
				else
					this.ReplyActionEnable = base.SetboolAsString("ReplyActionEnable", value);
			}
		}

		/// <summary>
		/// ReplyAction is an int column, so s_ReplyAction returns "" for NULL instead of calling
		/// GetintAsString.
		/// </summary>
		public virtual string s_ReplyAction
		{
			get
			{
				return this.IsColumnNull("ReplyAction") ? string.Empty : base.GetintAsString("ReplyAction");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ReplyAction");
				else
					this.ReplyAction = base.SetintAsString("ReplyAction", value);
			}
		}

		/// <summary>
		/// ReplyID is read and written the same way as ReplyAction. The two columns are
		/// independent, and nothing here keeps them consistent.
		/// </summary>
		public virtual string s_ReplyID
		{
			get
			{
				return this.IsColumnNull("ReplyID") ? string.Empty : base.GetintAsString("ReplyID");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ReplyID");
				else
					this.ReplyID = base.SetintAsString("ReplyID", value);
			}
		}

		public virtual string s_ExportActionEnable
		{
			get
			{
				return this.IsColumnNull("ExportActionEnable") ? string.Empty : base.GetboolAsString("ExportActionEnable");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ExportActionEnable");
				else
					this.ExportActionEnable = base.SetboolAsString("ExportActionEnable", value);
			}
		}

		/// <summary>
		/// For example, assigning "3" calls SetintAsString("ExportType", "3") and stores the
		/// returned int through ExportType, while assigning "" makes ExportType NULL.
		/// </summary>
		public virtual string s_ExportType
		{
			get
			{
				return this.IsColumnNull("ExportType") ? string.Empty : base.GetintAsString("ExportType");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ExportType");
				else
					this.ExportType = base.SetintAsString("ExportType", value);
			}
		}

		/// <summary>
		/// The folder is kept as plain text. This wrapper does no path checking; it only maps "" to
		/// NULL.
		/// </summary>
		public virtual string s_ExportFolder
		{
			get
			{
				return this.IsColumnNull("ExportFolder") ? string.Empty : base.GetstringAsString("ExportFolder");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ExportFolder");
				else
					this.ExportFolder = base.SetstringAsString("ExportFolder", value);
			}
		}

		public virtual string s_AttachmentActionEnable
		{
			get
			{
				return this.IsColumnNull("AttachmentActionEnable") ? string.Empty : base.GetboolAsString("AttachmentActionEnable");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("AttachmentActionEnable");
				else
					this.AttachmentActionEnable = base.SetboolAsString("AttachmentActionEnable", value);
			}
		}

		/// <summary>
		/// AttachmentAction is an int column and AttachmentActionEnable is a bool column, each
		/// nullable on its own.
		/// </summary>
		public virtual string s_AttachmentAction
		{
			get
			{
				return this.IsColumnNull("AttachmentAction") ? string.Empty : base.GetintAsString("AttachmentAction");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("AttachmentAction");
				else
					this.AttachmentAction = base.SetintAsString("AttachmentAction", value);
			}
		}

		public virtual string s_AttachmentFolder
		{
			get
			{
				return this.IsColumnNull("AttachmentFolder") ? string.Empty : base.GetstringAsString("AttachmentFolder");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("AttachmentFolder");
				else
					this.AttachmentFolder = base.SetstringAsString("AttachmentFolder", value);
			}
		}

		/// <summary>
		/// PrintAction is a single bool column with no companion type or target column among these
		/// wrappers.
		/// </summary>
		public virtual string s_PrintAction
		{
			get
			{
				return this.IsColumnNull("PrintAction") ? string.Empty : base.GetboolAsString("PrintAction");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PrintAction");
				else
					this.PrintAction = base.SetboolAsString("PrintAction", value);
			}
		}

		public virtual string s_CopyAction
		{
			get
			{
				return this.IsColumnNull("CopyAction") ? string.Empty : base.GetboolAsString("CopyAction");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CopyAction");
				else
					this.CopyAction = base.SetboolAsString("CopyAction", value);
			}
		}

		/// <summary>
		/// EntryIDCopy and StoreIDCopy are separate string columns. Clearing one through "" does
		/// not clear the other.
		/// </summary>
		public virtual string s_EntryIDCopy
		{
			get
			{
				return this.IsColumnNull("EntryIDCopy") ? string.Empty : base.GetstringAsString("EntryIDCopy");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("EntryIDCopy");
				else
					this.EntryIDCopy = base.SetstringAsString("EntryIDCopy", value);
			}
		}

		public virtual string s_StoreIDCopy
		{
			get
			{
				return this.IsColumnNull("StoreIDCopy") ? string.Empty : base.GetstringAsString("StoreIDCopy");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StoreIDCopy");
				else
					this.StoreIDCopy = base.SetstringAsString("StoreIDCopy", value);
			}
		}

		public virtual string s_MoveAction
		{
			get
			{
				return this.IsColumnNull("MoveAction") ? string.Empty : base.GetboolAsString("MoveAction");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MoveAction");
				else
					this.MoveAction = base.SetboolAsString("MoveAction", value);
			}
		}

		/// <summary>
		/// EntryIDMove and StoreIDMove follow the same pattern as the copy pair, each mapped
		/// through the string helpers.
		/// </summary>
		public virtual string s_EntryIDMove
		{
			get
			{
				return this.IsColumnNull("EntryIDMove") ? string.Empty : base.GetstringAsString("EntryIDMove");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("EntryIDMove");
				else
					this.EntryIDMove = base.SetstringAsString("EntryIDMove", value);
			}
		}

		public virtual string s_StoreIDMove
		{
			get
			{
				return this.IsColumnNull("StoreIDMove") ? string.Empty : base.GetstringAsString("StoreIDMove");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("StoreIDMove");
				else
					this.StoreIDMove = base.SetstringAsString("StoreIDMove", value);
			}
		}

		public virtual string s_AlertAction
		{
			get
			{
				return this.IsColumnNull("AlertAction") ? string.Empty : base.GetboolAsString("AlertAction");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("AlertAction");
				else
					this.AlertAction = base.SetboolAsString("AlertAction", value);
			}
		}

		/// <summary>
		/// An alert message that is empty text cannot be stored; "" becomes NULL and reads back as
		/// "".
		/// </summary>
		public virtual string s_AlertMessage
		{
			get
			{
				return this.IsColumnNull("AlertMessage") ? string.Empty : base.GetstringAsString("AlertMessage");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("AlertMessage");
				else
					this.AlertMessage = base.SetstringAsString("AlertMessage", value);
			}
		}

		public virtual string s_SoundAction
		{
			get
			{
				return this.IsColumnNull("SoundAction") ? string.Empty : base.GetboolAsString("SoundAction");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SoundAction");
				else
					this.SoundAction = base.SetboolAsString("SoundAction", value);
			}
		}

		public virtual string s_SoundFile
		{
			get
			{
				return this.IsColumnNull("SoundFile") ? string.Empty : base.GetstringAsString("SoundFile");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SoundFile");
				else
					this.SoundFile = base.SetstringAsString("SoundFile", value);
			}
		}

		/// <summary>
		/// RuleRunMode is read and written through the int helpers, with "" standing for NULL.
		/// </summary>
		public virtual string s_RuleRunMode
		{
			get
			{
				return this.IsColumnNull("RuleRunMode") ? string.Empty : base.GetintAsString("RuleRunMode");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RuleRunMode");
				else
					this.RuleRunMode = base.SetintAsString("RuleRunMode", value);
			}
		}

		/// <summary>
		/// Each weekday is its own bool column. Setting s_RuleDayMon to "" makes Monday NULL, and
		/// the getter then reports "" rather than a false value.
		/// </summary>
		public virtual string s_RuleDayMon
		{
			get
			{
				return this.IsColumnNull("RuleDayMon") ? string.Empty : base.GetboolAsString("RuleDayMon");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RuleDayMon");
				else
					this.RuleDayMon = base.SetboolAsString("RuleDayMon", value);
			}
		}

		public virtual string s_RuleDayTue
		{
			get
			{
				return this.IsColumnNull("RuleDayTue") ? string.Empty : base.GetboolAsString("RuleDayTue");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RuleDayTue");
				else
					this.RuleDayTue = base.SetboolAsString("RuleDayTue", value);
			}
		}

		public virtual string s_RuleDayWed
		{
			get
			{
				return this.IsColumnNull("RuleDayWed") ? string.Empty : base.GetboolAsString("RuleDayWed");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RuleDayWed");
				else
					this.RuleDayWed = base.SetboolAsString("RuleDayWed", value);
			}
		}

		public virtual string s_RuleDayThu
		{
			get
			{
				return this.IsColumnNull("RuleDayThu") ? string.Empty : base.GetboolAsString("RuleDayThu");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RuleDayThu");
				else
					this.RuleDayThu = base.SetboolAsString("RuleDayThu", value);
			}
		}

		public virtual string s_RuleDayFri
		{
			get
			{
				return this.IsColumnNull("RuleDayFri") ? string.Empty : base.GetboolAsString("RuleDayFri");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RuleDayFri");
				else
					this.RuleDayFri = base.SetboolAsString("RuleDayFri", value);
			}
		}

		public virtual string s_RuleDaySat
		{
			get
			{
				return this.IsColumnNull("RuleDaySat") ? string.Empty : base.GetboolAsString("RuleDaySat");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RuleDaySat");
				else
					this.RuleDaySat = base.SetboolAsString("RuleDaySat", value);
			}
		}

		public virtual string s_RuleDaySun
		{
			get
			{
				return this.IsColumnNull("RuleDaySun") ? string.Empty : base.GetboolAsString("RuleDaySun");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RuleDaySun");
				else
					this.RuleDaySun = base.SetboolAsString("RuleDaySun", value);
			}
		}

		/// <summary>
		/// The start time is held in a string column and passes through GetstringAsString without
		/// being parsed as a time.
		/// </summary>
		public virtual string s_RuleTimeFrom
		{
			get
			{
				return this.IsColumnNull("RuleTimeFrom") ? string.Empty : base.GetstringAsString("RuleTimeFrom");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RuleTimeFrom");
				else
					this.RuleTimeFrom = base.SetstringAsString("RuleTimeFrom", value);
			}
		}

		/// <summary>
		/// RuleTimeTo is independent of RuleTimeFrom, and nothing in these wrappers checks the
		/// order of the two values.
		/// </summary>
		public virtual string s_RuleTimeTo
		{
			get
			{
				return this.IsColumnNull("RuleTimeTo") ? string.Empty : base.GetstringAsString("RuleTimeTo");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RuleTimeTo");
				else
					this.RuleTimeTo = base.SetstringAsString("RuleTimeTo", value);
			}
		}

		public virtual string s_CcAddress
		{
			get
			{
				return this.IsColumnNull("CcAddress") ? string.Empty : base.GetstringAsString("CcAddress");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("CcAddress");
				else
					this.CcAddress = base.SetstringAsString("CcAddress", value);
			}
		}

		/// <summary>
		/// HeaderClause is an int column that sits beside the Header string column. Each is cleared
		/// separately by assigning "".
		/// </summary>
		public virtual string s_HeaderClause
		{
			get
			{
				return this.IsColumnNull("HeaderClause") ? string.Empty : base.GetintAsString("HeaderClause");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("HeaderClause");
				else
					this.HeaderClause = base.SetintAsString("HeaderClause", value);
			}
		}

		public virtual string s_Header
		{
			get
			{
				return this.IsColumnNull("Header") ? string.Empty : base.GetstringAsString("Header");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Header");
				else
					this.Header = base.SetstringAsString("Header", value);
			}
		}

		public virtual string s_DeleteAction
		{
			get
			{
				return this.IsColumnNull("DeleteAction") ? string.Empty : base.GetboolAsString("DeleteAction");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DeleteAction");
				else
					this.DeleteAction = base.SetboolAsString("DeleteAction", value);
			}
		}

		/// <summary>
		/// DeleteType is an int column that sits beside the DeleteAction bool column. Both follow
		/// the empty-to-NULL rule.
		/// </summary>
		public virtual string s_DeleteType
		{
			get
			{
				return this.IsColumnNull("DeleteType") ? string.Empty : base.GetintAsString("DeleteType");
			}

			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DeleteType");
				else
					this.DeleteType = base.SetintAsString("DeleteType", value);
			}
		}

		/// <summary>
		/// Creates the where helper on first access and caches it in _whereClause, so every later
		/// read returns the same object along with any conditions already set on it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// The null test means the helper is built from this entity only once per instance.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		/// <summary>
		/// Builds and caches the aggregate helper the same way as Where, so settings made on it
		/// persist across reads.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}

		/// <summary>
		/// Builds the INSERT for the Rules table. RuleID is not in the column list, so the new row
		/// gets its RuleID from the database rather than from this entity.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			// A new command is built on each call. This method sets no connection or transaction;
			// it only returns the command to its caller.
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			// The bracketed column list and the VALUES list pair up by position. A new column must
			// be added to both at the same place, and under a matching @ name that
			// CreateParameters supplies. The escaped line breaks and tabs are only whitespace
			// inside the SQL.
			cmd.CommandText = "INSERT INTO [Rules]\r\n\t\t\t(\r\n\t\t\t\t[RuleName],\r\n\t\t\t\t[Active],\r\n\t\t\t\t[RuleType],\r\n\t\t\t\t[SortID],\r\n\t\t\t\t[SourceFolder],\r\n\t\t\t\t[SrcEntryID],\r\n\t\t\t\t[SrcStoreID],\r\n\t\t\t\t[FromAddress],\r\n\t\t\t\t[ToAddress],\r\n\t\t\t\t[WhereIamEnable],\r\n\t\t\t\t[WhereIam],\r\n\t\t\t\t[SubjectClause],\r\n\t\t\t\t[Subject],\r\n\t\t\t\t[MessageClause],\r\n\t\t\t\t[Message],\r\n\t\t\t\t[CategoryClause],\r\n\t\t\t\t[Category],\r\n\t\t\t\t[Importance],\r\n\t\t\t\t[Status],\r\n\t\t\t\t[FlagStatus],\r\n\t\t\t\t[LastVerb],\r\n\t\t\t\t[MsgAgeID],\r\n\t\t\t\t[AttachmentStatus],\r\n\t\t\t\t[MessageSizeEnable],\r\n\t\t\t\t[MessageSize],\r\n\t\t\t\t[StatusActionEnable],\r\n\t\t\t\t[StatusAction],\r\n\t\t\t\t[FlagStatusActionEnable],\r\n\t\t\t\t[FlagStatusAction],\r\n\t\t\t\t[ImportanceActionEnable],\r\n\t\t\t\t[ImportanceAction],\r\n\t\t\t\t[ModifyCategoryEnable],\r\n\t\t\t\t[ModifyCategoryType],\r\n\t\t\t\t[ModifyCategory],\r\n\t\t\t\t[ModifySubjectEnable],\r\n\t\t\t\t[ModifySubjectType],\r\n\t\t\t\t[ModifySubject],\r\n\t\t\t\t[ForwardEnable],\r\n\t\t\t\t[ForwardAddress],\r\n\t\t\t\t[ReplyActionEnable],\r\n\t\t\t\t[ReplyAction],\r\n\t\t\t\t[ReplyID],\r\n\t\t\t\t[ExportActionEnable],\r\n\t\t\t\t[ExportType],\r\n\t\t\t\t[ExportFolder],\r\n\t\t\t\t[AttachmentActionEnable],\r\n\t\t\t\t[AttachmentAction],\r\n\t\t\t\t[AttachmentFolder],\r\n\t\t\t\t[PrintAction],\r\n\t\t\t\t[CopyAction],\r\n\t\t\t\t[EntryIDCopy],\r\n\t\t\t\t[StoreIDCopy],\r\n\t\t\t\t[MoveAction],\r\n\t\t\t\t[EntryIDMove],\r\n\t\t\t\t[StoreIDMove],\r\n\t\t\t\t[AlertAction],\r\n\t\t\t\t[AlertMessage],\r\n\t\t\t\t[SoundAction],\r\n\t\t\t\t[SoundFile],\r\n\t\t\t\t[RuleRunMode],\r\n\t\t\t\t[RuleDayMon],\r\n\t\t\t\t[RuleDayTue],\r\n\t\t\t\t[RuleDayWed],\r\n\t\t\t\t[RuleDayThu],\r\n\t\t\t\t[RuleDayFri],\r\n\t\t\t\t[RuleDaySat],\r\n\t\t\t\t[RuleDaySun],\r\n\t\t\t\t[RuleTimeFrom],\r\n\t\t\t\t[RuleTimeTo],\r\n\t\t\t\t[CcAddress],\r\n\t\t\t\t[HeaderClause],\r\n\t\t\t\t[Header],\r\n\t\t\t\t[DeleteAction],\r\n\t\t\t\t[DeleteType]\r\n\t\t\t)\r\n\t\t\tVALUES\r\n\t\t\t(\r\n\t\t\t\t@RuleName,\r\n\t\t\t\t@Active,\r\n\t\t\t\t@RuleType,\r\n\t\t\t\t@SortID,\r\n\t\t\t\t@SourceFolder,\r\n\t\t\t\t@SrcEntryID,\r\n\t\t\t\t@SrcStoreID,\r\n\t\t\t\t@FromAddress,\r\n\t\t\t\t@ToAddress,\r\n\t\t\t\t@WhereIamEnable,\r\n\t\t\t\t@WhereIam,\r\n\t\t\t\t@SubjectClause,\r\n\t\t\t\t@Subject,\r\n\t\t\t\t@MessageClause,\r\n\t\t\t\t@Message,\r\n\t\t\t\t@CategoryClause,\r\n\t\t\t\t@Category,\r\n\t\t\t\t@Importance,\r\n\t\t\t\t@Status,\r\n\t\t\t\t@FlagStatus,\r\n\t\t\t\t@LastVerb,\r\n\t\t\t\t@MsgAgeID,\r\n\t\t\t\t@AttachmentStatus,\r\n\t\t\t\t@MessageSizeEnable,\r\n\t\t\t\t@MessageSize,\r\n\t\t\t\t@StatusActionEnable,\r\n\t\t\t\t@StatusAction,\r\n\t\t\t\t@FlagStatusActionEnable,\r\n\t\t\t\t@FlagStatusAction,\r\n\t\t\t\t@ImportanceActionEnable,\r\n\t\t\t\t@ImportanceAction,\r\n\t\t\t\t@ModifyCategoryEnable,\r\n\t\t\t\t@ModifyCategoryType,\r\n\t\t\t\t@ModifyCategory,\r\n\t\t\t\t@ModifySubjectEnable,\r\n\t\t\t\t@ModifySubjectType,\r\n\t\t\t\t@ModifySubject,\r\n\t\t\t\t@ForwardEnable,\r\n\t\t\t\t@ForwardAddress,\r\n\t\t\t\t@ReplyActionEnable,\r\n\t\t\t\t@ReplyAction,\r\n\t\t\t\t@ReplyID,\r\n\t\t\t\t@ExportActionEnable,\r\n\t\t\t\t@ExportType,\r\n\t\t\t\t@ExportFolder,\r\n\t\t\t\t@AttachmentActionEnable,\r\n\t\t\t\t@AttachmentAction,\r\n\t\t\t\t@AttachmentFolder,\r\n\t\t\t\t@PrintAction,\r\n\t\t\t\t@CopyAction,\r\n\t\t\t\t@EntryIDCopy,\r\n\t\t\t\t@StoreIDCopy,\r\n\t\t\t\t@MoveAction,\r\n\t\t\t\t@EntryIDMove,\r\n\t\t\t\t@StoreIDMove,\r\n\t\t\t\t@AlertAction,\r\n\t\t\t\t@AlertMessage,\r\n\t\t\t\t@SoundAction,\r\n\t\t\t\t@SoundFile,\r\n\t\t\t\t@RuleRunMode,\r\n\t\t\t\t@RuleDayMon,\r\n\t\t\t\t@RuleDayTue,\r\n\t\t\t\t@RuleDayWed,\r\n\t\t\t\t@RuleDayThu,\r\n\t\t\t\t@RuleDayFri,\r\n\t\t\t\t@RuleDaySat,\r\n\t\t\t\t@RuleDaySun,\r\n\t\t\t\t@RuleTimeFrom,\r\n\t\t\t\t@RuleTimeTo,\r\n\t\t\t\t@CcAddress,\r\n\t\t\t\t@HeaderClause,\r\n\t\t\t\t@Header,\r\n\t\t\t\t@DeleteAction,\r\n\t\t\t\t@DeleteType\r\n\t\t\t)";
			
			// CreateParameters attaches the parameters that the @ names above refer to. The update
			// command uses the same call.
			this.CreateParameters(cmd);
		
			return cmd;
		}

		/// <summary>
		/// Builds the UPDATE that rewrites every non-key column of one row, chosen by RuleID.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			// Each call builds a fresh command object, just as the insert does.
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			// The SET list must stay in step with the insert's column list and with
			// CreateParameters. If no row has the given RuleID, the statement changes nothing.
			cmd.CommandText = "UPDATE [Rules] SET \r\n\t\t\t\t[RuleName]=@RuleName,\r\n\t\t\t\t[Active]=@Active,\r\n\t\t\t\t[RuleType]=@RuleType,\r\n\t\t\t\t[SortID]=@SortID,\r\n\t\t\t\t[SourceFolder]=@SourceFolder,\r\n\t\t\t\t[SrcEntryID]=@SrcEntryID,\r\n\t\t\t\t[SrcStoreID]=@SrcStoreID,\r\n\t\t\t\t[FromAddress]=@FromAddress,\r\n\t\t\t\t[ToAddress]=@ToAddress,\r\n\t\t\t\t[WhereIamEnable]=@WhereIamEnable,\r\n\t\t\t\t[WhereIam]=@WhereIam,\r\n\t\t\t\t[SubjectClause]=@SubjectClause,\r\n\t\t\t\t[Subject]=@Subject,\r\n\t\t\t\t[MessageClause]=@MessageClause,\r\n\t\t\t\t[Message]=@Message,\r\n\t\t\t\t[CategoryClause]=@CategoryClause,\r\n\t\t\t\t[Category]=@Category,\r\n\t\t\t\t[Importance]=@Importance,\r\n\t\t\t\t[Status]=@Status,\r\n\t\t\t\t[FlagStatus]=@FlagStatus,\r\n\t\t\t\t[LastVerb]=@LastVerb,\r\n\t\t\t\t[MsgAgeID]=@MsgAgeID,\r\n\t\t\t\t[AttachmentStatus]=@AttachmentStatus,\r\n\t\t\t\t[MessageSizeEnable]=@MessageSizeEnable,\r\n\t\t\t\t[MessageSize]=@MessageSize,\r\n\t\t\t\t[StatusActionEnable]=@StatusActionEnable,\r\n\t\t\t\t[StatusAction]=@StatusAction,\r\n\t\t\t\t[FlagStatusActionEnable]=@FlagStatusActionEnable,\r\n\t\t\t\t[FlagStatusAction]=@FlagStatusAction,\r\n\t\t\t\t[ImportanceActionEnable]=@ImportanceActionEnable,\r\n\t\t\t\t[ImportanceAction]=@ImportanceAction,\r\n\t\t\t\t[ModifyCategoryEnable]=@ModifyCategoryEnable,\r\n\t\t\t\t[ModifyCategoryType]=@ModifyCategoryType,\r\n\t\t\t\t[ModifyCategory]=@ModifyCategory,\r\n\t\t\t\t[ModifySubjectEnable]=@ModifySubjectEnable,\r\n\t\t\t\t[ModifySubjectType]=@ModifySubjectType,\r\n\t\t\t\t[ModifySubject]=@ModifySubject,\r\n\t\t\t\t[ForwardEnable]=@ForwardEnable,\r\n\t\t\t\t[ForwardAddress]=@ForwardAddress,\r\n\t\t\t\t[ReplyActionEnable]=@ReplyActionEnable,\r\n\t\t\t\t[ReplyAction]=@ReplyAction,\r\n\t\t\t\t[ReplyID]=@ReplyID,\r\n\t\t\t\t[ExportActionEnable]=@ExportActionEnable,\r\n\t\t\t\t[ExportType]=@ExportType,\r\n\t\t\t\t[ExportFolder]=@ExportFolder,\r\n\t\t\t\t[AttachmentActionEnable]=@AttachmentActionEnable,\r\n\t\t\t\t[AttachmentAction]=@AttachmentAction,\r\n\t\t\t\t[AttachmentFolder]=@AttachmentFolder,\r\n\t\t\t\t[PrintAction]=@PrintAction,\r\n\t\t\t\t[CopyAction]=@CopyAction,\r\n\t\t\t\t[EntryIDCopy]=@EntryIDCopy,\r\n\t\t\t\t[StoreIDCopy]=@StoreIDCopy,\r\n\t\t\t\t[MoveAction]=@MoveAction,\r\n\t\t\t\t[EntryIDMove]=@EntryIDMove,\r\n\t\t\t\t[StoreIDMove]=@StoreIDMove,\r\n\t\t\t\t[AlertAction]=@AlertAction,\r\n\t\t\t\t[AlertMessage]=@AlertMessage,\r\n\t\t\t\t[SoundAction]=@SoundAction,\r\n\t\t\t\t[SoundFile]=@SoundFile,\r\n\t\t\t\t[RuleRunMode]=@RuleRunMode,\r\n\t\t\t\t[RuleDayMon]=@RuleDayMon,\r\n\t\t\t\t[RuleDayTue]=@RuleDayTue,\r\n\t\t\t\t[RuleDayWed]=@RuleDayWed,\r\n\t\t\t\t[RuleDayThu]=@RuleDayThu,\r\n\t\t\t\t[RuleDayFri]=@RuleDayFri,\r\n\t\t\t\t[RuleDaySat]=@RuleDaySat,\r\n\t\t\t\t[RuleDaySun]=@RuleDaySun,\r\n\t\t\t\t[RuleTimeFrom]=@RuleTimeFrom,\r\n\t\t\t\t[RuleTimeTo]=@RuleTimeTo,\r\n\t\t\t\t[CcAddress]=@CcAddress,\r\n\t\t\t\t[HeaderClause]=@HeaderClause,\r\n\t\t\t\t[Header]=@Header,\r\n\t\t\t\t[DeleteAction]=@DeleteAction,\r\n\t\t\t\t[DeleteType]=@DeleteType\r\n\t\t\tWHERE\r\n\t\t\t\t[RuleID]=@RuleID";
			
			// Reuses the insert's parameter setup, so @RuleID used in the WHERE clause also has to
			// come from CreateParameters.
			this.CreateParameters(cmd);

			return cmd;
		}
	
		/// <summary>
		/// Builds the DELETE for one row, keyed only on RuleID, and sets up its single parameter
		/// here instead of calling CreateParameters.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			// Only @RuleID appears in this statement, so no other column values are bound.
			cmd.CommandText = "DELETE FROM [Rules] \r\n\t\t\tWHERE\r\n\t\t\t\t[RuleID]=@RuleID";
			DbParameter p;
			// Parameters.RuleID is added to the command, and the index returned by Add is used to
			// fetch it back as a DbParameter so its source mapping can be set.
			int index = cmd.Parameters.Add(Parameters.RuleID);
			p = cmd.Parameters[index];
				 // SourceColumn ties the parameter to the row's RuleID column, so the value comes
				 // from the row being processed rather than being set by hand.
				 p.SourceColumn = "RuleID";
				 // SourceVersion Current takes the RuleID from the row's current version.
				 p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	}
}
