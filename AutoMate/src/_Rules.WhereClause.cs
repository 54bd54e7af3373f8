/*
 * Builds and caches per-column filter conditions for queries on the Rules entity. A WhereClause is
 * bound to one BusinessEntity. Each column property lazily gets a WhereParameter from one shared
 * TearOffWhereParameter, then returns that same object on every later read. The tear-off
 * properties instead build a fresh WhereParameter on every read and register it with the entity's
 * Query through AddWhereParameter. So the cache decides whether a column lands in the query once
 * or several times. WhereClauseReset clears every cached parameter and then flushes the entity's
 * Query, so the next read of a column starts over with a new parameter.
 */
using System.Data;
using System.Data.SQLite;
using MyGeneration.dOOdads.sqlite;


namespace AutoMate
{
	///<summary>
	///This class lets you Enter, Update, Delete, and Get Data from the table(s): Rules 
	///</summary>
	public abstract partial class _Rules : SQLiteEntity
	{
		///<summary>
		///An object that contains a set of <see cref="WhereParameter"/> objects which contain Simple sql clauses for isolating a particular record or records.
		///</summary>
		public partial class WhereClause
		{
			///<summary>
			///Wire up to base class by passing through the reference to current BusinessEntity.
			///</summary>
			///<param name="entity">Constructs a new WhereClause with a reference to the current BusinessEntity.</param>
			public WhereClause(BusinessEntity entity)
			{
				// Every condition reaches the query through this reference as _entity.Query,
				// including from the tear-off as _clause._entity. A null entity is accepted here
				// and only fails, with a NullReferenceException, at the first tear-off
				// registration or at WhereClauseReset.
				_entity = entity;
			}

			///<summary>
			///Gets an object that references itself and implements the interface for the current BusinessEntity.
			///The purpose of this object is to default to AND conjunctions on And() methods and OR conjunctions on the Or() methods.
			///For example, if you wanted this clause "Name='Sam' OR Name='Gabe'", you could 
			///<code>
			///this.query.Where(this.query.Name == "Sam").Or(this.query.Name == "Gabe")
			///</code>
			///or to keep entity notation consistent, you could also use
			///<code>
			///this.query.Where(this.query.Name == "Sam").Or();
			///</code>
			///</summary>
			public TearOffWhereParameter TearOff
			{
				// Lazily created on first read and then kept for the life of this WhereClause.
				// WhereClauseReset does not clear it, so the same tear-off serves before and after
				// a reset.
				get
				{
					if(_tearOff == null)
					{
						// The tear-off gets this clause, not the entity, and reaches the query
						// through _clause._entity. Both objects therefore always register against
						// the same entity.
						_tearOff = new TearOffWhereParameter(this);
					}

					// Returns the same instance on every call, so parameters from the cached
					// column properties and from direct TearOff reads go into one query.
					return _tearOff;
				}
			}


			#region WhereParameter TearOff's
			/// <summary>
			/// The first read asks TearOff.RuleID, which creates a WhereParameter for the RuleID
			/// column and adds it to the entity's Query. The result is cached in _RuleID_W, so
			/// later reads return the same object and register nothing new. Example: reading RuleID
			/// twice before a reset leaves one RuleID parameter in the query, while reading
			/// TearOff.RuleID twice leaves two.
			/// </summary>
			public WhereParameter RuleID
			{
				get 
				{
					// Casting to object makes this a plain reference check against null. No ==
					// operator that WhereParameter may define is called during lazy
					// initialization, which matters if that operator builds a condition instead of
					// comparing.
					if((object) _RuleID_W == null)
					{
						// This assignment is the only registration this property triggers until
						// WhereClauseReset sets the field back to null.
						_RuleID_W = TearOff.RuleID;
					}

					return _RuleID_W;
				}
			}

			/// <summary>
			/// Same cache-then-return shape as RuleID. TearOff.RuleName builds a parameter named
			/// "RuleName" and registers it, and the cached field keeps later reads from registering
			/// it again.
			/// </summary>
			public WhereParameter RuleName
			{
				get 
				{
					if((object) _RuleName_W == null)
					{
						_RuleName_W = TearOff.RuleName;
					}

					return _RuleName_W;
				}
			}

			/// <summary>
			/// Reading Active once is enough to put an Active parameter in the query, even if no
			/// condition is ever set on the returned object.
			/// </summary>
			public WhereParameter Active
			{
				get 
				{
					if((object) _Active_W == null)
					{
						_Active_W = TearOff.Active;
					}

					return _Active_W;
				}
			}

			/// <summary>
			/// Cached independently of every other column. Reading RuleType neither creates nor
			/// clears any other column's parameter.
			/// </summary>
			public WhereParameter RuleType
			{
				get 
				{
					if((object) _RuleType_W == null)
					{
						_RuleType_W = TearOff.RuleType;
					}

					return _RuleType_W;
				}
			}

