-- The v3 database: the tables of the generated entity classes and the rows the code reads.
-- The build makes the blank template _auto-mate.db3 from this file.
-- Columns declared INT load as Int32, INTEGER as Int64, BIT as Boolean.

CREATE TABLE [Rules] (
	[RuleID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[RuleName] TEXT,
	[Active] BIT,
	[RuleType] INT,
	[SortID] INT,
	[SourceFolder] TEXT,
	[SrcEntryID] TEXT,
	[SrcStoreID] TEXT,
	[FromAddress] TEXT,
	[ToAddress] TEXT,
	[WhereIamEnable] BIT,
	[WhereIam] INT,
	[SubjectClause] INT,
	[Subject] TEXT,
	[MessageClause] INT,
	[Message] TEXT,
	[CategoryClause] INT,
	[Category] TEXT,
	[Importance] INT,
	[Status] INT,
	[FlagStatus] INT,
	[LastVerb] INT,
	[MsgAgeID] INT,
	[AttachmentStatus] INT,
	[MessageSizeEnable] BIT,
	[MessageSize] INT,
	[StatusActionEnable] BIT,
	[StatusAction] INT,
	[FlagStatusActionEnable] BIT,
	[FlagStatusAction] INT,
	[ImportanceActionEnable] BIT,
	[ImportanceAction] INT,
	[ModifyCategoryEnable] BIT,
	[ModifyCategoryType] INT,
	[ModifyCategory] TEXT,
	[ModifySubjectEnable] BIT,
	[ModifySubjectType] INT,
	[ModifySubject] TEXT,
	[ForwardEnable] BIT,
	[ForwardAddress] TEXT,
	[ReplyActionEnable] BIT,
	[ReplyAction] INT,
	[ReplyID] INT,
	[ExportActionEnable] BIT,
	[ExportType] INT,
	[ExportFolder] TEXT,
	[AttachmentActionEnable] BIT,
	[AttachmentAction] INT,
	[AttachmentFolder] TEXT,
	[PrintAction] BIT,
	[CopyAction] BIT,
	[EntryIDCopy] TEXT,
	[StoreIDCopy] TEXT,
	[MoveAction] BIT,
	[EntryIDMove] TEXT,
	[StoreIDMove] TEXT,
	[AlertAction] BIT,
	[AlertMessage] TEXT,
	[SoundAction] BIT,
	[SoundFile] TEXT,
	[RuleRunMode] INT,
	[RuleDayMon] BIT,
	[RuleDayTue] BIT,
	[RuleDayWed] BIT,
	[RuleDayThu] BIT,
	[RuleDayFri] BIT,
	[RuleDaySat] BIT,
	[RuleDaySun] BIT,
	[RuleTimeFrom] TEXT,
	[RuleTimeTo] TEXT,
	[CcAddress] TEXT,
	[HeaderClause] INT,
	[Header] TEXT,
	[DeleteAction] BIT,
	[DeleteType] INT
);
CREATE TABLE [Options] (
	[OptionID] INT PRIMARY KEY,
	[OnStartRunAll] BIT,
	[OnStartUnsnooze] BIT,
	[OnStartPause] BIT,
	[ManualRules] BIT,
	[DisplayProgress] BIT,
	[RunMinimized] BIT,
	[ExportNaming1] INT,
	[ExportNaming2] INT,
	[ExportNaming3] INT,
	[ExportNaming4] INT,
	[ExportSeparator] INT,
	[AttachmentNaming1] INT,
	[AttachmentNaming2] INT,
	[AttachmentSeparator] INT,
	[AttachmentRemoveIndicator] BIT,
	[AttachmentLink] BIT,
	[RuleAddName] INT,
	[RuleAddFrom] BIT,
	[RuleAddTo] BIT,
	[RuleAddSubject] BIT,
	[RuleAddImportance] BIT,
	[RuleAddCategory] BIT,
	[RuleSetStatus] INT,
	[RuleSetAge] INT,
	[DBVersion] TEXT
);
CREATE TABLE [MsgAge] (
	[MsgAgeID] INT PRIMARY KEY,
	[Description] TEXT,
	[Days] INT,
	[Hours] INT,
	[Minutes] INT
);
CREATE TABLE [RuleType] (
	[RuleTypeID] INT PRIMARY KEY,
	[RuleType] TEXT,
	[RuleDescription] TEXT,
	[ShortDescription] TEXT
);
CREATE TABLE [Replies] (
	[ReplyId] INTEGER PRIMARY KEY AUTOINCREMENT,
	[ReplyName] TEXT,
	[HtmlBody] TEXT,
	[TextBody] TEXT,
	[OmitOriginal] BIT
);

INSERT INTO [Options] VALUES (1, 1, 1, 0, 0, 1, 0, 1, 4, 0, 0, 0, 0, 0, 0, 1, 1, 0, 1, 0, 0, 0, 0, 0, 13, '');

-- The Rule Manager indexes its type texts by row position, so the ids run 0..5 without a gap.
INSERT INTO [RuleType] VALUES (0, 'Inbox', 'Runs on messages in the Inbox', 'Inbox');
INSERT INTO [RuleType] VALUES (1, 'Sent Items', 'Runs on messages in Sent Items', 'Sent Items');
INSERT INTO [RuleType] VALUES (2, 'Inbox and Sent Items (From/To)', 'Runs on the sender in the Inbox and the recipients in Sent Items', 'Inbox/Sent Items');
INSERT INTO [RuleType] VALUES (3, 'On reply', 'Runs when a message is replied to', 'Reply');
INSERT INTO [RuleType] VALUES (4, 'On forward', 'Runs when a message is forwarded', 'Forward');
INSERT INTO [RuleType] VALUES (5, 'Folder by message age', 'Runs on a folder''s messages by their age', 'Message Age');

-- Ids as the message-time combo lists name them; 13 is Any.
INSERT INTO [MsgAge] VALUES (1, '1 hr', 0, 1, 0);
INSERT INTO [MsgAge] VALUES (2, '2 hrs', 0, 2, 0);
INSERT INTO [MsgAge] VALUES (3, '4 hrs', 0, 4, 0);
INSERT INTO [MsgAge] VALUES (4, '8 hrs', 0, 8, 0);
INSERT INTO [MsgAge] VALUES (5, '1 day', 1, 0, 0);
INSERT INTO [MsgAge] VALUES (6, '2 days', 2, 0, 0);
INSERT INTO [MsgAge] VALUES (7, '1 week', 7, 0, 0);
INSERT INTO [MsgAge] VALUES (8, '2 weeks', 14, 0, 0);
INSERT INTO [MsgAge] VALUES (9, '1 mo', 30, 0, 0);
INSERT INTO [MsgAge] VALUES (10, '2 mo', 60, 0, 0);
INSERT INTO [MsgAge] VALUES (11, '3 mo', 90, 0, 0);
INSERT INTO [MsgAge] VALUES (12, '1 yr', 365, 0, 0);
INSERT INTO [MsgAge] VALUES (13, 'Any', 0, 0, 0);
INSERT INTO [MsgAge] VALUES (14, '15 min', 0, 0, 15);
INSERT INTO [MsgAge] VALUES (15, '3 days', 3, 0, 0);
INSERT INTO [MsgAge] VALUES (16, '4 days', 4, 0, 0);
INSERT INTO [MsgAge] VALUES (17, '5 days', 5, 0, 0);
INSERT INTO [MsgAge] VALUES (18, '6 mo', 180, 0, 0);
INSERT INTO [MsgAge] VALUES (19, '2 yr', 730, 0, 0);
INSERT INTO [MsgAge] VALUES (20, '3 yr', 1095, 0, 0);
