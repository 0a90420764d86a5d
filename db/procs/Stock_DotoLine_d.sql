SELECT raiserror('Order is confirmed and cannot be changed') WHERE EXISTS (SELECT 1 FROM Stock_Doto WHERE ck_c_No = @ck_c_No AND f_State = 1);
DELETE FROM StoMove WHERE ID = @cked_i_ID AND DocumentID = (SELECT ID FROM Stock_Doto WHERE ck_c_No = @ck_c_No)