			/// <summary>
			/// For two conditions on SortID, such as a lower and an upper bound, read this property
			/// for one and TearOff.SortID for the other. Each TearOff.SortID read adds another
			/// SortID parameter, while this property adds at most one until WhereClauseReset.
			/// </summary>
			public WhereParameter SortID
			{
				get 
				{
					if((object) _SortID_W == null)
					{
						_SortID_W = TearOff.SortID;
					}

					return _SortID_W;
				}
			}

			/// <summary>
			/// From here on every property keeps the same shape. The first read stores the value of
			/// the same-named TearOff member in its private field, and later reads return that
			/// field until WhereClauseReset sets it back to null.
			/// </summary>
			public WhereParameter SourceFolder
			{
				get 
				{
					if((object) _SourceFolder_W == null)
					{
						_SourceFolder_W = TearOff.SourceFolder;
					}

					return _SourceFolder_W;
				}
			}

			public WhereParameter SrcEntryID
			{
				get 
				{
					if((object) _SrcEntryID_W == null)
					{
						_SrcEntryID_W = TearOff.SrcEntryID;
					}

					return _SrcEntryID_W;
				}
			}

			public WhereParameter SrcStoreID
			{
				get 
				{
					if((object) _SrcStoreID_W == null)
					{
						_SrcStoreID_W = TearOff.SrcStoreID;
					}

					return _SrcStoreID_W;
				}
			}

			public WhereParameter FromAddress
			{
				get 
				{
					if((object) _FromAddress_W == null)
					{
						_FromAddress_W = TearOff.FromAddress;
					}

					return _FromAddress_W;
				}
			}

			public WhereParameter ToAddress
			{
				get 
				{
					if((object) _ToAddress_W == null)
					{
						_ToAddress_W = TearOff.ToAddress;
					}

					return _ToAddress_W;
				}
			}

			/// <summary>
			/// WhereIamEnable and WhereIam are separate columns with separate cache fields. Setting
			/// a condition on one has no effect on the other.
			/// </summary>
			public WhereParameter WhereIamEnable
			{
				get 
				{
					if((object) _WhereIamEnable_W == null)
					{
						_WhereIamEnable_W = TearOff.WhereIamEnable;
					}

					return _WhereIamEnable_W;
				}
			}

			public WhereParameter WhereIam
			{
				get 
				{
					if((object) _WhereIam_W == null)
					{
						_WhereIam_W = TearOff.WhereIam;
					}

					return _WhereIam_W;
				}
			}

			public WhereParameter SubjectClause
			{
				get 
				{
					if((object) _SubjectClause_W == null)
					{
						_SubjectClause_W = TearOff.SubjectClause;
					}

					return _SubjectClause_W;
				}
			}

			public WhereParameter Subject
			{
				get 
				{
					if((object) _Subject_W == null)
					{
						_Subject_W = TearOff.Subject;
					}

					return _Subject_W;
				}
			}

			public WhereParameter MessageClause
			{
				get 
				{
					if((object) _MessageClause_W == null)
					{
						_MessageClause_W = TearOff.MessageClause;
					}

					return _MessageClause_W;
				}
			}

			public WhereParameter Message
			{
				get 
				{
					if((object) _Message_W == null)
					{
						_Message_W = TearOff.Message;
					}

					return _Message_W;
				}
			}

			/// <summary>
			/// CategoryClause and Category are separate columns, each with its own cache slot, so
			/// each can be filtered or left out on its own.
			/// </summary>
			public WhereParameter CategoryClause
			{
				get 
				{
					if((object) _CategoryClause_W == null)
					{
						_CategoryClause_W = TearOff.CategoryClause;
					}

					return _CategoryClause_W;
				}
			}

			public WhereParameter Category
			{
				get 
				{
					if((object) _Category_W == null)
					{
						_Category_W = TearOff.Category;
					}

					return _Category_W;
				}
			}

			public WhereParameter Importance
			{
				get 
				{
					if((object) _Importance_W == null)
					{
						_Importance_W = TearOff.Importance;
					}

					return _Importance_W;
				}
			}

			public WhereParameter Status
			{
				get 
				{
					if((object) _Status_W == null)
					{
						_Status_W = TearOff.Status;
					}

					return _Status_W;
				}
			}

			public WhereParameter FlagStatus
			{
				get 
				{
					if((object) _FlagStatus_W == null)
					{
						_FlagStatus_W = TearOff.FlagStatus;
					}

					return _FlagStatus_W;
				}
			}

			public WhereParameter LastVerb
			{
				get 
				{
					if((object) _LastVerb_W == null)
					{
						_LastVerb_W = TearOff.LastVerb;
					}

					return _LastVerb_W;
				}
			}

			/// <summary>
			/// Like the other properties, the cached object is returned as is. Several conditions
			/// applied through it all act on the one parameter.
			/// </summary>
			public WhereParameter MsgAgeID
			{
				get 
				{
					if((object) _MsgAgeID_W == null)
					{
						_MsgAgeID_W = TearOff.MsgAgeID;
					}

					return _MsgAgeID_W;
				}
			}

