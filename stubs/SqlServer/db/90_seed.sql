-- Stand-in for SQL Server (part of stubs/SqlServer): a small seed so every job of the plug-in runs from the program's
-- start: user 1, the warehouses of user 1 (WH01 plain, WH02 keeps series, WH03 counted/censored, WH05 IsPost, WH06 locked
-- for editing, WH04 closed), requisitions, products with
-- barcodes, stock, series and locators, issue kinds and orders, partners, and a few confirmed documents dated in the
-- last days so the reports have rows. Dates are relative to the day the database is loaded.

insert into Users(ID, UserName, FullName) values
  (1, 'admin', 'Админ Хэрэглэгч'),
  (2, 'nyarav', 'Нярав Бат');

insert into Sto_Shaardah(ID, inventory_code, inventory_name, warehouse_from_id, state, isPreRequisite, isLinRequisite,
                         isCensored, isEngineer, isAccounter, IsHRAuto, IsPost, IsNoNegative) values
  (1, 'WH01', 'Төв агуулах', 1, 1, true, true, false, true, false, false, false, true),
  (2, 'WH02', 'Сэлбэгийн агуулах', 2, 1, true, true, false, false, true, true, false, true),
  (3, 'WH03', 'Тооллогын агуулах', 3, 1, true, true, true, false, false, false, false, true),
  (4, 'WH04', 'Хаагдсан агуулах', 4, 0, true, true, false, false, false, false, false, true),
  (5, 'WH05', 'Постын агуулах', 5, 1, true, true, false, false, false, false, true, true),
  (6, 'WH06', 'Түгжээтэй агуулах', 6, 1, false, false, false, false, false, false, false, true);

insert into Sto_StorageActive(Shaardah_id, User_id) values (1, 1), (2, 1), (3, 1), (4, 1), (5, 1), (6, 1), (1, 2);

insert into Customer(id, code, name) values
  (1, 'C001', 'Эрдэнэс ХХК'),
  (2, 'C002', 'Номин Трейд ХХК'),
  (3, 'C003', 'Говь Сервис ХХК');

insert into Product(ID, Code, Name, IsActive, Sum, CostPrice, measure_name, gr, account_code, col_type_1, col_type_2) values
  (1, 'P001', 'Гагнуурын электрод 3мм', 1, 12000, 9500, 'кг', 'Гагнуур', '1510', 'Саарал', '3мм'),
  (2, 'P002', 'Хөдөлгүүрийн тос 15W40', 1, 45000, 38000, 'л', 'Тос тосолгоо', '1510', 'Шар', '20л'),
  (3, 'P003', 'Агаарын шүүлтүүр', 1, 68000, 55000, 'ш', 'Сэлбэг', '1520', NULL, 'Том'),
  (4, 'P004', 'Ажлын бээлий', 1, 3500, 2500, 'хос', 'Хамгаалах хэрэгсэл', '1530', 'Цэнхэр', 'L'),
  (5, 'P005', 'Боолт М12', 1, 800, 500, 'ш', 'Сэлбэг', '1520', NULL, 'М12'),
  (6, 'P006', 'Хуучин будаг', 0, 15000, 12000, 'л', 'Будаг', '1510', 'Улаан', NULL);

insert into ProductBarcode(ProductID, Barcode) values
  (1, '8650001000011'), (2, '8650001000028'), (3, '8650001000035'), (4, '8650001000042'), (5, '8650001000059'),
  (6, '8650001000066');

insert into Tatvar(ProductID) values (1), (2), (4), (6);
insert into ProductWOperation(ProductID, IsActive) values (3, 1), (5, 1);
insert into SemiProduct(ProductID, IsActive) values (5, 0);

insert into Hrp_Column_Names(col_name) values ('Өнгө'), ('Хэмжээ');

-- stock on hand now (after the confirmed documents below)
insert into ProductList(WarehouseID, ProductCode, Quantity, CreatedDate) values
  (1, 'P001', 120, current_date - 60), (1, 'P002', 40, current_date - 60), (1, 'P004', 200, current_date - 60),
  (1, 'P005', 0, current_date - 60), (1, 'P006', 5, current_date - 60),
  (2, 'P003', 14, current_date - 60), (2, 'P005', 500, current_date - 60),
  (3, 'P001', 30, current_date - 60), (3, 'P004', 50, current_date - 60), (3, 'P005', 150, current_date - 60),
  (5, 'P002', 25, current_date - 60), (6, 'P004', 40, current_date - 60);

insert into ProductSeries(WarehouseID, ProductCode, SeriesCode, StartDate, Quantity, Price) values
  (2, 'P003', 'S-2401', current_date - 50, 10, 55000),
  (2, 'P003', 'S-2402', current_date - 20, 8, 56000),
  (2, 'P005', 'B-100', current_date - 50, 300, 500),
  (2, 'P005', 'B-101', current_date - 15, 250, 520),
  (5, 'P002', 'T-01', current_date - 40, 15, 37000),
  (5, 'P002', 'T-02', current_date - 10, 10, 39000);

insert into Sto_Locator(ID, WarehouseID, loc_code, loc_name) values
  (1, 1, 'A-01', 'А эгнээ 1-р тавиур'), (2, 1, 'A-02', 'А эгнээ 2-р тавиур'), (3, 1, 'B-01', 'Б эгнээ 1-р тавиур'),
  (4, 2, 'S-01', 'Сэлбэгийн тавиур 1');
insert into Sto_LocatorBalance(LocatorID, ProductCode, Qty) values
  (1, 'P001', 80), (2, 'P001', 40), (2, 'P002', 40), (3, 'P004', 200), (4, 'P003', 14);

