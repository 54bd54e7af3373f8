/*
 * Gives callers of the _Rules entity one AggregateParameter per rule column, created on first use
 * and then kept for reuse, so a query can be given aggregate settings column by column. Each
 * AggregateClause property reads its cached field. When that field is null, it asks the shared
 * TearOffAggregateParameter, which builds a new AggregateParameter from the column name and the
 * matching _Rules.Parameters entry, registers it with the owning entity's Query and returns it.
 * The clause and its tear-off share the entity reference held by the clause, so every registration
 * goes to that one Query. AggregateClauseReset clears all cached fields and flushes the Query's
 * aggregate parameters, after which the next property read creates and registers a fresh
 * parameter.
 */
using MyGeneration.dOOdads.sqlite;
	
namespace AutoMate
{
	public abstract partial class _Rules : SQLiteEntity
	{
        #region AggregateClause Class
        
        public partial class AggregateClause
        {
            /// <summary>
            /// One cache field per column, null until that column's property is first read. A
            /// non-null field means its parameter has already been passed to the entity's Query, so
            /// the property will not pass it again.
            /// </summary>
            private AggregateParameter _RuleID_W;
            private AggregateParameter _RuleName_W;
            private AggregateParameter _Active_W;
            private AggregateParameter _RuleType_W;
            private AggregateParameter _SortID_W;
            private AggregateParameter _SourceFolder_W;
            private AggregateParameter _SrcEntryID_W;
            private AggregateParameter _SrcStoreID_W;
            private AggregateParameter _FromAddress_W;
            private AggregateParameter _ToAddress_W;
            private AggregateParameter _WhereIamEnable_W;
            private AggregateParameter _WhereIam_W;
            private AggregateParameter _SubjectClause_W;
            private AggregateParameter _Subject_W;
            private AggregateParameter _MessageClause_W;
            private AggregateParameter _Message_W;
            private AggregateParameter _CategoryClause_W;
            private AggregateParameter _Category_W;
            private AggregateParameter _Importance_W;
            private AggregateParameter _Status_W;
            private AggregateParameter _FlagStatus_W;
            private AggregateParameter _LastVerb_W;
            private AggregateParameter _MsgAgeID_W;
            private AggregateParameter _AttachmentStatus_W;
            private AggregateParameter _MessageSizeEnable_W;
            private AggregateParameter _MessageSize_W;
            private AggregateParameter _StatusActionEnable_W;
            private AggregateParameter _StatusAction_W;
            private AggregateParameter _FlagStatusActionEnable_W;
            private AggregateParameter _FlagStatusAction_W;
            private AggregateParameter _ImportanceActionEnable_W;
            private AggregateParameter _ImportanceAction_W;
            private AggregateParameter _ModifyCategoryEnable_W;
            private AggregateParameter _ModifyCategoryType_W;
            private AggregateParameter _ModifyCategory_W;
            private AggregateParameter _ModifySubjectEnable_W;
            private AggregateParameter _ModifySubjectType_W;
            private AggregateParameter _ModifySubject_W;
            private AggregateParameter _ForwardEnable_W;
            private AggregateParameter _ForwardAddress_W;
            private AggregateParameter _ReplyActionEnable_W;
            private AggregateParameter _ReplyAction_W;
            private AggregateParameter _ReplyID_W;
            private AggregateParameter _ExportActionEnable_W;
            private AggregateParameter _ExportType_W;
            private AggregateParameter _ExportFolder_W;
            private AggregateParameter _AttachmentActionEnable_W;
            private AggregateParameter _AttachmentAction_W;
            private AggregateParameter _AttachmentFolder_W;
            private AggregateParameter _PrintAction_W;
            private AggregateParameter _CopyAction_W;
            private AggregateParameter _EntryIDCopy_W;
            private AggregateParameter _StoreIDCopy_W;
            private AggregateParameter _MoveAction_W;
            private AggregateParameter _EntryIDMove_W;
            private AggregateParameter _StoreIDMove_W;
            private AggregateParameter _AlertAction_W;
            private AggregateParameter _AlertMessage_W;
            private AggregateParameter _SoundAction_W;
            private AggregateParameter _SoundFile_W;
            private AggregateParameter _RuleRunMode_W;
            private AggregateParameter _RuleDayMon_W;
            private AggregateParameter _RuleDayTue_W;
            private AggregateParameter _RuleDayWed_W;
            private AggregateParameter _RuleDayThu_W;
            private AggregateParameter _RuleDayFri_W;
            private AggregateParameter _RuleDaySat_W;
            private AggregateParameter _RuleDaySun_W;
            private AggregateParameter _RuleTimeFrom_W;
            private AggregateParameter _RuleTimeTo_W;
            private AggregateParameter _CcAddress_W;
            private AggregateParameter _HeaderClause_W;
            private AggregateParameter _Header_W;
            private AggregateParameter _DeleteAction_W;
            private AggregateParameter _DeleteType_W;
            /// <summary>
            /// The entity whose Query receives every parameter this clause creates. The tear-off
            /// reaches it through the clause rather than keeping its own reference.
            /// </summary>
            private BusinessEntity _entity;
            /// <summary>
            /// Created on the first read of TearOff and then kept. AggregateClauseReset does not
            /// clear it, because it holds only a link back to this clause and no per-column state.
            /// </summary>
            private TearOffAggregateParameter _tearOff;
            
