SELECT i_ID, c_Code, c_Name FROM Warehouse WHERE IsFree = 1 AND VirtualWH = 0 ORDER BY i_ID LIMIT 10