			public WhereParameter AttachmentStatus
			{
				get 
				{
					if((object) _AttachmentStatus_W == null)
					{
						_AttachmentStatus_W = TearOff.AttachmentStatus;
					}

					return _AttachmentStatus_W;
				}
			}

			public WhereParameter MessageSizeEnable
			{
				get 
				{
					if((object) _MessageSizeEnable_W == null)
					{
						_MessageSizeEnable_W = TearOff.MessageSizeEnable;
					}

					return _MessageSizeEnable_W;
				}
			}

			public WhereParameter MessageSize
			{
				get 
				{
					if((object) _MessageSize_W == null)
					{
						_MessageSize_W = TearOff.MessageSize;
					}

					return _MessageSize_W;
				}
			}

			public WhereParameter StatusActionEnable
			{
				get 
				{
					if((object) _StatusActionEnable_W == null)
					{
						_StatusActionEnable_W = TearOff.StatusActionEnable;
					}

					return _StatusActionEnable_W;
				}
			}

			public WhereParameter StatusAction
			{
				get 
				{
					if((object) _StatusAction_W == null)
					{
						_StatusAction_W = TearOff.StatusAction;
					}

					return _StatusAction_W;
				}
			}

			public WhereParameter FlagStatusActionEnable
			{
				get 
				{
					if((object) _FlagStatusActionEnable_W == null)
					{
						_FlagStatusActionEnable_W = TearOff.FlagStatusActionEnable;
					}

					return _FlagStatusActionEnable_W;
				}
			}

			public WhereParameter FlagStatusAction
			{
				get 
				{
					if((object) _FlagStatusAction_W == null)
					{
						_FlagStatusAction_W = TearOff.FlagStatusAction;
					}

					return _FlagStatusAction_W;
				}
			}

			public WhereParameter ImportanceActionEnable
			{
				get 
				{
					if((object) _ImportanceActionEnable_W == null)
					{
						_ImportanceActionEnable_W = TearOff.ImportanceActionEnable;
					}

					return _ImportanceActionEnable_W;
				}
			}

			public WhereParameter ImportanceAction
			{
				get 
				{
					if((object) _ImportanceAction_W == null)
					{
						_ImportanceAction_W = TearOff.ImportanceAction;
					}

					return _ImportanceAction_W;
				}
			}

			public WhereParameter ModifyCategoryEnable
			{
				get 
				{
					if((object) _ModifyCategoryEnable_W == null)
					{
						_ModifyCategoryEnable_W = TearOff.ModifyCategoryEnable;
					}

					return _ModifyCategoryEnable_W;
				}
			}

			public WhereParameter ModifyCategoryType
			{
				get 
				{
					if((object) _ModifyCategoryType_W == null)
					{
						_ModifyCategoryType_W = TearOff.ModifyCategoryType;
					}

					return _ModifyCategoryType_W;
				}
			}

			public WhereParameter ModifyCategory
			{
				get 
				{
					if((object) _ModifyCategory_W == null)
					{
						_ModifyCategory_W = TearOff.ModifyCategory;
					}

					return _ModifyCategory_W;
				}
			}

			public WhereParameter ModifySubjectEnable
			{
				get 
				{
					if((object) _ModifySubjectEnable_W == null)
					{
						_ModifySubjectEnable_W = TearOff.ModifySubjectEnable;
					}

					return _ModifySubjectEnable_W;
				}
			}

			public WhereParameter ModifySubjectType
			{
				get 
				{
					if((object) _ModifySubjectType_W == null)
					{
						_ModifySubjectType_W = TearOff.ModifySubjectType;
					}

					return _ModifySubjectType_W;
				}
			}

			public WhereParameter ModifySubject
			{
				get 
				{
					if((object) _ModifySubject_W == null)
					{
						_ModifySubject_W = TearOff.ModifySubject;
					}

					return _ModifySubject_W;
				}
			}

			public WhereParameter ForwardEnable
			{
				get 
				{
					if((object) _ForwardEnable_W == null)
					{
						_ForwardEnable_W = TearOff.ForwardEnable;
					}

					return _ForwardEnable_W;
				}
			}

			public WhereParameter ForwardAddress
			{
				get 
				{
					if((object) _ForwardAddress_W == null)
					{
						_ForwardAddress_W = TearOff.ForwardAddress;
					}

					return _ForwardAddress_W;
				}
			}

			public WhereParameter ReplyActionEnable
			{
				get 
				{
					if((object) _ReplyActionEnable_W == null)
					{
						_ReplyActionEnable_W = TearOff.ReplyActionEnable;
					}

					return _ReplyActionEnable_W;
				}
			}

