SELECT d.ck_c_No, d.f_Works, d.ck_c_Code, wf.c_Name AS FromWarehouse, wt.c_Name AS ToWarehouse,
  coalesce(sum(m.Quantity), 0) AS TotalQuantity, coalesce(sum(m.Quantity * m.DeliveryPrice), 0) AS TotalCost,
  (SELECT min(a.c_No) FROM AccMove a WHERE a.c_IdDoc = d.ck_c_No AND a.c_Type = 'AccMoveOrder') AS VoucherNo
FROM Stock_Doto d LEFT JOIN StoMove m ON m.DocumentID = d.ID
  LEFT JOIN Warehouse wf ON wf.i_ID = d.ck_i_WarehouseID LEFT JOIN Warehouse wt ON wt.i_ID = d.ck_i_ToWarehouseID
WHERE d.f_State = 1 AND (@AS_Date IS NULL OR date(d.f_Works) >= date(@AS_Date)) AND (@AF_Date IS NULL OR date(d.f_Works) <= date(@AF_Date))
GROUP BY d.ID ORDER BY d.f_Works, d.ck_c_No
