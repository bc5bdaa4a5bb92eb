-- Stand-in for SQL Server (part of stubs/SqlServer): the stored procedures of the issue document (Manage.cs),
-- as PL/pgSQL functions of the same name. A procedure called with @a, @b runs as "select * from p(a => @a, b => @b)";
-- parameters the caller may leave out have defaults. Checks RAISE the message the user sees.
-- Document states (Sto_Move.isZarlaga): 'ЗАРЛАГАДСАН' = open for editing, 'БАТАЛГААЖСАН' = confirmed, stock posted.

-- '12' -> 12; '' or NULL -> NULL (document ids travel as NVarChar)
create function sto_docid(data_id text) returns int language sql immutable as $$
  select case when btrim(coalesce(data_id, '')) ~ '^[0-9]+$' then btrim(data_id)::int end
$$;

-- the document, or an error when it does not exist
create function sto_move_get(data_id text) returns Sto_Move language plpgsql as $$
declare
  v Sto_Move;
begin
  select * into v from Sto_Move where ID = sto_docid(data_id);
  if not found then
    raise exception 'Баримт олдсонгүй (%).', coalesce(data_id, '');
  end if;
  return v;
end $$;

-- removing a document removes its lines and frees what it had taken (Manage.cs:709 deletes an unsaved draft)
create function sto_move_deleted() returns trigger language plpgsql as $$
begin
  delete from UsageLine where BalAutoCode = old.ID::text
     or (BalAutoCode is null and old.SystemDate is not null and BalDate = old.SystemDate and CreatedUserID = old.CreatedUserID);
  update Sto_Shaardah_Engineer set Doc_Number = null where Doc_Number = old.ID::text;
  update Sto_EvZarlaga set Status = 0, SourceID = null where SourceID = old.ID::text;
  return old;
end $$;
create trigger sto_move_deleted after delete on Sto_Move for each row execute function sto_move_deleted();

-- Manage.cs:240-250 LoadTable: the lines of a saved document (@data_id), or of the unsaved one of this session
-- (@systemdate, @User_id); @bteFromWH is the unsaved document's warehouse; with @isZarlaga the stock columns are filled.
-- Result columns: prod_id, id (both = UsageLine.ID), code, barcode, name, inventory_code, col_name, measure_name,
-- quantity, change_qty (= quantity), qty_balance, balance, price, amount, account_code, account_amount, orig_price,
-- orig_amount, seriescode, startdate, zarlagahuvi, locator_code, locator_id, wlocator_id, col_type_1..col_type_10,
-- wt_calculations (line details), spec (code and name), user_name, created_user (full name), created_date
create function sto_move_content(data_id text default null, systemdate timestamp default null, user_id int default null,
                                 btefromwh int default null, iszarlaga boolean default false)
returns table(prod_id int, id int, code text, barcode text, name text, inventory_code text, col_name text,
              measure_name text, quantity numeric, change_qty numeric, qty_balance numeric, balance numeric,
              price numeric, amount numeric, account_code text, account_amount numeric, orig_price numeric,
              orig_amount numeric, seriescode text, startdate timestamp, zarlagahuvi numeric, locator_code int,
              locator_id int, wlocator_id int, col_type_1 text, col_type_2 text, col_type_3 text, col_type_4 text,
              col_type_5 text, col_type_6 text, col_type_7 text, col_type_8 text, col_type_9 text, col_type_10 text,
              wt_calculations text, spec text, user_name text, created_user text, created_date timestamp)
language plpgsql as $$
#variable_conflict use_column
declare
  v_doc int := sto_docid(data_id);
  v_date timestamp := systemdate;
  v_user int := user_id;
  v_wh int := btefromwh;
  v_posted boolean := false;
  v_stock boolean := coalesce(iszarlaga, false);
