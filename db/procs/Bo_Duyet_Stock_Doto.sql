SELECT raiserror('Order not found') WHERE NOT EXISTS (SELECT 1 FROM Stock_Doto WHERE ck_c_No = @ck_c_No);
SELECT raiserror('Order is not confirmed') WHERE EXISTS (SELECT 1 FROM Stock_Doto WHERE ck_c_No = @ck_c_No AND f_State <> 1);
UPDATE Stock_Doto SET f_State = 0 WHERE ck_c_No = @ck_c_No
