-- Schema of the archive ArchRiclBil.mdb (an SQLite database file, see README):
--   sqlite3 ArchRiclBil.mdb < schema.sql
CREATE TABLE Aziende (
    CodiceAZ      VARCHAR(6) COLLATE NOCASE NOT NULL PRIMARY KEY,
    DescrizioneAZ VARCHAR(255) COLLATE NOCASE
);

CREATE TABLE BilancioImport (
    CodiceAZ       VARCHAR(6) COLLATE NOCASE NOT NULL,
    Mese           SMALLINT     NOT NULL,
    Anno           SMALLINT     NOT NULL,
    ContoPDC       VARCHAR(50) COLLATE NOCASE NOT NULL,
    DescrizionePDC VARCHAR(255) COLLATE NOCASE,
    ImportoD       DOUBLE,
    ImportoA       DOUBLE,
    PRIMARY KEY (CodiceAZ, Mese, Anno, ContoPDC)
);

CREATE TABLE SchemaRiclassificato (
    CodiceAZ      VARCHAR(6) COLLATE NOCASE NOT NULL,
    CodiceSC      INTEGER      NOT NULL,
    DescrizioneSC VARCHAR(255) COLLATE NOCASE,
    PRIMARY KEY (CodiceAZ, CodiceSC)
);

CREATE TABLE RaccordoConti (
    CodiceAZ VARCHAR(6) COLLATE NOCASE NOT NULL,
    CodiceSC INTEGER     NOT NULL,
    ContoPDC VARCHAR(50) COLLATE NOCASE NOT NULL,
    PRIMARY KEY (CodiceAZ, CodiceSC, ContoPDC)
);

CREATE TABLE _RELEASE (
    Major    INTEGER NOT NULL,
    Minor    INTEGER NOT NULL,
    Revision INTEGER NOT NULL,
    PRIMARY KEY (Major, Minor, Revision)
);
