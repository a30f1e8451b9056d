-- Tabelle del database locale delle dichiarazioni salvate (applicate alla creazione del database).
CREATE TABLE Dichiarazioni2014 (
    IdDichiarazione INTEGER PRIMARY KEY,
    Stringa NVARCHAR(22) NOT NULL,
    DataPresentazione DATETIME,
    TipoDichiarante NVARCHAR(1)
);
CREATE TABLE Anagrafica (
    IdAnagrafica INTEGER PRIMARY KEY,
    IdDichiarazione INT NOT NULL,
    CodiceFiscale NVARCHAR(16) NOT NULL,
    Cognome NVARCHAR(50),
    Nome NVARCHAR(50),
    Sesso NVARCHAR(1),
    DataNascita DATETIME,
    Sede NVARCHAR(4),
    Certificato NVARCHAR(9)
);
CREATE TABLE Modello (
    IdModello INTEGER PRIMARY KEY,
    IdDichiarazione INT NOT NULL,
    TipoModello INT NOT NULL,
    FlagIndennita INT NOT NULL,
    CertificatoMedico BIT
);
CREATE TABLE ICLAV (
    IdICLAV INTEGER PRIMARY KEY,
    IdModello INT NOT NULL,
    FlagCompilazioneAnnoCorrente BIT
);
CREATE TABLE Anno (
    IdAnno INTEGER PRIMARY KEY,
    IdICLAV INT NOT NULL,
    AnnoRiferimento INT NOT NULL,
    NessunaAttivita BIT
);
CREATE TABLE AttLavorativa (
    IdAttLavorativa INTEGER PRIMARY KEY,
    IdAnno INT NOT NULL,
    TipoAttivita INT NOT NULL,
    Importo NUMERIC(12,2),
    DataDal DATETIME,
    DataAl DATETIME
);
CREATE TABLE ICRIC (
    IdICRIC INTEGER PRIMARY KEY,
    IdModello INT NOT NULL,
    Anno INT NOT NULL,
    StatoRicovero INT NOT NULL,
    DataDal DATETIME,
    DataAl DATETIME
);
CREATE TABLE ACC_AS_PS (
    IdACC_AS_PS INTEGER PRIMARY KEY,
    IdModello INT NOT NULL,
    TipologiaAS INT NOT NULL
);
