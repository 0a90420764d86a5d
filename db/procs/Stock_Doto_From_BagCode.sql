SELECT raiserror('Order not found') WHERE NOT EXISTS (SELECT 1 FROM Stock_Doto WHERE ck_c_No = @ck_c_No);
SELECT raiserror('Order is confirmed and cannot be changed') WHERE EXISTS (SELECT 1 FROM Stock_Doto WHERE ck_c_No = @ck_c_No AND f_State = 1);
SELECT raiserror('Bag code not found') WHERE NOT EXISTS (SELECT 1 FROM Bag WHERE c_Code = @c_Code);
SELECT raiserror('The bag is in another warehouse') WHERE EXISTS (SELECT 1 FROM Bag WHERE c_Code = @c_Code AND WarehouseID <> @ck_i_WarehouseID);
INSERT INTO StoMove (DocumentID, FullNumber, Code, Barcode, Quantity, Price, SalePrice, DeliveryPrice, SeriesNo, DeliveryDate, BagCode, CreatedDate, CreatedUserID)
  SELECT d.ID, d.ck_c_No, l.Code, p.Barcode, l.Quantity, coalesce(p.Price, 0), coalesce(p.SalePrice, 0), coalesce(l.DeliveryPrice, 0),
    l.SeriesNo, l.DeliveryDate, b.c_Code, datetime('now', 'localtime'), @cus_user_id
  FROM Bag b JOIN BagLine l ON l.BagID = b.ID JOIN Stock_Doto d ON d.ck_c_No = @ck_c_No LEFT JOIN Product p ON p.Code = l.Code
  WHERE b.c_Code = @c_Code ORDER BY l.ID