            /// <summary>
            /// Stores the entity without checking it. A null entity only shows up later, when the
            /// first property read or a reset reaches _entity.Query and a NullReferenceException is
            /// thrown.
            /// </summary>
            public AggregateClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
            /// <summary>
            /// Public entry to the uncached factory: every read of one of its properties builds and
            /// registers a new parameter. Reading clause.TearOff.RuleID twice adds two RuleID
            /// parameters to the Query, while reading clause.RuleID twice adds one.
            /// </summary>
            public TearOffAggregateParameter TearOff
            {
                get
                {
                    // Lazy creation means a clause whose column properties are never read never
                    // allocates a tear-off.
                    if(_tearOff == null)
                    {
                        // Passing this lets the tear-off register parameters with the entity held
                        // in this clause's _entity field.
                        _tearOff = new TearOffAggregateParameter(this);
                    }
                    
                    // The same tear-off instance is returned for the life of the clause, so all
                    // uncached reads go through one _clause link.
                    return _tearOff;
                }
            }

            #region AggregateParameters
            
            /// <summary>
            /// Worked example: the first read finds _RuleID_W null, gets TearOff.RuleID, which
            /// creates the RuleID parameter and adds it to the Query, and caches it. A second read
            /// returns that same object, and only one RuleID parameter has been passed to
            /// AddAggregateParameter.
            /// </summary>
            public AggregateParameter RuleID
            {
                get
                {
                    // Null is the only not-yet-created marker. AggregateClauseReset sets the field
                    // back to null so that the next read creates a new parameter.
                    if(_RuleID_W == null)
                    {
                        // Goes through the TearOff property rather than the _tearOff field, so the
                        // tear-off is created here if this is the first column read on the clause.
                        _RuleID_W = TearOff.RuleID;
                    }
                    
                    // Returns the cached parameter on every later read until AggregateClauseReset
                    // clears the field.
                    return _RuleID_W;
                }
            }
            
            /// <summary>
            /// Same pattern as RuleID: the RuleName parameter is created and registered only on its
            /// own first read, whether or not RuleID has been read.
            /// </summary>
            public AggregateParameter RuleName
            {
                get
                {
                    if(_RuleName_W == null)
                    {
                        _RuleName_W = TearOff.RuleName;
                    }
                    
                    return _RuleName_W;
                }
            }
            
            /// <summary>
            /// Reading Active registers only the Active column. The Query receives parameters only
            /// for the columns whose properties are actually read.
            /// </summary>
            public AggregateParameter Active
            {
                get
                {
                    if(_Active_W == null)
                    {
                        _Active_W = TearOff.Active;
                    }
                    
                    return _Active_W;
                }
            }
            
            /// <summary>
            /// RuleType follows the same lazy pattern. Columns reach AddAggregateParameter in the
            /// order they are first read, not in the order the fields are declared.
            /// </summary>
            public AggregateParameter RuleType
            {
                get
                {
                    if(_RuleType_W == null)
                    {
                        _RuleType_W = TearOff.RuleType;
                    }
                    
                    return _RuleType_W;
                }
            }
            
            public AggregateParameter SortID
            {
                get
                {
                    if(_SortID_W == null)
                    {
                        _SortID_W = TearOff.SortID;
                    }
                    
                    return _SortID_W;
                }
            }
            
