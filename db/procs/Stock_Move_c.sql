SELECT raiserror('Order not found') WHERE NOT EXISTS (SELECT 1 FROM Stock_Doto WHERE ck_c_No = @ck_c_No);
SELECT raiserror('Order is already confirmed') WHERE EXISTS (SELECT 1 FROM Stock_Doto WHERE ck_c_No = @ck_c_No AND f_State = 1);
SELECT raiserror('Order has no lines') WHERE NOT EXISTS (SELECT 1 FROM StoMove m JOIN Stock_Doto d ON d.ID = m.DocumentID WHERE d.ck_c_No = @ck_c_No);
UPDATE Stock_Doto SET f_State = 1 WHERE ck_c_No = @ck_c_No
