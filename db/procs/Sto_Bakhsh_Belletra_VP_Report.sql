SELECT d.ck_c_No, d.f_Works, wf.c_Name AS FromWarehouse, wt.c_Name AS ToWarehouse, m.Code, p.Name, m.Quantity,
  m.Price, m.Quantity * m.DeliveryPrice AS CostAmount, m.SalePrice, m.Quantity * m.SalePrice AS SaleAmount
FROM Stock_Doto d JOIN StoMove m ON m.DocumentID = d.ID LEFT JOIN Product p ON p.Code = m.Code
  LEFT JOIN Warehouse wf ON wf.i_ID = d.ck_i_WarehouseID LEFT JOIN Warehouse wt ON wt.i_ID = d.ck_i_ToWarehouseID
WHERE (@AS_Date IS NULL OR date(d.f_Works) >= date(@AS_Date)) AND (@AF_Date IS NULL OR date(d.f_Works) <= date(@AF_Date))
  AND (@Customer_FCd IS NULL OR d.ck_i_WarehouseID = @Customer_FCd) AND (@Customer_TCd IS NULL OR d.ck_i_ToWarehouseID = @Customer_TCd)
ORDER BY d.f_Works, d.ck_c_No, m.ID
