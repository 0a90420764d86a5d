SELECT coalesce(sum(Quantity), 0) AS StockQuantity FROM StockLedger
  WHERE Code = @Code AND WarehouseID = @WarehouseID AND date(d_Date) <= date(coalesce(@Date, '9999-12-31'))