            public AggregateParameter SourceFolder
            {
                get
                {
                    if(_SourceFolder_W == null)
                    {
                        _SourceFolder_W = TearOff.SourceFolder;
                    }
                    
                    return _SourceFolder_W;
                }
            }
            
            public AggregateParameter SrcEntryID
            {
                get
                {
                    if(_SrcEntryID_W == null)
                    {
                        _SrcEntryID_W = TearOff.SrcEntryID;
                    }
                    
                    return _SrcEntryID_W;
                }
            }
            
            public AggregateParameter SrcStoreID
            {
                get
                {
                    if(_SrcStoreID_W == null)
                    {
                        _SrcStoreID_W = TearOff.SrcStoreID;
                    }
                    
                    return _SrcStoreID_W;
                }
            }
            
            public AggregateParameter FromAddress
            {
                get
                {
                    if(_FromAddress_W == null)
                    {
                        _FromAddress_W = TearOff.FromAddress;
                    }
                    
                    return _FromAddress_W;
                }
            }
            
            public AggregateParameter ToAddress
            {
                get
                {
                    if(_ToAddress_W == null)
                    {
                        _ToAddress_W = TearOff.ToAddress;
                    }
                    
                    return _ToAddress_W;
                }
            }
            
            /// <summary>
            /// WhereIamEnable and the WhereIam property below are separate parameters with separate
            /// caches. Reading one neither creates nor registers the other.
            /// </summary>
            public AggregateParameter WhereIamEnable
            {
                get
                {
                    if(_WhereIamEnable_W == null)
                    {
                        _WhereIamEnable_W = TearOff.WhereIamEnable;
                    }
                    
                    return _WhereIamEnable_W;
                }
            }
            
            public AggregateParameter WhereIam
            {
                get
                {
                    if(_WhereIam_W == null)
                    {
                        _WhereIam_W = TearOff.WhereIam;
                    }
                    
                    return _WhereIam_W;
                }
            }
            
            public AggregateParameter SubjectClause
            {
                get
                {
                    if(_SubjectClause_W == null)
                    {
                        _SubjectClause_W = TearOff.SubjectClause;
                    }
                    
                    return _SubjectClause_W;
                }
            }
            
            public AggregateParameter Subject
            {
                get
                {
                    if(_Subject_W == null)
                    {
                        _Subject_W = TearOff.Subject;
                    }
                    
                    return _Subject_W;
                }
            }
            
            public AggregateParameter MessageClause
            {
                get
                {
                    if(_MessageClause_W == null)
                    {
                        _MessageClause_W = TearOff.MessageClause;
                    }
                    
                    return _MessageClause_W;
                }
            }
            
            public AggregateParameter Message
            {
                get
                {
                    if(_Message_W == null)
                    {
                        _Message_W = TearOff.Message;
                    }
                    
                    return _Message_W;
                }
            }
            
            public AggregateParameter CategoryClause
            {
                get
                {
                    if(_CategoryClause_W == null)
                    {
                        _CategoryClause_W = TearOff.CategoryClause;
                    }
                    
                    return _CategoryClause_W;
                }
            }
            
            public AggregateParameter Category
            {
                get
                {
                    if(_Category_W == null)
                    {
                        _Category_W = TearOff.Category;
                    }
                    
                    return _Category_W;
                }
            }
            
            public AggregateParameter Importance
            {
                get
                {
                    if(_Importance_W == null)
                    {
                        _Importance_W = TearOff.Importance;
                    }
                    
                    return _Importance_W;
                }
            }
            
            public AggregateParameter Status
            {
                get
                {
                    if(_Status_W == null)
                    {
                        _Status_W = TearOff.Status;
                    }
                    
                    return _Status_W;
                }
            }
            
            public AggregateParameter FlagStatus
            {
                get
                {
                    if(_FlagStatus_W == null)
                    {
                        _FlagStatus_W = TearOff.FlagStatus;
                    }
                    
                    return _FlagStatus_W;
                }
            }
            
            public AggregateParameter LastVerb
            {
                get
                {
                    if(_LastVerb_W == null)
                    {
                        _LastVerb_W = TearOff.LastVerb;
                    }
                    
                    return _LastVerb_W;
                }
            }
            
