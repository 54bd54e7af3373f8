/*
 * Supplies the name and parameter tables for the rule entity on the dOOdads SQLiteEntity base:
 * typed SQLite command parameters, constants for column names, property names and s_-prefixed
 * property names, and lookups that translate between column and property names. ColumnNames and
 * PropertyNames each build their own private static Hashtable on the first lookup and reuse it
 * afterwards, so nothing has to be set up in advance. Column and property names are identical
 * strings here, so a translation returns its input for a known name and null for anything else.
 * Parameters holds no state; every read creates a new parameter.
 */
using System;
using System.Data;
using System.Data.SQLite;
using MyGeneration.dOOdads.sqlite;
namespace AutoMate
{
	public abstract partial class _Rules : SQLiteEntity
	{
		#region Parameters
		protected partial class Parameters 
		{
			
			/// <summary>
			/// Each property in Parameters is a factory, not a cached field: every read builds a
			/// new SQLiteParameter. Setting Value on one parameter never changes a parameter read
			/// later, and two commands built in turn each get their own object.
			/// </summary>
			public static SQLiteParameter ForwardAddress
			{
				// The parameter name is the column name with an "@" prefix, so a command's SQL
				// text must use exactly "@ForwardAddress" for this parameter to bind.
				// DbType.String carries the address as text.
				get { return new SQLiteParameter("@ForwardAddress", DbType.String);	} 
			}
			
