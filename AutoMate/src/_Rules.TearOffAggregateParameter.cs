/*
 * Builds aggregate parameters for the _Rules entity, one read-only property per field name, and
 * registers each on the entity's query at the moment it is built. Each getter creates a new
 * AggregateParameter from a literal name and the matching member of Parameters, passes it to the
 * Query reached through _clause._entity, and returns it to the caller. The properties keep no
 * state of their own. They read _clause and Query afresh on every call, so they act on whatever
 * entity the clause points to at that time. Nothing is cached or de-duplicated here, so every read
 * adds one more registration to the query.
 */
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads.sqlite;
namespace AutoMate
{
	public abstract partial class _Rules : SQLiteEntity
	{
		public partial class AggregateClause
		{
			public partial class TearOffAggregateParameter
			{
				/// <summary>
				/// Every property below has this shape: a getter with no setter and no backing
				/// field, so reading the property is the whole operation. The getter builds the
				/// parameter, hands it to the query and returns it. All later properties differ
				/// from this one only in the name they use.
				/// </summary>
				public AggregateParameter SortID
				{
					get
					{
						// The literal and the Parameters member name the same field. The compiler
						// checks that Parameters.SortID exists but never checks the string. When a
						// field is renamed, both must be changed together or the two will
						// disagree.
						AggregateParameter parameter = new AggregateParameter("SortID", Parameters.SortID);
						// Registration happens on every read, not once per instance. Evaluating
						// SortID twice leaves two entries on the query. A NullReferenceException
						// is thrown if _clause, its _entity, or the Query it yields is null.
						_clause._entity.Query.AddAggregateParameter(parameter);
						// The caller gets back the same object that was just passed to
						// AddAggregateParameter, so it can keep using it without looking it up on
						// the query. If the constructor or AddAggregateParameter throws, this line
						// is never reached and the caller gets nothing.
						return parameter;
					}
				}
				/// <summary>
				/// Reading this property changes the query, so it acts as a command rather than a
				/// lookup. Code that only wants to inspect something must not touch it.
				/// </summary>
				public AggregateParameter SourceFolder
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("SourceFolder", Parameters.SourceFolder);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// A debugger watch or tooltip that evaluates this getter runs the registration
				/// too. Inspecting these properties while stepping can therefore add entries the
				/// running code never asked for.
				/// </summary>
				public AggregateParameter SrcEntryID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("SrcEntryID", Parameters.SrcEntryID);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter SrcStoreID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("SrcStoreID", Parameters.SrcStoreID);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// Each read builds a fresh AggregateParameter with new. Two reads return two
				/// separate objects, and the second does not replace the first on the query.
				/// </summary>
				public AggregateParameter FromAddress
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("FromAddress", Parameters.FromAddress);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ToAddress
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ToAddress", Parameters.ToAddress);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// The name string matches the property name character for character, including
				/// casing. Keep it that way, since it is the name the parameter is built with for
				/// this field.
				/// </summary>
				public AggregateParameter WhereIamEnable
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("WhereIamEnable", Parameters.WhereIamEnable);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter WhereIam
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("WhereIam", Parameters.WhereIam);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// No validation happens here. Whatever Parameters.SubjectClause yields goes
				/// straight into the constructor, so no check on that value is made by this getter.
				/// </summary>
				public AggregateParameter SubjectClause
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("SubjectClause", Parameters.SubjectClause);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter Subject
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("Subject", Parameters.Subject);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter MessageClause
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("MessageClause", Parameters.MessageClause);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// The order of the steps matters: the object must be built before it can be
				/// registered, and registered before it is returned. If the constructor throws,
				/// nothing is added to the query.
				/// </summary>
				public AggregateParameter Message
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("Message", Parameters.Message);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter CategoryClause
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("CategoryClause", Parameters.CategoryClause);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// The getter takes no arguments, so the only way to aggregate over Category is to
				/// read this property. Choosing which fields take part means choosing which of
				/// these properties are read.
				/// </summary>
				public AggregateParameter Category
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("Category", Parameters.Category);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter Importance
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("Importance", Parameters.Importance);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// Callers decide the sequence of AddAggregateParameter calls by the order in which
				/// they read these properties. Any meaning that sequence has is decided by the
				/// query, not by this class.
				/// </summary>
				public AggregateParameter Status
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("Status", Parameters.Status);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter FlagStatus
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("FlagStatus", Parameters.FlagStatus);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter LastVerb
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("LastVerb", Parameters.LastVerb);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter MsgAgeID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("MsgAgeID", Parameters.MsgAgeID);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// An exception raised inside AddAggregateParameter propagates unchanged out of
				/// this getter. The parameter built just before it is then lost.
				/// </summary>
				public AggregateParameter AttachmentStatus
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("AttachmentStatus", Parameters.AttachmentStatus);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter MessageSizeEnable
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("MessageSizeEnable", Parameters.MessageSizeEnable);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter MessageSize
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("MessageSize", Parameters.MessageSize);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// Same pattern as SortID. The literal "StatusActionEnable" and
				/// Parameters.StatusActionEnable must keep naming the same field whenever either is
				/// edited.
				/// </summary>
				public AggregateParameter StatusActionEnable
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("StatusActionEnable", Parameters.StatusActionEnable);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter StatusAction
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("StatusAction", Parameters.StatusAction);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter FlagStatusActionEnable
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("FlagStatusActionEnable", Parameters.FlagStatusActionEnable);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter FlagStatusAction
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("FlagStatusAction", Parameters.FlagStatusAction);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// Anything that enumerates public property values by reflection calls every getter
				/// in this class. Doing so registers one parameter per property on the query in a
				/// single pass.
				/// </summary>
				public AggregateParameter ImportanceActionEnable
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ImportanceActionEnable", Parameters.ImportanceActionEnable);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ImportanceAction
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ImportanceAction", Parameters.ImportanceAction);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ModifyCategoryEnable
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ModifyCategoryEnable", Parameters.ModifyCategoryEnable);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ModifyCategoryType
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ModifyCategoryType", Parameters.ModifyCategoryType);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// Reading ModifyCategory from two different instances whose _clause points to the
				/// same entity adds to the same Query. The registrations accumulate there, not in
				/// this object.
				/// </summary>
				public AggregateParameter ModifyCategory
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ModifyCategory", Parameters.ModifyCategory);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ModifySubjectEnable
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ModifySubjectEnable", Parameters.ModifySubjectEnable);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ModifySubjectType
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ModifySubjectType", Parameters.ModifySubjectType);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ModifySubject
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ModifySubject", Parameters.ModifySubject);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// This getter has no setter counterpart, so the property cannot be assigned. The
				/// only effect callers can have through it is the registration and whatever they do
				/// with the returned object.
				/// </summary>
				public AggregateParameter ForwardEnable
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ForwardEnable", Parameters.ForwardEnable);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ForwardAddress
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ForwardAddress", Parameters.ForwardAddress);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ReplyActionEnable
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ReplyActionEnable", Parameters.ReplyActionEnable);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ReplyAction
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ReplyAction", Parameters.ReplyAction);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// As with the rest, reading ReplyID inside a loop adds one parameter per pass.
				/// Read it once and keep the returned object if only one registration is wanted.
				/// </summary>
				public AggregateParameter ReplyID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ReplyID", Parameters.ReplyID);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ExportActionEnable
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ExportActionEnable", Parameters.ExportActionEnable);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ExportType
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ExportType", Parameters.ExportType);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter ExportFolder
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ExportFolder", Parameters.ExportFolder);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// Same construct, register and return sequence. The literal must stay
				/// "AttachmentActionEnable" to match Parameters.AttachmentActionEnable.
				/// </summary>
				public AggregateParameter AttachmentActionEnable
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("AttachmentActionEnable", Parameters.AttachmentActionEnable);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter AttachmentAction
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("AttachmentAction", Parameters.AttachmentAction);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter AttachmentFolder
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("AttachmentFolder", Parameters.AttachmentFolder);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter PrintAction
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PrintAction", Parameters.PrintAction);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// The local variable exists only so the same object can be both registered and
				/// returned. Building it twice instead would register one object and hand back
				/// another.
				/// </summary>
				public AggregateParameter CopyAction
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("CopyAction", Parameters.CopyAction);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter EntryIDCopy
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("EntryIDCopy", Parameters.EntryIDCopy);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter StoreIDCopy
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("StoreIDCopy", Parameters.StoreIDCopy);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter MoveAction
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("MoveAction", Parameters.MoveAction);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// Paired literal and member again. A mismatch here would not fail to compile,
				/// because only Parameters.EntryIDMove is checked by the compiler.
				/// </summary>
				public AggregateParameter EntryIDMove
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("EntryIDMove", Parameters.EntryIDMove);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter StoreIDMove
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("StoreIDMove", Parameters.StoreIDMove);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter AlertAction
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("AlertAction", Parameters.AlertAction);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter AlertMessage
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("AlertMessage", Parameters.AlertMessage);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// Same pattern. Each read registers one more SoundAction parameter on the entity's
				/// query.
				/// </summary>
				public AggregateParameter SoundAction
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("SoundAction", Parameters.SoundAction);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter SoundFile
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("SoundFile", Parameters.SoundFile);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter RuleRunMode
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("RuleRunMode", Parameters.RuleRunMode);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// The seven RuleDay properties from here on differ only in the name they register.
				/// Aggregating over several of them means reading each one, with one registration
				/// apiece.
				/// </summary>
				public AggregateParameter RuleDayMon
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("RuleDayMon", Parameters.RuleDayMon);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter RuleDayTue
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("RuleDayTue", Parameters.RuleDayTue);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter RuleDayWed
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("RuleDayWed", Parameters.RuleDayWed);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter RuleDayThu
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("RuleDayThu", Parameters.RuleDayThu);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter RuleDayFri
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("RuleDayFri", Parameters.RuleDayFri);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter RuleDaySat
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("RuleDaySat", Parameters.RuleDaySat);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter RuleDaySun
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("RuleDaySun", Parameters.RuleDaySun);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// RuleTimeFrom and RuleTimeTo below are independent reads. Reading one does not
				/// register the other.
				/// </summary>
				public AggregateParameter RuleTimeFrom
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("RuleTimeFrom", Parameters.RuleTimeFrom);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter RuleTimeTo
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("RuleTimeTo", Parameters.RuleTimeTo);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// Same pattern as SortID. The literal "CcAddress" and Parameters.CcAddress must
				/// stay in step.
				/// </summary>
				public AggregateParameter CcAddress
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("CcAddress", Parameters.CcAddress);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter HeaderClause
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("HeaderClause", Parameters.HeaderClause);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				public AggregateParameter Header
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("Header", Parameters.Header);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// Unlike the other getters, this one goes through no extra path. It performs
				/// exactly the same three steps, so changes to the shared pattern must be made here
				/// as well.
				/// </summary>
				public AggregateParameter DeleteAction
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("DeleteAction", Parameters.DeleteAction);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// This is the last property of the set. A new field is added by copying one of
				/// these blocks, then changing both the literal and the Parameters member. Nothing
				/// else needs wiring, since the getter alone performs the registration.
				/// </summary>
				public AggregateParameter DeleteType
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("DeleteType", Parameters.DeleteType);
						_clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			}
		}
	}
}
