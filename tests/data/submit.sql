-- Data for BidEntryClientTests and BidEntrySubmitTests (load after sample.sql).
-- MOD1: an open book-built IPO on a 0.05 tick whose categories carry different modify flags (modify, quantity, price):
-- retail 0/1/0 (no higher quantity, no lower price), NII 0/3/1 (no quantity change, no higher price),
-- QIB 2/3/3 (neither may change), employee 2/0/0 (no rule: the modify flag is off).
-- NOMAP1: an open IPO that maps no client type. CLIENT3: a third client (and user) with no bid of its own, found as a
-- walk-in client by PAN or by demat account: two NSDL accounts and one CDSL account.
-- Stored bids of CLIENT1, confirmed and revised once: 20000011..14 one per category at 5 lots of 105,
-- 20000015 retail cut-off at 110; 20000016 OPEN1 employee (10 % discount) with two options;
-- 20000017 MOD1 walk-in CLIENT3 found by PAN, pending, on the last of CLIENT3's accounts.
INSERT INTO tblIPO VALUES ('MOD1', 'Modify Sample Chemicals', 2, 1, '', '', 10, 0.05, 10, 1);
INSERT INTO tblIPOCategory (sIPOCode, nAppCategoryCode, nFloorPrice, nCapPrice, nPartialPrice, dtStartDate, dtEndDate,
    nManual, nCutOff, nPartial, nModifyFlag, nModifyQtyFlag, nModifyPriceFlag, nMarginFlag, nMargin, nDiscountFlag, nDiscount,
    nMaxAmount, nMinAmount, nMaxBidQty) VALUES
    ('MOD1', 1, 100, 110, 0, '2026-01-01 10:00:00', '2030-12-31 17:00:00', 1, 1, 0, 0, 1, 0, 1, 100, 0, 0, 200000, 0, 0),
    ('MOD1', 2, 100, 110, 0, '2026-01-01 10:00:00', '2030-12-31 17:00:00', 1, 0, 0, 0, 3, 1, 1, 100, 0, 0, 0, 0, 0),
    ('MOD1', 3, 100, 110, 0, '2026-01-01 10:00:00', '2030-12-31 17:00:00', 1, 0, 0, 2, 3, 3, 1, 100, 0, 0, 0, 0, 0),
    ('MOD1', 4, 100, 110, 0, '2026-01-01 10:00:00', '2030-12-31 17:00:00', 1, 0, 0, 2, 0, 0, 1, 100, 0, 0, 500000, 0, 0);
INSERT INTO tblIPOClientType (sIPOCode, nAppCategoryCode, sClientTypeCode, nDefault) VALUES
    ('MOD1', 1, 'IND', 1), ('MOD1', 2, 'IND', 1), ('MOD1', 3, 'IND', 1), ('MOD1', 4, 'EMP', 1);
INSERT INTO tblIPO VALUES ('NOMAP1', 'Unmapped Sample Mills', 2, 1, '', '', 10, 1, 10, 1);
INSERT INTO tblIPOCategory (sIPOCode, nAppCategoryCode, nFloorPrice, nCapPrice, dtStartDate, dtEndDate, nMaxAmount) VALUES
    ('NOMAP1', 1, 100, 110, '2026-01-01 10:00:00', '2030-12-31 17:00:00', 200000);
INSERT INTO tblUser (sUserId, sGroupId, nUserType, sUserCode, sGroupCode) VALUES ('CLIENT3', 'HO', 1, 'CLIENT3', 'HO');
INSERT INTO tblDPMaster VALUES ('IN300999', 'Third Depository Participant');
INSERT INTO tblClient VALUES ('CLIENT3', 'HO', 'Meera', 'Iyer', 'LMNOP4321Q', 'BRK01', '', '56 Sample Lane, Chennai', 'IND', '',
    '', '', 0);
INSERT INTO tblClientBeneficiary VALUES ('CLIENT3', 'HO', 'IN300123', '20000003', ''),
    ('CLIENT3', 'HO', '12010900', '1201090000000003', ''), ('CLIENT3', 'HO', 'IN300999', '30000002', '');
INSERT INTO tblBid (nApplicationNo, sIPOCode, nRevisionNo, sBidStatus, nBidType, sClientId, sGroupId, sWAUserId, sFirstName,
    sLastName, sPAN, sBrokerCode, sSubBrokerCode, sAddress1, sClientType, nIPOCategoryCode, sDPId, sDPIdName, sBeneficiaryId,
    nTotalBids, nQuantity1, nPrice1, nQuantity2, nPrice2, nBestBidAmount, nMarginAmount, nBidAmount,
    nPaymentMode, sASBABankCode, sASBALocationCode)
    SELECT n, ipo, 1, 'CF', type, 'CLIENT1', 'HO', 'CLIENT1', 'Asha', 'Rao', 'ABCDE1234F', 'BRK01', 'SUB01',
        '12 Sample Street, Mumbai', 'IND', cat, 'IN300123', 'First Depository Participant', '10000001', bids, 50, price,
        qty2, 10000, 50 * price, 50 * price, 50 * price, 3, 'A01', 'MUM'
    FROM (SELECT 20000011 AS n, 'MOD1' AS ipo, 1 AS cat, 1 AS type, 10500 AS price, 1 AS bids, 0 AS qty2
        UNION ALL SELECT 20000012, 'MOD1', 2, 1, 10500, 1, 0 UNION ALL SELECT 20000013, 'MOD1', 3, 1, 10500, 1, 0
        UNION ALL SELECT 20000014, 'MOD1', 4, 1, 10500, 1, 0 UNION ALL SELECT 20000015, 'MOD1', 1, 2, 11000, 1, 0
        UNION ALL SELECT 20000016, 'OPEN1', 4, 1, 10500, 2, 30);
INSERT INTO tblBid (nApplicationNo, sIPOCode, sBidStatus, nBidType, nExternalApplication, nManualClient, sHdSearch, sGroupId,
    sWAUserId, sFirstName, sPAN, sBrokerCode, sAddress1, sClientType, nIPOCategoryCode, sDPId, sDPIdName, sBeneficiaryId,
    nODINUser, nQuantity1, nPrice1, nBestBidAmount, nMarginAmount, nBidAmount, nPaymentMode,
    sASBABankCode, sASBALocationCode) VALUES
    (20000017, 'MOD1', 'P', 1, 1, 1, 'P', 'HO', '0', 'Meera Iyer', 'LMNOP4321Q', 'BRK01', '56 Sample Lane, Chennai', 'IND', 1,
     'IN300999', 'Third Depository Participant', '30000002', 0, 30, 10000, 300000, 300000, 300000, 3, 'A01', 'MUM');
