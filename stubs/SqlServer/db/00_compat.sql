-- Stand-in for SQL Server (part of stubs/SqlServer): the built-in functions and implicit conversions of
-- SQL Server that the statements of src use, defined in PostgreSQL so that the statements run as written.

-- isnull(a, b): Manage.cs:408, 465-467, 505, 608 (isnull(Status,0), isnull(Doc_Number, ''), isnull(NoStock, 0)),
-- ManageLine.cs:926, 1287 (ISNULL((SELECT SUM(UD.Price) ...),0): numeric and integer meet as numeric).
create function isnull(a anycompatible, b anycompatible) returns anycompatible
  language sql immutable as $$ select coalesce(a, b) $$;

-- int = nvarchar: SQL Server converts the nvarchar side to int ('' gives 0). Manage.cs:398, 560, 1421
-- ("... WHERE ID = @data_id" with @data_id NVarChar(200), '' for a new document).
create function int4_eq_text(a int, b text) returns boolean
  language sql immutable as $$ select a = (case when btrim(b) = '' then 0 else btrim(b)::int end) $$;
create operator = (leftarg = int, rightarg = text, function = int4_eq_text);

-- int = datetime: SQL Server converts the int side to datetime (n days after 1900-01-01).
-- Manage.cs:525-527 ("WHERE Engineer_id = @Engineer_id" with @Engineer_id DateTime, Engineer_id an int).
create function int4_eq_timestamp(a int, b timestamp) returns boolean
  language sql immutable as $$ select timestamp '1900-01-01' + a * interval '1 day' = b $$;
create operator = (leftarg = int, rightarg = timestamp, function = int4_eq_timestamp);
