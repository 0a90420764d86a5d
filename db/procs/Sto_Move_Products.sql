WITH a AS (SELECT CASE WHEN @Date GLOB '[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]'
      THEN substr(@Date, 1, 4) || '-' || substr(@Date, 5, 2) || '-' || substr(@Date, 7, 2)
      ELSE date(coalesce(@Date, datetime('now', 'localtime'))) END AS dt,
    (SELECT ID FROM Stock_Doto WHERE ID = @DocumentID OR ck_c_No = @FullNumber) AS doc,
    (SELECT ck_c_No FROM Stock_Doto WHERE ID = @DocumentID OR ck_c_No = @FullNumber) AS no)
SELECT p.ID, p.Code, p.Name, p.Barcode, p.Price, p.SalePrice,
  coalesce((SELECT sum(l.Quantity) FROM StockLedger l WHERE l.Code = p.Code AND l.WarehouseID = @FromWarehouseID
    AND date(l.d_Date) <= a.dt AND coalesce(l.DocNo, '') <> coalesce(a.no, '')), 0) AS StockQuantity,
  p.IsActive, p.Field1, p.Field2, p.Field3
FROM Product p, a
WHERE (p.WarehouseID IS NULL OR p.WarehouseID = @FromWarehouseID)
  AND ((p.IsActive = 1 AND p.DateOff IS NULL) OR p.Code IN (SELECT Code FROM StoMove WHERE DocumentID = a.doc))
ORDER BY p.Code