begin
  if v_doc is not null then
    select m.WarehouseOutID, m.isZarlaga = 'БАТАЛГААЖСАН' into v_wh, v_posted from Sto_Move m where m.ID = v_doc;
  end if;
  return query
  select l.ID, l.ID, l.Code, l.Barcode, p.Name, p.Code, p.Name, p.measure_name,
         l.Quantity, l.Quantity,
         case when v_stock then coalesce(pl.Quantity, 0) + case when v_posted then coalesce(l.Quantity, 0) else 0 end end,
         case when v_stock then coalesce(pl.Quantity, 0) + case when v_posted then coalesce(l.Quantity, 0) else 0 end
                                - coalesce(l.Quantity, 0) end,
         l.Sum, round(coalesce(l.Quantity, 0) * coalesce(l.Sum, 0), 2), p.account_code,
         round(coalesce(l.Quantity, 0) * coalesce(l.Sum, 0), 2), p.CostPrice,
         round(coalesce(l.Quantity, 0) * p.CostPrice, 2), l.SeriesCode, l.StartDate, l.Price, l.locator_code,
         l.wlocator_id, l.wlocator_id, p.col_type_1, p.col_type_2, p.col_type_3, p.col_type_4, p.col_type_5,
         p.col_type_6, p.col_type_7, p.col_type_8, p.col_type_9, p.col_type_10, l.Details,
         p.Code || ' ' || p.Name, u.UserName, u.FullName, l.CreatedDate
  from UsageLine l
  join Product p on p.Code = l.Code
  left join ProductList pl on pl.WarehouseID = v_wh and pl.ProductCode = l.Code
  left join Users u on u.ID = l.CreatedUserID
  where l.IsActive = 1
    and case when v_doc is not null then l.BalAutoCode = v_doc::text
             else l.BalDate = v_date and l.CreatedUserID = v_user end
  order by l.ID;
end $$;

-- what Sto_ZarlagaHeader_Insert and _Update both store
create function sto_move_setheader(v_id int, datatime timestamp, btereq int, btefromwh int, txtdesc text, user_id int,
                                   sourceid int, shaardah_id int, outbillid int, iszarlaga boolean)
returns void language plpgsql as $$
declare
  -- the parameters under names no column has
  v_date timestamp := datatime;
  v_req int := btereq;
  v_wh int := btefromwh;
  v_desc text := txtdesc;
  v_user int := user_id;
  v_order int := sourceid;
  v_shaardah int := shaardah_id;
  v_kind int := outbillid;
  v_submit boolean := coalesce(iszarlaga, false);
  v_customer int;
begin
  if v_wh is null or not exists (select 1 from Sto_Shaardah s where s.ID = v_wh) then
    raise exception 'Агуулах сонгоно уу.';
  end if;
  -- the partner comes from the chosen order, else from the chosen issue kind
  select e.CustomerID into v_customer from Sto_EvZarlaga e where e.id = coalesce(v_order, v_kind);
  update Sto_Move m set iMonth = v_date, bReq1ID = v_req, WarehouseOutID = v_wh, WT_Calculations = v_desc,
         EngineerID = v_user, ReqMainID = v_order, SourceID = v_kind, ShaardahID = v_shaardah,
         isConfirmed = v_submit, CustomerID = v_customer,
         isCensored = (select s.isCensored from Sto_Shaardah s where s.ID = v_wh),
         DocNumber = coalesce(m.DocNumber, 'ЗАР-' || lpad(v_id::text, 6, '0'))
   where m.ID = v_id;
  -- the issue kind chosen is taken by this document; one no longer chosen is freed
  update Sto_EvZarlaga e set Status = 0, SourceID = null
   where e.SourceID = v_id::text and e.id is distinct from v_kind;
  if v_kind is not null then
    update Sto_EvZarlaga e set Status = 1, SourceID = v_id::text where e.id = v_kind;
  end if;
  -- the requisition chosen is marked with this document (the general requisition, id 1, stays free for all)
  update Sto_Shaardah_Engineer r set Doc_Number = null
   where r.Doc_Number = v_id::text and r.id is distinct from v_shaardah;
  if v_shaardah is not null and v_shaardah <> 1 then
    update Sto_Shaardah_Engineer r set Doc_Number = v_id::text where r.id = v_shaardah;
  end if;
  if v_shaardah is not null and not exists (select 1 from Sto_Shaardah_Zarlaga_Engineer z
                                            where z.id = v_id and z.Shaardah_id = v_shaardah) then
    insert into Sto_Shaardah_Zarlaga_Engineer(id, Engineer_id, Shaardah_id) values (v_id, v_user, v_shaardah);
  end if;
end $$;

-- Manage.cs:908-972 SaveHeaderValues, new document: stores the header (or the draft header this session's
-- requisition import made) and takes this session's lines into it. Result: the new document id (first cell).
create function sto_zarlagaheader_insert(systemdate timestamp, datatime timestamp default null, btereq int default null,
                                         btefromwh int default null, txtdesc text default null, user_id int default null,
                                         sourceid int default null, shaardah_id int default null,
                                         outbillid int default null, iszarlaga boolean default false)
