-- The church-book database of TelsaLia Menighet (MS Access or SQL Server) in its plainest form, for SQLite:
-- the tables and columns that ConfDownloader, ZalleLia and OppdaterSokn use. Declared types
-- give the .NET types that the code casts to under Mono.Data.Sqlite: INT Int32, BIT Boolean, GUID Guid,
-- DATETIME DateTime, SMALLINT Int16, VARCHAR/TEXT String. The row ids are INTEGER PRIMARY KEY (numbered by
-- SQLite, as Access and SQL Server number them); the database stand-in (stubs/Data) gives them as Int32.

CREATE TABLE tbSettings (UID INT, strKey VARCHAR, Value VARCHAR);

CREATE TABLE tbSystemSettings (UID INT, Name VARCHAR, Value VARCHAR);

CREATE TABLE tbSlsVersion (Major INT, Minor INT, Revision INT, Date DATETIME);

CREATE TABLE tbLamSokn (ID INTEGER PRIMARY KEY, OrganizationNumber VARCHAR, Name VARCHAR);

CREATE TABLE tbLaMChurchBooks (Id INTEGER PRIMARY KEY, Kirkeboknavn VARCHAR, SoknId INT,
  TransferedDate DATETIME, HistoricalDataIsTransfered BIT, BaptismTransferedDate DATETIME, BaptismTransferId GUID);

CREATE TABLE tbLamBaptized (Id INTEGER PRIMARY KEY, KID INT, BaptDate DATETIME, SocialNo VARCHAR,
  Surname VARCHAR, Middlename VARCHAR, Forename VARCHAR,
  DSocialNo VARCHAR, DSurname VARCHAR, DMiddlename VARCHAR, DForename VARCHAR,
  MSocialNo VARCHAR, MSurname VARCHAR, MMiddlename VARCHAR, MForename VARCHAR);

CREATE TABLE tbLaMFadder (BaptizedId INT);

CREATE TABLE tbLaMConfirmed (Id INTEGER PRIMARY KEY, KID INT, ZToZero BIT, Confdate DATETIME, ConfSunday VARCHAR,
  ConfChurch VARCHAR, ConfParish VARCHAR, ConfSokn VARCHAR, CSokn VARCHAR, MSokn VARCHAR, FSokn VARCHAR, Note TEXT,
  BaptChurch VARCHAR, SocialNo VARCHAR, Birthdate DATETIME, Birthplace VARCHAR, Baptdate DATETIME,
  Surname VARCHAR, Middlename VARCHAR, Forename VARCHAR, Address VARCHAR, Zip VARCHAR, City VARCHAR, State VARCHAR,
  ConfPhone VARCHAR, DSocialNo VARCHAR, DBirthdate DATETIME, DSurname VARCHAR, DMiddlename VARCHAR,
  DForename VARCHAR, DAddress VARCHAR, DZip VARCHAR, DCity VARCHAR, DOccupation VARCHAR, DPhone VARCHAR,
  MBirthdate DATETIME, MSocialNo VARCHAR, MSurname VARCHAR, MMiddlename VARCHAR, MForename VARCHAR,
  MAddress VARCHAR, MZip VARCHAR, MCity VARCHAR, MOccupation VARCHAR, MPhone VARCHAR, Status INT, NoType INT,
  MState VARCHAR, DState VARCHAR, ConfTime VARCHAR, RemoteId GUID);

CREATE TABLE tbLamMarried (Id INTEGER PRIMARY KEY, KID INT, Weddingdate DATETIME);

CREATE TABLE tbLamChildren (MarriedId INT);

CREATE TABLE tbLamApplied (Id INTEGER PRIMARY KEY, KID INT, Applieddate DATETIME);

CREATE TABLE tbLamWithdrawn (Id INTEGER PRIMARY KEY, KID INT, Withdrawdate DATETIME);

CREATE TABLE tbLamDead (Id INTEGER PRIMARY KEY, KID INT, Deathdate DATETIME);

CREATE TABLE tblECBTransactions (RecordId INT, RecordType INT, Status INT);

CREATE TABLE tbZip (Id INT, Zip VARCHAR, City VARCHAR, SNo VARCHAR, State VARCHAR, Category VARCHAR);

CREATE TABLE tbBisp (Id VARCHAR PRIMARY KEY, Name VARCHAR, address1 VARCHAR, address2 VARCHAR, zip VARCHAR,
  phone1 VARCHAR, phone2 VARCHAR, fax VARCHAR, email VARCHAR, URL VARCHAR, Notes VARCHAR, Short SMALLINT, Nynorsk BIT);

CREATE TABLE tbProsti (Id VARCHAR PRIMARY KEY, bisp_id INT, Name VARCHAR, address1 VARCHAR, address2 VARCHAR,
  zip VARCHAR, phone1 VARCHAR, phone2 VARCHAR, fax VARCHAR, email VARCHAR, URL VARCHAR, Nynorsk BIT);

CREATE TABLE tbFlr (Id VARCHAR PRIMARY KEY, bisp_id INT, Name VARCHAR, address1 VARCHAR, address2 VARCHAR,
  zip VARCHAR, phone1 VARCHAR, phone2 VARCHAR, fax VARCHAR, email VARCHAR, URL VARCHAR, Nynorsk BIT);

CREATE TABLE tbSokn (Id VARCHAR PRIMARY KEY, flr_id INT, prosti_id INT, proste_sete INT, Prestegjeld_ID INT,
  Name VARCHAR, address1 VARCHAR, address2 VARCHAR, zip VARCHAR, phone1 VARCHAR, phone2 VARCHAR, fax VARCHAR,
  email VARCHAR, URL VARCHAR, Nynorsk BIT);
