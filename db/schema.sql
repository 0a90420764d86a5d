-- Tables and views of the stock-transfer module (SQLite, run by the SQL Server stand-in).
CREATE TABLE Warehouse (i_ID INTEGER PRIMARY KEY, c_Code NVARCHAR(50), c_Name NVARCHAR(200),
  VirtualWH BIT NOT NULL DEFAULT 0, IsFree BIT NOT NULL DEFAULT 0);
CREATE VIEW Que_Warehouse AS SELECT i_ID, c_Code, c_Name, VirtualWH FROM Warehouse;

CREATE TABLE UserRights (UserID INT PRIMARY KEY, UserName NVARCHAR(100), isEditable BIT DEFAULT 0,
  isBatlah BIT DEFAULT 0, isDeletable BIT DEFAULT 0, is_can_see_cost BIT DEFAULT 0,
  is_can_repair_others BIT DEFAULT 0);

CREATE TABLE ProductFields (ID INTEGER PRIMARY KEY, Name NVARCHAR(100));
CREATE TABLE Product (ID INTEGER PRIMARY KEY, Code NVARCHAR(50) UNIQUE, Name NVARCHAR(200),
  Barcode NVARCHAR(50), IsActive BIT NOT NULL DEFAULT 1, DateOff DATETIME, WarehouseID INT,
  Price DECIMAL(18,2) DEFAULT 0, SalePrice DECIMAL(18,2) DEFAULT 0,
  Field1 NVARCHAR(100), Field2 NVARCHAR(100), Field3 NVARCHAR(100));
CREATE TABLE ProductCost (ProductID INT, WarehouseID INT, Cost DECIMAL(18,4),
  PRIMARY KEY (ProductID, WarehouseID));

-- Order header; f_State 0 = not confirmed, 1 = confirmed; Edit is set by ManageLine.
CREATE TABLE Stock_Doto (ID INTEGER PRIMARY KEY AUTOINCREMENT, ck_c_No NVARCHAR(50) UNIQUE, ck_c_Code NVARCHAR(50),
  f_Works DATETIME, c_Desc NVARCHAR(200), ck_i_WarehouseID INT, ck_i_ToWarehouseID INT,
  f_State INT NOT NULL DEFAULT 0, creator INT, Edit INT NOT NULL DEFAULT 0);
CREATE VIEW Document AS SELECT ID, ck_c_No AS FullNumber, Edit, f_Works AS DocDate, f_State AS State,
  ck_i_WarehouseID AS FromWarehouseID, ck_i_ToWarehouseID AS ToWarehouseID, creator AS CreatedUserID
  FROM Stock_Doto;
CREATE TRIGGER Document_u INSTEAD OF UPDATE ON Document
BEGIN UPDATE Stock_Doto SET Edit = NEW.Edit WHERE ID = OLD.ID; END;

-- Order lines. ManageLine writes FullNumber; DocumentID follows from it.
CREATE TABLE StoMove (ID INTEGER PRIMARY KEY AUTOINCREMENT, DocumentID INT, FullNumber NVARCHAR(50),
  Code NVARCHAR(50), Barcode NVARCHAR(50), Quantity DECIMAL(18,4) DEFAULT 0,
  Price DECIMAL(18,2) DEFAULT 0, SalePrice DECIMAL(18,2) DEFAULT 0, DeliveryPrice DECIMAL(18,4) DEFAULT 0,
  SeriesNo NVARCHAR(50), DeliveryDate DATETIME, Notes NVARCHAR(200), BagCode NVARCHAR(100),
  DocDate DATETIME, CreatedDate DATETIME, CreatedUserID INT, ModifiedDate DATETIME, ModifiedUserID INT);
CREATE TRIGGER StoMove_doc AFTER INSERT ON StoMove WHEN NEW.DocumentID IS NULL
BEGIN UPDATE StoMove SET DocumentID = (SELECT ID FROM Stock_Doto WHERE ck_c_No = NEW.FullNumber) WHERE ID = NEW.ID; END;

-- Goods received into a warehouse (purchases, opening stock).
CREATE TABLE StockIn (ID INTEGER PRIMARY KEY, WarehouseID INT, Code NVARCHAR(50), SeriesNo NVARCHAR(50),
  DeliveryPrice DECIMAL(18,4), DeliveryDate DATETIME, Quantity DECIMAL(18,4));
-- Stock movements: receipts, plus confirmed transfers in (+) and out (-).
CREATE VIEW StockLedger AS
  SELECT WarehouseID, Code, SeriesNo, DeliveryPrice, DeliveryDate, DeliveryDate AS d_Date, Quantity, NULL AS DocNo FROM StockIn
  UNION ALL SELECT d.ck_i_ToWarehouseID, m.Code, m.SeriesNo, m.DeliveryPrice, m.DeliveryDate, d.f_Works, m.Quantity, d.ck_c_No
    FROM StoMove m JOIN Stock_Doto d ON d.ID = m.DocumentID WHERE d.f_State = 1
  UNION ALL SELECT d.ck_i_WarehouseID, m.Code, m.SeriesNo, m.DeliveryPrice, m.DeliveryDate, d.f_Works, -m.Quantity, d.ck_c_No
    FROM StoMove m JOIN Stock_Doto d ON d.ID = m.DocumentID WHERE d.f_State = 1;

-- Accounting vouchers raised from an order (c_IdDoc = order number, c_Type 'AccMoveOrder').
CREATE TABLE AccMove (i_id INTEGER PRIMARY KEY AUTOINCREMENT, c_IdDoc NVARCHAR(50), c_Type NVARCHAR(50), c_No NVARCHAR(50),
  c_Code NVARCHAR(50), d_Date DATETIME, c_Desc NVARCHAR(200), f_Amount DECIMAL(18,2),
  f_DebitValue DECIMAL(18,2), f_CreValue DECIMAL(18,2), c_NoName NVARCHAR(100));

-- Bags (rolls) bought as a unit; their lines can be added to an order by the bag's code.
CREATE TABLE Bag (ID INTEGER PRIMARY KEY, c_Code NVARCHAR(100) UNIQUE, WarehouseID INT,
  the_bag_date_buy DATETIME, the_bag_date_sell DATETIME);
CREATE TABLE BagLine (ID INTEGER PRIMARY KEY, BagID INT, Code NVARCHAR(50), Quantity DECIMAL(18,4),
  SeriesNo NVARCHAR(50), DeliveryPrice DECIMAL(18,4), DeliveryDate DATETIME);
