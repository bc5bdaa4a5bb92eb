-- Stand-in for SQL Server (part of stubs/SqlServer): views over the tables of 10_tables.sql under the names src uses.

-- Manage.cs:398, 1421 "SELECT ID, ReqMainID FROM Sto_Move_Zarlaga WHERE ID = @data_id": the issue documents
create view Sto_Move_Zarlaga as
  select * from Sto_Move;

-- Manage.cs:1579 "UPDATE [Sto_Move_Line_Zarlaga] SET qty = ...", 1635 "... SET wlocator_id = ...": the lines of the
-- issue documents as Manage names them (an updatable view: qty is UsageLine.Quantity)
create view Sto_Move_Line_Zarlaga as
  select ID, BalAutoCode, BalDate, CreatedUserID, Code, Quantity as qty, Sum as price, SeriesCode, StartDate,
         locator_code, wlocator_id, Details, IsActive
  from UsageLine;

-- ManageLine.cs:842 "SELECT COUNT(ID) Cnt FROM Document WHERE IsActive=1 AND IsConfirmed=1": documents and
-- whether they are confirmed
create view Document as
  select ID, 1 as IsActive, case when isZarlaga = 'БАТАЛГААЖСАН' then 1 else 0 end as IsConfirmed, DocNumber, iMonth
  from Sto_Move;

-- the lines of confirmed (posted) issue documents, with their document's warehouse, date and partner
create view Sto_Move_PostedLine as
  select l.ID, l.Code, l.Quantity, l.Sum, l.SeriesCode, l.StartDate, m.ID as MoveID, m.iMonth, m.WarehouseOutID,
         m.CustomerID
  from UsageLine l
  join Sto_Move m on l.BalAutoCode = m.ID::text
  where l.IsActive = 1 and m.isZarlaga = 'БАТАЛГААЖСАН';

-- ManageLine.cs:211, 234 "... Code IN (SELECT materialCode FROM BalResult WHERE BalDate='...' AND WarehouseCode=...)":
-- the stock balance of each product in each warehouse for every day from the day it was first stocked to today
-- (balance as of the day = today's stock plus what confirmed documents issued after that day)
create view BalResult as
  select pl.ProductCode as materialCode, pl.WarehouseID as WarehouseCode, d::date as BalDate,
         pl.Quantity + coalesce((select sum(p.Quantity) from Sto_Move_PostedLine p
                                 where p.WarehouseOutID = pl.WarehouseID and p.Code = pl.ProductCode
                                   and p.iMonth >= d + interval '1 day'), 0) as Quantity
  from ProductList pl
  cross join lateral generate_series(pl.CreatedDate::date, current_date, interval '1 day') d
  where pl.IsActive = 1;

-- balance of each series (batch): received less issued by confirmed documents
create view Sto_SeriesBalance as
  select s.ID, s.WarehouseID, s.ProductCode, s.SeriesCode, s.StartDate, s.Price,
         s.Quantity - coalesce((select sum(p.Quantity) from Sto_Move_PostedLine p
                                where p.WarehouseOutID = s.WarehouseID and p.Code = s.ProductCode
                                  and p.SeriesCode = s.SeriesCode), 0) as SeriesCount
  from ProductSeries s;
