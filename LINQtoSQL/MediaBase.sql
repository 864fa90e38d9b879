-- The MediaBase database that MediaBaseDataContext maps (SQL Server).
CREATE DATABASE MediaBase;
GO
USE MediaBase;
GO

CREATE TABLE dbo.Buch (
    ID int IDENTITY PRIMARY KEY,
    ISBN10 nchar(10),
    ISBN13 nchar(14),
    Autor nvarchar(80),
    Titel nvarchar(80),
    Verlag nvarchar(80),
    Seiten int,
    Auflage tinyint,
    Sprache nvarchar(20),
    Hardcover bit,
    Erscheinungsjahr int,
    Bewertung tinyint,
    Beschreibung nvarchar(max),
    Kategorie nvarchar(80),
    MediaId int
);

CREATE TABLE dbo.CD (
    ID int IDENTITY PRIMARY KEY,
    Titel nvarchar(80),
    Interpret nvarchar(80),
    AnzahlCDs tinyint,
    Erscheinungsjahr int,
    Bewertung tinyint,
    Kategorie nvarchar(80),
    MediaId int
);

CREATE TABLE dbo.CD_Track (
    ID int IDENTITY PRIMARY KEY,
    ID_CD int NOT NULL REFERENCES dbo.CD (ID),
    CDNr tinyint,
    TrackNr tinyint,
    Titel nvarchar(80),
    Interpret nvarchar(80),
    Dauer time,
    Bewertung tinyint
);

CREATE TABLE dbo.DVD (
    ID int IDENTITY PRIMARY KEY,
    Titel nvarchar(80),
    Originaltitel nvarchar(80),
    Schauspieler nvarchar(max),
    Produzent nvarchar(80),
    Regie nvarchar(80),
    Land nvarchar(20),
    Dauer int,
    Laendercode tinyint,
    Ton nvarchar(20),
    Untertitel nvarchar(20),
    Extras nvarchar(max),
    AnzahlDVDs tinyint,
    Erscheinungsjahr int,
    Bewertung tinyint,
    Kategorie nvarchar(80),
    MediaId int
);
GO

-- The mixed list of media that bear a title: Buch rows with all their columns, CD and DVD rows
-- with the columns they share with Buch.
CREATE PROCEDURE dbo.USP_MedienAnzeigen @Titel nvarchar(80)
AS
SELECT 'Buch' AS Medientyp, ID, ISBN10, ISBN13, Autor, Titel, Verlag, Seiten, Auflage, Sprache,
       Hardcover, Erscheinungsjahr, Bewertung, Beschreibung, Kategorie, MediaId
FROM dbo.Buch WHERE Titel = @Titel
UNION ALL
SELECT 'CD', ID, NULL, NULL, NULL, Titel, NULL, NULL, NULL, NULL,
       NULL, Erscheinungsjahr, Bewertung, NULL, Kategorie, MediaId
FROM dbo.CD WHERE Titel = @Titel
UNION ALL
SELECT 'DVD', ID, NULL, NULL, NULL, Titel, NULL, NULL, NULL, NULL,
       NULL, Erscheinungsjahr, Bewertung, NULL, Kategorie, MediaId
FROM dbo.DVD WHERE Titel = @Titel;
GO