returns int language plpgsql as $$
#variable_conflict use_column
declare
  v_id int;
  v_date timestamp := systemdate;
  v_user int := user_id;
begin
  select m.ID into v_id from Sto_Move m
   where m.SystemDate = v_date and m.CreatedUserID = v_user and m.DocNumber is null
   order by m.ID limit 1;
  if v_id is null then
    insert into Sto_Move(SystemDate, CreatedUserID, isZarlaga) values (v_date, v_user, 'ЗАРЛАГАДСАН')
    returning ID into v_id;
  end if;
  perform sto_move_setheader(v_id, datatime, btereq, btefromwh, txtdesc, v_user, sourceid, shaardah_id, outbillid,
                             iszarlaga);
  update UsageLine l set BalAutoCode = v_id::text
   where l.BalAutoCode is null and l.BalDate = v_date and l.CreatedUserID = v_user;
  return v_id;
end $$;

-- Manage.cs:908-972 SaveHeaderValues, saved document
create function sto_zarlagaheader_update(data_id text, datatime timestamp default null, btereq int default null,
                                         btefromwh int default null, txtdesc text default null, user_id int default null,
                                         sourceid int default null, shaardah_id int default null,
                                         outbillid int default null, iszarlaga boolean default false)
returns void language plpgsql as $$
declare
  v Sto_Move := sto_move_get(data_id);
begin
  if v.isZarlaga = 'БАТАЛГААЖСАН' then
    raise exception 'Баталгаажсан баримтыг засах боломжгүй. Эхлээд баталгаажуулалтыг цуцална уу.';
  end if;
  perform sto_move_setheader(v.ID, datatime, btereq, btefromwh, txtdesc, user_id, sourceid, shaardah_id, outbillid,
                             iszarlaga);
end $$;

-- stock of each product the document issues, against what its warehouse holds; RAISE when short
create function sto_move_checkstock(v_id int) returns void language plpgsql as $$
declare
  r record;
begin
  for r in
    select l.Code, p.Name, sum(l.Quantity) as qty, coalesce(max(pl.Quantity), 0) as bal
    from UsageLine l
    join Sto_Move m on m.ID = v_id
    join Product p on p.Code = l.Code
    left join ProductList pl on pl.WarehouseID = m.WarehouseOutID and pl.ProductCode = l.Code
    where l.BalAutoCode = v_id::text and l.IsActive = 1
    group by l.Code, p.Name
    having sum(l.Quantity) > coalesce(max(pl.Quantity), 0)
    order by l.Code
  loop
    raise exception '% % материалын үлдэгдэл дутагдаж байна. Үлдэгдэл = %, зарлага = %',
      r.Code, r.Name, trim(to_char(r.bal, 'FM999999990.####')), trim(to_char(r.qty, 'FM999999990.####'));
  end loop;
  for r in
    select l.Code, l.SeriesCode, sum(l.Quantity) as qty, coalesce(max(sb.SeriesCount), 0) as bal
    from UsageLine l
    join Sto_Move m on m.ID = v_id
    left join Sto_SeriesBalance sb on sb.WarehouseID = m.WarehouseOutID and sb.ProductCode = l.Code
                                  and sb.SeriesCode = l.SeriesCode
    where l.BalAutoCode = v_id::text and l.IsActive = 1 and coalesce(l.SeriesCode, '') <> ''
    group by l.Code, l.SeriesCode
    having sum(l.Quantity) > coalesce(max(sb.SeriesCount), 0)
    order by l.Code
  loop
    raise exception '% материалын % цувралын үлдэгдэл дутагдаж байна. Үлдэгдэл = %, зарлага = %',
      r.Code, r.SeriesCode, trim(to_char(r.bal, 'FM999999990.####')), trim(to_char(r.qty, 'FM999999990.####'));
  end loop;
end $$;

-- adds (sign 1) or takes (sign -1) the document's lines to/from its warehouse's stock
create function sto_move_post(v_id int, v_sign int) returns void language plpgsql as $$
begin
  insert into ProductList(WarehouseID, ProductCode, Quantity)
  select m.WarehouseOutID, l.Code, v_sign * sum(l.Quantity)
  from UsageLine l join Sto_Move m on m.ID = v_id
  where l.BalAutoCode = v_id::text and l.IsActive = 1
  group by m.WarehouseOutID, l.Code
  on conflict (WarehouseID, ProductCode) do update set Quantity = ProductList.Quantity + excluded.Quantity;
