SELECT d.ck_c_No, d.ck_c_Code, d.f_Works, wf.c_Name AS FromWarehouse, wt.c_Name AS ToWarehouse, d.c_Desc, d.f_State, d.creator,
  count(m.ID) AS LineCount, coalesce(sum(m.Quantity), 0) AS TotalQuantity,
  CASE WHEN coalesce(@With_Calc_Cost, 1) <> 0 THEN coalesce(sum(m.Quantity * m.DeliveryPrice), 0) ELSE 0 END AS TotalCost,
  coalesce(sum(m.Quantity * m.Price), 0) AS TotalPrice
FROM Stock_Doto d LEFT JOIN StoMove m ON m.DocumentID = d.ID
  LEFT JOIN Warehouse wf ON wf.i_ID = d.ck_i_WarehouseID LEFT JOIN Warehouse wt ON wt.i_ID = d.ck_i_ToWarehouseID
WHERE (@AS_Date IS NULL OR date(d.f_Works) >= date(@AS_Date)) AND (@AF_Date IS NULL OR date(d.f_Works) <= date(@AF_Date))
GROUP BY d.ID ORDER BY d.f_Works, d.ck_c_No
