SELECT raiserror('Order is confirmed and cannot be changed')
  WHERE EXISTS (SELECT 1 FROM Stock_Doto WHERE ck_c_No = @ck_c_No AND f_State = 1);
INSERT INTO Stock_Doto (f_Works, c_Desc, ck_i_WarehouseID, ck_i_ToWarehouseID, f_State, creator)
  SELECT coalesce(@ck_c_Works, datetime('now', 'localtime')), @c_Desc, @ck_i_WarehouseID, @ck_i_ToWarehouseID, 0, @cus_user_id
  WHERE coalesce(@ck_c_No, '') = '';
UPDATE Stock_Doto SET ck_c_No = 'SM' || printf('%06d', ID), ck_c_Code = 'SM' || printf('%06d', ID) WHERE ck_c_No IS NULL;
UPDATE Stock_Doto SET f_Works = coalesce(@ck_c_Works, f_Works), c_Desc = coalesce(@c_Desc, c_Desc),
  ck_i_WarehouseID = @ck_i_WarehouseID, ck_i_ToWarehouseID = @ck_i_ToWarehouseID
  WHERE ck_c_No = @ck_c_No;
SELECT ck_c_No FROM Stock_Doto
  WHERE (coalesce(@ck_c_No, '') = '' AND ID = last_insert_rowid()) OR ck_c_No = @ck_c_No
