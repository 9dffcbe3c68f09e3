-- Sample data for the tests and the README (load after App_Data/schema.sql).
-- Offers: OPEN1 book-built IPO open 2026-2030; FUT1 fixed-price FPO opening 2030-01-01; OLD1 closed IPO;
-- OFS1 offer for sale on NSE and BSE. Users: CLIENT1 and CLIENT2 (clients), ADMIN1 (admin, right 208).
-- Clients: CLIENT1/HO and CLIENT2/BR1. Stored bids: 10000001 (CLIENT1, revised once) and 10000002 (walk-in).
INSERT INTO tblRegistrar VALUES (1, 'First Registrar Services'), (2, 'Second Registry Ltd');
INSERT INTO tblIPO VALUES
    ('OPEN1', 'Open Sample Industries', 2, 1, 'First Rating Agency', 'Grade 4', 10, 1, 10, 2),
    ('FUT1', 'Future Sample Power', 1, 2, '', '', 10, 1, 20, 1),
    ('OLD1', 'Old Sample Textiles', 2, 1, '', '', 10, 1, 10, 1),
    ('OFS1', 'Sample Offer For Sale', 2, 2, '', '', 5, 1, 1, 1);
INSERT INTO tblIPOCategory (sIPOCode, nAppCategoryCode, nFloorPrice, nCapPrice, nPartialPrice, dtStartDate, dtEndDate,
    nManual, nCutOff, nPartial, nModifyFlag, nModifyQtyFlag, nModifyPriceFlag, nMarginFlag, nMargin, nDiscountFlag, nDiscount,
    nMaxAmount, nMinAmount, nMaxBidQty, nDisclosedMaxAmtFlag) VALUES
    ('OPEN1', 1, 100, 110, 105, '2026-01-01 10:00:00', '2030-12-31 17:00:00', 1, 1, 1, 0, 0, 2, 1, 100, 0, 2, 200000, 0, 0, 0),
    ('OPEN1', 2, 100, 110, 105, '2026-01-01 10:00:00', '2030-12-31 17:00:00', 1, 0, 0, 0, 0, 2, 1, 100, 0, 0, 0, 200000, 0, 0),
    ('OPEN1', 3, 100, 110, 105, '2026-01-01 10:00:00', '2030-12-31 17:00:00', 1, 0, 0, 0, 0, 2, 1, 10, 0, 0, 0, 1000000, 0, 0),
    ('OPEN1', 4, 100, 110, 105, '2026-01-01 10:00:00', '2030-12-31 17:00:00', 1, 1, 0, 0, 0, 2, 1, 100, 1, 10, 500000, 0, 100, 0),
    ('FUT1', 1, 250, 250, 0, '2030-01-01 10:00:00', '2030-12-31 17:00:00', 1, 0, 0, 2, 2, 2, 1, 100, 0, 0, 200000, 0, 0, 0),
    ('OLD1', 1, 50, 55, 0, '2020-01-01 10:00:00', '2020-01-05 17:00:00', 1, 1, 0, 2, 2, 2, 1, 100, 0, 0, 200000, 0, 0, 0),
    ('OFS1', 99, 500, 520, 0, '2026-01-01 09:15:00', '2030-12-31 15:30:00', 1, 0, 0, 2, 2, 2, 1, 100, 0, 0, 1000000, 0, 0, 1);
INSERT INTO tblIPOExchange VALUES ('OPEN1', 1, 'OPENSAMPLE'), ('OPEN1', 3, '590001'), ('FUT1', 1, 'FUTSAMPLE'),
    ('OLD1', 1, 'OLDSAMPLE'), ('OFS1', 1, 'OFSSAMPLE'), ('OFS1', 3, '590004');

INSERT INTO tblClientType VALUES ('IND', 'Individual', 'IND', 1), ('HUF', 'Hindu Undivided Family', 'HUF', 1),
    ('CO', 'Body Corporate', '', 1), ('EMP', 'EMPLOYEE', '', 1);
