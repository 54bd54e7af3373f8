/*
 * Builds the typed SQLite parameters for a rule record and binds each to its DataTable column, so
 * a row's edited values can be written through one command. CreateParameters takes a command the
 * caller has already made, appends one parameter per listed column, sets each parameter's
 * SourceColumn to the column of the same name and its SourceVersion to Current, then hands that
 * same command back. The nested Parameters class supplies the parameters: each static property
 * builds a new SQLiteParameter with an "@"-prefixed name and a DbType for one column. Because
 * every getter returns a new object, each call fills its command with its own parameter set.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using MyGeneration.dOOdads.sqlite;

namespace AutoMate
{
	public abstract partial class _Rules : SQLiteEntity
	{
		#region CreateParameters
		/// <summary>
		/// Fills the given command in place and returns that same object typed as IDbCommand. It
		/// sets no command text, so the caller's SQL must use the same "@" names that the
		/// Parameters getters produce. Every parameter is added unconditionally, including RuleID,
		/// so the command carries the key as well as every data column. Calling it twice on one
		/// command adds a second copy of every parameter, because nothing checks whether the
		/// collection already holds one of that name.
		/// </summary>
		private IDbCommand CreateParameters(SQLiteCommand cmd)
		{
			// Add returns the index of the parameter it just appended, and that index is used to
			// reach the stored parameter and set its mapping. The first add on an empty collection
			// gives 0, the next 1, and so on. The ix variable is reused for each block, so each
			// block must read it only after its own Add has run.
			int ix = cmd.Parameters.Add(Parameters.RuleID);
			// SourceColumn names the DataTable column this parameter takes its value from when a
			// row is written. The string must match the column name exactly; if a column is
			// renamed in the table, this string must change with it, or the parameter no longer
			// maps to that column.
			cmd.Parameters[ix].SourceColumn = "RuleID";
			// Current makes the row's edited value the one sent, not the value first loaded from
			// the database. Every block in this method uses Current, so each statement run with
			// these parameters writes what the row holds now.
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// Each later block follows the same three steps: add a fresh parameter, map it to its
			// column, and choose the Current version. A block that skipped either setting would
			// leave that parameter without a column mapping.
			ix = cmd.Parameters.Add(Parameters.RuleName);
			cmd.Parameters[ix].SourceColumn = "RuleName";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// Active is a Boolean parameter, so the column's value is sent as a true or false
			// flag.
			ix = cmd.Parameters.Add(Parameters.Active);
			cmd.Parameters[ix].SourceColumn = "Active";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// RuleType and SortID are Int32 parameters. The type is fixed in the getter, not here,
			// so changing a column's type means editing the matching Parameters property, while
			// the mapping here stays the same.
			ix = cmd.Parameters.Add(Parameters.RuleType);
			cmd.Parameters[ix].SourceColumn = "RuleType";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// SortID keeps the same add, map and Current pattern as the columns before it.
			ix = cmd.Parameters.Add(Parameters.SortID);
			cmd.Parameters[ix].SourceColumn = "SortID";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// SourceFolder, SrcEntryID and SrcStoreID are three String parameters, each mapped to
			// its own column of the same name.
			ix = cmd.Parameters.Add(Parameters.SourceFolder);
			cmd.Parameters[ix].SourceColumn = "SourceFolder";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.SrcEntryID);
			cmd.Parameters[ix].SourceColumn = "SrcEntryID";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.SrcStoreID);
			cmd.Parameters[ix].SourceColumn = "SrcStoreID";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// FromAddress and ToAddress are both String parameters; CcAddress, mapped further
			// down, follows the same pattern.
			ix = cmd.Parameters.Add(Parameters.FromAddress);
			cmd.Parameters[ix].SourceColumn = "FromAddress";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ToAddress);
			cmd.Parameters[ix].SourceColumn = "ToAddress";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// Several columns come in pairs: a Boolean whose name ends in Enable, followed by the
			// value it goes with, here WhereIamEnable as Boolean and WhereIam as Int32. Both
			// members of a pair are always added, so the value is written even when its flag is
			// false.
			ix = cmd.Parameters.Add(Parameters.WhereIamEnable);
			cmd.Parameters[ix].SourceColumn = "WhereIamEnable";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.WhereIam);
			cmd.Parameters[ix].SourceColumn = "WhereIam";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// Each Clause column is an Int32 and is followed by its String value, as with
			// SubjectClause and Subject, MessageClause and Message, and CategoryClause and
			// Category.
			ix = cmd.Parameters.Add(Parameters.SubjectClause);
			cmd.Parameters[ix].SourceColumn = "SubjectClause";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.Subject);
			cmd.Parameters[ix].SourceColumn = "Subject";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.MessageClause);
			cmd.Parameters[ix].SourceColumn = "MessageClause";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.Message);
			cmd.Parameters[ix].SourceColumn = "Message";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.CategoryClause);
			cmd.Parameters[ix].SourceColumn = "CategoryClause";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.Category);
			cmd.Parameters[ix].SourceColumn = "Category";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.Importance);
			cmd.Parameters[ix].SourceColumn = "Importance";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.Status);
			cmd.Parameters[ix].SourceColumn = "Status";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.FlagStatus);
			cmd.Parameters[ix].SourceColumn = "FlagStatus";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.LastVerb);
			cmd.Parameters[ix].SourceColumn = "LastVerb";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.MsgAgeID);
			cmd.Parameters[ix].SourceColumn = "MsgAgeID";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.AttachmentStatus);
			cmd.Parameters[ix].SourceColumn = "AttachmentStatus";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// MessageSizeEnable is Boolean and MessageSize is Int32, another flag and value pair
			// mapped like the rest.
			ix = cmd.Parameters.Add(Parameters.MessageSizeEnable);
			cmd.Parameters[ix].SourceColumn = "MessageSizeEnable";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.MessageSize);
			cmd.Parameters[ix].SourceColumn = "MessageSize";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.StatusActionEnable);
			cmd.Parameters[ix].SourceColumn = "StatusActionEnable";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.StatusAction);
			cmd.Parameters[ix].SourceColumn = "StatusAction";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.FlagStatusActionEnable);
			cmd.Parameters[ix].SourceColumn = "FlagStatusActionEnable";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.FlagStatusAction);
			cmd.Parameters[ix].SourceColumn = "FlagStatusAction";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ImportanceActionEnable);
			cmd.Parameters[ix].SourceColumn = "ImportanceActionEnable";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ImportanceAction);
			cmd.Parameters[ix].SourceColumn = "ImportanceAction";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ModifyCategoryEnable);
			cmd.Parameters[ix].SourceColumn = "ModifyCategoryEnable";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ModifyCategoryType);
			cmd.Parameters[ix].SourceColumn = "ModifyCategoryType";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ModifyCategory);
			cmd.Parameters[ix].SourceColumn = "ModifyCategory";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ModifySubjectEnable);
			cmd.Parameters[ix].SourceColumn = "ModifySubjectEnable";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ModifySubjectType);
			cmd.Parameters[ix].SourceColumn = "ModifySubjectType";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ModifySubject);
			cmd.Parameters[ix].SourceColumn = "ModifySubject";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// ForwardEnable is a Boolean; ForwardAddress is mapped next to its own column in the
			// same way.
			ix = cmd.Parameters.Add(Parameters.ForwardEnable);
			cmd.Parameters[ix].SourceColumn = "ForwardEnable";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ForwardAddress);
			cmd.Parameters[ix].SourceColumn = "ForwardAddress";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ReplyActionEnable);
			cmd.Parameters[ix].SourceColumn = "ReplyActionEnable";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ReplyAction);
			cmd.Parameters[ix].SourceColumn = "ReplyAction";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ReplyID);
			cmd.Parameters[ix].SourceColumn = "ReplyID";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// The export, attachment, print, copy, move, alert and sound columns are added next,
			// all with the same three-step block.
			ix = cmd.Parameters.Add(Parameters.ExportActionEnable);
			cmd.Parameters[ix].SourceColumn = "ExportActionEnable";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ExportType);
			cmd.Parameters[ix].SourceColumn = "ExportType";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.ExportFolder);
			cmd.Parameters[ix].SourceColumn = "ExportFolder";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.AttachmentActionEnable);
			cmd.Parameters[ix].SourceColumn = "AttachmentActionEnable";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.AttachmentAction);
			cmd.Parameters[ix].SourceColumn = "AttachmentAction";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.AttachmentFolder);
			cmd.Parameters[ix].SourceColumn = "AttachmentFolder";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.PrintAction);
			cmd.Parameters[ix].SourceColumn = "PrintAction";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.CopyAction);
			cmd.Parameters[ix].SourceColumn = "CopyAction";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.EntryIDCopy);
			cmd.Parameters[ix].SourceColumn = "EntryIDCopy";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.StoreIDCopy);
			cmd.Parameters[ix].SourceColumn = "StoreIDCopy";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.MoveAction);
			cmd.Parameters[ix].SourceColumn = "MoveAction";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.EntryIDMove);
			cmd.Parameters[ix].SourceColumn = "EntryIDMove";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.StoreIDMove);
			cmd.Parameters[ix].SourceColumn = "StoreIDMove";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.AlertAction);
			cmd.Parameters[ix].SourceColumn = "AlertAction";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.AlertMessage);
			cmd.Parameters[ix].SourceColumn = "AlertMessage";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.SoundAction);
			cmd.Parameters[ix].SourceColumn = "SoundAction";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.SoundFile);
			cmd.Parameters[ix].SourceColumn = "SoundFile";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// RuleRunMode and the seven day columns RuleDayMon through RuleDaySun each get their
			// own parameter mapped to the column of the same name.
			ix = cmd.Parameters.Add(Parameters.RuleRunMode);
			cmd.Parameters[ix].SourceColumn = "RuleRunMode";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.RuleDayMon);
			cmd.Parameters[ix].SourceColumn = "RuleDayMon";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.RuleDayTue);
			cmd.Parameters[ix].SourceColumn = "RuleDayTue";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.RuleDayWed);
			cmd.Parameters[ix].SourceColumn = "RuleDayWed";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.RuleDayThu);
			cmd.Parameters[ix].SourceColumn = "RuleDayThu";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.RuleDayFri);
			cmd.Parameters[ix].SourceColumn = "RuleDayFri";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.RuleDaySat);
			cmd.Parameters[ix].SourceColumn = "RuleDaySat";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.RuleDaySun);
			cmd.Parameters[ix].SourceColumn = "RuleDaySun";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// RuleTimeFrom and RuleTimeTo are mapped to their own columns, each read from the
			// row's Current version like every other parameter here.
			ix = cmd.Parameters.Add(Parameters.RuleTimeFrom);
			cmd.Parameters[ix].SourceColumn = "RuleTimeFrom";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.RuleTimeTo);
			cmd.Parameters[ix].SourceColumn = "RuleTimeTo";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.CcAddress);
			cmd.Parameters[ix].SourceColumn = "CcAddress";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.HeaderClause);
			cmd.Parameters[ix].SourceColumn = "HeaderClause";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.Header);
			cmd.Parameters[ix].SourceColumn = "Header";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// DeleteAction and DeleteType are the last two parameters added, so they end up at the
			// highest indexes in the collection.
			ix = cmd.Parameters.Add(Parameters.DeleteAction);
			cmd.Parameters[ix].SourceColumn = "DeleteAction";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			ix = cmd.Parameters.Add(Parameters.DeleteType);
			cmd.Parameters[ix].SourceColumn = "DeleteType";
			cmd.Parameters[ix].SourceVersion = DataRowVersion.Current;
			
			// The object returned is the one passed in, now holding every parameter added above.
			return cmd;
		}
		#endregion
		
		#region Parameters
		protected partial class Parameters 
		{
			
			/// <summary>
			/// Each property here is a factory, not a cached field. A new SQLiteParameter is built
			/// on every get, so two commands filled by CreateParameters never share a parameter
			/// object, and setting SourceColumn on one does not change another.
			/// </summary>
			public static SQLiteParameter RuleID
			{
				// RuleID is the only Int64 parameter in this set; every other integer parameter
				// here is Int32.
				get { return new SQLiteParameter("@RuleID", DbType.Int64); }
			}
			
			/// <summary>
			/// String parameters such as RuleName carry the text values of the rule.
			/// </summary>
			public static SQLiteParameter RuleName
			{
				get { return new SQLiteParameter("@RuleName", DbType.String); }
			}
			
			public static SQLiteParameter Active
			{
				get { return new SQLiteParameter("@Active", DbType.Boolean); }
			}
			
			/// <summary>
			/// RuleType, like the Clause, Type and Action columns below, is sent as an Int32 code.
			/// </summary>
			public static SQLiteParameter RuleType
			{
				get { return new SQLiteParameter("@RuleType", DbType.Int32); }
			}
			
			public static SQLiteParameter SortID
			{
				get { return new SQLiteParameter("@SortID", DbType.Int32); }
			}
			
			public static SQLiteParameter SourceFolder
			{
				get { return new SQLiteParameter("@SourceFolder", DbType.String); }
			}
			
			/// <summary>
			/// SrcEntryID and SrcStoreID are typed as String, so their values are sent as text.
			/// </summary>
			public static SQLiteParameter SrcEntryID
			{
				get { return new SQLiteParameter("@SrcEntryID", DbType.String); }
			}
			
			public static SQLiteParameter SrcStoreID
			{
				get { return new SQLiteParameter("@SrcStoreID", DbType.String); }
			}
			
			public static SQLiteParameter FromAddress
			{
				get { return new SQLiteParameter("@FromAddress", DbType.String); }
			}
			
			public static SQLiteParameter ToAddress
			{
				get { return new SQLiteParameter("@ToAddress", DbType.String); }
			}
			
			/// <summary>
			/// WhereIamEnable is Boolean while its partner WhereIam is Int32, matching the flag and
			/// value pairs bound in CreateParameters.
			/// </summary>
			public static SQLiteParameter WhereIamEnable
			{
				get { return new SQLiteParameter("@WhereIamEnable", DbType.Boolean); }
			}
			
			public static SQLiteParameter WhereIam
			{
				get { return new SQLiteParameter("@WhereIam", DbType.Int32); }
			}
			
			/// <summary>
			/// SubjectClause is Int32 while Subject is String; each Clause and value pair keeps
			/// that split.
			/// </summary>
			public static SQLiteParameter SubjectClause
			{
				get { return new SQLiteParameter("@SubjectClause", DbType.Int32); }
			}
			
			public static SQLiteParameter Subject
			{
				get { return new SQLiteParameter("@Subject", DbType.String); }
			}
			
			public static SQLiteParameter MessageClause
			{
				get { return new SQLiteParameter("@MessageClause", DbType.Int32); }
			}
			
			public static SQLiteParameter Message
			{
				get { return new SQLiteParameter("@Message", DbType.String); }
			}
			
			public static SQLiteParameter CategoryClause
			{
				get { return new SQLiteParameter("@CategoryClause", DbType.Int32); }
			}
			
			public static SQLiteParameter Category
			{
				get { return new SQLiteParameter("@Category", DbType.String); }
			}
			
			public static SQLiteParameter Importance
			{
				get { return new SQLiteParameter("@Importance", DbType.Int32); }
			}
			
			public static SQLiteParameter Status
			{
				get { return new SQLiteParameter("@Status", DbType.Int32); }
			}
			
			public static SQLiteParameter FlagStatus
			{
				get { return new SQLiteParameter("@FlagStatus", DbType.Int32); }
			}
			
			public static SQLiteParameter LastVerb
			{
				get { return new SQLiteParameter("@LastVerb", DbType.Int32); }
			}
			
			public static SQLiteParameter MsgAgeID
			{
				get { return new SQLiteParameter("@MsgAgeID", DbType.Int32); }
			}
			
			public static SQLiteParameter AttachmentStatus
			{
				get { return new SQLiteParameter("@AttachmentStatus", DbType.Int32); }
			}
			
			/// <summary>
			/// MessageSizeEnable is Boolean and MessageSize is Int32.
			/// </summary>
			public static SQLiteParameter MessageSizeEnable
			{
				get { return new SQLiteParameter("@MessageSizeEnable", DbType.Boolean); }
			}
			
			public static SQLiteParameter MessageSize
			{
				get { return new SQLiteParameter("@MessageSize", DbType.Int32); }
			}
			
			public static SQLiteParameter StatusActionEnable
			{
				get { return new SQLiteParameter("@StatusActionEnable", DbType.Boolean); }
			}
			
			public static SQLiteParameter StatusAction
			{
				get { return new SQLiteParameter("@StatusAction", DbType.Int32); }
			}
			
			public static SQLiteParameter FlagStatusActionEnable
			{
				get { return new SQLiteParameter("@FlagStatusActionEnable", DbType.Boolean); }
			}
			
			public static SQLiteParameter FlagStatusAction
			{
				get { return new SQLiteParameter("@FlagStatusAction", DbType.Int32); }
			}
			
			public static SQLiteParameter ImportanceActionEnable
			{
				get { return new SQLiteParameter("@ImportanceActionEnable", DbType.Boolean); }
			}
			
			public static SQLiteParameter ImportanceAction
			{
				get { return new SQLiteParameter("@ImportanceAction", DbType.Int32); }
			}
			
			/// <summary>
			/// ModifyCategoryEnable is Boolean, ModifyCategoryType is Int32 and ModifyCategory is
			/// String, so this group pairs a flag, a code and a text value; the ModifySubject group
			/// below has the same three types.
			/// </summary>
			public static SQLiteParameter ModifyCategoryEnable
			{
				get { return new SQLiteParameter("@ModifyCategoryEnable", DbType.Boolean); }
			}
			
			public static SQLiteParameter ModifyCategoryType
			{
				get { return new SQLiteParameter("@ModifyCategoryType", DbType.Int32); }
			}
			
			public static SQLiteParameter ModifyCategory
			{
				get { return new SQLiteParameter("@ModifyCategory", DbType.String); }
			}
			
			public static SQLiteParameter ModifySubjectEnable
			{
				get { return new SQLiteParameter("@ModifySubjectEnable", DbType.Boolean); }
			}
			
			public static SQLiteParameter ModifySubjectType
			{
				get { return new SQLiteParameter("@ModifySubjectType", DbType.Int32); }
			}
			
			public static SQLiteParameter ModifySubject
			{
				get { return new SQLiteParameter("@ModifySubject", DbType.String); }
			}
			
			/// <summary>
			/// ForwardEnable is a Boolean flag like the other Enable parameters.
			/// </summary>
			public static SQLiteParameter ForwardEnable
			{
				get { return new SQLiteParameter("@ForwardEnable", DbType.Boolean); }
			}
			
		}
		#endregion
		
	}
}
