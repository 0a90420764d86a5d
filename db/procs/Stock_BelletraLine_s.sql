WITH d AS (SELECT * FROM Stock_Doto WHERE ck_c_No = @ck_c_No),
 q AS (SELECT l.WarehouseID, l.Code, sum(l.Quantity) AS Qty FROM StockLedger l, d
   WHERE date(l.d_Date) <= date(d.f_Works) GROUP BY l.WarehouseID, l.Code),
 fw AS (SELECT i_ID, row_number() OVER (ORDER BY i_ID) AS n FROM Warehouse WHERE IsFree = 1 AND VirtualWH = 0 ORDER BY i_ID LIMIT 10),
 fq AS (SELECT fw.n, q.Code, q.Qty FROM q JOIN fw ON fw.i_ID = q.WarehouseID)
SELECT m.ID AS i_ID, m.ID AS Guile_i_ID, m.ID, m.Code, m.Barcode, p.Name, m.Quantity, m.Price, m.SalePrice,
  m.DeliveryPrice AS PurchasePrice, m.SeriesNo, m.DeliveryDate, m.Notes,
  m.Barcode AS Guile_c_Code,
  coalesce((SELECT Qty FROM q WHERE q.Code = m.Code AND q.WarehouseID = d.ck_i_WarehouseID), 0) AS Guile_Warehouse_Ordinary,
  m.SeriesNo AS c_Name, m.DeliveryDate AS f_fromdate,
  coalesce((SELECT sum(Qty) FROM q JOIN Warehouse w ON w.i_ID = q.WarehouseID WHERE w.VirtualWH = 1 AND q.Code = m.Code), 0) AS f_VirtualW,
  m.Code AS Guile_Goods_c_Name_id, m.Quantity AS Guile_FromToWarehouseQuantity,
  p.Name AS Guile_c_Name, m.Quantity AS f_OrderQuantity,
  m.Price AS Guile_f_OrderTotal, m.Quantity AS Guile_c_Unit,
  m.Quantity AS f_Quantity, m.Quantity * m.Price AS f_Total,
  m.DeliveryPrice AS f_CostUnit, m.Quantity * m.DeliveryPrice AS f_CostTotal,
  m.Notes AS f_Desc, b.the_bag_date_sell,
  coalesce((SELECT Qty FROM fq WHERE n = 1 AND fq.Code = m.Code), 0) AS f_NumQty1,
  coalesce((SELECT Qty FROM fq WHERE n = 2 AND fq.Code = m.Code), 0) AS f_NumQty2,
  coalesce((SELECT Qty FROM fq WHERE n = 3 AND fq.Code = m.Code), 0) AS f_NumQty3,
  coalesce((SELECT Qty FROM fq WHERE n = 4 AND fq.Code = m.Code), 0) AS f_NumQty4,
  coalesce((SELECT Qty FROM fq WHERE n = 5 AND fq.Code = m.Code), 0) AS f_NumQty5,
  coalesce((SELECT Qty FROM fq WHERE n = 6 AND fq.Code = m.Code), 0) AS f_NumQty6,
  coalesce((SELECT Qty FROM fq WHERE n = 7 AND fq.Code = m.Code), 0) AS f_NumQty7,
  coalesce((SELECT Qty FROM fq WHERE n = 8 AND fq.Code = m.Code), 0) AS f_NumQty8,
  coalesce((SELECT Qty FROM fq WHERE n = 9 AND fq.Code = m.Code), 0) AS f_NumQty9,
  coalesce((SELECT Qty FROM fq WHERE n = 10 AND fq.Code = m.Code), 0) AS f_NumQty10,
  d.c_Desc, u.UserName AS c_NoName
FROM d JOIN StoMove m ON m.DocumentID = d.ID
  LEFT JOIN Product p ON p.Code = m.Code
  LEFT JOIN Bag b ON b.c_Code = m.BagCode
  LEFT JOIN UserRights u ON u.UserID = d.creator
ORDER BY m.ID
