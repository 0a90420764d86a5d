SELECT raiserror('Order not found') WHERE NOT EXISTS (SELECT 1 FROM Stock_Doto WHERE ck_c_No = @ck_c_No);
SELECT raiserror('Order is not confirmed') WHERE EXISTS (SELECT 1 FROM Stock_Doto WHERE ck_c_No = @ck_c_No AND f_State <> 1);
INSERT INTO AccMove (c_IdDoc, c_Type) SELECT @ck_c_No, 'AccMoveOrder'
  WHERE NOT EXISTS (SELECT 1 FROM AccMove WHERE c_IdDoc = @ck_c_No AND c_Type = 'AccMoveOrder');
UPDATE AccMove SET c_No = coalesce(c_No, 'AM' || printf('%06d', i_id)),
  c_Code = (SELECT ck_c_Code FROM Stock_Doto WHERE ck_c_No = @ck_c_No),
  d_Date = (SELECT f_Works FROM Stock_Doto WHERE ck_c_No = @ck_c_No),
  c_Desc = (SELECT c_Desc FROM Stock_Doto WHERE ck_c_No = @ck_c_No),
  f_Amount = (SELECT coalesce(sum(Quantity * DeliveryPrice), 0) FROM StoMove WHERE FullNumber = @ck_c_No),
  c_NoName = (SELECT UserName FROM UserRights WHERE UserID = @cus_user_id)
  WHERE c_IdDoc = @ck_c_No AND c_Type = 'AccMoveOrder';
UPDATE AccMove SET f_DebitValue = f_Amount, f_CreValue = f_Amount WHERE c_IdDoc = @ck_c_No AND c_Type = 'AccMoveOrder'
