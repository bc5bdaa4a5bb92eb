-- Stand-in for SQL Server (part of stubs/SqlServer): the report procedures of the reports window (PMain.Handlers.cs), as
-- functions of the same name. They total the lines of confirmed issue documents dated from @startdate to @enddate
-- (both days included; NULL = no bound) in the warehouses @UserID works in (Sto_StorageActive).
-- Every result has the columns the reports bind (repTotal2: line, size, gr, name, series, quantity, price, rate):
--   line     row number
--   size     unit of measure
--   gr       product group
--   name     product name
--   code     product code
--   series   number of distinct series (batches) issued
--   quantity quantity issued
--   price    amount issued (quantity x unit price)
--   rate     share of the amount in the report's total amount, in percent

-- the lines the reports total
create function zsp_rep_lines(startdate timestamp, enddate timestamp, fromwarehouse int, customerid int, userid int)
returns table(wh_id int, cust_id int, code text, seriescode text, quantity numeric, amount numeric)
language sql stable as $$
  select p.WarehouseOutID, p.CustomerID, p.Code, p.SeriesCode, p.Quantity, round(p.Quantity * coalesce(p.Sum, 0), 2)
  from Sto_Move_PostedLine p
  where ($1 is null or p.iMonth >= $1::date)
    and ($2 is null or p.iMonth < $2::date + interval '1 day')
    and ($3 is null or p.WarehouseOutID = $3)
    and ($4 is null or p.CustomerID = $4)
    and ($5 is null or p.WarehouseOutID in (select a.Shaardah_id from Sto_StorageActive a where a.User_id = $5))
$$;

-- PMain.Handlers.cs:16-28 (tab 3): totals of each product.
-- Result columns: line, size, gr, name, code, series, quantity, price, rate
create function zsp_rep_movestopricestotal_sel(startdate timestamp default null, enddate timestamp default null,
                                               userid int default null)
returns table(line int, size text, gr text, name text, code text, series numeric, quantity numeric, price numeric,
              rate numeric)
language sql stable as $$
  with t as (
    select l.code, count(distinct l.seriescode)::numeric as series, sum(l.quantity) as quantity,
           sum(l.amount) as amount
    from zsp_rep_lines($1, $2, null, null, $3) l
    group by l.code)
  select (row_number() over (order by pr.gr, pr.Name, t.code))::int, pr.measure_name, pr.gr, pr.Name, t.code, t.series,
         t.quantity, t.amount, round(100 * t.amount / nullif(sum(t.amount) over (), 0), 2)
  from t join Product pr on pr.Code = t.code
  order by 1
$$;

-- PMain.Handlers.cs:30-47 (tab 4): totals of each product by warehouse and partner; @fromWarehouse, @customerid NULL = all.
-- Result columns: line, warehouse_code, warehouse_name, customer_name, size, gr, name, code, series, quantity, price,
-- rate
create function zsp_rep_move_pricesum_sel(startdate timestamp default null, enddate timestamp default null,
                                          fromwarehouse int default null, customerid int default null,
                                          userid int default null)
returns table(line int, warehouse_code text, warehouse_name text, customer_name text, size text, gr text, name text,
              code text, series numeric, quantity numeric, price numeric, rate numeric)
language sql stable as $$
  with t as (
    select l.wh_id, l.cust_id, l.code, count(distinct l.seriescode)::numeric as series,
           sum(l.quantity) as quantity, sum(l.amount) as amount
    from zsp_rep_lines($1, $2, $3, $4, $5) l
    group by l.wh_id, l.cust_id, l.code)
  select (row_number() over (order by w.inventory_code, c.name, pr.gr, pr.Name))::int, w.inventory_code,
         w.inventory_name, c.name, pr.measure_name, pr.gr, pr.Name, t.code, t.series, t.quantity, t.amount,
         round(100 * t.amount / nullif(sum(t.amount) over (), 0), 2)
  from t
  join Product pr on pr.Code = t.code
  join Sto_Shaardah w on w.ID = t.wh_id
  left join Customer c on c.id = t.cust_id
  order by 1
$$;

-- PMain.Handlers.cs:48-59 (tab 5): totals of each product by partner; @customerid NULL or left out = all.
-- Result columns: line, customer_code, customer_name, size, gr, name, code, series, quantity, price, rate
create function zsp_rep_movevaluepricebysupplier(startdate timestamp default null, enddate timestamp default null,
                                                 customerid int default null, userid int default null)
returns table(line int, customer_code text, customer_name text, size text, gr text, name text, code text,
              series numeric, quantity numeric, price numeric, rate numeric)
language sql stable as $$
  with t as (
    select l.cust_id, l.code, count(distinct l.seriescode)::numeric as series, sum(l.quantity) as quantity,
           sum(l.amount) as amount
    from zsp_rep_lines($1, $2, null, $3, $4) l
    group by l.cust_id, l.code)
  select (row_number() over (order by c.code, pr.gr, pr.Name))::int, c.code, c.name, pr.measure_name, pr.gr, pr.Name,
         t.code, t.series, t.quantity, t.amount, round(100 * t.amount / nullif(sum(t.amount) over (), 0), 2)
  from t
  join Product pr on pr.Code = t.code
  left join Customer c on c.id = t.cust_id
  order by 1
$$;

-- PMain.Handlers.cs:61-76 (tab 7): totals of each product by warehouse; @fromWarehouse, @customerid NULL = all.
-- Result columns: line, warehouse_code, warehouse_name, size, gr, name, code, series, quantity, price, rate
create function zsp_rep_movestopricesumtotal_sel3(startdate timestamp default null, enddate timestamp default null,
                                                  fromwarehouse int default null, customerid int default null,
                                                  userid int default null)
returns table(line int, warehouse_code text, warehouse_name text, size text, gr text, name text, code text,
              series numeric, quantity numeric, price numeric, rate numeric)
language sql stable as $$
  with t as (
    select l.wh_id, l.code, count(distinct l.seriescode)::numeric as series, sum(l.quantity) as quantity,
           sum(l.amount) as amount
    from zsp_rep_lines($1, $2, $3, $4, $5) l
    group by l.wh_id, l.code)
  select (row_number() over (order by w.inventory_code, pr.gr, pr.Name))::int, w.inventory_code, w.inventory_name,
         pr.measure_name, pr.gr, pr.Name, t.code, t.series, t.quantity, t.amount,
         round(100 * t.amount / nullif(sum(t.amount) over (), 0), 2)
  from t
  join Product pr on pr.Code = t.code
  join Sto_Shaardah w on w.ID = t.wh_id
  order by 1
$$;
