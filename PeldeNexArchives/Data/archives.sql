-- archives.db: run by the archives program when the database file is missing.
CREATE TABLE [USERFILE] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Delete] BOOLEAN,
  [Add_Date] DATETIME,
  [Mod_Date] DATETIME,
  [Title] TEXT,
  [Password] TEXT,
  [Comment] TEXT,
  [Img] BLOB,
  [AutoOpen] BOOLEAN,
  [Misc01] TEXT,
  [Misc02] TEXT,
  [Misc03] TEXT,
  [Misc04] TEXT,
  [Misc05] TEXT,
  [Misc06] TEXT,
  [Misc07] TEXT,
  [Misc08] TEXT,
  [Misc09] TEXT,
  [Misc10] TEXT,
  [Misc11] TEXT,
  [Misc12] TEXT
);
CREATE TABLE [ITEM] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Id_Category] INTEGER DEFAULT -1,
  [Id_Location] INTEGER DEFAULT -1,
  [Id_Status] INTEGER,
  [Id_Supplier] INTEGER,
  [Id_GuaranteeContract] INTEGER,
  [Id_MaintenanceContract] INTEGER,
  [Id_InsuranceContract] INTEGER,
  [Id_RentContract] INTEGER,
  [Add_Date] DATETIME,
  [Mod_Date] DATETIME,
  [Img] BLOB,
  [Code] TEXT,
  [Designation] TEXT,
  [Title] TEXT,
  [Medium] TEXT,
  [Origin] TEXT,
  [Author] TEXT,
  [Condition] TEXT,
  [ReleaseDate] DATETIME,
  [ArchivingDate] DATETIME,
  [Keyword] TEXT,
  [Description] TEXT,
  [Comment] TEXT,
  [Misc01] TEXT,
  [Misc02] TEXT,
  [Misc03] TEXT,
  [Misc04] TEXT,
  [Misc05] TEXT,
  [Misc06] TEXT,
  [Misc07] TEXT,
  [Misc08] TEXT,
  [Misc09] TEXT,
  [Misc10] TEXT,
  [Misc11] TEXT,
  [Misc12] TEXT
);
CREATE TABLE [TREE_CATEGORY] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Add_Date] DATETIME,
  [Mod_Date] DATETIME,
  [NodeTitle] TEXT,
  [NodeLevel] INTEGER,
  [NodeIndex] INTEGER,
  [NodePos] INTEGER,
  [NodeFullPath] TEXT,
  [NodeImageIndex] INTEGER
);
CREATE TABLE [TREE_LOCATION] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Add_Date] DATETIME,
  [Mod_Date] DATETIME,
  [NodeTitle] TEXT,
  [NodeLevel] INTEGER,
  [NodeIndex] INTEGER,
  [NodePos] INTEGER,
  [NodeFullPath] TEXT,
  [NodeImageIndex] INTEGER
);
CREATE TABLE [COMBOITEMS] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Item_Designation] TEXT,
  [Item_Title] TEXT,
  [Item_Medium] TEXT,
  [Item_Condition] TEXT,
  [Item_Origin] TEXT,
  [Item_Author] TEXT,
  [Item_Misc01] TEXT,
  [Item_Misc02] TEXT,
  [Item_Misc03] TEXT,
  [Item_Misc04] TEXT,
  [Item_Misc05] TEXT,
  [Item_Misc06] TEXT,
  [Item_Misc07] TEXT,
  [Item_Misc08] TEXT,
  [Item_Misc09] TEXT,
  [Item_Misc10] TEXT,
  [Item_Misc11] TEXT,
  [Item_Misc12] TEXT
);
CREATE TABLE [CUSTOMLAB] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Item_Misc01] TEXT,
  [Item_Misc02] TEXT,
  [Item_Misc03] TEXT,
  [Item_Misc04] TEXT,
  [Item_Misc05] TEXT,
  [Item_Misc06] TEXT,
  [Item_Misc07] TEXT,
  [Item_Misc08] TEXT,
  [Item_Misc09] TEXT,
  [Item_Misc10] TEXT,
  [Item_Misc11] TEXT,
  [Item_Misc12] TEXT
);
CREATE TABLE [DOCUMENTIMG] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Id_Ref] INTEGER,
  [Tag] INTEGER,
  [Add_Date] DATETIME,
  [Mod_Date] DATETIME,
  [Title] TEXT,
  [Comment] TEXT,
  [ImgMini] BLOB
);
CREATE TABLE [DOCUMENTFILE] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Id_Ref] INTEGER,
  [Tag] INTEGER,
  [Add_Date] DATETIME,
  [Mod_Date] DATETIME,
  [Title] TEXT,
  [Comment] TEXT,
  [FileName] TEXT,
  [FileType] TEXT,
  [FileSize] INTEGER,
  [FileIcon] BLOB
);
CREATE TABLE [DOCUMENTPDF] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Id_Ref] INTEGER,
  [Tag] INTEGER,
  [Add_Date] DATETIME,
  [Mod_Date] DATETIME,
  [Title] TEXT,
  [Comment] TEXT,
  [FileName] TEXT,
  [FileSize] INTEGER
);
CREATE TABLE [EVENTJOURNAL] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Id_Ref] INTEGER,
  [Add_Date] DATETIME,
  [Mod_Date] DATETIME,
  [EventDate] DATETIME,
  [EventDesc] TEXT
);
CREATE TABLE [OBJECT_CLASS] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name] TEXT
);
CREATE TABLE [OBJECT_ATTRIBUTE] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_Class] INTEGER,
  [Name] TEXT
);
CREATE TABLE [OBJECT_VAL_BINARY] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Id_Attribute] INTEGER,
  [Value] BLOB
);
CREATE TABLE [OBJECT_VAL_BOOLEAN] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Id_Attribute] INTEGER,
  [Value] BOOLEAN
);
CREATE TABLE [OBJECT_VAL_DATETIME] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Id_Attribute] INTEGER,
  [Value] DATETIME
);
CREATE TABLE [OBJECT_VAL_FLOAT] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Id_Attribute] INTEGER,
  [Value] REAL
);
CREATE TABLE [OBJECT_VAL_INTEGER] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Id_Attribute] INTEGER,
  [Value] INTEGER
);
CREATE TABLE [OBJECT_VAL_MEMO] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Id_Attribute] INTEGER,
  [Value] TEXT
);
CREATE TABLE [OBJECT_VAL_STRING] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Id_File] INTEGER,
  [Id_Attribute] INTEGER,
  [Value] TEXT
);
CREATE TABLE [BACKUP] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE [AGENDA] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE [AGENDACATEGORIESLIST] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE [AGENDAINFOSDAYS] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE [AGENDAPUBLICHOLIDAYS] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE [AGENDASAINTSDAYS] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT
);