            public AggregateParameter MsgAgeID
            {
                get
                {
                    if(_MsgAgeID_W == null)
                    {
                        _MsgAgeID_W = TearOff.MsgAgeID;
                    }
                    
                    return _MsgAgeID_W;
                }
            }
            
            public AggregateParameter AttachmentStatus
            {
                get
                {
                    if(_AttachmentStatus_W == null)
                    {
                        _AttachmentStatus_W = TearOff.AttachmentStatus;
                    }
                    
                    return _AttachmentStatus_W;
                }
            }
            
            public AggregateParameter MessageSizeEnable
            {
                get
                {
                    if(_MessageSizeEnable_W == null)
                    {
                        _MessageSizeEnable_W = TearOff.MessageSizeEnable;
                    }
                    
                    return _MessageSizeEnable_W;
                }
            }
            
            public AggregateParameter MessageSize
            {
                get
                {
                    if(_MessageSize_W == null)
                    {
                        _MessageSize_W = TearOff.MessageSize;
                    }
                    
                    return _MessageSize_W;
                }
            }
            
            public AggregateParameter StatusActionEnable
            {
                get
                {
                    if(_StatusActionEnable_W == null)
                    {
                        _StatusActionEnable_W = TearOff.StatusActionEnable;
                    }
                    
                    return _StatusActionEnable_W;
                }
            }
            
            public AggregateParameter StatusAction
            {
                get
                {
                    if(_StatusAction_W == null)
                    {
                        _StatusAction_W = TearOff.StatusAction;
                    }
                    
                    return _StatusAction_W;
                }
            }
            
            public AggregateParameter FlagStatusActionEnable
            {
                get
                {
                    if(_FlagStatusActionEnable_W == null)
                    {
                        _FlagStatusActionEnable_W = TearOff.FlagStatusActionEnable;
                    }
                    
                    return _FlagStatusActionEnable_W;
                }
            }
            
            public AggregateParameter FlagStatusAction
            {
                get
                {
                    if(_FlagStatusAction_W == null)
                    {
                        _FlagStatusAction_W = TearOff.FlagStatusAction;
                    }
                    
                    return _FlagStatusAction_W;
                }
            }
            
            public AggregateParameter ImportanceActionEnable
            {
                get
                {
                    if(_ImportanceActionEnable_W == null)
                    {
                        _ImportanceActionEnable_W = TearOff.ImportanceActionEnable;
                    }
                    
                    return _ImportanceActionEnable_W;
                }
            }
            
            public AggregateParameter ImportanceAction
            {
                get
                {
                    if(_ImportanceAction_W == null)
                    {
                        _ImportanceAction_W = TearOff.ImportanceAction;
                    }
                    
                    return _ImportanceAction_W;
                }
            }
            
            /// <summary>
            /// ModifyCategoryEnable, ModifyCategoryType and ModifyCategory each map to one
            /// parameter. Reading all three in one cycle registers three, and reading any of them
            /// again registers nothing more.
            /// </summary>
            public AggregateParameter ModifyCategoryEnable
            {
                get
                {
                    if(_ModifyCategoryEnable_W == null)
                    {
                        _ModifyCategoryEnable_W = TearOff.ModifyCategoryEnable;
                    }
                    
                    return _ModifyCategoryEnable_W;
                }
            }
            
            public AggregateParameter ModifyCategoryType
            {
                get
                {
                    if(_ModifyCategoryType_W == null)
                    {
                        _ModifyCategoryType_W = TearOff.ModifyCategoryType;
                    }
                    
                    return _ModifyCategoryType_W;
                }
            }
            
            public AggregateParameter ModifyCategory
            {
                get
                {
                    if(_ModifyCategory_W == null)
                    {
                        _ModifyCategory_W = TearOff.ModifyCategory;
                    }
                    
                    return _ModifyCategory_W;
                }
            }
            
            public AggregateParameter ModifySubjectEnable
            {
                get
                {
                    if(_ModifySubjectEnable_W == null)
                    {
                        _ModifySubjectEnable_W = TearOff.ModifySubjectEnable;
                    }
                    
                    return _ModifySubjectEnable_W;
                }
            }
            
            public AggregateParameter ModifySubjectType
            {
                get
                {
                    if(_ModifySubjectType_W == null)
                    {
                        _ModifySubjectType_W = TearOff.ModifySubjectType;
                    }
                    
                    return _ModifySubjectType_W;
                }
            }
            