			public WhereParameter ReplyAction
			{
				get 
				{
					if((object) _ReplyAction_W == null)
					{
						_ReplyAction_W = TearOff.ReplyAction;
					}

					return _ReplyAction_W;
				}
			}

			public WhereParameter ReplyID
			{
				get 
				{
					if((object) _ReplyID_W == null)
					{
						_ReplyID_W = TearOff.ReplyID;
					}

					return _ReplyID_W;
				}
			}

			public WhereParameter ExportActionEnable
			{
				get 
				{
					if((object) _ExportActionEnable_W == null)
					{
						_ExportActionEnable_W = TearOff.ExportActionEnable;
					}

					return _ExportActionEnable_W;
				}
			}

			public WhereParameter ExportType
			{
				get 
				{
					if((object) _ExportType_W == null)
					{
						_ExportType_W = TearOff.ExportType;
					}

					return _ExportType_W;
				}
			}

			public WhereParameter ExportFolder
			{
				get 
				{
					if((object) _ExportFolder_W == null)
					{
						_ExportFolder_W = TearOff.ExportFolder;
					}

					return _ExportFolder_W;
				}
			}

			public WhereParameter AttachmentActionEnable
			{
				get 
				{
					if((object) _AttachmentActionEnable_W == null)
					{
						_AttachmentActionEnable_W = TearOff.AttachmentActionEnable;
					}

					return _AttachmentActionEnable_W;
				}
			}

			public WhereParameter AttachmentAction
			{
				get 
				{
					if((object) _AttachmentAction_W == null)
					{
						_AttachmentAction_W = TearOff.AttachmentAction;
					}

					return _AttachmentAction_W;
				}
			}

			public WhereParameter AttachmentFolder
			{
				get 
				{
					if((object) _AttachmentFolder_W == null)
					{
						_AttachmentFolder_W = TearOff.AttachmentFolder;
					}

					return _AttachmentFolder_W;
				}
			}

			public WhereParameter PrintAction
			{
				get 
				{
					if((object) _PrintAction_W == null)
					{
						_PrintAction_W = TearOff.PrintAction;
					}

					return _PrintAction_W;
				}
			}

			public WhereParameter CopyAction
			{
				get 
				{
					if((object) _CopyAction_W == null)
					{
						_CopyAction_W = TearOff.CopyAction;
					}

					return _CopyAction_W;
				}
			}

			public WhereParameter EntryIDCopy
			{
				get 
				{
					if((object) _EntryIDCopy_W == null)
					{
						_EntryIDCopy_W = TearOff.EntryIDCopy;
					}

					return _EntryIDCopy_W;
				}
			}

			public WhereParameter StoreIDCopy
			{
				get 
				{
					if((object) _StoreIDCopy_W == null)
					{
						_StoreIDCopy_W = TearOff.StoreIDCopy;
					}

					return _StoreIDCopy_W;
				}
			}

			public WhereParameter MoveAction
			{
				get 
				{
					if((object) _MoveAction_W == null)
					{
						_MoveAction_W = TearOff.MoveAction;
					}

					return _MoveAction_W;
				}
			}

			public WhereParameter EntryIDMove
			{
				get 
				{
					if((object) _EntryIDMove_W == null)
					{
						_EntryIDMove_W = TearOff.EntryIDMove;
					}

					return _EntryIDMove_W;
				}
			}

			public WhereParameter StoreIDMove
			{
				get 
				{
					if((object) _StoreIDMove_W == null)
					{
						_StoreIDMove_W = TearOff.StoreIDMove;
					}

					return _StoreIDMove_W;
				}
			}

			public WhereParameter AlertAction
			{
				get 
				{
					if((object) _AlertAction_W == null)
					{
						_AlertAction_W = TearOff.AlertAction;
					}

					return _AlertAction_W;
				}
			}

			public WhereParameter AlertMessage
			{
				get 
				{
					if((object) _AlertMessage_W == null)
					{
						_AlertMessage_W = TearOff.AlertMessage;
					}

					return _AlertMessage_W;
				}
			}

			public WhereParameter SoundAction
			{
				get 
				{
					if((object) _SoundAction_W == null)
					{
						_SoundAction_W = TearOff.SoundAction;
					}

					return _SoundAction_W;
				}
			}

			public WhereParameter SoundFile
			{
				get 
				{
					if((object) _SoundFile_W == null)
					{
						_SoundFile_W = TearOff.SoundFile;
					}

					return _SoundFile_W;
				}
			}

			public WhereParameter RuleRunMode
			{
				get 
				{
					if((object) _RuleRunMode_W == null)
					{
						_RuleRunMode_W = TearOff.RuleRunMode;
					}

					return _RuleRunMode_W;
				}
			}

			/// <summary>
			/// Each of the seven RuleDay properties caches into its own field. Filtering on two
			/// days means reading two properties, and reading one never changes what another
			/// returns.
			/// </summary>
			public WhereParameter RuleDayMon
			{
				get 
				{
					if((object) _RuleDayMon_W == null)
					{
						_RuleDayMon_W = TearOff.RuleDayMon;
					}

					return _RuleDayMon_W;
				}
			}