end $$;

-- Manage.cs:996-1005 SaveDetails (confirm): drops the lines without quantity, checks the stock, posts the issue and
-- marks the document confirmed
create function sto_move_line_removenotexists(data_id text, user_id int default null) returns void language plpgsql as $$
declare
  v Sto_Move := sto_move_get(data_id);
begin
  if v.isZarlaga = 'БАТАЛГААЖСАН' then
    raise exception 'Баримт аль хэдийн баталгаажсан байна.';
  end if;
  delete from UsageLine l where l.BalAutoCode = v.ID::text and (l.Quantity is null or l.Quantity = 0 or l.IsActive <> 1);
  if not exists (select 1 from UsageLine l where l.BalAutoCode = v.ID::text) then
    raise exception 'Баримтад гүйлгээ алга байна. Бараа материал нэмнэ үү.';
  end if;
  if (select s.IsNoNegative from Sto_Shaardah s where s.ID = v.WarehouseOutID) then
    perform sto_move_checkstock(v.ID);
  end if;
  perform sto_move_post(v.ID, -1);
  update Sto_Move set isZarlaga = 'БАТАЛГААЖСАН' where ID = v.ID;
end $$;

-- Manage.cs:1030-1037 RegisterBudgetPlan (unconfirm): returns the issued stock to the warehouse and opens the document
-- again
create function sto_move_position_budgetmanagebymonth(data_id text, user_id int default null) returns void
language plpgsql as $$
declare
  v Sto_Move := sto_move_get(data_id);
begin
  if v.isZarlaga <> 'БАТАЛГААЖСАН' then
    raise exception 'Баримт баталгаажаагүй байна.';
  end if;
  perform sto_move_post(v.ID, 1);
  update Sto_Move set isZarlaga = 'ЗАРЛАГАДСАН' where ID = v.ID;
end $$;

-- Manage.cs:1074-1081 InountCreateCheck (confirm, OF database): writes the document's accounting entries
-- (cost of the issued goods: debit the expense account, credit each inventory account)
create function sto_zarlaga_inountcreatecheck(data_id text, user_id int default null) returns void language plpgsql as $$
declare
  v Sto_Move := sto_move_get(data_id);
  v_user text := (select u.UserName from Users u where u.ID = user_id);
  v_total numeric;
begin
  if v.isZarlaga <> 'БАТАЛГААЖСАН' then
    raise exception 'Баримт баталгаажаагүй тул зарлага бүртгэх боломжгүй.';
  end if;
  delete from Acc_Moves a where a.TypeCode = v.ID::text and a.TypeName = 'SHAARDAHZARLAGA';
  insert into Acc_Moves(TypeCode, TypeName, move_code, description, debit, credit, amount_total, account, move_date,
                        created_user)
  select v.ID::text, 'SHAARDAHZARLAGA', v.DocNumber, coalesce(v.WT_Calculations, v.DocNumber), 0,
         round(sum(l.Quantity * p.CostPrice), 2), round(sum(l.Quantity * p.CostPrice), 2), p.account_code,
         coalesce(v.iMonth, localtimestamp), v_user
  from UsageLine l join Product p on p.Code = l.Code
  where l.BalAutoCode = v.ID::text and l.IsActive = 1
  group by p.account_code
  order by p.account_code;
  select sum(a.credit) into v_total from Acc_Moves a where a.TypeCode = v.ID::text and a.TypeName = 'SHAARDAHZARLAGA';
  if v_total is null then
    raise exception 'Баримтад гүйлгээ алга байна.';
  end if;
  insert into Acc_Moves(TypeCode, TypeName, move_code, description, debit, credit, amount_total, account, move_date,
                        created_user)
  values (v.ID::text, 'SHAARDAHZARLAGA', v.DocNumber, coalesce(v.WT_Calculations, v.DocNumber), v_total, 0, v_total,
          '7010', coalesce(v.iMonth, localtimestamp), v_user);
end $$;

-- Manage.cs:1122-1128 UpdateCreateCheck (unconfirm, OF database): removes the document's accounting entries
create function sto_zarlaga_upcreatecheck(data_id text, user_id int default null) returns void language plpgsql as $$
declare
  v Sto_Move := sto_move_get(data_id);