            public AggregateParameter ModifySubject
            {
                get
                {
                    if(_ModifySubject_W == null)
                    {
                        _ModifySubject_W = TearOff.ModifySubject;
                    }
                    
                    return _ModifySubject_W;
                }
            }
            
            public AggregateParameter ForwardEnable
            {
                get
                {
                    if(_ForwardEnable_W == null)
                    {
                        _ForwardEnable_W = TearOff.ForwardEnable;
                    }
                    
                    return _ForwardEnable_W;
                }
            }
            
            public AggregateParameter ForwardAddress
            {
                get
                {
                    if(_ForwardAddress_W == null)
                    {
                        _ForwardAddress_W = TearOff.ForwardAddress;
                    }
                    
                    return _ForwardAddress_W;
                }
            }
            
            public AggregateParameter ReplyActionEnable
            {
                get
                {
                    if(_ReplyActionEnable_W == null)
                    {
                        _ReplyActionEnable_W = TearOff.ReplyActionEnable;
                    }
                    
                    return _ReplyActionEnable_W;
                }
            }
            
            public AggregateParameter ReplyAction
            {
                get
                {
                    if(_ReplyAction_W == null)
                    {
                        _ReplyAction_W = TearOff.ReplyAction;
                    }
                    
                    return _ReplyAction_W;
                }
            }
            
            public AggregateParameter ReplyID
            {
                get
                {
                    if(_ReplyID_W == null)
                    {
                        _ReplyID_W = TearOff.ReplyID;
                    }
                    
                    return _ReplyID_W;
                }
            }
            
            public AggregateParameter ExportActionEnable
            {
                get
                {
                    if(_ExportActionEnable_W == null)
                    {
                        _ExportActionEnable_W = TearOff.ExportActionEnable;
                    }
                    
                    return _ExportActionEnable_W;
                }
            }
            
            public AggregateParameter ExportType
            {
                get
                {
                    if(_ExportType_W == null)
                    {
                        _ExportType_W = TearOff.ExportType;
                    }
                    
                    return _ExportType_W;
                }
            }
            
            public AggregateParameter ExportFolder
            {
                get
                {
                    if(_ExportFolder_W == null)
                    {
                        _ExportFolder_W = TearOff.ExportFolder;
                    }
                    
                    return _ExportFolder_W;
                }
            }
            
            public AggregateParameter AttachmentActionEnable
            {
                get
                {
                    if(_AttachmentActionEnable_W == null)
                    {
                        _AttachmentActionEnable_W = TearOff.AttachmentActionEnable;
                    }
                    
                    return _AttachmentActionEnable_W;
                }
            }
            
            public AggregateParameter AttachmentAction
            {
                get
                {
                    if(_AttachmentAction_W == null)
                    {
                        _AttachmentAction_W = TearOff.AttachmentAction;
                    }
                    
                    return _AttachmentAction_W;
                }
            }
            
            public AggregateParameter AttachmentFolder
            {
                get
                {
                    if(_AttachmentFolder_W == null)
                    {
                        _AttachmentFolder_W = TearOff.AttachmentFolder;
                    }
                    
                    return _AttachmentFolder_W;
                }
            }
            
            public AggregateParameter PrintAction
            {
                get
                {
                    if(_PrintAction_W == null)
                    {
                        _PrintAction_W = TearOff.PrintAction;
                    }
                    
                    return _PrintAction_W;
                }
            }
            
            public AggregateParameter CopyAction
            {
                get
                {
                    if(_CopyAction_W == null)
                    {
                        _CopyAction_W = TearOff.CopyAction;
                    }
                    
                    return _CopyAction_W;
                }
            }
            
            public AggregateParameter EntryIDCopy
            {
                get
                {
                    if(_EntryIDCopy_W == null)
                    {
                        _EntryIDCopy_W = TearOff.EntryIDCopy;
                    }
                    
                    return _EntryIDCopy_W;
                }
            }
            
            public AggregateParameter StoreIDCopy
            {
                get
                {
                    if(_StoreIDCopy_W == null)
                    {
                        _StoreIDCopy_W = TearOff.StoreIDCopy;
                    }
                    
                    return _StoreIDCopy_W;
                }
            }
            
