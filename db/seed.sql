-- Small seed data: warehouses, users' rights, products, stock, two orders and three bags.
INSERT INTO Warehouse (i_ID, c_Code, c_Name, VirtualWH, IsFree) VALUES
  (1, 'WH01', 'Main warehouse', 0, 0), (2, 'WH02', 'Shop North', 0, 0),
  (3, 'WH03', 'Shop South', 0, 1), (4, 'WH04', 'Depot', 0, 1), (9, 'VW01', 'Virtual warehouse', 1, 0);

INSERT INTO UserRights VALUES (1, 'admin', 1, 1, 1, 1, 1), (2, 'clerk', 1, 1, 1, 0, 0), (3, 'viewer', 0, 0, 0, 0, 0);

INSERT INTO ProductFields (ID, Name) VALUES (1, 'Color'), (2, 'Width');
INSERT INTO Product (ID, Code, Name, Barcode, IsActive, DateOff, WarehouseID, Price, SalePrice, Field1, Field2) VALUES
  (1, 'P001', 'Cotton fabric', '4800000000011', 1, NULL, NULL, 6.00, 9.00, 'White', '150'),
  (2, 'P002', 'Silk fabric', '4800000000028', 1, NULL, NULL, 14.00, 20.00, 'Red', '140'),
  (3, 'P003', 'Linen fabric', '4800000000035', 1, NULL, NULL, 9.00, 13.00, 'Beige', '160'),
  (4, 'P004', 'Old wool fabric', '4800000000042', 0, NULL, NULL, 7.00, 10.00, 'Grey', '150');

INSERT INTO StockIn (WarehouseID, Code, SeriesNo, DeliveryPrice, DeliveryDate, Quantity) VALUES
  (1, 'P001', 'S-101', 5.00, '2026-10-01 00:00:00', 100), (1, 'P001', 'S-102', 5.50, '2026-11-01 00:00:00', 50),
  (1, 'P002', 'S-201', 12.00, '2026-10-05 00:00:00', 40), (1, 'P003', 'S-301', 8.00, '2026-10-10 00:00:00', 30),
  (2, 'P001', 'S-101', 5.00, '2026-10-01 00:00:00', 10), (3, 'P001', 'S-103', 5.20, '2026-10-15 00:00:00', 20),
  (4, 'P002', 'S-202', 12.50, '2026-10-20 00:00:00', 15), (9, 'P003', 'S-301', 8.00, '2026-10-10 00:00:00', 5);

INSERT INTO Stock_Doto (ID, ck_c_No, ck_c_Code, f_Works, c_Desc, ck_i_WarehouseID, ck_i_ToWarehouseID, f_State, creator) VALUES
  (1, 'SM000001', 'SM000001', '2026-12-01 10:00:00', 'Open order', 1, 2, 0, 1),
  (2, 'SM000002', 'SM000002', '2026-12-02 11:00:00', 'Confirmed order', 1, 3, 1, 2);
INSERT INTO StoMove (FullNumber, Code, Barcode, Quantity, Price, SalePrice, DeliveryPrice, SeriesNo, DeliveryDate, CreatedDate, CreatedUserID) VALUES
  ('SM000001', 'P001', '4800000000011', 10, 6.00, 9.00, 5.00, 'S-101', '2026-10-01 00:00:00', '2026-12-01 10:05:00', 1),
  ('SM000001', 'P003', '4800000000035', 4, 9.00, 13.00, 8.00, 'S-301', '2026-10-10 00:00:00', '2026-12-01 10:06:00', 1),
  ('SM000002', 'P002', '4800000000028', 5, 14.00, 20.00, 12.00, 'S-201', '2026-10-05 00:00:00', '2026-12-02 11:05:00', 2);
INSERT INTO AccMove (c_IdDoc, c_Type, c_No, c_Code, d_Date, c_Desc, f_Amount, f_DebitValue, f_CreValue, c_NoName) VALUES
  ('SM000002', 'AccMoveOrder', 'AM000001', 'SM000002', '2026-12-02 11:00:00', 'Confirmed order', 60, 60, 60, 'clerk');

-- BAG001 can be used; BAG002 is bought in the future; BAG003 was sold long ago.
INSERT INTO Bag (ID, c_Code, WarehouseID, the_bag_date_buy, the_bag_date_sell) VALUES
  (1, 'BAG001', 1, '2026-10-01 00:00:00', NULL), (2, 'BAG002', 1, '2099-01-01 00:00:00', NULL),
  (3, 'BAG003', 1, '2019-01-01 00:00:00', '2020-01-01 00:00:00');
INSERT INTO BagLine (BagID, Code, Quantity, SeriesNo, DeliveryPrice, DeliveryDate) VALUES
  (1, 'P001', 25, 'S-101', 5.00, '2026-10-01 00:00:00'), (1, 'P002', 8, 'S-201', 12.00, '2026-10-05 00:00:00'),
  (2, 'P003', 3, 'S-301', 8.00, '2026-10-10 00:00:00'), (3, 'P001', 2, 'S-101', 5.00, '2026-10-01 00:00:00');