			public WhereParameter RuleDayTue
			{
				get 
				{
					if((object) _RuleDayTue_W == null)
					{
						_RuleDayTue_W = TearOff.RuleDayTue;
					}

					return _RuleDayTue_W;
				}
			}

			public WhereParameter RuleDayWed
			{
				get 
				{
					if((object) _RuleDayWed_W == null)
					{
						_RuleDayWed_W = TearOff.RuleDayWed;
					}

					return _RuleDayWed_W;
				}
			}

			public WhereParameter RuleDayThu
			{
				get 
				{
					if((object) _RuleDayThu_W == null)
					{
						_RuleDayThu_W = TearOff.RuleDayThu;
					}

					return _RuleDayThu_W;
				}
			}

			public WhereParameter RuleDayFri
			{
				get 
				{
					if((object) _RuleDayFri_W == null)
					{
						_RuleDayFri_W = TearOff.RuleDayFri;
					}

					return _RuleDayFri_W;
				}
			}

			public WhereParameter RuleDaySat
			{
				get 
				{
					if((object) _RuleDaySat_W == null)
					{
						_RuleDaySat_W = TearOff.RuleDaySat;
					}

					return _RuleDaySat_W;
				}
			}

			public WhereParameter RuleDaySun
			{
				get 
				{
					if((object) _RuleDaySun_W == null)
					{
						_RuleDaySun_W = TearOff.RuleDaySun;
					}

					return _RuleDaySun_W;
				}
			}

			/// <summary>
			/// RuleTimeFrom and RuleTimeTo are cached independently. The clause does not tie the
			/// two together, so each is only in the query if it is read.
			/// </summary>
			public WhereParameter RuleTimeFrom
			{
				get 
				{
					if((object) _RuleTimeFrom_W == null)
					{
						_RuleTimeFrom_W = TearOff.RuleTimeFrom;
					}

					return _RuleTimeFrom_W;
				}
			}

			public WhereParameter RuleTimeTo
			{
				get 
				{
					if((object) _RuleTimeTo_W == null)
					{
						_RuleTimeTo_W = TearOff.RuleTimeTo;
					}

					return _RuleTimeTo_W;
				}
			}

			public WhereParameter CcAddress
			{
				get 
				{
					if((object) _CcAddress_W == null)
					{
						_CcAddress_W = TearOff.CcAddress;
					}

					return _CcAddress_W;
				}
			}

			public WhereParameter HeaderClause
			{
				get 
				{
					if((object) _HeaderClause_W == null)
					{
						_HeaderClause_W = TearOff.HeaderClause;
					}

					return _HeaderClause_W;
				}
			}

			public WhereParameter Header
			{
				get 
				{
					if((object) _Header_W == null)
					{
						_Header_W = TearOff.Header;
					}

					return _Header_W;
				}
			}

			/// <summary>
			/// Any column property added here needs a matching _X_W field and a matching line in
			/// WhereClauseReset. Without that line, a reset would leave the old object cached and
			/// the property would not register again after the flush.
			/// </summary>
			public WhereParameter DeleteAction
			{
				get 
				{
					if((object) _DeleteAction_W == null)
					{
						_DeleteAction_W = TearOff.DeleteAction;
					}

					return _DeleteAction_W;
				}
			}

			/// <summary>
			/// The last cached column. Its field is also the last one cleared by WhereClauseReset
			/// before the query is flushed.
			/// </summary>
			public WhereParameter DeleteType
			{
				get 
				{
					if((object) _DeleteType_W == null)
					{
						_DeleteType_W = TearOff.DeleteType;
					}

					return _DeleteType_W;
				}
			}
			#endregion
			
