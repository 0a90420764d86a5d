DELETE FROM ProductCost WHERE WarehouseID = @WarehouseID
  AND ProductID IN (SELECT p.ID FROM Product p JOIN StoMove m ON m.Code = p.Code WHERE m.FullNumber = @FullNumber);
INSERT INTO ProductCost (ProductID, WarehouseID, Cost)
  SELECT p.ID, @WarehouseID, sum(l.Quantity * l.DeliveryPrice) / sum(l.Quantity)
  FROM Product p JOIN StockLedger l ON l.Code = p.Code AND l.WarehouseID = @WarehouseID AND l.Quantity > 0
  WHERE p.Code IN (SELECT Code FROM StoMove WHERE FullNumber = @FullNumber)
  GROUP BY p.ID
