-- Stand-in for SQL Server (part of stubs/SqlServer): the tables of the ERP database that src reads and writes,
-- named and typed as src's statements use them (unquoted names fold to lower case).
-- Flags that src compares with 1 in SQL (IsActive=1, [state] = 1, State = 1, isnull(Status,0) = 0) are int;
-- flags only read by the plug-in (Convert.ToBoolean) are boolean.

-- users of the ERP (FormPlugin.UserID); user_name on lines and reports
create table Users (
  ID serial primary key,
  UserName text not null,
  FullName text
);

-- warehouses: Manage.cs:349-352 bteFromWH list (B.ID, inventory_code, inventory_name, warehouse_from_id, [state]);
-- the flags Manage.cs:746-764 (isPreRequisite, isLinRequisite, isCensored, isEngineer, isAccounter) and
-- ManageLine.cs:171-177, 370 (IsHRAuto, IsPost, IsNoNegative) read from the chosen row
create table Sto_Shaardah (
  ID serial primary key,
  inventory_code text not null,
  inventory_name text not null,
  warehouse_from_id int,            -- the warehouse the goods leave from (itself for a stock warehouse)
  state int not null default 1,     -- 1 = in use
  isPreRequisite boolean not null default true,
  isLinRequisite boolean not null default true,
  isCensored boolean not null default false,   -- counted warehouse: lines are added in bulk (Sto_Move_Line_AddCensored)
  isEngineer boolean not null default false,
  isAccounter boolean not null default false,
  IsHRAuto boolean not null default false,     -- series (batch) bookkeeping
  IsPost boolean not null default false,
  IsNoNegative boolean default true            -- stock may not go below zero (NULL: no check)
);

-- which warehouses a user works in: Manage.cs:351 (A.Shaardah_id, A.User_id)
create table Sto_StorageActive (
  ID serial primary key,
  Shaardah_id int not null references Sto_Shaardah(ID),
  User_id int not null references Users(ID)
);