            /// <summary>
            /// MoveAction, EntryIDMove and StoreIDMove are three independent parameters. Each is
            /// created only when its own property is read, so reading MoveAction alone registers
            /// one.
            /// </summary>
            public AggregateParameter MoveAction
            {
                get
                {
                    if(_MoveAction_W == null)
                    {
                        _MoveAction_W = TearOff.MoveAction;
                    }
                    
                    return _MoveAction_W;
                }
            }
            
            public AggregateParameter EntryIDMove
            {
                get
                {
                    if(_EntryIDMove_W == null)
                    {
                        _EntryIDMove_W = TearOff.EntryIDMove;
                    }
                    
                    return _EntryIDMove_W;
                }
            }
            
            public AggregateParameter StoreIDMove
            {
                get
                {
                    if(_StoreIDMove_W == null)
                    {
                        _StoreIDMove_W = TearOff.StoreIDMove;
                    }
                    
                    return _StoreIDMove_W;
                }
            }
            
            public AggregateParameter AlertAction
            {
                get
                {
                    if(_AlertAction_W == null)
                    {
                        _AlertAction_W = TearOff.AlertAction;
                    }
                    
                    return _AlertAction_W;
                }
            }
            
            public AggregateParameter AlertMessage
            {
                get
                {
                    if(_AlertMessage_W == null)
                    {
                        _AlertMessage_W = TearOff.AlertMessage;
                    }
                    
                    return _AlertMessage_W;
                }
            }
            
            public AggregateParameter SoundAction
            {
                get
                {
                    if(_SoundAction_W == null)
                    {
                        _SoundAction_W = TearOff.SoundAction;
                    }
                    
                    return _SoundAction_W;
                }
            }
            
            public AggregateParameter SoundFile
            {
                get
                {
                    if(_SoundFile_W == null)
                    {
                        _SoundFile_W = TearOff.SoundFile;
                    }
                    
                    return _SoundFile_W;
                }
            }
            
            public AggregateParameter RuleRunMode
            {
                get
                {
                    if(_RuleRunMode_W == null)
                    {
                        _RuleRunMode_W = TearOff.RuleRunMode;
                    }
                    
                    return _RuleRunMode_W;
                }
            }
            
            /// <summary>
            /// Each weekday column has its own property and cache field, so reading RuleDayMon
            /// registers that column alone. Reading all seven RuleDay properties adds seven
            /// parameters to the Query.
            /// </summary>
            public AggregateParameter RuleDayMon
            {
                get
                {
                    if(_RuleDayMon_W == null)
                    {
                        _RuleDayMon_W = TearOff.RuleDayMon;
                    }
                    
                    return _RuleDayMon_W;
                }
            }
            
            public AggregateParameter RuleDayTue
            {
                get
                {
                    if(_RuleDayTue_W == null)
                    {
                        _RuleDayTue_W = TearOff.RuleDayTue;
                    }
                    
                    return _RuleDayTue_W;
                }
            }
            
            public AggregateParameter RuleDayWed
            {
                get
                {
                    if(_RuleDayWed_W == null)
                    {
                        _RuleDayWed_W = TearOff.RuleDayWed;
                    }
                    
                    return _RuleDayWed_W;
                }
            }
            
            public AggregateParameter RuleDayThu
            {
                get
                {
                    if(_RuleDayThu_W == null)
                    {
                        _RuleDayThu_W = TearOff.RuleDayThu;
                    }
                    
                    return _RuleDayThu_W;
                }
            }
            
            public AggregateParameter RuleDayFri
            {
                get
                {
                    if(_RuleDayFri_W == null)
                    {
                        _RuleDayFri_W = TearOff.RuleDayFri;
                    }
                    
                    return _RuleDayFri_W;
                }
            }
            
            public AggregateParameter RuleDaySat
            {
                get
                {
                    if(_RuleDaySat_W == null)
                    {
                        _RuleDaySat_W = TearOff.RuleDaySat;
                    }
                    
                    return _RuleDaySat_W;
                }
            }
            
            public AggregateParameter RuleDaySun
            {
                get
                {
                    if(_RuleDaySun_W == null)
                    {
                        _RuleDaySun_W = TearOff.RuleDaySun;
                    }
                    
                    return _RuleDaySun_W;
                }
            }
            
