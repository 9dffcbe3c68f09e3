-- Schema of the back-office application's database (App_Data/ipo.db is made from this file when missing).
CREATE TABLE IF NOT EXISTS tblUser (nUserId INTEGER PRIMARY KEY, sLoginId TEXT UNIQUE, sUserName TEXT, nCompanyId INTEGER, nClientRepId INTEGER, nMarketId INTEGER);
CREATE TABLE IF NOT EXISTS tblClient (nClientId INTEGER PRIMARY KEY, nCompanyId INTEGER, sClientName TEXT, sPAN TEXT, sEmail TEXT, sMobile TEXT,
    dtCriticalUpdate TEXT, bCriticalVerified INTEGER NOT NULL DEFAULT 1);
CREATE TABLE IF NOT EXISTS tblDPAccount (nDPAccountId INTEGER PRIMARY KEY, nClientId INTEGER, nDPId INTEGER, sDematAccNo TEXT,
    bActive INTEGER NOT NULL DEFAULT 1);
CREATE TABLE IF NOT EXISTS tblBankState (nStateCode INTEGER PRIMARY KEY, sStateName TEXT);
CREATE TABLE IF NOT EXISTS tblBank (nBankCode INTEGER PRIMARY KEY, sBankName TEXT);
CREATE TABLE IF NOT EXISTS tblBankBranch (nBranchId INTEGER PRIMARY KEY, nBankCode INTEGER, nStateCode INTEGER, sBranchName TEXT, sMICR TEXT);
CREATE TABLE IF NOT EXISTS tblClientBank (nBankDetailsId INTEGER PRIMARY KEY, nClientId INTEGER, nDPId INTEGER, sDematAccNo TEXT, nBranchId INTEGER,
    sAccountNo TEXT, bVerified INTEGER NOT NULL DEFAULT 1);
CREATE TABLE IF NOT EXISTS tblClientImage (nClientId INTEGER, sImageType TEXT, sMimeType TEXT, bImage BLOB, dtUploaded TEXT, PRIMARY KEY (nClientId, sImageType));
CREATE TABLE IF NOT EXISTS tblFolio (nFolioId INTEGER PRIMARY KEY, nClientId INTEGER, sFolioNo TEXT, sSchemeName TEXT, sDematAccNo TEXT, nUnits NUMERIC,
    bActive INTEGER NOT NULL DEFAULT 1);
CREATE TABLE IF NOT EXISTS tblIPOScheme (nCompIPOSchemeId INTEGER PRIMARY KEY, nCompanyId INTEGER, nMarketId INTEGER, sSchemeCode TEXT, sSchemeName TEXT,
    nMinPrice NUMERIC, nMaxPrice NUMERIC, dtOpen TEXT, dtClose TEXT, sSponserBankCode TEXT);
CREATE TABLE IF NOT EXISTS tblIPOSchemeFile (nFileId INTEGER PRIMARY KEY, nCompIPOSchemeId INTEGER, sFileName TEXT);
-- nStatus: 0 not submitted, 1 submitted, 2 rejected, 3 verified, 4 other, 5 allocated; nOrderMode: 1 place, 2 modify, 3 cancel.
CREATE TABLE IF NOT EXISTS tblBOIPOBid (nBOIPOBidId INTEGER PRIMARY KEY, nClientId INTEGER, nCompIPOSchemeId INTEGER, sApplicantName TEXT, sPAN TEXT,
    sJointName1 TEXT, sJointName2 TEXT, sEmail TEXT, sMobile TEXT, sDPCode TEXT, sDematAccNo TEXT, sFolioNo TEXT, nBankDetailsId INTEGER, sBankAccNo TEXT,
    nBankCode INTEGER, sBankName TEXT, sBranchName TEXT, sMICR TEXT, nStateCode INTEGER, nQuantity INTEGER, nAmount NUMERIC, sAppliedBy TEXT,
    nClientRepId INTEGER, nAllocLevel INTEGER, sRetail TEXT, sHNI TEXT, sEmployee TEXT, sApplicationFile TEXT, sRemarks TEXT, sSponserBankCode TEXT,
    nStatus INTEGER NOT NULL DEFAULT 0, nOrderMode INTEGER NOT NULL DEFAULT 1, nModifiedBOIPOBidId INTEGER NOT NULL DEFAULT 0,
    sResponseCode TEXT, sResponseDesc TEXT, sApplicationNo TEXT, sConfirmationNo TEXT, dtApplied TEXT);
CREATE TABLE IF NOT EXISTS tblCashSlip (nSlipId INTEGER PRIMARY KEY, nCompanyId INTEGER, nClientId INTEGER, sName TEXT, nSlipType INTEGER, nCategory INTEGER,
    nBankDetailsId INTEGER, sBankName TEXT, nBranchId INTEGER, sBranchName TEXT, sMICR TEXT, nStateCode INTEGER, sDP TEXT, sDematAccNo TEXT,
    nRetail INTEGER, nEmployee INTEGER, nNonCustodian INTEGER, nMaxAmountRetail NUMERIC, nMaxQtyRetail INTEGER, sApplicationDate TEXT, sAllocLevel TEXT);
CREATE TABLE IF NOT EXISTS tblFolioSlip (nSlipId INTEGER PRIMARY KEY, nCompanyId INTEGER, nClientId INTEGER, sName TEXT, nMarketId INTEGER, dtCreated TEXT);
-- Messages that the e-mail and SMS gateway stand-ins record instead of sending.
CREATE TABLE IF NOT EXISTS tblNotification (nId INTEGER PRIMARY KEY, sChannel TEXT, sTo TEXT, nType INTEGER, sBody TEXT, dtSent TEXT);
-- The exchange stand-in's book of the applications placed with it.
CREATE TABLE IF NOT EXISTS tblExchangeApplication (sApplicationNo TEXT PRIMARY KEY, sConfirmationNo TEXT, nOrderMode INTEGER NOT NULL);
