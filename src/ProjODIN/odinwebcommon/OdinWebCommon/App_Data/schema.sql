-- Schema of the bid entry application's SQLite database (App_Data/ipo.db is made from this file).
-- Money is in rupees except in tblBid, which keeps prices and amounts in hundredths as the page does.
-- Dates are 'YYYY-MM-DD HH:MM:SS'.
-- Fractions are DOUBLE, not REAL: Mono.Data.Sqlite reads a REAL column as Single (a 0.05 tick came back as 0.0500000007).

-- Application categories: 1 retail, 2 NII, 3 QIB, 4 employee, 99 non-custodian.
CREATE TABLE tblAppCategory (nAppCategoryCode INTEGER PRIMARY KEY, sAppShortDesc TEXT NOT NULL);

-- Offers. nIPOType 1 fixed price, 2 book building.
-- nMarketLot = shares in a lot; nMinLot = fewest lots in a bid.
CREATE TABLE tblIPO (
    sIPOCode TEXT PRIMARY KEY, sIPOName TEXT NOT NULL, nIPOType INTEGER NOT NULL,
    nRegistrarID INTEGER, sRatingAgency TEXT DEFAULT '', sIPORating TEXT DEFAULT '', nFaceValue DOUBLE DEFAULT 0,
    nTickSize DOUBLE DEFAULT 1, nMarketLot INTEGER NOT NULL, nMinLot INTEGER NOT NULL);

-- An offer's terms per application category: prices, dates, allowed bid types (manual, cut-off,
-- partial), modify flags (0 no lower, 1 no higher, 3 no change), margin and discount (flag 1 = percent,
-- else amount), limits and, for offers for sale, the non-disclosure flags.
CREATE TABLE tblIPOCategory (
    sIPOCode TEXT NOT NULL REFERENCES tblIPO(sIPOCode), nAppCategoryCode INTEGER NOT NULL REFERENCES tblAppCategory,
    nFloorPrice DOUBLE NOT NULL, nCapPrice DOUBLE NOT NULL, nPartialPrice DOUBLE DEFAULT 0,
    dtStartDate DATETIME NOT NULL, dtEndDate DATETIME NOT NULL,
    nManual INTEGER DEFAULT 1, nCutOff INTEGER DEFAULT 0, nPartial INTEGER DEFAULT 0,
    nModifyFlag INTEGER DEFAULT 2, nModifyQtyFlag INTEGER DEFAULT 2, nModifyPriceFlag INTEGER DEFAULT 2,
    nMarginFlag INTEGER DEFAULT 1, nMargin DOUBLE DEFAULT 100, nDiscountFlag INTEGER DEFAULT 1, nDiscount DOUBLE DEFAULT 0,
    nMaxAmount DOUBLE DEFAULT 0, nMinAmount DOUBLE DEFAULT 0, nMaxBidQty INTEGER DEFAULT 0,
    nDisclosedFloorFlag INTEGER DEFAULT 0, nDisclosedCapFlag INTEGER DEFAULT 0,
    nDisclosedMaxAmtFlag INTEGER DEFAULT 0, nDisclosedMinAmtFlag INTEGER DEFAULT 0,
    PRIMARY KEY (sIPOCode, nAppCategoryCode));

-- The offer's code on each exchange (NSE 1, BSE 3).
CREATE TABLE tblIPOExchange (sIPOCode TEXT NOT NULL, nExchangeID INTEGER NOT NULL, sExchangeCode TEXT NOT NULL,
    PRIMARY KEY (sIPOCode, nExchangeID));

CREATE TABLE tblRegistrar (nRegistrarID INTEGER PRIMARY KEY, sRegistrarName TEXT NOT NULL);

-- Client types; sBSEOFS is the type's code for offers for sale on BSE (empty: BSE does not take it).
CREATE TABLE tblClientType (sClientTypeCode TEXT PRIMARY KEY, sClientTypeName TEXT NOT NULL,
    sBSEOFS TEXT DEFAULT '', nActive INTEGER DEFAULT 1);

-- Client types allowed in an offer per category; nDefault marks the preselected one.
CREATE TABLE tblIPOClientType (sIPOCode TEXT NOT NULL, nAppCategoryCode INTEGER NOT NULL, sClientTypeCode TEXT NOT NULL,
    nDefault INTEGER DEFAULT 0, nStatus INTEGER DEFAULT 1, PRIMARY KEY (sIPOCode, nAppCategoryCode, sClientTypeCode));

-- Cheque drawee banks, ASBA banks and their locations, custodians.
CREATE TABLE tblBank (sBankId TEXT PRIMARY KEY, sBankName TEXT NOT NULL, nActive INTEGER DEFAULT 1);
CREATE TABLE tblASBABank (sBankId TEXT PRIMARY KEY, sBankName TEXT NOT NULL, nActive INTEGER DEFAULT 1);
CREATE TABLE tblASBALocation (sBankId TEXT NOT NULL, sCityCode TEXT NOT NULL, sCityDesc TEXT NOT NULL,
    PRIMARY KEY (sBankId, sCityCode));
CREATE TABLE tblCustodian (sCustodianCode TEXT PRIMARY KEY);