			/// <summary>
			/// Sets every cached column field to null first, then calls FlushWhereParameters on the
			/// entity's Query. Clearing the fields is what lets the next read of a column call
			/// TearOff again and register a new parameter. A field left set would keep returning
			/// the object registered before the flush, with no new AddWhereParameter call for that
			/// column. The TearOff instance is kept.
			/// </summary>
			public void WhereClauseReset()
			{
				#region RuleID _Rules.Parameters.RuleID
				_RuleID_W = null;
				#endregion

				#region RuleName _Rules.Parameters.RuleName
				_RuleName_W = null;
				#endregion

				#region Active _Rules.Parameters.Active
				_Active_W = null;
				#endregion

				#region RuleType _Rules.Parameters.RuleType
				_RuleType_W = null;
				#endregion

				#region SortID _Rules.Parameters.SortID
				_SortID_W = null;
				#endregion

				#region SourceFolder _Rules.Parameters.SourceFolder
				_SourceFolder_W = null;
				#endregion

				#region SrcEntryID _Rules.Parameters.SrcEntryID
				_SrcEntryID_W = null;
				#endregion

				#region SrcStoreID _Rules.Parameters.SrcStoreID
				_SrcStoreID_W = null;
				#endregion

				#region FromAddress _Rules.Parameters.FromAddress
				_FromAddress_W = null;
				#endregion

				#region ToAddress _Rules.Parameters.ToAddress
				_ToAddress_W = null;
				#endregion

				#region WhereIamEnable _Rules.Parameters.WhereIamEnable
				_WhereIamEnable_W = null;
				#endregion

				#region WhereIam _Rules.Parameters.WhereIam
				_WhereIam_W = null;
				#endregion

				#region SubjectClause _Rules.Parameters.SubjectClause
				_SubjectClause_W = null;
				#endregion

				#region Subject _Rules.Parameters.Subject
				_Subject_W = null;
				#endregion

				#region MessageClause _Rules.Parameters.MessageClause
				_MessageClause_W = null;
				#endregion

				#region Message _Rules.Parameters.Message
				_Message_W = null;
				#endregion

				#region CategoryClause _Rules.Parameters.CategoryClause
				_CategoryClause_W = null;
				#endregion

				#region Category _Rules.Parameters.Category
				_Category_W = null;
				#endregion

				#region Importance _Rules.Parameters.Importance
				_Importance_W = null;
				#endregion

				#region Status _Rules.Parameters.Status
				_Status_W = null;
				#endregion

				#region FlagStatus _Rules.Parameters.FlagStatus
				_FlagStatus_W = null;
				#endregion

				#region LastVerb _Rules.Parameters.LastVerb
				_LastVerb_W = null;
				#endregion

				#region MsgAgeID _Rules.Parameters.MsgAgeID
				_MsgAgeID_W = null;
				#endregion

				#region AttachmentStatus _Rules.Parameters.AttachmentStatus
				_AttachmentStatus_W = null;
				#endregion

				#region MessageSizeEnable _Rules.Parameters.MessageSizeEnable
				_MessageSizeEnable_W = null;
				#endregion

				#region MessageSize _Rules.Parameters.MessageSize
				_MessageSize_W = null;
				#endregion

				#region StatusActionEnable _Rules.Parameters.StatusActionEnable
				_StatusActionEnable_W = null;
				#endregion

				#region StatusAction _Rules.Parameters.StatusAction
				_StatusAction_W = null;
				#endregion

				#region FlagStatusActionEnable _Rules.Parameters.FlagStatusActionEnable
				_FlagStatusActionEnable_W = null;
				#endregion

				#region FlagStatusAction _Rules.Parameters.FlagStatusAction
				_FlagStatusAction_W = null;
				#endregion

				#region ImportanceActionEnable _Rules.Parameters.ImportanceActionEnable
				_ImportanceActionEnable_W = null;
				#endregion

				#region ImportanceAction _Rules.Parameters.ImportanceAction
				_ImportanceAction_W = null;
				#endregion

				#region ModifyCategoryEnable _Rules.Parameters.ModifyCategoryEnable
				_ModifyCategoryEnable_W = null;
				#endregion

				#region ModifyCategoryType _Rules.Parameters.ModifyCategoryType
				_ModifyCategoryType_W = null;
				#endregion

				#region ModifyCategory _Rules.Parameters.ModifyCategory
				_ModifyCategory_W = null;
				#endregion

				#region ModifySubjectEnable _Rules.Parameters.ModifySubjectEnable
				_ModifySubjectEnable_W = null;
				#endregion

				#region ModifySubjectType _Rules.Parameters.ModifySubjectType
				_ModifySubjectType_W = null;
				#endregion

				#region ModifySubject _Rules.Parameters.ModifySubject
				_ModifySubject_W = null;
				#endregion

				#region ForwardEnable _Rules.Parameters.ForwardEnable
				_ForwardEnable_W = null;
				#endregion

				#region ForwardAddress _Rules.Parameters.ForwardAddress
				_ForwardAddress_W = null;
				#endregion

				#region ReplyActionEnable _Rules.Parameters.ReplyActionEnable
				_ReplyActionEnable_W = null;
				#endregion

				#region ReplyAction _Rules.Parameters.ReplyAction
				_ReplyAction_W = null;
				#endregion

				#region ReplyID _Rules.Parameters.ReplyID
				_ReplyID_W = null;
				#endregion

				#region ExportActionEnable _Rules.Parameters.ExportActionEnable
				_ExportActionEnable_W = null;
				#endregion

				#region ExportType _Rules.Parameters.ExportType
				_ExportType_W = null;
				#endregion

				#region ExportFolder _Rules.Parameters.ExportFolder
				_ExportFolder_W = null;
				#endregion

				#region AttachmentActionEnable _Rules.Parameters.AttachmentActionEnable
				_AttachmentActionEnable_W = null;
				#endregion

				#region AttachmentAction _Rules.Parameters.AttachmentAction
				_AttachmentAction_W = null;
				#endregion

				#region AttachmentFolder _Rules.Parameters.AttachmentFolder
				_AttachmentFolder_W = null;
				#endregion

				#region PrintAction _Rules.Parameters.PrintAction
				_PrintAction_W = null;
				#endregion

				#region CopyAction _Rules.Parameters.CopyAction
				_CopyAction_W = null;
				#endregion

				#region EntryIDCopy _Rules.Parameters.EntryIDCopy
				_EntryIDCopy_W = null;
				#endregion

				#region StoreIDCopy _Rules.Parameters.StoreIDCopy
				_StoreIDCopy_W = null;
				#endregion

				#region MoveAction _Rules.Parameters.MoveAction
				_MoveAction_W = null;
				#endregion

				#region EntryIDMove _Rules.Parameters.EntryIDMove
				_EntryIDMove_W = null;
				#endregion

				#region StoreIDMove _Rules.Parameters.StoreIDMove
				_StoreIDMove_W = null;
				#endregion

				#region AlertAction _Rules.Parameters.AlertAction
				_AlertAction_W = null;
				#endregion

				#region AlertMessage _Rules.Parameters.AlertMessage
				_AlertMessage_W = null;
				#endregion

				#region SoundAction _Rules.Parameters.SoundAction
				_SoundAction_W = null;
				#endregion

				#region SoundFile _Rules.Parameters.SoundFile
				_SoundFile_W = null;
				#endregion

				#region RuleRunMode _Rules.Parameters.RuleRunMode
				_RuleRunMode_W = null;
				#endregion

				#region RuleDayMon _Rules.Parameters.RuleDayMon
				_RuleDayMon_W = null;
				#endregion

				#region RuleDayTue _Rules.Parameters.RuleDayTue
				_RuleDayTue_W = null;
				#endregion

				#region RuleDayWed _Rules.Parameters.RuleDayWed
				_RuleDayWed_W = null;
				#endregion

				#region RuleDayThu _Rules.Parameters.RuleDayThu
				_RuleDayThu_W = null;
				#endregion

				#region RuleDayFri _Rules.Parameters.RuleDayFri
				_RuleDayFri_W = null;
				#endregion

				#region RuleDaySat _Rules.Parameters.RuleDaySat
				_RuleDaySat_W = null;
				#endregion

				#region RuleDaySun _Rules.Parameters.RuleDaySun
				_RuleDaySun_W = null;
				#endregion

				#region RuleTimeFrom _Rules.Parameters.RuleTimeFrom
				_RuleTimeFrom_W = null;
				#endregion

				#region RuleTimeTo _Rules.Parameters.RuleTimeTo
				_RuleTimeTo_W = null;
				#endregion

				#region CcAddress _Rules.Parameters.CcAddress
				_CcAddress_W = null;
				#endregion

				#region HeaderClause _Rules.Parameters.HeaderClause
				_HeaderClause_W = null;
				#endregion

				#region Header _Rules.Parameters.Header
				_Header_W = null;
				#endregion

				#region DeleteAction _Rules.Parameters.DeleteAction
				_DeleteAction_W = null;
				#endregion

				#region DeleteType _Rules.Parameters.DeleteType
				_DeleteType_W = null;
				#endregion

				// Runs after all fields are cleared. If the clause was built with a null entity,
				// the exception comes here, after the cache has already been emptied.
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column. Null means the column has not been read since
			/// construction or the last WhereClauseReset, and the next read will fetch a parameter
			/// from TearOff.
			/// </summary>
			private WhereParameter _RuleID_W = null;
			private WhereParameter _RuleName_W = null;
			private WhereParameter _Active_W = null;
			private WhereParameter _RuleType_W = null;
			private WhereParameter _SortID_W = null;
			private WhereParameter _SourceFolder_W = null;
			private WhereParameter _SrcEntryID_W = null;
			private WhereParameter _SrcStoreID_W = null;
			private WhereParameter _FromAddress_W = null;
			private WhereParameter _ToAddress_W = null;
			private WhereParameter _WhereIamEnable_W = null;
			private WhereParameter _WhereIam_W = null;
			private WhereParameter _SubjectClause_W = null;
			private WhereParameter _Subject_W = null;
			private WhereParameter _MessageClause_W = null;
			private WhereParameter _Message_W = null;
			private WhereParameter _CategoryClause_W = null;
			private WhereParameter _Category_W = null;
			private WhereParameter _Importance_W = null;
			private WhereParameter _Status_W = null;
			private WhereParameter _FlagStatus_W = null;
			private WhereParameter _LastVerb_W = null;
			private WhereParameter _MsgAgeID_W = null;
			private WhereParameter _AttachmentStatus_W = null;
			private WhereParameter _MessageSizeEnable_W = null;
			private WhereParameter _MessageSize_W = null;
			private WhereParameter _StatusActionEnable_W = null;
			private WhereParameter _StatusAction_W = null;
			private WhereParameter _FlagStatusActionEnable_W = null;
			private WhereParameter _FlagStatusAction_W = null;
			private WhereParameter _ImportanceActionEnable_W = null;
			private WhereParameter _ImportanceAction_W = null;
			private WhereParameter _ModifyCategoryEnable_W = null;
			private WhereParameter _ModifyCategoryType_W = null;
			private WhereParameter _ModifyCategory_W = null;
			private WhereParameter _ModifySubjectEnable_W = null;
			private WhereParameter _ModifySubjectType_W = null;
			private WhereParameter _ModifySubject_W = null;
			private WhereParameter _ForwardEnable_W = null;
			private WhereParameter _ForwardAddress_W = null;
			private WhereParameter _ReplyActionEnable_W = null;
			private WhereParameter _ReplyAction_W = null;
			private WhereParameter _ReplyID_W = null;
			private WhereParameter _ExportActionEnable_W = null;
			private WhereParameter _ExportType_W = null;
			private WhereParameter _ExportFolder_W = null;
			private WhereParameter _AttachmentActionEnable_W = null;
			private WhereParameter _AttachmentAction_W = null;
			private WhereParameter _AttachmentFolder_W = null;
			private WhereParameter _PrintAction_W = null;
			private WhereParameter _CopyAction_W = null;
			private WhereParameter _EntryIDCopy_W = null;
			private WhereParameter _StoreIDCopy_W = null;
			private WhereParameter _MoveAction_W = null;
			private WhereParameter _EntryIDMove_W = null;
			private WhereParameter _StoreIDMove_W = null;
			private WhereParameter _AlertAction_W = null;
			private WhereParameter _AlertMessage_W = null;
			private WhereParameter _SoundAction_W = null;
			private WhereParameter _SoundFile_W = null;
			private WhereParameter _RuleRunMode_W = null;
			private WhereParameter _RuleDayMon_W = null;
			private WhereParameter _RuleDayTue_W = null;
			private WhereParameter _RuleDayWed_W = null;
			private WhereParameter _RuleDayThu_W = null;
			private WhereParameter _RuleDayFri_W = null;
			private WhereParameter _RuleDaySat_W = null;
			private WhereParameter _RuleDaySun_W = null;
			private WhereParameter _RuleTimeFrom_W = null;
			private WhereParameter _RuleTimeTo_W = null;
			private WhereParameter _CcAddress_W = null;
			private WhereParameter _HeaderClause_W = null;
			private WhereParameter _Header_W = null;
			private WhereParameter _DeleteAction_W = null;
			private WhereParameter _DeleteType_W = null;
    
			/// <summary>
			/// Set once by the constructor and never replaced. The nested tear-off reads it as
			/// _clause._entity, which C# allows because a nested type can access its containing
			/// type's private members.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Null until the TearOff getter first runs; never reset afterwards.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			public partial class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the owning clause so each property can register its new parameter on
				/// _clause._entity.Query. A null clause makes every property read throw a
				/// NullReferenceException.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					// The only state the tear-off needs: each property reaches the query through
					// this back reference.
					_clause = clause;
				}
				