            /// <summary>
            /// RuleTimeFrom and RuleTimeTo are two independent parameters. Reading both registers
            /// two entries, one per column.
            /// </summary>
            public AggregateParameter RuleTimeFrom
            {
                get
                {
                    if(_RuleTimeFrom_W == null)
                    {
                        _RuleTimeFrom_W = TearOff.RuleTimeFrom;
                    }
                    
                    return _RuleTimeFrom_W;
                }
            }
            
            public AggregateParameter RuleTimeTo
            {
                get
                {
                    if(_RuleTimeTo_W == null)
                    {
                        _RuleTimeTo_W = TearOff.RuleTimeTo;
                    }
                    
                    return _RuleTimeTo_W;
                }
            }
            
            public AggregateParameter CcAddress
            {
                get
                {
                    if(_CcAddress_W == null)
                    {
                        _CcAddress_W = TearOff.CcAddress;
                    }
                    
                    return _CcAddress_W;
                }
            }
            
            public AggregateParameter HeaderClause
            {
                get
                {
                    if(_HeaderClause_W == null)
                    {
                        _HeaderClause_W = TearOff.HeaderClause;
                    }
                    
                    return _HeaderClause_W;
                }
            }
            
            public AggregateParameter Header
            {
                get
                {
                    if(_Header_W == null)
                    {
                        _Header_W = TearOff.Header;
                    }
                    
                    return _Header_W;
                }
            }
            
            /// <summary>
            /// Reading DeleteAction after a reset creates a new parameter even if DeleteType is
            /// still unread, because each field is cleared and refilled on its own.
            /// </summary>
            public AggregateParameter DeleteAction
            {
                get
                {
                    if(_DeleteAction_W == null)
                    {
                        _DeleteAction_W = TearOff.DeleteAction;
                    }
                    
                    return _DeleteAction_W;
                }
            }
            
            /// <summary>
            /// Last of the cached column properties. AggregateClauseReset clears its field along
            /// with all the others.
            /// </summary>
            public AggregateParameter DeleteType
            {
                get
                {
                    if(_DeleteType_W == null)
                    {
                        _DeleteType_W = TearOff.DeleteType;
                    }
                    
                    return _DeleteType_W;
                }
            }
            
            #endregion
        
    		/// <summary>
    		/// Returns the clause to its unread state: every cached field is set to null, and then
    		/// the entity's Query is told to flush its aggregate parameters. Nulling the fields
    		/// sends the next read of each property through TearOff again, so a new parameter is
    		/// created and registered after the flush. Without that, a getter would keep handing
    		/// back the object created before the reset. Example: read RuleID, reset, then read
    		/// RuleID again, and two distinct RuleID objects will have been passed to
    		/// AddAggregateParameter, one before the flush and one after it.
    		/// </summary>
    		public void AggregateClauseReset()
			{	
                // This list must match the declared cache fields. A field left out would survive
                // the reset, and its property would keep returning its earlier parameter without
                // registering a new one.
                this._RuleID_W = null;
                this._RuleName_W = null;
                this._Active_W = null;
                this._RuleType_W = null;
                this._SortID_W = null;
                this._SourceFolder_W = null;
                this._SrcEntryID_W = null;
                this._SrcStoreID_W = null;
                this._FromAddress_W = null;
                this._ToAddress_W = null;
                this._WhereIamEnable_W = null;
                this._WhereIam_W = null;
                this._SubjectClause_W = null;
                this._Subject_W = null;
                this._MessageClause_W = null;
                this._Message_W = null;
                this._CategoryClause_W = null;
                this._Category_W = null;
                this._Importance_W = null;
                this._Status_W = null;
                this._FlagStatus_W = null;
                this._LastVerb_W = null;
                this._MsgAgeID_W = null;
                this._AttachmentStatus_W = null;
                this._MessageSizeEnable_W = null;
                this._MessageSize_W = null;
                this._StatusActionEnable_W = null;
                this._StatusAction_W = null;
                this._FlagStatusActionEnable_W = null;
                this._FlagStatusAction_W = null;
                this._ImportanceActionEnable_W = null;
                this._ImportanceAction_W = null;
                this._ModifyCategoryEnable_W = null;
                this._ModifyCategoryType_W = null;
                this._ModifyCategory_W = null;
                this._ModifySubjectEnable_W = null;
                this._ModifySubjectType_W = null;
                this._ModifySubject_W = null;
                this._ForwardEnable_W = null;
                this._ForwardAddress_W = null;
                this._ReplyActionEnable_W = null;
                this._ReplyAction_W = null;
                this._ReplyID_W = null;
                this._ExportActionEnable_W = null;
                this._ExportType_W = null;
                this._ExportFolder_W = null;
                this._AttachmentActionEnable_W = null;
                this._AttachmentAction_W = null;
                this._AttachmentFolder_W = null;
                this._PrintAction_W = null;
                this._CopyAction_W = null;
                this._EntryIDCopy_W = null;
                this._StoreIDCopy_W = null;
                this._MoveAction_W = null;
                this._EntryIDMove_W = null;
                this._StoreIDMove_W = null;
                this._AlertAction_W = null;
                this._AlertMessage_W = null;
                this._SoundAction_W = null;
                this._SoundFile_W = null;
                this._RuleRunMode_W = null;
                this._RuleDayMon_W = null;
                this._RuleDayTue_W = null;
                this._RuleDayWed_W = null;
                this._RuleDayThu_W = null;
                this._RuleDayFri_W = null;
                this._RuleDaySat_W = null;
                this._RuleDaySun_W = null;
                this._RuleTimeFrom_W = null;
                this._RuleTimeTo_W = null;
                this._CcAddress_W = null;
                this._HeaderClause_W = null;
                this._Header_W = null;
                this._DeleteAction_W = null;
                this._DeleteType_W = null;
                // Runs after the caches are cleared, so when it returns no field still points at a
                // parameter from before the flush. Parameters taken directly from TearOff have no
                // cache field here, so this call on the Query is the only step of the reset that
                // reaches them.
                this._entity.Query.FlushAggregateParameters();
			}	
			