-- partners (PMain reports' @customerid)
create table Customer (
  id serial primary key,
  code text not null,
  name text not null
);

-- products: ManageLine.cs:197, 211, 234 (ID, Code, Name, IsActive); Sum = sale price (tbHelpPrice)
create table Product (
  ID serial primary key,
  Code text not null unique,
  Name text not null,
  IsActive int not null default 1,
  Sum numeric(18,2) not null default 0,       -- sale price
  CostPrice numeric(18,2) not null default 0, -- cost price (orig_price)
  measure_name text not null default 'ш',
  gr text,                                    -- product group
  account_code text not null default '1510', -- inventory account
  col_type_1 text, col_type_2 text, col_type_3 text, col_type_4 text, col_type_5 text,
  col_type_6 text, col_type_7 text, col_type_8 text, col_type_9 text, col_type_10 text
);

-- barcodes of products (spGetUsageBalInfo)
create table ProductBarcode (
  ID serial primary key,
  ProductID int not null references Product(ID),
  Barcode text not null unique,
  IsActive int not null default 1
);

-- the product kinds the line dialog's pickers filter on (ManageLine.cs:197, 211, 234)
create table Tatvar (ID serial primary key, ProductID int not null references Product(ID));
create table ProductWOperation (ID serial primary key, ProductID int not null references Product(ID), IsActive int not null default 1);
create table SemiProduct (ID serial primary key, ProductID int not null references Product(ID), IsActive int not null default 1);

-- stock on hand of a product in a warehouse (ManageLine.cs:926: IsActive, WarehouseID, ProductCode, Quantity);
-- confirming an issue document lowers Quantity, unconfirming raises it again
create table ProductList (
  ID serial primary key,
  WarehouseID int not null references Sto_Shaardah(ID),
  ProductCode text not null references Product(Code),
  Quantity numeric(18,4) not null default 0,
  IsActive int not null default 1,
  CreatedDate timestamp not null default localtimestamp,
  unique (WarehouseID, ProductCode)
);

-- series (batches) received into a warehouse; their balance is Quantity less the confirmed issues of the series
create table ProductSeries (
  ID serial primary key,
  WarehouseID int not null references Sto_Shaardah(ID),
  ProductCode text not null references Product(Code),
  SeriesCode text not null,
  StartDate timestamp not null,
  Quantity numeric(18,4) not null,
  Price numeric(18,2) not null default 0,
  unique (WarehouseID, ProductCode, SeriesCode)
);

-- storage places (locators) of a warehouse and what they hold
create table Sto_Locator (
  ID serial primary key,
  WarehouseID int not null references Sto_Shaardah(ID),
  loc_code text not null,
  loc_name text not null
);
create table Sto_LocatorBalance (
  ID serial primary key,
  LocatorID int not null references Sto_Locator(ID),
  ProductCode text not null references Product(Code),
  Qty numeric(18,4) not null
);

-- orders / issue kinds to pick from (Manage.cs:408, 505: id, barcode, Status, SourceID = the document that took it)
create table Sto_EvZarlaga (
  id serial primary key,
  barcode text not null,
  name text not null,
  CustomerID int references Customer(id),
  Status int not null default 0,     -- 1 = taken by a document
  SourceID text                      -- that document's id
);

-- requisitions: Manage.cs:465-467 (id, shaardah_id, inventory_code, inventory_name, warehouse_from_id,
-- Doc_Number, User_id, State, NoStock) and 876-877, 1768, 1814 (Doc_Number, WT_Calculations); id 1 = the general one
create table Sto_Shaardah_Engineer (
  id serial primary key,
  shaardah_id int not null,          -- requisition number
  inventory_code text not null,
  inventory_name int,                -- its request id (Manage.cs:523, 1851 put it into bteReq), or NULL
  warehouse_from_id int not null references Sto_Shaardah(ID),
  Doc_Number text,                   -- id of the issue document made for it
  User_id int not null references Users(ID),
  State int not null default 1,
  NoStock int not null default 0,
  WT_Calculations text
);
create table Sto_Shaardah_Engineer_Line (
  ID serial primary key,
  Shaardah_Engineer_ID int not null references Sto_Shaardah_Engineer(id),
  ProductCode text not null references Product(Code),
  Qty numeric(18,4) not null,
  Details text
);

-- issue document headers: Manage.cs:559-562 and Sto_ZarlagaHeader_Insert/_Update
create table Sto_Move (
  ID serial primary key,
  DocNumber text,
  iMonth timestamp,                  -- document date
  ReqMainID int,                     -- order (bteBorZahialga)
  bReq1ID int,                       -- request (bteReq)
  EngineerID int,
  isConfirmed boolean not null default false,   -- quantities submitted (@isZarlaga)
  CreatedUserID int references Users(ID),
  CreatedDate timestamp not null default localtimestamp,
  OutBillID int,
  SourceID int,                      -- issue kind (btnResult_linik)
  isCensored boolean not null default false,
  WT_Calculations text,              -- description
  WarehouseOutID int references Sto_Shaardah(ID),
  isZarlaga text not null default 'ЗАРЛАГАДСАН',  -- 'ЗАРЛАГАДСАН' = open for editing, 'БАТАЛГААЖСАН' = confirmed and posted
  ShaardahID int,                    -- requisition
  CustomerID int references Customer(id),
  SystemDate timestamp               -- the session stamp of the window that made it
);

-- document lines (the line dialog's table, ManageLine.cs:228, 504, 628); Sto_Move_Line_Zarlaga is its view for Manage
-- BalAutoCode = the document's id; an unsaved document's lines carry BalDate = the session's systemdate instead
create table UsageLine (
  ID serial primary key,
  IsActive int not null default 1,
  Barcode text,
  Code text not null references Product(Code),
  ProductID int,                     -- filled from Code
  Quantity numeric(18,4),
  Sum numeric(18,2),                 -- unit price
  Details text,
  CreatedDate timestamp,
  BalAutoCode text,
  BalDate timestamp,
  CreatedUserID int,
  Price numeric(18,4),               -- the series share (ZarlagaHuvi)
  SeriesCode text,
  StartDate timestamp,
  ModifiedDate timestamp,
  ModifiedUserID int,
  locator_code int,                  -- requisition line the line came from (Sto_MoveBalance prod_id)
  wlocator_id int                    -- locator it is taken from
);
create function usageline_productid() returns trigger language plpgsql as $$
begin
  new.ProductID := (select p.ID from Product p where p.Code = new.Code);
  return new;
end $$;
create trigger usageline_productid before insert or update of Code on UsageLine
  for each row execute function usageline_productid();

-- links a requisition and the document made for it: Manage.cs:525 (id = the document id, Engineer_id, Shaardah_id)
create table Sto_Shaardah_Zarlaga_Engineer (
  id int not null references Sto_Move(ID) on delete cascade,
  Engineer_id int not null,          -- the user who made it
  Shaardah_id int not null references Sto_Shaardah_Engineer(id)
);

-- attachments of documents (Manage.cs:709-711: TableID, TableName)
create table Attachment (
  ID serial primary key,
  TableID int not null,
  TableName text not null,
  FileName text
);

-- accounting entries of a document (Manage.cs:271: TypeCode = document id, TypeName = 'SHAARDAHZARLAGA')
create table Acc_Moves (
  ID serial primary key,
  TypeCode text not null,
  TypeName text not null,
  move_code text,
  description text,
  debit numeric(18,2) not null default 0,
  credit numeric(18,2) not null default 0,
  amount_total numeric(18,2) not null default 0,
  currency text not null default 'MNT',
  account text,
  move_date timestamp,
  created_user text
);

-- captions of the line grid's extra columns col_type_1..10, in row order (Manage.cs:289-305)
create table Hrp_Column_Names (
  ID serial primary key,
  col_name text not null
);
