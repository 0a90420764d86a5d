SELECT ID, c_Code, WarehouseID, the_bag_date_buy, the_bag_date_sell FROM Bag WHERE c_Code = @c_Code
