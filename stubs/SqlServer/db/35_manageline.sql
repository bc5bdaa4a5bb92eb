-- Stand-in for SQL Server (part of stubs/SqlServer): the stored procedures of the line dialog (ManageLine.cs),
-- as PL/pgSQL functions of the same name.

-- ManageLine.cs:344-345 fillBalInfo: the barcodes of the products the warehouse keeps (looked up by Barcode and Id).
-- Result columns: id (Product.ID), barcode, isactive (the product is active), code, name
create function spgetusagebalinfo(warehousecode int default null)
returns table(id int, barcode text, isactive boolean, code text, name text)
language sql stable as $$
  select p.ID, b.Barcode, p.IsActive = 1 and b.IsActive = 1, p.Code, p.Name
  from ProductBarcode b
  join Product p on p.ID = b.ProductID
  where exists (select 1 from ProductList pl where pl.WarehouseID = $1 and pl.ProductCode = p.Code)
  order by b.Barcode
$$;

-- ManageLine.cs:264-267 (plain mode): the quantity of the product the warehouse held on @Date (today's stock plus what
-- confirmed documents issued after that day). No row when the warehouse does not keep the product.
-- Result columns: seriescount
create function spgetseriesr3(productcode text, date timestamp default null, warehousecode int default null)
returns table(seriescount numeric)
language sql stable as $$
  select pl.Quantity + coalesce((select sum(p.Quantity) from Sto_Move_PostedLine p
                                 where p.WarehouseOutID = pl.WarehouseID and p.Code = pl.ProductCode
                                   and $2 is not null and p.iMonth >= $2::date + interval '1 day'), 0)
  from ProductList pl
  where pl.ProductCode = $1 and pl.WarehouseID = $3 and pl.IsActive = 1
$$;

-- ManageLine.cs:274-279 (series mode): the balance of the series @SeriesCode of the product in the warehouse, of the
-- series received up to @StartDate (the document date). @ZarlagaQty (the line's own share) is not needed for it.
-- Result columns: seriescount, seriescode, startdate, price
create function spgetserieshrauto(productcode text, warehousecode int default null, startdate timestamp default null,
                                  seriescode text default null, zarlagaqty numeric default null)
returns table(seriescount numeric, seriescode text, startdate timestamp, price numeric)
language sql stable as $$
  select sb.SeriesCount, sb.SeriesCode, sb.StartDate, sb.Price
  from Sto_SeriesBalance sb
  where sb.ProductCode = $1 and sb.WarehouseID = $2 and sb.SeriesCode = $4
    and ($3 is null or sb.StartDate < $3::date + interval '1 day')
  order by sb.StartDate
$$;

-- ManageLine.cs:683-700 check_product: the product by code, or by name when the code is NULL; nobalance is 1 when the
-- warehouse holds none of it, else NULL. No row when there is no such product.
-- Result columns: id, code, name, isactive, nobalance
create function spisactiveproduct(warehousecode int default null, productcode text default null, name text default null)
returns table(id int, code text, name text, isactive boolean, nobalance int)
language sql stable as $$
  select p.ID, p.Code, p.Name, p.IsActive = 1,
         case when coalesce((select pl.Quantity from ProductList pl
                             where pl.WarehouseID = $1 and pl.ProductCode = p.Code and pl.IsActive = 1), 0) <= 0
              then 1 end
  from Product p
  where case when $2 is not null then p.Code = btrim($2) else p.Name = btrim($3) end
  order by p.ID
  limit 1
$$;
