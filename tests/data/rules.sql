-- Data for the discount and price-band tests (load after sample.sql).
-- TICK1: book-built IPO on a 0.05 tick, lot 10. Retail 125.00-131.50 with a 5 % discount, all bid types;
-- NII bid only with a flat 1.50 discount; QIB partial only at 127.55; employee cut-off only at 120.00-126.50
-- with a 10 % discount and its own dates and limits.
INSERT INTO tblIPO VALUES ('TICK1', 'Tick Sample Foods', 2, 1, '', '', 10, 0.05, 10, 1);
INSERT INTO tblIPOCategory (sIPOCode, nAppCategoryCode, nFloorPrice, nCapPrice, nPartialPrice, dtStartDate, dtEndDate,
    nManual, nCutOff, nPartial, nModifyFlag, nModifyQtyFlag, nModifyPriceFlag, nMarginFlag, nMargin, nDiscountFlag, nDiscount,
    nMaxAmount, nMinAmount, nMaxBidQty) VALUES
    ('TICK1', 1, 125, 131.5, 128.05, '2026-01-01 10:00:00', '2030-12-31 17:00:00', 1, 1, 1, 0, 0, 0, 1, 100, 1, 5, 200000, 0, 0),
    ('TICK1', 2, 125, 131.5, 0, '2026-01-01 10:00:00', '2030-12-31 17:00:00', 1, 0, 0, 0, 0, 0, 1, 100, 0, 1.5, 0, 200000, 0),
    ('TICK1', 3, 125, 131.5, 127.55, '2026-01-01 10:00:00', '2030-12-31 17:00:00', 0, 0, 1, 0, 0, 0, 1, 10, 0, 0, 0, 1000000, 0),
    ('TICK1', 4, 120, 126.5, 0, '2026-02-01 10:00:00', '2030-11-30 17:00:00', 0, 1, 0, 0, 0, 0, 1, 100, 1, 10, 500000, 0, 100);
INSERT INTO tblIPOExchange VALUES ('TICK1', 1, 'TICKSAMPLE');
INSERT INTO tblIPOClientType (sIPOCode, nAppCategoryCode, sClientTypeCode, nDefault) VALUES
    ('TICK1', 1, 'IND', 1), ('TICK1', 2, 'CO', 1), ('TICK1', 3, 'CO', 1), ('TICK1', 4, 'EMP', 1);