insert into Sto_EvZarlaga(id, barcode, name, CustomerID, Status) values
  (1, 'ZT-01', 'Үйлдвэрлэлийн зарлага', NULL, 0),
  (2, 'ZT-02', 'Засвар үйлчилгээний зарлага', NULL, 0),
  (3, 'BZ-2401', 'Борлуулалтын захиалга Эрдэнэс', 1, 0),
  (4, 'BZ-2402', 'Борлуулалтын захиалга Номин', 2, 0);

insert into Sto_Shaardah_Engineer(id, shaardah_id, inventory_code, inventory_name, warehouse_from_id, Doc_Number,
                                  User_id, State, NoStock, WT_Calculations) values
  (1, 1, 'SH-0000', NULL, 1, NULL, 1, 1, 0, 'Ерөнхий шаардах'),
  (2, 101, 'SH-0101', 3, 1, NULL, 1, 1, 0, 'Экскаватор №3 засвар'),
  (3, 102, 'SH-0102', NULL, 2, NULL, 1, 1, 0, 'Ачигч №1 үйлчилгээ');
insert into Sto_Shaardah_Engineer_Line(Shaardah_Engineer_ID, ProductCode, Qty, Details) values
  (2, 'P001', 10, 'Гагнуурын ажил'), (2, 'P002', 4, 'Тос солих'), (2, 'P004', 6, NULL),
  (3, 'P003', 2, 'Шүүлтүүр солих'),
  (1, 'P001', 5, 'Цехийн хэрэгцээ'), (1, 'P004', 8, NULL);

-- confirmed documents of the last days (their quantities are already out of ProductList above)
insert into Sto_Move(ID, DocNumber, iMonth, WarehouseOutID, CreatedUserID, EngineerID, isZarlaga, SourceID, CustomerID,
                     WT_Calculations, SystemDate, CreatedDate) values
  (1, 'ЗАР-000001', current_date - 3, 1, 1, 1, 'БАТАЛГААЖСАН', 1, NULL, 'Үйлдвэрийн хэрэгцээ', current_date - 3, current_date - 3),
  (2, 'ЗАР-000002', current_date - 2, 1, 1, 1, 'БАТАЛГААЖСАН', 3, 1, 'Эрдэнэсийн захиалга', current_date - 2, current_date - 2),
  (3, 'ЗАР-000003', current_date - 1, 2, 1, 1, 'БАТАЛГААЖСАН', 4, 2, 'Номингийн захиалга', current_date - 1, current_date - 1),
  (4, 'ЗАР-000004', current_date, 1, 1, 1, 'ЗАРЛАГАДСАН', NULL, NULL, 'Засварын ажил', current_date, current_date);
update Sto_Move set ReqMainID = SourceID where SourceID in (3, 4);
update Sto_EvZarlaga set Status = 1, SourceID = '2' where id = 3;
update Sto_EvZarlaga set Status = 1, SourceID = '3' where id = 4;

insert into UsageLine(Barcode, Code, Quantity, Sum, Details, CreatedDate, BalAutoCode, CreatedUserID, Price, SeriesCode,
                      StartDate) values
  ('8650001000011', 'P001', 15, 12000, NULL, current_date - 3, '1', 1, 15, NULL, NULL),
  ('8650001000042', 'P004', 20, 3500, NULL, current_date - 3, '1', 1, 20, NULL, NULL),
  ('8650001000028', 'P002', 6, 45000, NULL, current_date - 2, '2', 1, 6, NULL, NULL),
  ('8650001000011', 'P001', 5, 12500, NULL, current_date - 2, '2', 1, 5, NULL, NULL),
  ('8650001000035', 'P003', 4, 68000, NULL, current_date - 1, '3', 1, 4, 'S-2401', current_date - 50),
  ('8650001000059', 'P005', 50, 800, NULL, current_date - 1, '3', 1, 50, 'B-100', current_date - 50),
  ('8650001000042', 'P004', 10, 3500, 'Засварын баг', current_date, '4', 1, 10, NULL, NULL);

insert into Acc_Moves(TypeCode, TypeName, move_code, description, debit, credit, amount_total, account, move_date,
                      created_user) values
  ('1', 'SHAARDAHZARLAGA', 'ЗАР-000001', 'Үйлдвэрийн хэрэгцээ', 192500, 0, 192500, '7010', current_date - 3, 'admin'),
  ('1', 'SHAARDAHZARLAGA', 'ЗАР-000001', 'Үйлдвэрийн хэрэгцээ', 0, 142500, 142500, '1510', current_date - 3, 'admin'),
  ('1', 'SHAARDAHZARLAGA', 'ЗАР-000001', 'Үйлдвэрийн хэрэгцээ', 0, 50000, 50000, '1530', current_date - 3, 'admin');

insert into Attachment(TableID, TableName, FileName) values (1, 'Sto_Move_Zarlaga', 'zarlaga1.pdf');

-- the serial ids go on after the rows inserted with explicit ids
do $$
begin
  perform setval('users_id_seq', (select max(id) from users));
  perform setval('sto_shaardah_id_seq', (select max(id) from sto_shaardah));
  perform setval('customer_id_seq', (select max(id) from customer));
  perform setval('product_id_seq', (select max(id) from product));
  perform setval('sto_locator_id_seq', (select max(id) from sto_locator));
  perform setval('sto_evzarlaga_id_seq', (select max(id) from sto_evzarlaga));
  perform setval('sto_shaardah_engineer_id_seq', (select max(id) from sto_shaardah_engineer));
  perform setval('sto_move_id_seq', (select max(id) from sto_move));
end $$;
