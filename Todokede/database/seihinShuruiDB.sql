-- seihinShuruiDB.mdb as a SQLite database (read through the Jet stand-in, stubs/Jet): 製品種類.
-- Text is COLLATE NOCASE: Jet compares text without regard to case.
PRAGMA journal_mode = WAL;

CREATE TABLE TblSeihinShurui (
  BussitsuKanriNo TEXT COLLATE NOCASE NOT NULL, SeihinShuruiID INTEGER NOT NULL,
  SeihinShurui TEXT COLLATE NOCASE, SeihinName TEXT COLLATE NOCASE,
  PRIMARY KEY (BussitsuKanriNo, SeihinShuruiID)
);

CREATE VIEW QueSeihinShurui AS
SELECT BussitsuKanriNo, SeihinShuruiID, SeihinShurui, SeihinName FROM TblSeihinShurui;