CREATE TABLE tblGroupMaster (sGroupId TEXT PRIMARY KEY, sGroupName TEXT);
CREATE TABLE tblDPMaster (sDPId TEXT PRIMARY KEY, sDPName TEXT);

-- Users who sign in: nUserType 1 client (sUserId is then its client id), 2 admin.
CREATE TABLE tblUser (
    sUserId TEXT PRIMARY KEY, sGroupId TEXT NOT NULL DEFAULT '', nUserType INTEGER NOT NULL,
    sUserCode TEXT DEFAULT '', sGroupCode TEXT DEFAULT '', nLoginThroughOdin INTEGER DEFAULT 0, sOCToken TEXT DEFAULT '',
    sOMIP TEXT DEFAULT '127.0.0.1', sSessionKey TEXT DEFAULT '');
-- Rights granted to a user (208 walk-in clients, 284 applications after the offer closed).
CREATE TABLE tblUserACL (sUserId TEXT NOT NULL, nACLId INTEGER NOT NULL, PRIMARY KEY (sUserId, nACLId));

-- Registered clients (a client id with its group id), their balances and UCCs.
CREATE TABLE tblClient (
    sClientId TEXT NOT NULL, sGroupId TEXT NOT NULL, sFirstName TEXT DEFAULT '', sLastName TEXT DEFAULT '',
    sPAN TEXT DEFAULT '', sBrokerCode TEXT DEFAULT '', sSubBrokerCode TEXT DEFAULT '', sAddress1 TEXT DEFAULT '',
    sClientType TEXT DEFAULT '', sCustodianCode TEXT DEFAULT '', sNSEUCC TEXT DEFAULT '', sBSEUCC TEXT DEFAULT '',
    nIPOBalance DOUBLE DEFAULT 0, PRIMARY KEY (sClientId, sGroupId));
-- Demat accounts: sBeneficiaryId is 8 digits after an NSDL DP id ('IN...'), or all 16 digits (CDSL).
CREATE TABLE tblClientBeneficiary (sClientId TEXT NOT NULL, sGroupId TEXT NOT NULL, sDPId TEXT NOT NULL,
    sBeneficiaryId TEXT NOT NULL, sRemark TEXT DEFAULT '', PRIMARY KEY (sClientId, sGroupId, sDPId, sBeneficiaryId));

-- Stored bids (one row per application, the latest revision).
CREATE TABLE tblBid (
    nApplicationNo INTEGER PRIMARY KEY, sIPOCode TEXT NOT NULL, nRevisionNo INTEGER DEFAULT 0,
    sBidStatus TEXT DEFAULT 'P', nBidType INTEGER DEFAULT 1, nExternalApplication INTEGER DEFAULT 0,
    nManualClient INTEGER DEFAULT 0, sHdSearch TEXT DEFAULT '', nExchange INTEGER DEFAULT 0,
    sClientId TEXT DEFAULT '', sGroupId TEXT DEFAULT '', sWAUserId TEXT DEFAULT '', sFirstName TEXT DEFAULT '',
    sLastName TEXT DEFAULT '', sPAN TEXT DEFAULT '', sBrokerCode TEXT DEFAULT '', sSubBrokerCode TEXT DEFAULT '',
    sAddress1 TEXT DEFAULT '', sClientType TEXT DEFAULT '', nIPOCategoryCode INTEGER NOT NULL,
    sCustodianCode TEXT DEFAULT '', sDPId TEXT DEFAULT '', sDPIdName TEXT DEFAULT '', sBeneficiaryId TEXT DEFAULT '',
    sUCC TEXT DEFAULT '', nODINUser INTEGER DEFAULT 1, nTotalBids INTEGER DEFAULT 1,
    nQuantity1 INTEGER DEFAULT 0, nPrice1 DOUBLE DEFAULT 0, nQuantity2 INTEGER DEFAULT 0, nPrice2 DOUBLE DEFAULT 0,
    nQuantity3 INTEGER DEFAULT 0, nPrice3 DOUBLE DEFAULT 0,
    nBestBidAmount DOUBLE DEFAULT 0, nMarginAmount DOUBLE DEFAULT 0, nBidAmount DOUBLE DEFAULT 0,
    nPaymentMode INTEGER DEFAULT 1, sPGReferenceNo TEXT DEFAULT '', sChequeNo TEXT DEFAULT '', sMICRCode TEXT DEFAULT '',
    sChequeBranch TEXT DEFAULT '', dtChequeDate DATETIME, sASBABankCode TEXT DEFAULT '', sASBALocationCode TEXT DEFAULT '',
    sASBABranchName TEXT DEFAULT '', sASBAAccountNo TEXT DEFAULT '', dtBidDate DATETIME DEFAULT CURRENT_TIMESTAMP);

CREATE TABLE tblMessage (sMsgCode TEXT PRIMARY KEY, sMsgText TEXT NOT NULL);

-- Reference rows the application needs.
INSERT INTO tblAppCategory VALUES (1, 'Retail'), (2, 'NII'), (3, 'QIB'), (4, 'Employee'), (99, 'NonCustodian');
INSERT INTO tblMessage VALUES
    ('IPO11', 'The request could not be processed. Please try again.'),
    ('IPO31', 'This bid is being processed and cannot be changed now.'),
    ('IPO32', 'The application number does not have the required number of digits.');
