/*
 * Exposes a read-only property for each rule column. Reading one builds a WhereParameter from the
 * column name and the matching entry in Parameters, passes it to AddWhereParameter on the Query of
 * the entity that owns the enclosing WhereClause, and returns it so the caller can go on
 * configuring it. Every property in this class follows those same three steps, so registration
 * happens inside the getter, and reading a property is not free of side effects. Each read
 * constructs a new WhereParameter and registers it. Reading SourceFolder twice therefore hands two
 * SourceFolder parameters to the query.
 */
using System.Data.SQLite;

using MyGeneration.dOOdads.sqlite;

namespace AutoMate
{
	public abstract partial class _Rules : SQLiteEntity
	{
		public partial class WhereClause
		{
			public partial class TearOffWhereParameter
			{
				/// <summary>
				/// Reading this property starts a condition on the SourceFolder column. The
				/// returned object has already been handed to the query, so the caller only
				/// configures it and does not add it a second time.
				/// </summary>
				public WhereParameter SourceFolder
				{
					// There is only a getter and no setter. A condition is added by reading the
					// property, never by assigning to it, and a debugger watch or logging call
					// that reads it also adds one.
					get
					{
						// The first argument is the column name as a literal string, and the
						// second is the matching definition from Parameters. Keep the two in step
						// when editing, because renaming the property or one argument does not
						// change the others.
						WhereParameter where = new WhereParameter("SourceFolder", Parameters.SourceFolder);
						// The parameter is registered through the owning clause's entity, so the
						// condition lands on that entity's Query. Without this call, the property
						// would return a parameter the query never receives.
						this._clause._entity.Query.AddWhereParameter(where);
						// The newly registered parameter goes back to the caller for any further
						// setup, so a query can be written as a chain starting from the property.
						return where;
					}
				}
				
