SELECT m.Code, p.Name, sum(m.Quantity) AS Quantity, sum(m.Quantity * m.DeliveryPrice) AS CostAmount,
  sum(m.Quantity * m.SalePrice) AS SaleAmount
FROM Stock_Doto d JOIN StoMove m ON m.DocumentID = d.ID LEFT JOIN Product p ON p.Code = m.Code
WHERE d.f_State = 1 AND (@AS_Date IS NULL OR date(d.f_Works) >= date(@AS_Date)) AND (@AF_Date IS NULL OR date(d.f_Works) <= date(@AF_Date))
GROUP BY m.Code ORDER BY m.Code
