DELETE FROM AccMove WHERE c_IdDoc = @ck_c_No AND c_Type = 'AccMoveOrder'
