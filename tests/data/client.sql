-- Data for tests/BidEntryClientTests.cs (load after sample.sql): CLIENT3/BR1, a client with no bid, found as a
-- walk-in client by PAN or by demat account (one NSDL, one CDSL).
INSERT INTO tblClient (sClientId, sGroupId, sFirstName, sLastName, sPAN, sBrokerCode, sAddress1, sClientType, sNSEUCC)
    VALUES ('CLIENT3', 'BR1', 'Meera', 'Iyer', 'LMNOP4321Q', 'BRK02', '56 Sample Lane, Chennai', 'IND', 'N0003');
INSERT INTO tblClientBeneficiary VALUES ('CLIENT3', 'BR1', 'IN300123', '20000003', ''),
    ('CLIENT3', 'BR1', '12010900', '1201090000000003', '');