            public partial class TearOffAggregateParameter
            {
                /// <summary>
                /// The clause this tear-off serves. Its private _entity field is reachable here
                /// because a nested class can read private members of its containing class.
                /// </summary>
                private AggregateClause _clause;
                
                /// <summary>
                /// Keeps the clause reference without checking it; the TearOff property passes its
                /// own clause here.
                /// </summary>
                public TearOffAggregateParameter(AggregateClause clause)
                {
                    this._clause = clause;
                }


                /// <summary>
                /// Unlike AggregateClause.RuleID, this getter has no cache: each read builds a new
                /// parameter and registers it. Callers who want a single RuleID parameter per query
                /// cycle should read it through the clause instead.
                /// </summary>
                public AggregateParameter RuleID
                {
                    get
                    {
                        // Pairs the column name string with the _Rules.Parameters entry of the
                        // same name. A new column property should keep that same pairing of name
                        // and entry.
                        AggregateParameter item = new AggregateParameter("RuleID", _Rules.Parameters.RuleID);
                        // Registration happens before the return, so by the time a caller holds
                        // the parameter it has already been added to the entity's Query. The Query
                        // is looked up through the clause's entity on every call.
                        _clause._entity.Query.AddAggregateParameter(item);
                        // Returns the same object that was just registered, which is the object
                        // AggregateClause stores in its cache field.
                        return item;
                    }
                }

                /// <summary>
                /// Built the same way as RuleID, using the RuleName column name and entry. Each
                /// direct read adds another RuleName parameter.
                /// </summary>
                public AggregateParameter RuleName
                {
                    get
                    {
                        AggregateParameter item = new AggregateParameter("RuleName", _Rules.Parameters.RuleName);
                        _clause._entity.Query.AddAggregateParameter(item);
                        return item;
                    }
                }

                /// <summary>
                /// Active is built like RuleID: a new parameter is registered with the Query and
                /// returned without caching.
                /// </summary>
                public AggregateParameter Active
                {
                    get
                    {
                        AggregateParameter item = new AggregateParameter("Active", _Rules.Parameters.Active);
                        _clause._entity.Query.AddAggregateParameter(item);
                        return item;
                    }
                }

                /// <summary>
                /// RuleType is built the same way. AggregateClause.RuleType calls it once per reset
                /// cycle, while each direct read here registers another parameter.
                /// </summary>
                public AggregateParameter RuleType
                {
                    get
                    {
                        AggregateParameter item = new AggregateParameter("RuleType", _Rules.Parameters.RuleType);
                        _clause._entity.Query.AddAggregateParameter(item);
                        return item;
                    }
                }

            }		
        }
        
        #endregion		
        	
	}
}
