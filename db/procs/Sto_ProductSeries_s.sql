SELECT SeriesNo, DeliveryPrice, DeliveryDate, sum(Quantity) AS StockQuantity FROM StockLedger
  WHERE Code = @Code AND WarehouseID = @WarehouseID AND date(d_Date) <= date(coalesce(@DateEnd, '9999-12-31'))
  GROUP BY SeriesNo, DeliveryPrice, DeliveryDate HAVING sum(Quantity) > 0
  ORDER BY DeliveryDate, SeriesNo
