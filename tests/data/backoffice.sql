-- Sample data of the back-office application (the tests load it into a database made anew from App_Data/schema.sql).
INSERT INTO tblUser VALUES (1, 'bo1', 'Back Office One', 1, 7, 1);
INSERT INTO tblClient VALUES (101, 1, 'Asha Rao', 'ABCDE1234F', 'asha@example.com', '9800000001', NULL, 1),
    (102, 1, 'Vikram Shah', 'BCDEF2345G', 'vikram@example.com', '9800000002', '2026-01-10', 0),
    (103, 1, 'Meera Iyer', 'CDEFG3456H', 'meera@example.com', '9800000003', NULL, 1),
    (104, 1, 'Kiran Das', 'DEFGH4567J', 'kiran@example.com', '9800000004', NULL, 1);
INSERT INTO tblDPAccount VALUES (1, 101, 12010600, '1201060000012345', 1), (2, 102, 12010600, '1201060000023456', 1),
    (3, 103, 12038400, '1203840000034567', 1), (4, 104, 12010600, '1201060000045678', 1);
INSERT INTO tblBankState VALUES (27, 'Maharashtra'), (29, 'Karnataka');
INSERT INTO tblBank VALUES (1, 'HDFC Bank'), (2, 'State Bank of India');
INSERT INTO tblBankBranch VALUES (11, 1, 27, 'Fort, Mumbai', '400240002'), (12, 2, 29, 'MG Road, Bengaluru', '560002003');
INSERT INTO tblClientBank VALUES (201, 101, 12010600, '1201060000012345', 11, '50100012345', 1), (202, 101, 12010600, '1201060000012345', 12, '30200099999', 0),
    (203, 102, 12010600, '1201060000023456', 12, '30200023456', 1), (204, 103, 12038400, '1203840000034567', 12, '30200034567', 1),
    (205, 104, 12010600, '1201060000045678', 11, '50100045678', 1);
INSERT INTO tblClientImage VALUES
    (101, 'IMG', 'image/png', X'89504E470D0A1A0A0000000D4948445200000001000000010802000000907753DE0000000C49444154789C633851110000039C01913444B7E40000000049454E44AE426082', '2026-02-01'),
    (101, 'SGN', 'image/png', X'89504E470D0A1A0A0000000D4948445200000001000000010802000000907753DE0000000C49444154789C631011A9000000E000A147F66B420000000049454E44AE426082', '2026-02-02');
INSERT INTO tblFolio VALUES (1, 101, 'F-1001', 'Equity Growth Fund', '1201060000012345', 150.5, 1), (2, 101, 'F-1002', 'Liquid Fund', '1201060000012345', 0, 0);
INSERT INTO tblIPOScheme VALUES (501, 1, 1, 'ACME', 'Acme Industries IPO', 100, 120, '2000-01-01', '2999-12-31', 'HDFC0001'),
    (502, 1, 1, 'OLDCO', 'Old Company IPO', 50, 50, '2001-01-01', '2001-01-05', 'SBIN0001');
INSERT INTO tblIPOSchemeFile VALUES (1, 501, 'Application Form'), (2, 502, 'Application Form');
-- Client 103's applications in scheme 501: accepted, rejected, verified and allotted; client 104's, for the duplicate checks.
INSERT INTO tblBOIPOBid (nBOIPOBidId, nClientId, nCompIPOSchemeId, sApplicantName, sPAN, sEmail, sDematAccNo, nBankDetailsId, nQuantity, nAmount,
    nStatus, nOrderMode, nModifiedBOIPOBidId, sResponseCode, sResponseDesc, sApplicationNo, sConfirmationNo, sSponserBankCode) VALUES
    (902, 103, 501, 'Meera Iyer', 'CDEFG3456H', 'meera@example.com', '1203840000034567', 204, 120, 14400, 1, 1, 0, '00000', 'Application accepted.', 'ACME000902', 'CNF00000902', 'HDFC0001'),
    (903, 103, 501, 'Meera Iyer', 'CDEFG3456H', 'meera@example.com', '1203840000034567', 204, 120, 14400, 2, 1, 0, 'E1021', 'PAN does not match the depository records.', 'ACME000903', 'CNF00000903', 'HDFC0001'),
    (904, 103, 501, 'Meera Iyer', 'CDEFG3456H', 'meera@example.com', '1203840000034567', 204, 120, 14400, 3, 2, 904, '00000', 'Application verified.', 'ACME000904', 'CNF00000904', 'HDFC0001'),
    (905, 103, 501, 'Meera Iyer', 'CDEFG3456H', 'meera@example.com', '1203840000034567', 204, 120, 14400, 5, 1, 0, '00000', 'Shares allocated.', 'ACME000905', 'CNF00000905', 'HDFC0001'),
    (907, 104, 501, 'Kiran Das', 'DEFGH4567J', 'kiran@example.com', '1201060000045678', 205, 100, 12000, 1, 1, 0, '00000', 'Application accepted.', 'ACME000907', 'CNF00000907', 'HDFC0001');
-- The exchange's book holds the applications it accepted.
INSERT INTO tblExchangeApplication SELECT sApplicationNo, sConfirmationNo, nOrderMode FROM tblBOIPOBid WHERE sResponseCode = '00000';