INSERT INTO tblIPOClientType (sIPOCode, nAppCategoryCode, sClientTypeCode, nDefault) VALUES
    ('OPEN1', 1, 'IND', 1), ('OPEN1', 1, 'HUF', 0), ('OPEN1', 2, 'CO', 1),
    ('OPEN1', 3, 'CO', 1), ('OPEN1', 4, 'EMP', 1), ('FUT1', 1, 'IND', 1), ('OLD1', 1, 'IND', 1),
    ('OFS1', 99, 'IND', 1), ('OFS1', 99, 'CO', 0);

INSERT INTO tblBank VALUES ('B01', 'First Sample Bank', 1);
INSERT INTO tblASBABank VALUES ('A01', 'First Sample Bank', 1), ('A02', 'Second Sample Bank', 1);
INSERT INTO tblASBALocation VALUES ('A01', 'MUM', 'Mumbai'), ('A01', 'PUN', 'Pune'), ('A02', 'DEL', 'Delhi');
INSERT INTO tblCustodian VALUES ('CUST01');
INSERT INTO tblGroupMaster VALUES ('HO', 'Head Office'), ('BR1', 'Branch One');
INSERT INTO tblDPMaster VALUES ('IN300123', 'First Depository Participant'), ('12010900', 'Second Depository Participant');

INSERT INTO tblUser (sUserId, sGroupId, nUserType, sUserCode, sGroupCode) VALUES
    ('CLIENT1', 'HO', 1, 'CLIENT1', 'HO'), ('CLIENT2', 'BR1', 1, 'CLIENT2', 'BR1'), ('ADMIN1', 'HO', 2, 'ADMIN1', 'HO');
INSERT INTO tblUserACL VALUES ('ADMIN1', 208);
INSERT INTO tblClient VALUES
    ('CLIENT1', 'HO', 'Asha', 'Rao', 'ABCDE1234F', 'BRK01', 'SUB01', '12 Sample Street, Mumbai', 'IND', '', 'N0001', 'B0001', 500000),
    ('CLIENT2', 'BR1', 'Vikram', 'Shah', 'PQRSX5678K', 'BRK01', '', '34 Sample Road, Pune', 'HUF', 'CUST01', 'N0002', '', 250000);
INSERT INTO tblClientBeneficiary VALUES ('CLIENT1', 'HO', 'IN300123', '10000001', 'Primary'),
    ('CLIENT2', 'BR1', 'IN300123', '10000002', '');

INSERT INTO tblBid (nApplicationNo, sIPOCode, nRevisionNo, sBidStatus, nBidType, nManualClient, sClientId, sGroupId, sWAUserId,
    sFirstName, sLastName, sPAN, sBrokerCode, sSubBrokerCode, sAddress1, sClientType, nIPOCategoryCode, sDPId, sDPIdName,
    sBeneficiaryId, nODINUser, nQuantity1, nPrice1, nBestBidAmount, nMarginAmount, nBidAmount, nPaymentMode,
    sASBABankCode, sASBALocationCode, sASBABranchName, sASBAAccountNo) VALUES
    (10000001, 'OPEN1', 1, 'CF', 1, 0, 'CLIENT1', 'HO', 'CLIENT1', 'Asha', 'Rao', 'ABCDE1234F', 'BRK01', 'SUB01',
     '12 Sample Street, Mumbai', 'IND', 1, 'IN300123', 'First Depository Participant', '10000001', 1, 50, 10500,
     525000, 525000, 525000, 3, 'A01', 'MUM', 'Fort', '123456789012');
INSERT INTO tblBid (nApplicationNo, sIPOCode, sBidStatus, nBidType, nExternalApplication, nManualClient, sHdSearch, sGroupId,
    sWAUserId, sFirstName, sPAN, sBrokerCode, sAddress1, sClientType, nIPOCategoryCode, sDPId, sDPIdName, sBeneficiaryId,
    nODINUser, nQuantity1, nPrice1, nBestBidAmount, nMarginAmount, nBidAmount, nPaymentMode, sChequeNo,
    sMICRCode, sChequeBranch, dtChequeDate) VALUES
    (10000002, 'OPEN1', 'P', 1, 1, 1, 'S', 'HO', '0', 'Vikram Shah', 'PQRSX5678K', 'BRK01', '34 Sample Road, Pune', 'HUF', 1,
     'IN300123', 'First Depository Participant', '10000002', 0, 20, 10000, 200000, 200000, 200000, 2, '123456',
     '400002001', 'B01', '2026-12-01');