			/// <summary>
			/// Names ending in "Enable" are typed DbType.Boolean, so the column holds an on/off
			/// switch for the action named before it. Its settings are stored in separate columns,
			/// such as ReplyAction and ReplyID below.
			/// </summary>
			public static SQLiteParameter ReplyActionEnable
			{
				// Renaming this parameter means changing every SQL statement that refers to
				// "@ReplyActionEnable", because binding matches on the name string.
				get { return new SQLiteParameter("@ReplyActionEnable", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter ReplyAction
			{
				// ReplyAction is an Int32 rather than a string, so the column stores a numeric
				// code. What each number means is decided by the code that reads the rule, not
				// here.
				get { return new SQLiteParameter("@ReplyAction", DbType.Int32);	} 
			}
			
			public static SQLiteParameter ReplyID
			{
				// ReplyID is also Int32, so it stores a number rather than text.
				get { return new SQLiteParameter("@ReplyID", DbType.Int32);	} 
			}
			
			public static SQLiteParameter ExportActionEnable
			{
				// ExportActionEnable, ExportType and ExportFolder form one group: a Boolean
				// switch, an Int32 choice and a String folder path.
				get { return new SQLiteParameter("@ExportActionEnable", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter ExportType
			{
				// ExportType, like the other "Type" and "Action" integer parameters, is passed as
				// a raw Int32 with no range check here. Any value reaches the database unchanged.
				get { return new SQLiteParameter("@ExportType", DbType.Int32);	} 
			}
			
			public static SQLiteParameter ExportFolder
			{
				// ExportFolder is a free-text DbType.String, so a null or empty value is passed
				// through as given. Any check that the folder exists has to happen before the
				// value is bound.
				get { return new SQLiteParameter("@ExportFolder", DbType.String);	} 
			}
			
			public static SQLiteParameter AttachmentActionEnable
			{
				// The attachment group follows the same switch, code and folder pattern as the
				// export group above.
				get { return new SQLiteParameter("@AttachmentActionEnable", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter AttachmentAction
			{
				get { return new SQLiteParameter("@AttachmentAction", DbType.Int32);	} 
			}
			
			public static SQLiteParameter AttachmentFolder
			{
				get { return new SQLiteParameter("@AttachmentFolder", DbType.String);	} 
			}
			
			public static SQLiteParameter PrintAction
			{
				// PrintAction is a Boolean with no separate "Enable" partner. The flag itself
				// switches printing on or off.
				get { return new SQLiteParameter("@PrintAction", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter CopyAction
			{
				// CopyAction is a Boolean switch. Its target is named by the EntryIDCopy and
				// StoreIDCopy strings that follow, so all three go together when saving a copy
				// action.
				get { return new SQLiteParameter("@CopyAction", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter EntryIDCopy
			{
				// EntryIDCopy and StoreIDCopy are both DbType.String. The two identifiers are
				// stored as text and must be written as a pair for the copy target to be complete.
				get { return new SQLiteParameter("@EntryIDCopy", DbType.String);	} 
			}
			
			public static SQLiteParameter StoreIDCopy
			{
				get { return new SQLiteParameter("@StoreIDCopy", DbType.String);	} 
			}
			
			public static SQLiteParameter MoveAction
			{
				// MoveAction mirrors the copy group: a Boolean switch plus the EntryIDMove and
				// StoreIDMove text identifiers for the destination.
				get { return new SQLiteParameter("@MoveAction", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter EntryIDMove
			{
				get { return new SQLiteParameter("@EntryIDMove", DbType.String);	} 
			}
			
			public static SQLiteParameter StoreIDMove
			{
				get { return new SQLiteParameter("@StoreIDMove", DbType.String);	} 
			}
			
			public static SQLiteParameter AlertAction
			{
				// AlertAction and AlertMessage pair a Boolean switch with the text of the alert,
				// in the same way SoundAction pairs with SoundFile below.
				get { return new SQLiteParameter("@AlertAction", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter AlertMessage
			{
				get { return new SQLiteParameter("@AlertMessage", DbType.String);	} 
			}
			
			public static SQLiteParameter SoundAction
			{
				get { return new SQLiteParameter("@SoundAction", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter SoundFile
			{
				// SoundFile is plain text, so any path format the reading code accepts is stored
				// unchanged.
				get { return new SQLiteParameter("@SoundFile", DbType.String);	} 
			}
			
			public static SQLiteParameter RuleRunMode
			{
				// RuleRunMode is an Int32 code. Together with the seven day flags and the time
				// range that follow, it describes when the rule runs.
				get { return new SQLiteParameter("@RuleRunMode", DbType.Int32);	} 
			}
			
			public static SQLiteParameter RuleDayMon
			{
				// There is one Boolean parameter for each weekday from Monday to Sunday, so a
				// schedule is stored as seven independent flags rather than a bitmask. Any
				// combination, including all false, can be saved.
				get { return new SQLiteParameter("@RuleDayMon", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter RuleDayTue
			{
				get { return new SQLiteParameter("@RuleDayTue", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter RuleDayWed
			{
				get { return new SQLiteParameter("@RuleDayWed", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter RuleDayThu
			{
				get { return new SQLiteParameter("@RuleDayThu", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter RuleDayFri
			{
				get { return new SQLiteParameter("@RuleDayFri", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter RuleDaySat
			{
				get { return new SQLiteParameter("@RuleDaySat", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter RuleDaySun
			{
				get { return new SQLiteParameter("@RuleDaySun", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter RuleTimeFrom
			{
				// RuleTimeFrom and RuleTimeTo are typed DbType.String, not a date or time type.
				// The bounds are stored as text, and code that compares them must parse or compare
				// the text itself.
				get { return new SQLiteParameter("@RuleTimeFrom", DbType.String);	} 
			}
			
			public static SQLiteParameter RuleTimeTo
			{
				get { return new SQLiteParameter("@RuleTimeTo", DbType.String);	} 
			}
			
			public static SQLiteParameter CcAddress
			{
				// CcAddress is a String like ForwardAddress. The parameter applies no address
				// format check.
				get { return new SQLiteParameter("@CcAddress", DbType.String);	} 
			}
			
			public static SQLiteParameter HeaderClause
			{
				// HeaderClause (Int32) and Header (String) pair a numeric choice with a text
				// value. The same clause-and-value shape appears in the SubjectClause/Subject,
				// MessageClause/Message and CategoryClause/Category columns listed in ColumnNames.
				get { return new SQLiteParameter("@HeaderClause", DbType.Int32);	} 
			}
			
			public static SQLiteParameter Header
			{
				get { return new SQLiteParameter("@Header", DbType.String);	} 
			}
			
			public static SQLiteParameter DeleteAction
			{
				// DeleteAction is the Boolean switch, and DeleteType is the Int32 code that
				// selects how the delete is done.
				get { return new SQLiteParameter("@DeleteAction", DbType.Boolean);	} 
			}
			
			public static SQLiteParameter DeleteType
			{
				get { return new SQLiteParameter("@DeleteType", DbType.Int32);	} 
			}
			
		}
		#endregion
	
		#region ColumnNames
		/// <summary>
		/// ColumnNames lists the database column names of the rule table as constants, so queries
		/// and row lookups can refer to a column by a compiler-checked identifier instead of a
		/// repeated literal. It also translates a column name to its property name through
		/// ToPropertyName.
		/// </summary>
		public class ColumnNames
		{  
			/// <summary>
			/// Each constant's value is the exact column name. These strings are also the Hashtable
			/// keys used by ToPropertyName, so changing a value changes which input string is
			/// recognised.
			/// </summary>
			public const string RuleID = "RuleID";
			public const string RuleName = "RuleName";
			public const string Active = "Active";
			public const string RuleType = "RuleType";
			public const string SortID = "SortID";
			/// <summary>
			/// SourceFolder, SrcEntryID and SrcStoreID describe where the rule takes items from, in
			/// the same entry-plus-store identifier pattern used by the copy and move targets.
			/// </summary>
			public const string SourceFolder = "SourceFolder";
			public const string SrcEntryID = "SrcEntryID";
			public const string SrcStoreID = "SrcStoreID";
			public const string FromAddress = "FromAddress";
			public const string ToAddress = "ToAddress";
			/// <summary>
			/// WhereIamEnable and WhereIam follow the switch-plus-value naming used throughout this
			/// table.
			/// </summary>
			public const string WhereIamEnable = "WhereIamEnable";
			public const string WhereIam = "WhereIam";
			public const string SubjectClause = "SubjectClause";
			public const string Subject = "Subject";
			public const string MessageClause = "MessageClause";
			public const string Message = "Message";
			public const string CategoryClause = "CategoryClause";
			public const string Category = "Category";
			public const string Importance = "Importance";
			public const string Status = "Status";
			public const string FlagStatus = "FlagStatus";
			public const string LastVerb = "LastVerb";
			public const string MsgAgeID = "MsgAgeID";
			public const string AttachmentStatus = "AttachmentStatus";
			/// <summary>
			/// MessageSizeEnable gates MessageSize, just as the other "Enable" columns gate the
			/// value after them.
			/// </summary>
			public const string MessageSizeEnable = "MessageSizeEnable";
			public const string MessageSize = "MessageSize";
			public const string StatusActionEnable = "StatusActionEnable";
			public const string StatusAction = "StatusAction";
			public const string FlagStatusActionEnable = "FlagStatusActionEnable";
			public const string FlagStatusAction = "FlagStatusAction";
			public const string ImportanceActionEnable = "ImportanceActionEnable";
			public const string ImportanceAction = "ImportanceAction";
			public const string ModifyCategoryEnable = "ModifyCategoryEnable";
			public const string ModifyCategoryType = "ModifyCategoryType";
			public const string ModifyCategory = "ModifyCategory";
			public const string ModifySubjectEnable = "ModifySubjectEnable";
			public const string ModifySubjectType = "ModifySubjectType";
			public const string ModifySubject = "ModifySubject";
			/// <summary>
			/// ForwardEnable is listed as a column even though the Parameters factories shown here
			/// start from ForwardAddress. The name tables and the parameter factories are separate
			/// lists and are not generated from one another.
			/// </summary>
			public const string ForwardEnable = "ForwardEnable";
			public const string ForwardAddress = "ForwardAddress";
			public const string ReplyActionEnable = "ReplyActionEnable";
			public const string ReplyAction = "ReplyAction";
			public const string ReplyID = "ReplyID";
			public const string ExportActionEnable = "ExportActionEnable";
			public const string ExportType = "ExportType";
			public const string ExportFolder = "ExportFolder";
			public const string AttachmentActionEnable = "AttachmentActionEnable";
			public const string AttachmentAction = "AttachmentAction";
			public const string AttachmentFolder = "AttachmentFolder";
			public const string PrintAction = "PrintAction";
			public const string CopyAction = "CopyAction";
			public const string EntryIDCopy = "EntryIDCopy";
			public const string StoreIDCopy = "StoreIDCopy";
			public const string MoveAction = "MoveAction";
			public const string EntryIDMove = "EntryIDMove";
			public const string StoreIDMove = "StoreIDMove";
			public const string AlertAction = "AlertAction";
			public const string AlertMessage = "AlertMessage";
			public const string SoundAction = "SoundAction";
			public const string SoundFile = "SoundFile";
			public const string RuleRunMode = "RuleRunMode";
			public const string RuleDayMon = "RuleDayMon";
			public const string RuleDayTue = "RuleDayTue";
			public const string RuleDayWed = "RuleDayWed";
			public const string RuleDayThu = "RuleDayThu";
			public const string RuleDayFri = "RuleDayFri";
			public const string RuleDaySat = "RuleDaySat";
			public const string RuleDaySun = "RuleDaySun";
			public const string RuleTimeFrom = "RuleTimeFrom";
			public const string RuleTimeTo = "RuleTimeTo";
			public const string CcAddress = "CcAddress";
			public const string HeaderClause = "HeaderClause";
			public const string Header = "Header";
			public const string DeleteAction = "DeleteAction";
			public const string DeleteType = "DeleteType";
			
			/// <summary>
			/// Translates a column name into the matching property name. Lookup is a case-sensitive
			/// string match: ToPropertyName("ReplyID") returns "ReplyID", while "replyid" or any
			/// unlisted name returns null. A null argument makes the Hashtable indexer throw
			/// ArgumentNullException.
			/// </summary>
			static public string ToPropertyName( string columnName )
			{
				// The table is built on the first call only. Later calls find the static field
				// already set and go straight to the lookup, so each call after the first is a
				// single hash lookup.
				if (_Rules.ColumnNames.ht == null)
				{
					// A non-generic Hashtable stores keys and values as object, which is why the
					// result is cast back to string on return.
					_Rules.ColumnNames.ht = new System.Collections.Hashtable();
					
					// Each entry maps a ColumnNames constant, used as the key, to the
					// PropertyNames constant with the same member name. Because both hold the same
					// text, every entry here maps a string to itself.
					_Rules.ColumnNames.ht[RuleID] = _Rules.PropertyNames.RuleID;
					_Rules.ColumnNames.ht[RuleName] = _Rules.PropertyNames.RuleName;
					_Rules.ColumnNames.ht[Active] = _Rules.PropertyNames.Active;
					_Rules.ColumnNames.ht[RuleType] = _Rules.PropertyNames.RuleType;
					_Rules.ColumnNames.ht[SortID] = _Rules.PropertyNames.SortID;
					_Rules.ColumnNames.ht[SourceFolder] = _Rules.PropertyNames.SourceFolder;
					_Rules.ColumnNames.ht[SrcEntryID] = _Rules.PropertyNames.SrcEntryID;
					_Rules.ColumnNames.ht[SrcStoreID] = _Rules.PropertyNames.SrcStoreID;
					_Rules.ColumnNames.ht[FromAddress] = _Rules.PropertyNames.FromAddress;
					_Rules.ColumnNames.ht[ToAddress] = _Rules.PropertyNames.ToAddress;
					_Rules.ColumnNames.ht[WhereIamEnable] = _Rules.PropertyNames.WhereIamEnable;
					_Rules.ColumnNames.ht[WhereIam] = _Rules.PropertyNames.WhereIam;
					_Rules.ColumnNames.ht[SubjectClause] = _Rules.PropertyNames.SubjectClause;
					_Rules.ColumnNames.ht[Subject] = _Rules.PropertyNames.Subject;
					_Rules.ColumnNames.ht[MessageClause] = _Rules.PropertyNames.MessageClause;
					_Rules.ColumnNames.ht[Message] = _Rules.PropertyNames.Message;
					_Rules.ColumnNames.ht[CategoryClause] = _Rules.PropertyNames.CategoryClause;
					_Rules.ColumnNames.ht[Category] = _Rules.PropertyNames.Category;
					_Rules.ColumnNames.ht[Importance] = _Rules.PropertyNames.Importance;
					_Rules.ColumnNames.ht[Status] = _Rules.PropertyNames.Status;
					_Rules.ColumnNames.ht[FlagStatus] = _Rules.PropertyNames.FlagStatus;
					_Rules.ColumnNames.ht[LastVerb] = _Rules.PropertyNames.LastVerb;
					_Rules.ColumnNames.ht[MsgAgeID] = _Rules.PropertyNames.MsgAgeID;
					_Rules.ColumnNames.ht[AttachmentStatus] = _Rules.PropertyNames.AttachmentStatus;
					_Rules.ColumnNames.ht[MessageSizeEnable] = _Rules.PropertyNames.MessageSizeEnable;
					_Rules.ColumnNames.ht[MessageSize] = _Rules.PropertyNames.MessageSize;
					_Rules.ColumnNames.ht[StatusActionEnable] = _Rules.PropertyNames.StatusActionEnable;
					_Rules.ColumnNames.ht[StatusAction] = _Rules.PropertyNames.StatusAction;
					_Rules.ColumnNames.ht[FlagStatusActionEnable] = _Rules.PropertyNames.FlagStatusActionEnable;
					_Rules.ColumnNames.ht[FlagStatusAction] = _Rules.PropertyNames.FlagStatusAction;
					_Rules.ColumnNames.ht[ImportanceActionEnable] = _Rules.PropertyNames.ImportanceActionEnable;
					_Rules.ColumnNames.ht[ImportanceAction] = _Rules.PropertyNames.ImportanceAction;
					_Rules.ColumnNames.ht[ModifyCategoryEnable] = _Rules.PropertyNames.ModifyCategoryEnable;
					_Rules.ColumnNames.ht[ModifyCategoryType] = _Rules.PropertyNames.ModifyCategoryType;
					_Rules.ColumnNames.ht[ModifyCategory] = _Rules.PropertyNames.ModifyCategory;
					_Rules.ColumnNames.ht[ModifySubjectEnable] = _Rules.PropertyNames.ModifySubjectEnable;
					_Rules.ColumnNames.ht[ModifySubjectType] = _Rules.PropertyNames.ModifySubjectType;
					_Rules.ColumnNames.ht[ModifySubject] = _Rules.PropertyNames.ModifySubject;
					_Rules.ColumnNames.ht[ForwardEnable] = _Rules.PropertyNames.ForwardEnable;
					_Rules.ColumnNames.ht[ForwardAddress] = _Rules.PropertyNames.ForwardAddress;
					_Rules.ColumnNames.ht[ReplyActionEnable] = _Rules.PropertyNames.ReplyActionEnable;
					_Rules.ColumnNames.ht[ReplyAction] = _Rules.PropertyNames.ReplyAction;
					_Rules.ColumnNames.ht[ReplyID] = _Rules.PropertyNames.ReplyID;
					_Rules.ColumnNames.ht[ExportActionEnable] = _Rules.PropertyNames.ExportActionEnable;
					_Rules.ColumnNames.ht[ExportType] = _Rules.PropertyNames.ExportType;
					_Rules.ColumnNames.ht[ExportFolder] = _Rules.PropertyNames.ExportFolder;
					_Rules.ColumnNames.ht[AttachmentActionEnable] = _Rules.PropertyNames.AttachmentActionEnable;
					_Rules.ColumnNames.ht[AttachmentAction] = _Rules.PropertyNames.AttachmentAction;
					_Rules.ColumnNames.ht[AttachmentFolder] = _Rules.PropertyNames.AttachmentFolder;
					_Rules.ColumnNames.ht[PrintAction] = _Rules.PropertyNames.PrintAction;
					_Rules.ColumnNames.ht[CopyAction] = _Rules.PropertyNames.CopyAction;
					_Rules.ColumnNames.ht[EntryIDCopy] = _Rules.PropertyNames.EntryIDCopy;
					_Rules.ColumnNames.ht[StoreIDCopy] = _Rules.PropertyNames.StoreIDCopy;
					_Rules.ColumnNames.ht[MoveAction] = _Rules.PropertyNames.MoveAction;
					_Rules.ColumnNames.ht[EntryIDMove] = _Rules.PropertyNames.EntryIDMove;
					_Rules.ColumnNames.ht[StoreIDMove] = _Rules.PropertyNames.StoreIDMove;
					_Rules.ColumnNames.ht[AlertAction] = _Rules.PropertyNames.AlertAction;
					_Rules.ColumnNames.ht[AlertMessage] = _Rules.PropertyNames.AlertMessage;
					_Rules.ColumnNames.ht[SoundAction] = _Rules.PropertyNames.SoundAction;
					_Rules.ColumnNames.ht[SoundFile] = _Rules.PropertyNames.SoundFile;
					_Rules.ColumnNames.ht[RuleRunMode] = _Rules.PropertyNames.RuleRunMode;
					_Rules.ColumnNames.ht[RuleDayMon] = _Rules.PropertyNames.RuleDayMon;
					_Rules.ColumnNames.ht[RuleDayTue] = _Rules.PropertyNames.RuleDayTue;
					_Rules.ColumnNames.ht[RuleDayWed] = _Rules.PropertyNames.RuleDayWed;
					_Rules.ColumnNames.ht[RuleDayThu] = _Rules.PropertyNames.RuleDayThu;
					_Rules.ColumnNames.ht[RuleDayFri] = _Rules.PropertyNames.RuleDayFri;
					_Rules.ColumnNames.ht[RuleDaySat] = _Rules.PropertyNames.RuleDaySat;
					_Rules.ColumnNames.ht[RuleDaySun] = _Rules.PropertyNames.RuleDaySun;
					_Rules.ColumnNames.ht[RuleTimeFrom] = _Rules.PropertyNames.RuleTimeFrom;
					_Rules.ColumnNames.ht[RuleTimeTo] = _Rules.PropertyNames.RuleTimeTo;
					_Rules.ColumnNames.ht[CcAddress] = _Rules.PropertyNames.CcAddress;
					_Rules.ColumnNames.ht[HeaderClause] = _Rules.PropertyNames.HeaderClause;
					_Rules.ColumnNames.ht[Header] = _Rules.PropertyNames.Header;
					_Rules.ColumnNames.ht[DeleteAction] = _Rules.PropertyNames.DeleteAction;
					// A column added to ColumnNames also needs a line in this block; otherwise
					// ToPropertyName returns null for it.
					_Rules.ColumnNames.ht[DeleteType] = _Rules.PropertyNames.DeleteType;
					
				}
				// The Hashtable indexer returns null for a missing key, and casting null to string
				// gives null. Callers therefore see null, not an exception, for an unknown column
				// name.
				return (string)_Rules.ColumnNames.ht[columnName];
			}

			/// <summary>
			/// This field belongs to ColumnNames alone. PropertyNames has its own separate ht
			/// field, so building one table never builds the other.
			/// </summary>
			static private System.Collections.Hashtable ht = null;			 
		}
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// PropertyNames lists the entity's property names as constants. Its ToColumnName method
		/// gives the reverse translation to ColumnNames.ToPropertyName.
		/// </summary>
		public class PropertyNames
		{  
			/// <summary>
			/// The values match the ColumnNames values one for one. If a property were ever
			/// renamed, only this value would change, and both lookup tables would carry the new
			/// pairing.
			/// </summary>
			public const string RuleID = "RuleID";
			public const string RuleName = "RuleName";
			public const string Active = "Active";
			public const string RuleType = "RuleType";
			public const string SortID = "SortID";
			public const string SourceFolder = "SourceFolder";
			public const string SrcEntryID = "SrcEntryID";
			public const string SrcStoreID = "SrcStoreID";
			public const string FromAddress = "FromAddress";
			public const string ToAddress = "ToAddress";
			public const string WhereIamEnable = "WhereIamEnable";
			public const string WhereIam = "WhereIam";
			public const string SubjectClause = "SubjectClause";
			public const string Subject = "Subject";
			public const string MessageClause = "MessageClause";
			public const string Message = "Message";
			public const string CategoryClause = "CategoryClause";
			public const string Category = "Category";
			public const string Importance = "Importance";
			public const string Status = "Status";
			public const string FlagStatus = "FlagStatus";
			public const string LastVerb = "LastVerb";
			public const string MsgAgeID = "MsgAgeID";
			public const string AttachmentStatus = "AttachmentStatus";
			public const string MessageSizeEnable = "MessageSizeEnable";
			public const string MessageSize = "MessageSize";
			public const string StatusActionEnable = "StatusActionEnable";
			public const string StatusAction = "StatusAction";
			public const string FlagStatusActionEnable = "FlagStatusActionEnable";
			public const string FlagStatusAction = "FlagStatusAction";
			public const string ImportanceActionEnable = "ImportanceActionEnable";
			public const string ImportanceAction = "ImportanceAction";
			public const string ModifyCategoryEnable = "ModifyCategoryEnable";
			public const string ModifyCategoryType = "ModifyCategoryType";
			public const string ModifyCategory = "ModifyCategory";
			public const string ModifySubjectEnable = "ModifySubjectEnable";
			public const string ModifySubjectType = "ModifySubjectType";
			public const string ModifySubject = "ModifySubject";
			public const string ForwardEnable = "ForwardEnable";
			public const string ForwardAddress = "ForwardAddress";
			public const string ReplyActionEnable = "ReplyActionEnable";
			public const string ReplyAction = "ReplyAction";
			public const string ReplyID = "ReplyID";
			public const string ExportActionEnable = "ExportActionEnable";
			public const string ExportType = "ExportType";
			public const string ExportFolder = "ExportFolder";
			public const string AttachmentActionEnable = "AttachmentActionEnable";
			public const string AttachmentAction = "AttachmentAction";
			public const string AttachmentFolder = "AttachmentFolder";
			public const string PrintAction = "PrintAction";
			public const string CopyAction = "CopyAction";
			public const string EntryIDCopy = "EntryIDCopy";
			public const string StoreIDCopy = "StoreIDCopy";
			public const string MoveAction = "MoveAction";
			public const string EntryIDMove = "EntryIDMove";
			public const string StoreIDMove = "StoreIDMove";
			public const string AlertAction = "AlertAction";
			public const string AlertMessage = "AlertMessage";
			public const string SoundAction = "SoundAction";
			public const string SoundFile = "SoundFile";
			public const string RuleRunMode = "RuleRunMode";
			public const string RuleDayMon = "RuleDayMon";
			public const string RuleDayTue = "RuleDayTue";
			public const string RuleDayWed = "RuleDayWed";
			public const string RuleDayThu = "RuleDayThu";
			public const string RuleDayFri = "RuleDayFri";
			public const string RuleDaySat = "RuleDaySat";
			public const string RuleDaySun = "RuleDaySun";
			public const string RuleTimeFrom = "RuleTimeFrom";
			public const string RuleTimeTo = "RuleTimeTo";
			public const string CcAddress = "CcAddress";
			public const string HeaderClause = "HeaderClause";
			public const string Header = "Header";
			public const string DeleteAction = "DeleteAction";
			public const string DeleteType = "DeleteType";
			
			/// <summary>
			/// Translates a property name into its column name with the same lazy, case-sensitive
			/// Hashtable lookup as ToPropertyName. For example, ToColumnName("DeleteType") returns
			/// "DeleteType", an unknown name returns null, and null throws ArgumentNullException.
			/// </summary>
			static public string ToColumnName( string propertyName )
			{
				// Built once on the first call and reused afterwards. It is independent of
				// ColumnNames.ht, so calling ToColumnName does not build the table used by
				// ToPropertyName.
				if (_Rules.PropertyNames.ht == null)
				{
					_Rules.PropertyNames.ht = new System.Collections.Hashtable();
					
					// Keys are PropertyNames constants and values are ColumnNames constants, the
					// reverse of the table in ToPropertyName. Both tables contain the same name
					// pairs.
					_Rules.PropertyNames.ht[RuleID] = _Rules.ColumnNames.RuleID;
					_Rules.PropertyNames.ht[RuleName] = _Rules.ColumnNames.RuleName;
					_Rules.PropertyNames.ht[Active] = _Rules.ColumnNames.Active;
					_Rules.PropertyNames.ht[RuleType] = _Rules.ColumnNames.RuleType;
					_Rules.PropertyNames.ht[SortID] = _Rules.ColumnNames.SortID;
					_Rules.PropertyNames.ht[SourceFolder] = _Rules.ColumnNames.SourceFolder;
					_Rules.PropertyNames.ht[SrcEntryID] = _Rules.ColumnNames.SrcEntryID;
					_Rules.PropertyNames.ht[SrcStoreID] = _Rules.ColumnNames.SrcStoreID;
					_Rules.PropertyNames.ht[FromAddress] = _Rules.ColumnNames.FromAddress;
					_Rules.PropertyNames.ht[ToAddress] = _Rules.ColumnNames.ToAddress;
					_Rules.PropertyNames.ht[WhereIamEnable] = _Rules.ColumnNames.WhereIamEnable;
					_Rules.PropertyNames.ht[WhereIam] = _Rules.ColumnNames.WhereIam;
					_Rules.PropertyNames.ht[SubjectClause] = _Rules.ColumnNames.SubjectClause;
					_Rules.PropertyNames.ht[Subject] = _Rules.ColumnNames.Subject;
					_Rules.PropertyNames.ht[MessageClause] = _Rules.ColumnNames.MessageClause;
					_Rules.PropertyNames.ht[Message] = _Rules.ColumnNames.Message;
					_Rules.PropertyNames.ht[CategoryClause] = _Rules.ColumnNames.CategoryClause;
					_Rules.PropertyNames.ht[Category] = _Rules.ColumnNames.Category;
					_Rules.PropertyNames.ht[Importance] = _Rules.ColumnNames.Importance;
					_Rules.PropertyNames.ht[Status] = _Rules.ColumnNames.Status;
					_Rules.PropertyNames.ht[FlagStatus] = _Rules.ColumnNames.FlagStatus;
					_Rules.PropertyNames.ht[LastVerb] = _Rules.ColumnNames.LastVerb;
					_Rules.PropertyNames.ht[MsgAgeID] = _Rules.ColumnNames.MsgAgeID;
					_Rules.PropertyNames.ht[AttachmentStatus] = _Rules.ColumnNames.AttachmentStatus;
					_Rules.PropertyNames.ht[MessageSizeEnable] = _Rules.ColumnNames.MessageSizeEnable;
					_Rules.PropertyNames.ht[MessageSize] = _Rules.ColumnNames.MessageSize;
					_Rules.PropertyNames.ht[StatusActionEnable] = _Rules.ColumnNames.StatusActionEnable;
					_Rules.PropertyNames.ht[StatusAction] = _Rules.ColumnNames.StatusAction;
					_Rules.PropertyNames.ht[FlagStatusActionEnable] = _Rules.ColumnNames.FlagStatusActionEnable;
					_Rules.PropertyNames.ht[FlagStatusAction] = _Rules.ColumnNames.FlagStatusAction;
					_Rules.PropertyNames.ht[ImportanceActionEnable] = _Rules.ColumnNames.ImportanceActionEnable;
					_Rules.PropertyNames.ht[ImportanceAction] = _Rules.ColumnNames.ImportanceAction;
					_Rules.PropertyNames.ht[ModifyCategoryEnable] = _Rules.ColumnNames.ModifyCategoryEnable;
					_Rules.PropertyNames.ht[ModifyCategoryType] = _Rules.ColumnNames.ModifyCategoryType;
					_Rules.PropertyNames.ht[ModifyCategory] = _Rules.ColumnNames.ModifyCategory;
					_Rules.PropertyNames.ht[ModifySubjectEnable] = _Rules.ColumnNames.ModifySubjectEnable;
					_Rules.PropertyNames.ht[ModifySubjectType] = _Rules.ColumnNames.ModifySubjectType;
					_Rules.PropertyNames.ht[ModifySubject] = _Rules.ColumnNames.ModifySubject;
					_Rules.PropertyNames.ht[ForwardEnable] = _Rules.ColumnNames.ForwardEnable;
					_Rules.PropertyNames.ht[ForwardAddress] = _Rules.ColumnNames.ForwardAddress;
					_Rules.PropertyNames.ht[ReplyActionEnable] = _Rules.ColumnNames.ReplyActionEnable;
					_Rules.PropertyNames.ht[ReplyAction] = _Rules.ColumnNames.ReplyAction;
					_Rules.PropertyNames.ht[ReplyID] = _Rules.ColumnNames.ReplyID;
					_Rules.PropertyNames.ht[ExportActionEnable] = _Rules.ColumnNames.ExportActionEnable;
					_Rules.PropertyNames.ht[ExportType] = _Rules.ColumnNames.ExportType;
					_Rules.PropertyNames.ht[ExportFolder] = _Rules.ColumnNames.ExportFolder;
					_Rules.PropertyNames.ht[AttachmentActionEnable] = _Rules.ColumnNames.AttachmentActionEnable;
					_Rules.PropertyNames.ht[AttachmentAction] = _Rules.ColumnNames.AttachmentAction;
					_Rules.PropertyNames.ht[AttachmentFolder] = _Rules.ColumnNames.AttachmentFolder;
					_Rules.PropertyNames.ht[PrintAction] = _Rules.ColumnNames.PrintAction;
					_Rules.PropertyNames.ht[CopyAction] = _Rules.ColumnNames.CopyAction;
					_Rules.PropertyNames.ht[EntryIDCopy] = _Rules.ColumnNames.EntryIDCopy;
					_Rules.PropertyNames.ht[StoreIDCopy] = _Rules.ColumnNames.StoreIDCopy;
					_Rules.PropertyNames.ht[MoveAction] = _Rules.ColumnNames.MoveAction;
					_Rules.PropertyNames.ht[EntryIDMove] = _Rules.ColumnNames.EntryIDMove;
					_Rules.PropertyNames.ht[StoreIDMove] = _Rules.ColumnNames.StoreIDMove;
					_Rules.PropertyNames.ht[AlertAction] = _Rules.ColumnNames.AlertAction;
					_Rules.PropertyNames.ht[AlertMessage] = _Rules.ColumnNames.AlertMessage;
					_Rules.PropertyNames.ht[SoundAction] = _Rules.ColumnNames.SoundAction;
					_Rules.PropertyNames.ht[SoundFile] = _Rules.ColumnNames.SoundFile;
					_Rules.PropertyNames.ht[RuleRunMode] = _Rules.ColumnNames.RuleRunMode;
					_Rules.PropertyNames.ht[RuleDayMon] = _Rules.ColumnNames.RuleDayMon;
					_Rules.PropertyNames.ht[RuleDayTue] = _Rules.ColumnNames.RuleDayTue;
					_Rules.PropertyNames.ht[RuleDayWed] = _Rules.ColumnNames.RuleDayWed;
					_Rules.PropertyNames.ht[RuleDayThu] = _Rules.ColumnNames.RuleDayThu;
					_Rules.PropertyNames.ht[RuleDayFri] = _Rules.ColumnNames.RuleDayFri;
					_Rules.PropertyNames.ht[RuleDaySat] = _Rules.ColumnNames.RuleDaySat;
					_Rules.PropertyNames.ht[RuleDaySun] = _Rules.ColumnNames.RuleDaySun;
					_Rules.PropertyNames.ht[RuleTimeFrom] = _Rules.ColumnNames.RuleTimeFrom;
					_Rules.PropertyNames.ht[RuleTimeTo] = _Rules.ColumnNames.RuleTimeTo;
					_Rules.PropertyNames.ht[CcAddress] = _Rules.ColumnNames.CcAddress;
					_Rules.PropertyNames.ht[HeaderClause] = _Rules.ColumnNames.HeaderClause;
					_Rules.PropertyNames.ht[Header] = _Rules.ColumnNames.Header;
					_Rules.PropertyNames.ht[DeleteAction] = _Rules.ColumnNames.DeleteAction;
					// A property added to PropertyNames needs a matching line here, or
					// ToColumnName returns null for it.
					_Rules.PropertyNames.ht[DeleteType] = _Rules.ColumnNames.DeleteType;
					
				}
				// As in ToPropertyName, a missing key yields null through the cast, not an
				// exception.
				return (string)_Rules.PropertyNames.ht[propertyName];
			}

			/// <summary>
			/// This static cache is private to PropertyNames and shared by every caller of
			/// ToColumnName.
			/// </summary>
			static private System.Collections.Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// StringPropertyNames holds each property name with an "s_" prefix. It has no lookup table
		/// or method, so code that needs the prefixed form uses these constants directly, and no
		/// translation exists between them and the column or property names.
		/// </summary>
		public class StringPropertyNames
		{  
			/// <summary>
			/// Each value is "s_" followed by the matching PropertyNames value; for example, RuleID
			/// becomes "s_RuleID". A new property needs its prefixed constant added here by hand.
			/// </summary>
			public const string RuleID = "s_RuleID";
			public const string RuleName = "s_RuleName";
			public const string Active = "s_Active";
			public const string RuleType = "s_RuleType";
			public const string SortID = "s_SortID";
			public const string SourceFolder = "s_SourceFolder";
			public const string SrcEntryID = "s_SrcEntryID";
			public const string SrcStoreID = "s_SrcStoreID";
			public const string FromAddress = "s_FromAddress";
			public const string ToAddress = "s_ToAddress";
			public const string WhereIamEnable = "s_WhereIamEnable";
			public const string WhereIam = "s_WhereIam";
			public const string SubjectClause = "s_SubjectClause";
			public const string Subject = "s_Subject";
			public const string MessageClause = "s_MessageClause";
			public const string Message = "s_Message";
			public const string CategoryClause = "s_CategoryClause";
			public const string Category = "s_Category";
			public const string Importance = "s_Importance";
			public const string Status = "s_Status";
			public const string FlagStatus = "s_FlagStatus";
			public const string LastVerb = "s_LastVerb";
			public const string MsgAgeID = "s_MsgAgeID";
			public const string AttachmentStatus = "s_AttachmentStatus";
			public const string MessageSizeEnable = "s_MessageSizeEnable";
			public const string MessageSize = "s_MessageSize";
			public const string StatusActionEnable = "s_StatusActionEnable";
			public const string StatusAction = "s_StatusAction";
			public const string FlagStatusActionEnable = "s_FlagStatusActionEnable";
			public const string FlagStatusAction = "s_FlagStatusAction";
			public const string ImportanceActionEnable = "s_ImportanceActionEnable";
			public const string ImportanceAction = "s_ImportanceAction";
			public const string ModifyCategoryEnable = "s_ModifyCategoryEnable";
			public const string ModifyCategoryType = "s_ModifyCategoryType";
			public const string ModifyCategory = "s_ModifyCategory";
			public const string ModifySubjectEnable = "s_ModifySubjectEnable";
			public const string ModifySubjectType = "s_ModifySubjectType";
			public const string ModifySubject = "s_ModifySubject";
			public const string ForwardEnable = "s_ForwardEnable";
			public const string ForwardAddress = "s_ForwardAddress";
			public const string ReplyActionEnable = "s_ReplyActionEnable";
			public const string ReplyAction = "s_ReplyAction";
			public const string ReplyID = "s_ReplyID";
			public const string ExportActionEnable = "s_ExportActionEnable";
			public const string ExportType = "s_ExportType";
			public const string ExportFolder = "s_ExportFolder";
			public const string AttachmentActionEnable = "s_AttachmentActionEnable";
			public const string AttachmentAction = "s_AttachmentAction";
			public const string AttachmentFolder = "s_AttachmentFolder";
			public const string PrintAction = "s_PrintAction";
			public const string CopyAction = "s_CopyAction";
			public const string EntryIDCopy = "s_EntryIDCopy";
			public const string StoreIDCopy = "s_StoreIDCopy";
			public const string MoveAction = "s_MoveAction";
			public const string EntryIDMove = "s_EntryIDMove";
			public const string StoreIDMove = "s_StoreIDMove";
			public const string AlertAction = "s_AlertAction";
			public const string AlertMessage = "s_AlertMessage";
			public const string SoundAction = "s_SoundAction";
			public const string SoundFile = "s_SoundFile";
			public const string RuleRunMode = "s_RuleRunMode";
			public const string RuleDayMon = "s_RuleDayMon";
			public const string RuleDayTue = "s_RuleDayTue";
			public const string RuleDayWed = "s_RuleDayWed";
			public const string RuleDayThu = "s_RuleDayThu";
			public const string RuleDayFri = "s_RuleDayFri";
			public const string RuleDaySat = "s_RuleDaySat";
			public const string RuleDaySun = "s_RuleDaySun";
			public const string RuleTimeFrom = "s_RuleTimeFrom";
			public const string RuleTimeTo = "s_RuleTimeTo";
			public const string CcAddress = "s_CcAddress";
			public const string HeaderClause = "s_HeaderClause";
			public const string Header = "s_Header";
			public const string DeleteAction = "s_DeleteAction";
			/// <summary>
			/// DeleteType closes the list, and its order matches ColumnNames and PropertyNames.
			/// </summary>
			public const string DeleteType = "s_DeleteType";
			
		}
		#endregion
		
	}
}