begin
  if v.isZarlaga <> 'БАТАЛГААЖСАН' then
    raise exception 'Баримт баталгаажаагүй байна.';
  end if;
  delete from Acc_Moves a where a.TypeCode = v.ID::text and a.TypeName = 'SHAARDAHZARLAGA';
end $$;

-- Manage.cs:1349-1355 bbiDelete: deletes one line of the document (or of this user's unsaved document)
create function sto_zaraga_delete(id int, data_id text default null, user_id int default null) returns void
language plpgsql as $$
#variable_conflict use_column
declare
  v_line UsageLine;
  v_doc int := sto_docid(data_id);
  v Sto_Move;
begin
  select * into v_line from UsageLine l where l.ID = sto_zaraga_delete.id;
  if not found then
    raise exception 'Гүйлгээ олдсонгүй.';
  end if;
  if v_doc is not null then
    if v_line.BalAutoCode is distinct from v_doc::text then
      raise exception 'Гүйлгээ энэ баримтынх биш байна.';
    end if;
    v := sto_move_get(data_id);
    if v.isZarlaga = 'БАТАЛГААЖСАН' then
      raise exception 'Баталгаажсан баримтын гүйлгээг устгах боломжгүй.';
    end if;
  elsif v_line.CreatedUserID is distinct from sto_zaraga_delete.user_id then
    raise exception 'Бусдын хийсэн гүйлгээг устгах эрхгүй.';
  end if;
  delete from UsageLine l where l.ID = v_line.ID;
end $$;

-- Manage.cs:1779-1786 bteShaardah_ValueChanged: replaces this session's unsaved lines with the requisition's lines,
-- under a draft header stamped with the session (found again by Sto_ZarlagaHeader_Insert, and by Manage.cs:525
-- through Sto_Shaardah_Zarlaga_Engineer)
create function sto_onaddshaardahforzarlaga_incorrect(shaardah_id int, user_id int default null,
                                                      systemdate timestamp default null)
returns void language plpgsql as $$
#variable_conflict use_column
declare
  v_req Sto_Shaardah_Engineer;
  v_shaardah int := shaardah_id;
  v_user int := user_id;
  v_date timestamp := systemdate;
  v_id int;
begin
  select * into v_req from Sto_Shaardah_Engineer r where r.id = v_shaardah and r.State = 1;
  if not found then
    raise exception 'Шаардах олдсонгүй.';
  end if;
  if not exists (select 1 from Sto_Shaardah_Engineer_Line rl where rl.Shaardah_Engineer_ID = v_req.id) then
    raise exception 'Шаардахад гүйлгээ алга байна.';
  end if;
  select m.ID into v_id from Sto_Move m
   where m.SystemDate = v_date and m.CreatedUserID = v_user and m.DocNumber is null
   order by m.ID limit 1;
  if v_id is null then
    insert into Sto_Move(SystemDate, CreatedUserID, iMonth, WarehouseOutID, ShaardahID, EngineerID, isZarlaga)
    values (v_date, v_user, v_date, v_req.warehouse_from_id, v_req.id, v_user, 'ЗАРЛАГАДСАН')
    returning ID into v_id;
  else
    update Sto_Move m set WarehouseOutID = v_req.warehouse_from_id, ShaardahID = v_req.id where m.ID = v_id;
  end if;
  delete from Sto_Shaardah_Zarlaga_Engineer z where z.id = v_id;
  insert into Sto_Shaardah_Zarlaga_Engineer(id, Engineer_id, Shaardah_id) values (v_id, v_user, v_req.id);
  delete from UsageLine l
   where l.BalDate = v_date and l.CreatedUserID = v_user and (l.BalAutoCode is null or l.BalAutoCode = v_id::text);
  insert into UsageLine(Barcode, Code, Quantity, Sum, Details, CreatedDate, BalAutoCode, BalDate, CreatedUserID,
                        locator_code)
  select (select b.Barcode from ProductBarcode b where b.ProductID = p.ID order by b.ID limit 1), rl.ProductCode,
         rl.Qty, p.Sum, rl.Details, localtimestamp, v_id::text, v_date, v_user, rl.ID
  from Sto_Shaardah_Engineer_Line rl join Product p on p.Code = rl.ProductCode
  where rl.Shaardah_Engineer_ID = v_req.id
  order by rl.ID;
end $$;

-- Manage.cs:1261-1283 AddLinesProcess("Sto_Move_Line_AddCensored"): for a counted (censored) warehouse, one line with
-- quantity 0 for every product the warehouse holds; the quantities are then typed in the grid (change_qty)
create function sto_move_line_addcensored(data_id text default null, systemdate timestamp default null,
                                          user_id int default null, btefromwh int default null)
returns void language plpgsql as $$
#variable_conflict use_column
declare
  v_doc int := sto_docid(data_id);
  v_wh int := btefromwh;
  v_user int := user_id;
  v_date timestamp := systemdate;
  v Sto_Move;
  v_n int;
begin
  if v_doc is not null then
    v := sto_move_get(data_id);
    if v.isZarlaga = 'БАТАЛГААЖСАН' then
      raise exception 'Баталгаажсан баримтад гүйлгээ нэмэх боломжгүй.';
    end if;
    v_wh := coalesce(v.WarehouseOutID, v_wh);
  end if;
  if not coalesce((select s.isCensored from Sto_Shaardah s where s.ID = v_wh), false) then
    raise exception 'Тооллоготой агуулахад л гүйлгээг бөөнөөр нэмнэ.';
  end if;
  if exists (select 1 from UsageLine l
             where case when v_doc is not null then l.BalAutoCode = v_doc::text
                        else l.BalDate = v_date and l.CreatedUserID = v_user end) then
    raise exception 'Гүйлгээ аль хэдийн нэмэгдсэн байна.';
  end if;
  insert into UsageLine(Barcode, Code, Quantity, Sum, CreatedDate, BalAutoCode, BalDate, CreatedUserID)
  select (select b.Barcode from ProductBarcode b where b.ProductID = p.ID order by b.ID limit 1), p.Code, 0, p.Sum,
         localtimestamp, v_doc::text, case when v_doc is null then v_date end, v_user
  from ProductList pl join Product p on p.Code = pl.ProductCode
  where pl.WarehouseID = v_wh and pl.IsActive = 1 and pl.Quantity > 0 and p.IsActive = 1
  order by p.Code;
  get diagnostics v_n = row_count;
  if v_n = 0 then
    raise exception 'Агуулахад үлдэгдэлтэй бараа алга байна.';
  end if;
end $$;

-- Manage.cs:640-641: the requisition's lines, the sources a document line is taken for (repLocatorCode).
-- Result columns: prod_id (requisition line id), source_code, col_name, qty
create function sto_movebalance(shaardah_id int) returns table(prod_id int, source_code text, col_name text, qty numeric)
language sql stable as $$
  select rl.ID, rl.ProductCode, p.Name, rl.Qty
  from Sto_Shaardah_Engineer_Line rl join Product p on p.Code = rl.ProductCode
  where rl.Shaardah_Engineer_ID = $1
  order by rl.ID
$$;

-- Manage.cs:649-652: the locators of the requisition's warehouse that hold each requisition line's product
-- (repLocator/repWLocator; filtered by source_id = the line's locator_code).
-- Result columns: id, loc_id (both the locator id), loc_code and source_id (both the requisition line id: a chosen
-- locator's loc_code becomes the line's locator_code, 1662/1719), inventory_code (locator code), col_name (locator
-- name), wt_calculations (quantity held)
create function sto_getshaardahforzarlagalines(shaardah_id int)
returns table(id int, loc_id int, loc_code int, source_id int, inventory_code text, col_name text,
              wt_calculations numeric)
language sql stable as $$
  select lc.ID, lc.ID, rl.ID, rl.ID, lc.loc_code, lc.loc_name, lb.Qty
  from Sto_Shaardah_Engineer r
  join Sto_Shaardah_Engineer_Line rl on rl.Shaardah_Engineer_ID = r.id
  join Sto_Locator lc on lc.WarehouseID = r.warehouse_from_id
  join Sto_LocatorBalance lb on lb.LocatorID = lc.ID and lb.ProductCode = rl.ProductCode
  where r.id = $1 and lb.Qty > 0
  order by rl.ID, lc.loc_code
$$;

-- Manage.cs:871-872: the requisitions this document was made for.
-- Result columns: the columns of Sto_Shaardah_Engineer
create function sto_shaardah_getallforbut(data_id text default null) returns setof Sto_Shaardah_Engineer
language sql stable as $$
  select * from Sto_Shaardah_Engineer r where r.Doc_Number = btrim($1) and btrim($1) <> '' order by r.id
$$;
