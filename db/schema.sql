-- GalsaVio CRM - database schema for branch (Vestiging) 1: tables "BS01" + name, plus BSccGebruikers.
-- Load into an existing, empty database:  mysql galsavio < db/schema.sql
-- Keys only (no indexes, no foreign keys, no AUTO_INCREMENT: new keys come from BS01SysteemTabel).
-- Flags read with .ToString() == "1" are tinyint(4) (come back as numbers); flags used as booleans
-- (SQL "= true", Convert.ToBoolean, DataTable "= true") are tinyint(1).
-- DEFAULTs only where rows are inserted without the column and the code then reads it.

SET NAMES utf8mb4;

-- ---------------------------------------------------------------- CRM tables

CREATE TABLE IF NOT EXISTS BS01CRMCustomers (
  CustomerNumber int NOT NULL,
  CustomerLastName varchar(100),
  CustomerFirstName varchar(100),
  CustomerInitials varchar(20),
  CustomerVoorvoegsel varchar(20),
  CustomerSex varchar(1), -- 'm' / 'v'
  CustomerBirthDate date DEFAULT '1900-01-01', -- 1900-01-01 = unknown; read with Convert.ToDateTime
  CustomerStraat varchar(100),
  CustomerHuisnummer varchar(10),
  CustomerHuisnummerToevoeging varchar(10),
  CustomerPostCode varchar(10),
  CustomerPlaats varchar(100),
  CustomerEmail varchar(255),
  CustomerNote text,
  CustomerBeterSys int DEFAULT 0, -- BeterSys PatientNummer, 0 = not linked
  CustomerCyraRa int,
  PRIMARY KEY (CustomerNumber)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMCustomerPhoneNumbers (
  CustomerPhoneNumber int NOT NULL,
  CustomerNumber int,
  PhoneNumber varchar(30),
  PhoneDescription varchar(100),
  TelefoonTypeNummer int DEFAULT 0, -- inner-joined with CRMTelefoonTypes (0 = 'ONB')
  PRIMARY KEY (CustomerPhoneNumber)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMContacts ( -- acties
  ContactNumber int NOT NULL,
  CustomerNumber int,
  CRMTrajectNummer int DEFAULT 0, -- 0 = none (FrmCRMContactsNulSelect)
  CampaignNumber int DEFAULT 0, -- 0 = none (FrmCRMContactsNulSelect)
  ContactType int,
  UserGroupNumber int,
  Gebruiker varchar(50),
  GebruikerFollowUp varchar(50), -- "Mijn acties"
  GebruikerActie varchar(50),
  ContactName varchar(250),
  ContactNote text,
  ContactDate datetime,
  ContactFollowUp date,
  ContactFollowedUp tinyint(1) DEFAULT 0, -- filtered "= false"
  NieuweActie tinyint(1) DEFAULT 0,
  ResultType int,
  ContactComputer varchar(50),
  Aantekening int, -- chosen CRMDefaultNotesNumber, 0 = none
  PRIMARY KEY (ContactNumber)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMTraject ( -- lead / behandeltraject
  CRMTraject int NOT NULL,
  RelatieNummer int, -- CRMCustomers.CustomerNumber
  CRMTrajectSoort int, -- read with (int) cast: must stay signed int
  CRMTrajectStatus int,
  CRMTrajectLocatie int,
  CRMTrajectResult int, -- CRMResultTypes.ResultTypeNumber
  CRMTrajectLopend tinyint(1),
  CRMTrajectContactType int,
  TrajectStartDatum date,
  TrajectCampagne int, -- CRMCampaigns.CampaignNumber
  Omschrijving varchar(250),
  TrajectAantekening text,
  TrajectOpbrengst decimal(12,2) DEFAULT 0, -- Convert.ToInt32 in CreateNewIntake
  TrajectOnlineAfspraak tinyint(1) DEFAULT 0, -- Convert.ToBoolean in FrmCRMStart
  TrajectNietSuccesvol tinyint(1),
  TrajectGebruikerEigenaar varchar(50),
  TrajectGebruikerAanmaak varchar(50),
  TrajectComputerAanmaak varchar(50),
  TrajectTijdstipAanmaak datetime,
  CRMDatumLaatsteActie datetime, -- NULL = not computed yet
  CRMIntakeID int,
  PRIMARY KEY (CRMTraject)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMTrajectSoort ( -- behandelingen
  CRMTrajectSoort int NOT NULL,
  TrajectSoortCode varchar(20),
  TrajectOmschrijving varchar(100),
  CRMTrajectStatus int, -- default status of a new traject
  CRMKliniek varchar(10), -- clinic code, cut to 3 on use
  SpecialismeCode varchar(10), -- BS01Specialismen
  BehandelCategorieNummer int DEFAULT 10, -- 10 = 'ND' (written by FrmBSCRMBehandelCategorieSelect); inner-joined on the dashboard
  TrajectOpbrengst int,
  CRMTrajectActief tinyint(1),
  CreateIntake tinyint(1),
  PRIMARY KEY (CRMTrajectSoort)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMTrajectStatus (
  CRMTrajectStatus int NOT NULL, -- 0 'Niet gedefinieerd' written by FrmCRMTrajectStatusSelect
  StatusOmschrijving varchar(100),
  StatusSorteerCode varchar(10),
  Datum datetime,
  Gebruiker varchar(50),
  Computer varchar(50),
  PRIMARY KEY (CRMTrajectStatus)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMBehandelCategorie (
  BehandelCategorieNummer int NOT NULL,
  BehandelCategorieCode varchar(10),
  BehandelCategorieOmschrijving varchar(100),
  BehandelCategorieActief tinyint(1),
  BehandelCategorieGebruiker varchar(50),
  BehandelCategorieComputer varchar(50),
  BehandelCategorieDatum date,
  PRIMARY KEY (BehandelCategorieNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMCampaigns ( -- bronnen
  CampaignNumber int NOT NULL,
  CampaignDescription varchar(100),
  CampaignDate date, -- control tbCampaignStartDate
  CampaignActive tinyint(1), -- control cbActive
  CampaignInReports tinyint(1),
  CampaignIntake tinyint(1), -- control cbBronIntakes
  CampaignExplanation text,
  CampaignUserGroup int,
  CampaignAantalDagen int,
  PRIMARY KEY (CampaignNumber)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMContactTypes (
  ContactType int NOT NULL,
  ContactTypeDescription varchar(100),
  ContactTypeDefault tinyint(1) DEFAULT 0,
  ContactTypeActief tinyint(1) DEFAULT 1, -- no control writes it; filtered "= true"
  PRIMARY KEY (ContactType)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMContactTemp (
  ContactTemp int NOT NULL,
  ContactTempOmschrijving varchar(100),
  ContactTempActief tinyint(1),
  ContactTempDefault tinyint(1),
  PRIMARY KEY (ContactTemp)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMResultTypes (
  ResultTypeNumber int NOT NULL,
  ResultTypeDescription varchar(100),
  ResultTypeOrder int,
  ResultTypeClinic int, -- BS01Klinieken.KliniekNummer
  ResultTypeActief tinyint(1),
  ResultLocationRequired tinyint(1),
  ResultCloseTraject tinyint(4) DEFAULT 0, -- == "1" and Convert.ToBoolean (not NULL)
  ResultTypeEmail tinyint(4),
  ResultTypeTerugbellen tinyint(4),
  ResultTypeSuccess tinyint(4), -- == "0" marks the traject unsuccessful
  ResultCreateIntake tinyint(4),
  ResultCreateAfspraak tinyint(4),
  ResultTrajectStatus int, -- NULL = leave the traject status
  PRIMARY KEY (ResultTypeNumber)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMIntakes (
  CRMIntakeNummer int NOT NULL,
  CRMIntakeCustomer int,
  CRMTrajectSoort int,
  CRMTrajectID int,
  CRMIntakeLocatie int,
  CRMIntakeType varchar(50), -- 'NHC Intake' or a CRMTrajectSoort number
  CRMIntakeStatus int, -- BS01CRMIntakeStatussen
  CRMIntakeDatumAfspraak date,
  CRMIntakeDatumUitvoering date,
  CRMIntakeDatumVervolg date,
  CRMIntakeAfgerond tinyint(1) DEFAULT 0, -- filtered "= false"
  CRMIntakeLastMinute tinyint(1) DEFAULT 0, -- filtered "= false"
  CRMEnqueteGeenBehandeling tinyint(1),
  CRMIntakeOpbrengstGeschat decimal(12,2),
  CRMIntakeOpbrengstGeoffreerd decimal(12,2),
  CRMIntakeOpbrengstGerealiseerd decimal(12,2) DEFAULT 0, -- not inserted by CreateNewIntake; Convert.ToDouble
  CRMIntakeAantekening text,
  CRMIntakeDoorverwezenDoor varchar(50),
  CRMIntakeGebruiker varchar(50),
  CRMIntakeGebruikerActie varchar(50),
  CRMIntakeComputer varchar(50),
  CRMIntakeMedewerker varchar(50), -- control tbMedewerker
  CRMIntakeGebruikerGezet tinyint(1), -- control cbGebruikerGezet
  CRMIntakeDBCNummer int, -- BS01PatientDBC; -1/0 = none
  CRMIntakeKliniek varchar(3),
  CRMIntakeDoorverwezen int, -- CRMTrajectSoort referred to
  CRMIntakeDoorverwezenNaar int, -- intake created for the referral
  CRMCampaignID int,
  PRIMARY KEY (CRMIntakeNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMIntakeStatussen ( -- no writer in the sources
  CRMIntakeStatusNummer int NOT NULL,
  CRMIntakeStatusOmschrijving varchar(100),
  CRMIntakeStatusDefault tinyint(1) DEFAULT 0, -- intake lists filter "= True" / "= False"
  CRMIntakeStatusActief tinyint(1) DEFAULT 1,
  CRMIntakeStatusAfgerond tinyint(4) DEFAULT 0,
  CRMIntakeDatumVervolgVerplicht tinyint(4) DEFAULT 0, -- also Convert.ToInt32
  CRMDoorverwijzen tinyint(4) DEFAULT 0,
  CRMIntakeStatusPercentage decimal(5,2) DEFAULT 0, -- Convert.ToDouble
  PRIMARY KEY (CRMIntakeStatusNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMIntakeGebruikerTrajectSoort (
  GebruikerTrajectSoortNummer int NOT NULL,
  Gebruiker varchar(50),
  CRMTrajectSoort int,
  ToonTrajectSoortGebruiker tinyint(1),
  InvoerGebruiker varchar(50),
  InvoerComputer varchar(50),
  InvoerDatum datetime,
  PRIMARY KEY (GebruikerTrajectSoortNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMDefaultNotes ( -- standaard aantekeningen
  CRMDefaultNotesNumber int NOT NULL,
  CRMDefaultNotesCode varchar(10),
  CRMDefaultNotesContent text,
  CRMDefaultNotesActive tinyint(1),
  CRMDefaultNotesLogGebruiker varchar(50),
  CRMDefaultNotesLogDatum datetime,
  CRMDefaultNotesLogComputer varchar(50),
  PRIMARY KEY (CRMDefaultNotesNumber)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMEMailAfzenders (
  CRMEMailAfzenderNummer int NOT NULL, -- counter "CRMKliniekNummer"
  CRMEMailAfzenderOmschrijving varchar(50),
  CRMEMailAfzenderAdres varchar(255),
  CRMEMailAfzenderDisplayName varchar(100),
  CRMEMailAfzenderActief tinyint(1),
  PRIMARY KEY (CRMEMailAfzenderNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMEMailDefault ( -- e-mail templates
  EMailDefaultNumber int NOT NULL,
  EMailDefaultName varchar(100),
  EMailDefaultSubject varchar(255),
  EMailDefaultInhoud text,
  EMailAfzender int, -- BS01CRMEMailAfzenders
  EMailDefaultActive tinyint(1), -- control cbActief
  PRIMARY KEY (EMailDefaultNumber)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMEMailCustomer ( -- mails to customers (FrmCRMCustomerMailCreate)
  EMailCustomerNummer int NOT NULL, -- counter "CRMEmailNumber"
  CustomerNumber int,
  CustomerEMailAddress varchar(255),
  EMailCustomerSubject varchar(255),
  EMailCustomerInhoud text, -- control tbInhoud
  EMailCustomerAfzender int, -- control tbAfzender
  EMailCustomerDefaultEmail int, -- control tbDefaultEmail
  CustomerEMailVerstuurd tinyint(1),
  CustomerEMailVerstuurdTijd datetime,
  PRIMARY KEY (EMailCustomerNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMEMails ( -- only "where CustomerNumber = -1" is read
  CRMEMailNummer int NOT NULL,
  CustomerNumber int,
  PRIMARY KEY (CRMEMailNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMTelefoonTypes (
  TelefoonTypeNummer int NOT NULL, -- 0 'ONB' written by FrmCRMTelefoonTypeSelect
  TelefoonTypeCode varchar(10),
  TelefoonTypeOmschrijving varchar(100),
  TelefoonTypeDefault tinyint(1),
  PRIMARY KEY (TelefoonTypeNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMInfoBak ( -- incoming web-form mails
  InfoBakNummer int NOT NULL,
  InfoBakVan varchar(255),
  InfoBakSubject varchar(255),
  InfoBakInhoud mediumtext,
  InfoBakDatum datetime,
  InfoBakTonen tinyint(1) DEFAULT 1, -- rows come from outside; shown while true
  PRIMARY KEY (InfoBakNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMPhoneLog (
  PhoneLogNummer int NOT NULL,
  PhoneLogGebruiker varchar(50),
  PhoneLogDatum datetime,
  PhoneLogComputer varchar(50),
  PhoneLogCustomer int,
  PhoneLogPhone varchar(30),
  PhoneLogNote text,
  PhoneLogUitgaand tinyint(1),
  PRIMARY KEY (PhoneLogNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMExports ( -- export log
  CRMTrajectExport int NOT NULL,
  CRMAantalRegels int,
  CRMDatumExport datetime,
  CRMDatumVan date,
  CRMDatumTot date,
  CRMComputerExport varchar(50),
  CRMGebruikerExport varchar(50),
  PRIMARY KEY (CRMTrajectExport)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01CRMUserUserGroups (
  UserGroupNumber int NOT NULL,
  Gebruikersnaam varchar(50) NOT NULL,
  PRIMARY KEY (UserGroupNumber, Gebruikersnaam)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------- host (BeterSys) tables used by the CRM

CREATE TABLE IF NOT EXISTS BS01Locaties (
  LocatieNummer int NOT NULL,
  LocatieCode varchar(10),
  LocatieNaam varchar(100),
  LocatieOmschrijving varchar(100),
  LocatieActief tinyint(1),
  LocatieDefault tinyint(4), -- == "1" (FrmCRMCreateActie)
  PRIMARY KEY (LocatieNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01Klinieken (
  KliniekNummer int NOT NULL,
  KliniekCode varchar(10),
  PRIMARY KEY (KliniekNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01Specialismen (
  SpecialismeCode varchar(10) NOT NULL,
  SpecialismeOmschrijving varchar(100),
  SpecialismeActief tinyint(1),
  PRIMARY KEY (SpecialismeCode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01Artsen (
  ArtsNummer int NOT NULL,
  Inlognaam varchar(50), -- = BSccGebruikers.Gebruikersnaam
  PRIMARY KEY (ArtsNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01ComputerInstellingen (
  ComputerInstellingNummer int NOT NULL,
  ComputerInstelling int, -- 100 = height of the intake grid
  Gebruiker varchar(50),
  Computer varchar(50),
  Omschrijving varchar(100),
  Datum date,
  nWaarde int,
  PRIMARY KEY (ComputerInstellingNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01Patient (
  PatientNummer int NOT NULL,
  PAdrNummer int,
  PatientEMail varchar(255),
  PatientAchternaam varchar(100),
  PatientNaam varchar(100),
  PatientMaatschappelijkeNaam varchar(100),
  PatientVoornaam varchar(100),
  PatientVoorvoegsel varchar(20),
  PatientVoorletters varchar(20),
  PatientGeslacht varchar(1),
  PatientCodeNaamGebruik int,
  PatientGeboorteDatum date,
  PatientDatumInvoer date,
  PatientBSN varchar(9), -- burgerservicenummer; needed for insured care (Patient.pubPatientGegevensCompleet)
  PRIMARY KEY (PatientNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01PatientAdres (
  PAdrNummer int NOT NULL,
  PatientNummer int,
  PAdrGebruiker varchar(50),
  PAdrDatumInvoer datetime,
  PAdrDatumIngang date,
  PAdrPostcode varchar(10),
  PAdrStraat varchar(100),
  PAdrHuisNummer varchar(10),
  PAdrPlaats varchar(100),
  PAdrTelefoon1 varchar(30),
  PAdrTelefoon2 varchar(30),
  PAdrTelefoon3 varchar(30),
  PAdrTelefoonOpm varchar(255),
  PRIMARY KEY (PAdrNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01PatientDBC (
  DBCNummer int NOT NULL,
  PatientNummer int,
  BeginDatum date,
  ZiekenhuisNummer int,
  LocatieCode varchar(10),
  SpecialismeNummer varchar(10),
  ZorgTypeCode varchar(10),
  HoofdDiagnoseCode varchar(10),
  Behandelas int,
  FactuurNummer varchar(20),
  DBCOpmerking text,
  ZorgTraject int,
  ArtsBijDBC int,
  PRIMARY KEY (DBCNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01PatientInteracties (
  InteractieNummer int NOT NULL,
  InteractieType int, -- 17 = CRM intake
  PatientNummer int,
  InteractieDocument int, -- CRMIntakeNummer for type 17
  InteractieComputer varchar(50),
  InteractieGebruiker varchar(50),
  InteractieDatum datetime,
  InteractieTitel varchar(500),
  PRIMARY KEY (InteractieNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01Behandelingen (
  BehandelingNummer int NOT NULL,
  ArtsNummer int,
  BehandelingDatum date,
  DBCNummer int,
  ZorgActiviteitCode varchar(20),
  ZorgActiviteitNummer int,
  PatientNummer int,
  BehandelingOpmerking text,
  SpecialismeCode varchar(10),
  PRIMARY KEY (BehandelingNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01ZorgActiviteiten (
  ZorgactiviteitNummer int NOT NULL,
  ZorgactiviteitCode varchar(20),
  ZorgactiviteitActief tinyint(1),
  ZorgactiviteitOpmerking varchar(255),
  SpecialismeCode varchar(10),
  ZorgActiviteitOmschrijving varchar(100),
  ZorgActiviteitIntake tinyint(1),
  PRIMARY KEY (ZorgactiviteitNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01Afspraken ( -- BeterSys agenda; ZetAfspraakAlsBehandeld marks a patient's appointments of a day
  AfspraakNummer int NOT NULL,
  PatientNummer int,
  AfspraakDatum date,
  AfspraakBehandeld tinyint(1) DEFAULT 0,
  PRIMARY KEY (AfspraakNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS01Foutmeldingen ( -- error log (ScriptaFoutmelding, BewaarFoutmelding); key from counter FoutmeldingNummer
  FoutmeldingNummer int NOT NULL,
  FoutmeldingDatum datetime,
  FoutmeldingGebruiker varchar(50),
  FoutmeldingComputer varchar(50),
  FoutmeldingBron varchar(100),
  FoutmeldingTekst varchar(500),
  FoutmeldingDetails text,
  PRIMARY KEY (FoutmeldingNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------- users (all branches) and counters

CREATE TABLE IF NOT EXISTS BSccGebruikers ( -- Program.dtGebruiker = the user's row
  Gebruikersnaam varchar(50) NOT NULL, -- = Program.Gebruiker
  Vestiging int, -- branch number, unpadded
  Actief tinyint(1),
  Initialen varchar(10), -- ZendatixUtil.Program.Initials
  CRMBeheer tinyint(4), -- == "1": CRM manager
  authCRMBeherenActies tinyint(4), -- == "1": may delete and reassign actions
  PRIMARY KEY (Gebruikersnaam)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- HaalSysteemTabelIntOpNaam increments SysteemTabelWaarde and returns the new value (a missing name starts at 1).
CREATE TABLE IF NOT EXISTS BS01SysteemTabel (
  SysteemTabelNaam varchar(100) NOT NULL,
  SysteemTabelWaarde int NOT NULL DEFAULT 0,
  PRIMARY KEY (SysteemTabelNaam)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------- rows the code needs but never writes

INSERT IGNORE INTO BSccGebruikers (Gebruikersnaam, Vestiging, Actief, Initialen, CRMBeheer, authCRMBeherenActies) VALUES
  ('beheer', 1, 1, 'BH', 1, 1),
  ('medewerker', 1, 1, 'MW', 0, 0);

-- Counters start at 1000, clear of the fixed keys 0 and 10 and of the seed rows below.
INSERT IGNORE INTO BS01SysteemTabel (SysteemTabelNaam, SysteemTabelWaarde) VALUES
  ('BehandelCategorieNummer', 1000), ('BehandelingNummer', 1000), ('CampaignNumber', 1000),
  ('ContactNumber', 1000), ('ContactType', 1000), ('CRMEmailDefaultNumber', 1000),
  ('CRMEmailNumber', 1000), ('CRMIntakeNummer', 1000), ('CRMKliniekNummer', 1000),
  ('CRMDefaultNotesNumber', 1000), ('CRMPhoneLogNummer', 1000), ('CRMTrajectExport', 1000), ('CRMTrajectNummer', 1000),
  ('CRMTrajectSoort', 1000), ('Computer instelling nummer', 1000), ('DBC Nummer', 1000),
  ('GebruikerTrajectSoortNummer', 1000), ('InteractieNummer', 1000), ('PatientAdresNummer', 1000),
  ('PatientNummer', 1000), ('ResultTypeNumber', 1000), ('TelefoonTypeNummer', 1000), ('TrajectStatus', 1000),
  ('Zorgactiviteitnummer clienttabel', 1000);

-- New customers (FrmCRMCustomerStam) and their phone numbers.
INSERT IGNORE INTO BS01SysteemTabel (SysteemTabelNaam, SysteemTabelWaarde) VALUES
  ('CustomerNumber', 1000), ('CustomerPhoneNumber', 1000);

INSERT IGNORE INTO BS01CRMIntakeStatussen (CRMIntakeStatusNummer, CRMIntakeStatusOmschrijving, CRMIntakeStatusDefault,
  CRMIntakeStatusActief, CRMIntakeStatusAfgerond, CRMIntakeDatumVervolgVerplicht, CRMDoorverwijzen, CRMIntakeStatusPercentage) VALUES
  (1, 'Nieuw', 1, 1, 0, 0, 0, 0);

-- Phone type 0 'ONB' (also written by FrmCRMTelefoonTypeSelect): a customer's number without a chosen type.
INSERT IGNORE INTO BS01CRMTelefoonTypes (TelefoonTypeNummer, TelefoonTypeCode, TelefoonTypeOmschrijving, TelefoonTypeDefault) VALUES
  (0, 'ONB', 'Onbekend', 0);

INSERT IGNORE INTO BS01CRMContactTypes (ContactType, ContactTypeDescription, ContactTypeDefault, ContactTypeActief) VALUES
  (1, 'Telefoon', 1, 1);

INSERT IGNORE INTO BS01Locaties (LocatieNummer, LocatieCode, LocatieNaam, LocatieOmschrijving, LocatieActief, LocatieDefault) VALUES
  (1, 'HFD', 'Hoofdlocatie', 'Hoofdlocatie', 1, 1);

-- The specialism combo of FrmCRMTrajectSoortMaint has no other source (intakes with a note need a SpecialismeCode).
INSERT IGNORE INTO BS01Specialismen (SpecialismeCode, SpecialismeOmschrijving, SpecialismeActief) VALUES
  ('0310', 'Dermatologie', 1);

-- Rechten per gebruiker (clBevoegdheden.BevoegdheidGebruiker): CRMBEHEER, CRMINTOPT, CRMINTAANT
CREATE TABLE IF NOT EXISTS BSccBevoegdheden (
  Gebruikersnaam varchar(50) NOT NULL,
  BevoegdheidCode varchar(20) NOT NULL,
  PRIMARY KEY (Gebruikersnaam, BevoegdheidCode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

INSERT IGNORE INTO BSccBevoegdheden (Gebruikersnaam, BevoegdheidCode) VALUES
  ('beheer', 'CRMBEHEER'), ('beheer', 'CRMINTOPT'), ('beheer', 'CRMINTAANT');