				#region WhereParameter TearOff's
				/// <summary>
				/// No caching here: each read constructs a new WhereParameter from the column name
				/// "RuleID" and _Rules.Parameters.RuleID, and adds it to the entity's Query before
				/// returning it. Reading twice registers two parameters, which is how one column
				/// can appear in more than one condition.
				/// </summary>
				public WhereParameter RuleID
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleID", _Rules.Parameters.RuleID);
						// Registration happens on every read, including reads made only to look at
						// the parameter. Even an unused read adds a RuleID parameter to the query.
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Same build-register-return steps as RuleID, with the column name "RuleName".
				/// Each read adds one more RuleName parameter.
				/// </summary>
				public WhereParameter RuleName
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleName", _Rules.Parameters.RuleName);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Every read adds a new Active parameter. WhereClause.Active calls this once and
				/// caches the result, so the two paths differ only in repetition.
				/// </summary>
				public WhereParameter Active
				{
					get
					{
						WhereParameter where = new WhereParameter("Active", _Rules.Parameters.Active);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Builds and registers a fresh RuleType parameter on each read. Repeated reads are
				/// never de-duplicated here.
				/// </summary>
				public WhereParameter RuleType
				{
					get
					{
						WhereParameter where = new WhereParameter("RuleType", _Rules.Parameters.RuleType);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Each read registers another SortID parameter. With WhereClause.SortID this lets
				/// one column carry two independent conditions in the same query.
				/// </summary>
				public WhereParameter SortID
				{
					get
					{
						WhereParameter where = new WhereParameter("SortID", _Rules.Parameters.SortID);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				#endregion
				
				/// <summary>
				/// Back reference set by the constructor and never changed. All registrations from
				/// this tear-off go to this clause's entity.
				/// </summary>
				private WhereClause _clause;
			}

		}
	}
	
}