				/// <summary>
				/// Same pattern as SourceFolder, keyed on "SrcEntryID". Each read adds another
				/// condition on this column rather than reusing an earlier one.
				/// </summary>
				public WhereParameter SrcEntryID
				{
					get
					{
						WhereParameter where = new WhereParameter("SrcEntryID", Parameters.SrcEntryID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Reading SrcEntryID and then SrcStoreID produces two distinct parameters, one per
				/// column, each passed to the entity's Query in the order the properties are read.
				/// </summary>
				public WhereParameter SrcStoreID
				{
					get
					{
						WhereParameter where = new WhereParameter("SrcStoreID", Parameters.SrcStoreID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "FromAddress". Nothing in this getter inspects or reshapes any value;
				/// that is left to whatever the caller sets on the returned parameter.
				/// </summary>
				public WhereParameter FromAddress
				{
					get
					{
						WhereParameter where = new WhereParameter("FromAddress", Parameters.FromAddress);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "ToAddress". It is independent of FromAddress, so filtering on both
				/// addresses takes two reads and adds two conditions.
				/// </summary>
				public WhereParameter ToAddress
				{
					get
					{
						WhereParameter where = new WhereParameter("ToAddress", Parameters.ToAddress);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// WhereIamEnable and WhereIam, which follows, are separate columns. Reading one
				/// never adds a condition on the other.
				/// </summary>
				public WhereParameter WhereIamEnable
				{
					get
					{
						WhereParameter where = new WhereParameter("WhereIamEnable", Parameters.WhereIamEnable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter WhereIam
				{
					get
					{
						WhereParameter where = new WhereParameter("WhereIam", Parameters.WhereIam);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// SubjectClause and Subject, which follows, are separate columns with separate
				/// Parameters entries. Each read registers exactly one of them.
				/// </summary>
				public WhereParameter SubjectClause
				{
					get
					{
						WhereParameter where = new WhereParameter("SubjectClause", Parameters.SubjectClause);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Subject
				{
					get
					{
						WhereParameter where = new WhereParameter("Subject", Parameters.Subject);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// MessageClause pairs with Message below in the same way SubjectClause pairs with
				/// Subject: two columns, two independent conditions.
				/// </summary>
				public WhereParameter MessageClause
				{
					get
					{
						WhereParameter where = new WhereParameter("MessageClause", Parameters.MessageClause);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Message
				{
					get
					{
						WhereParameter where = new WhereParameter("Message", Parameters.Message);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "CategoryClause". Like the other properties, it adds its parameter on
				/// every read, even if a CategoryClause condition was already added earlier.
				/// </summary>
				public WhereParameter CategoryClause
				{
					get
					{
						WhereParameter where = new WhereParameter("CategoryClause", Parameters.CategoryClause);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Category
				{
					get
					{
						WhereParameter where = new WhereParameter("Category", Parameters.Category);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "Importance". This is the matching column, separate from
				/// ImportanceActionEnable and ImportanceAction further down.
				/// </summary>
				public WhereParameter Importance
				{
					get
					{
						WhereParameter where = new WhereParameter("Importance", Parameters.Importance);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Status and FlagStatus, which follows, use their own Parameters entries. Reading
				/// Status does not add a FlagStatus condition.
				/// </summary>
				public WhereParameter Status
				{
					get
					{
						WhereParameter where = new WhereParameter("Status", Parameters.Status);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FlagStatus
				{
					get
					{
						WhereParameter where = new WhereParameter("FlagStatus", Parameters.FlagStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter LastVerb
				{
					get
					{
						WhereParameter where = new WhereParameter("LastVerb", Parameters.LastVerb);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "MsgAgeID", with the name passed exactly as written here.
				/// </summary>
				public WhereParameter MsgAgeID
				{
					get
					{
						WhereParameter where = new WhereParameter("MsgAgeID", Parameters.MsgAgeID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter AttachmentStatus
				{
					get
					{
						WhereParameter where = new WhereParameter("AttachmentStatus", Parameters.AttachmentStatus);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// MessageSizeEnable and MessageSize, which follows, are registered independently.
				/// A query on both needs both reads.
				/// </summary>
				public WhereParameter MessageSizeEnable
				{
					get
					{
						WhereParameter where = new WhereParameter("MessageSizeEnable", Parameters.MessageSizeEnable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MessageSize
				{
					get
					{
						WhereParameter where = new WhereParameter("MessageSize", Parameters.MessageSize);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "StatusActionEnable". Each "...Enable" property in this class is just
				/// another column here, with no link to its partner property in this getter.
				/// </summary>
				public WhereParameter StatusActionEnable
				{
					get
					{
						WhereParameter where = new WhereParameter("StatusActionEnable", Parameters.StatusActionEnable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter StatusAction
				{
					get
					{
						WhereParameter where = new WhereParameter("StatusAction", Parameters.StatusAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter FlagStatusActionEnable
				{
					get
					{
						WhereParameter where = new WhereParameter("FlagStatusActionEnable", Parameters.FlagStatusActionEnable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "FlagStatusAction". Its partner FlagStatusActionEnable, above, has to
				/// be read separately if both are wanted in the query.
				/// </summary>
				public WhereParameter FlagStatusAction
				{
					get
					{
						WhereParameter where = new WhereParameter("FlagStatusAction", Parameters.FlagStatusAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ImportanceActionEnable
				{
					get
					{
						WhereParameter where = new WhereParameter("ImportanceActionEnable", Parameters.ImportanceActionEnable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ImportanceAction
				{
					get
					{
						WhereParameter where = new WhereParameter("ImportanceAction", Parameters.ImportanceAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ModifyCategoryEnable
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifyCategoryEnable", Parameters.ModifyCategoryEnable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// ModifyCategoryType sits between ModifyCategoryEnable and ModifyCategory, but all
				/// three are separate columns with separate conditions.
				/// </summary>
				public WhereParameter ModifyCategoryType
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifyCategoryType", Parameters.ModifyCategoryType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ModifyCategory
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifyCategory", Parameters.ModifyCategory);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ModifySubjectEnable
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifySubjectEnable", Parameters.ModifySubjectEnable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "ModifySubjectType". The same three-column grouping as the category
				/// properties, and equally independent.
				/// </summary>
				public WhereParameter ModifySubjectType
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifySubjectType", Parameters.ModifySubjectType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ModifySubject
				{
					get
					{
						WhereParameter where = new WhereParameter("ModifySubject", Parameters.ModifySubject);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "ForwardEnable". ForwardAddress, below, is the companion column and is
				/// only added when it is read as well.
				/// </summary>
				public WhereParameter ForwardEnable
				{
					get
					{
						WhereParameter where = new WhereParameter("ForwardEnable", Parameters.ForwardEnable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ForwardAddress
				{
					get
					{
						WhereParameter where = new WhereParameter("ForwardAddress", Parameters.ForwardAddress);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ReplyActionEnable
				{
					get
					{
						WhereParameter where = new WhereParameter("ReplyActionEnable", Parameters.ReplyActionEnable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ReplyAction
				{
					get
					{
						WhereParameter where = new WhereParameter("ReplyAction", Parameters.ReplyAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "ReplyID". Each read creates and registers a fresh parameter.
				/// </summary>
				public WhereParameter ReplyID
				{
					get
					{
						WhereParameter where = new WhereParameter("ReplyID", Parameters.ReplyID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ExportActionEnable
				{
					get
					{
						WhereParameter where = new WhereParameter("ExportActionEnable", Parameters.ExportActionEnable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// ExportType and ExportFolder, which follows, are separate conditions. Reading
				/// ExportActionEnable adds neither.
				/// </summary>
				public WhereParameter ExportType
				{
					get
					{
						WhereParameter where = new WhereParameter("ExportType", Parameters.ExportType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ExportFolder
				{
					get
					{
						WhereParameter where = new WhereParameter("ExportFolder", Parameters.ExportFolder);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter AttachmentActionEnable
				{
					get
					{
						WhereParameter where = new WhereParameter("AttachmentActionEnable", Parameters.AttachmentActionEnable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter AttachmentAction
				{
					get
					{
						WhereParameter where = new WhereParameter("AttachmentAction", Parameters.AttachmentAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "AttachmentFolder", with the literal string and the Parameters entry
				/// both named after the column.
				/// </summary>
				public WhereParameter AttachmentFolder
				{
					get
					{
						WhereParameter where = new WhereParameter("AttachmentFolder", Parameters.AttachmentFolder);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PrintAction
				{
					get
					{
						WhereParameter where = new WhereParameter("PrintAction", Parameters.PrintAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter CopyAction
				{
					get
					{
						WhereParameter where = new WhereParameter("CopyAction", Parameters.CopyAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// EntryIDCopy and StoreIDCopy, which follows, are two columns. Matching on both
				/// needs two reads, each adding its own condition.
				/// </summary>
				public WhereParameter EntryIDCopy
				{
					get
					{
						WhereParameter where = new WhereParameter("EntryIDCopy", Parameters.EntryIDCopy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter StoreIDCopy
				{
					get
					{
						WhereParameter where = new WhereParameter("StoreIDCopy", Parameters.StoreIDCopy);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MoveAction
				{
					get
					{
						WhereParameter where = new WhereParameter("MoveAction", Parameters.MoveAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// EntryIDMove and StoreIDMove mirror the copy pair above, keyed on their own
				/// column names.
				/// </summary>
				public WhereParameter EntryIDMove
				{
					get
					{
						WhereParameter where = new WhereParameter("EntryIDMove", Parameters.EntryIDMove);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter StoreIDMove
				{
					get
					{
						WhereParameter where = new WhereParameter("StoreIDMove", Parameters.StoreIDMove);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter AlertAction
				{
					get
					{
						WhereParameter where = new WhereParameter("AlertAction", Parameters.AlertAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "AlertMessage". It is independent of AlertAction, above.
				/// </summary>
				public WhereParameter AlertMessage
				{
					get
					{
						WhereParameter where = new WhereParameter("AlertMessage", Parameters.AlertMessage);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter SoundAction
				{
					get
					{
						WhereParameter where = new WhereParameter("SoundAction", Parameters.SoundAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "SoundFile". It is independent of SoundAction, above.
				/// </summary>
				public WhereParameter SoundFile
				{
					get
					{
						WhereParameter where = new WhereParameter("SoundFile", Parameters.SoundFile);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Keyed on "RuleRunMode". Each read appends another RuleRunMode condition.
				/// </summary>
				public WhereParameter RuleRunMode
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleRunMode", Parameters.RuleRunMode);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Each weekday is its own column. Filtering on several days means reading several
				/// of these properties, and every read adds one condition to the query.
				/// </summary>
				public WhereParameter RuleDayMon
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleDayMon", Parameters.RuleDayMon);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter RuleDayTue
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleDayTue", Parameters.RuleDayTue);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter RuleDayWed
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleDayWed", Parameters.RuleDayWed);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter RuleDayThu
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleDayThu", Parameters.RuleDayThu);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter RuleDayFri
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleDayFri", Parameters.RuleDayFri);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter RuleDaySat
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleDaySat", Parameters.RuleDaySat);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter RuleDaySun
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleDaySun", Parameters.RuleDaySun);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// RuleTimeFrom and RuleTimeTo, which follows, are registered separately. Using
				/// both in one query takes two reads and yields two parameters.
				/// </summary>
				public WhereParameter RuleTimeFrom
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleTimeFrom", Parameters.RuleTimeFrom);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter RuleTimeTo
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleTimeTo", Parameters.RuleTimeTo);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter CcAddress
				{
					get
					{
						WhereParameter where = new WhereParameter("CcAddress", Parameters.CcAddress);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// HeaderClause and Header, which follows, form another clause and value pair of
				/// independent columns, like the subject and message pairs.
				/// </summary>
				public WhereParameter HeaderClause
				{
					get
					{
						WhereParameter where = new WhereParameter("HeaderClause", Parameters.HeaderClause);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Header
				{
					get
					{
						WhereParameter where = new WhereParameter("Header", Parameters.Header);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter DeleteAction
				{
					get
					{
						WhereParameter where = new WhereParameter("DeleteAction", Parameters.DeleteAction);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Last property in the class, keyed on "DeleteType". It follows the same
				/// construct, register and return steps as every other property here.
				/// </summary>
				public WhereParameter DeleteType
				{
					get
					{
						WhereParameter where = new WhereParameter("DeleteType", Parameters.DeleteType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			}
		}
	}
}
