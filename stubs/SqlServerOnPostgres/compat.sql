-- Part of the SQL Server stand-in (stubs/SqlServerOnPostgres): the PostgreSQL side. The T-SQL
-- functions, operators, implicit conversions and the sys.tables view that the rewritten SQL still
-- uses, and the table that holds the stored procedures for EXEC. db.sh runs it (as superuser) in
-- each new database before schema.sql.
CREATE TABLE IF NOT EXISTS tsql_procedures (name text PRIMARY KEY, params text NOT NULL, body text NOT NULL);

CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT statement_timestamp()::timestamp(3)';
CREATE OR REPLACE FUNCTION len(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
CREATE OR REPLACE FUNCTION charindex(text, text, int DEFAULT 1) RETURNS int LANGUAGE sql IMMUTABLE AS
  'SELECT CASE WHEN strpos(substr($2, greatest($3, 1)), $1) = 0 THEN 0 ELSE strpos(substr($2, greatest($3, 1)), $1) + greatest($3, 1) - 1 END';
CREATE OR REPLACE FUNCTION stuff(text, int, int, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT overlay($1 placing $4 from $2 for $3)';
CREATE OR REPLACE FUNCTION replicate(text, int) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT repeat($1, $2)';
CREATE OR REPLACE FUNCTION newid() RETURNS text LANGUAGE sql VOLATILE AS 'SELECT gen_random_uuid()::text';
CREATE OR REPLACE FUNCTION object_id(text) RETURNS int LANGUAGE sql STABLE AS
  'SELECT to_regclass(regexp_replace(lower($1), ''^dbo\.'', ''''))::oid::int';

-- Date parts: the T-SQL names and abbreviations as PostgreSQL field names.
CREATE OR REPLACE FUNCTION tsql_part(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower($1) WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter'
    WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month' WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'dy' THEN 'doy' WHEN 'dayofyear' THEN 'doy'
    WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week' WHEN 'dw' THEN 'weekday' WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute'
    WHEN 'n' THEN 'minute' WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'ms' THEN 'millisecond' ELSE lower($1) END $$;
CREATE OR REPLACE FUNCTION datepart(text, timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE tsql_part($1) WHEN 'weekday' THEN extract(dow FROM $2)::int + 1
    WHEN 'millisecond' THEN (extract(milliseconds FROM $2)::int % 1000) ELSE floor(date_part(tsql_part($1), $2))::int END $$;
CREATE OR REPLACE FUNCTION datename(text, timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE tsql_part($1) WHEN 'weekday' THEN to_char($2, 'FMDay') WHEN 'month' THEN to_char($2, 'FMMonth') ELSE datepart($1, $2)::text END $$;
CREATE OR REPLACE FUNCTION dateadd(text, numeric, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE tsql_part($1) WHEN 'quarter' THEN $3 + make_interval(months => 3 * $2::int) WHEN 'weekday' THEN $3 + make_interval(days => $2::int)
    WHEN 'doy' THEN $3 + make_interval(days => $2::int) ELSE $3 + $2 * ('1 ' || tsql_part($1))::interval END $$;
-- DATEDIFF counts the boundaries of the part crossed between the two times, as SQL Server does.
CREATE OR REPLACE FUNCTION datediff(text, timestamp, timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE tsql_part($1)
    WHEN 'year' THEN (extract(year FROM $3) - extract(year FROM $2))::int
    WHEN 'quarter' THEN ((extract(year FROM $3) * 4 + extract(quarter FROM $3)) - (extract(year FROM $2) * 4 + extract(quarter FROM $2)))::int
    WHEN 'month' THEN ((extract(year FROM $3) * 12 + extract(month FROM $3)) - (extract(year FROM $2) * 12 + extract(month FROM $2)))::int
    WHEN 'week' THEN (($3::date - extract(dow FROM $3)::int) - ($2::date - extract(dow FROM $2)::int)) / 7
    WHEN 'day' THEN $3::date - $2::date WHEN 'doy' THEN $3::date - $2::date
    WHEN 'millisecond' THEN (extract(epoch FROM date_trunc('milliseconds', $3) - date_trunc('milliseconds', $2)) * 1000)::int
    ELSE (extract(epoch FROM date_trunc(tsql_part($1), $3) - date_trunc(tsql_part($1), $2))
          / CASE tsql_part($1) WHEN 'hour' THEN 3600 WHEN 'minute' THEN 60 ELSE 1 END)::int END $$;
-- CONVERT(char type, time, style).
CREATE OR REPLACE FUNCTION tsql_char(timestamp, int) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT to_char($1, CASE $2 WHEN 23 THEN 'YYYY-MM-DD' WHEN 111 THEN 'YYYY/MM/DD' WHEN 112 THEN 'YYYYMMDD' WHEN 102 THEN 'YYYY.MM.DD'
    WHEN 8 THEN 'HH24:MI:SS' WHEN 108 THEN 'HH24:MI:SS' WHEN 121 THEN 'YYYY-MM-DD HH24:MI:SS.MS' WHEN 21 THEN 'YYYY-MM-DD HH24:MI:SS.MS'
    WHEN 126 THEN 'YYYY-MM-DD"T"HH24:MI:SS.MS' ELSE 'YYYY-MM-DD HH24:MI:SS' END) $$;
-- A string keeps its text whatever the style, as in SQL Server (a queue row's CheckInTime may hold 'HH:mm:ss').
CREATE OR REPLACE FUNCTION tsql_char(text, int) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1';

-- String + string, and datetime ± days.
CREATE OR REPLACE FUNCTION tsql_add_days(timestamp, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 + $2 * interval ''1 day''';
CREATE OR REPLACE FUNCTION tsql_sub_days(timestamp, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 - $2 * interval ''1 day''';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
    CREATE OPERATOR + (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = tsql_add_days);
    CREATE OPERATOR - (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = tsql_sub_days);
  END IF;
  -- Strings compare with and convert to times and numbers implicitly, as in SQL Server.
  IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'text'::regtype AND casttarget = 'timestamp'::regtype) THEN
    CREATE CAST (text AS timestamp) WITH INOUT AS IMPLICIT;
    CREATE CAST (varchar AS timestamp) WITH INOUT AS IMPLICIT;
    CREATE CAST (varchar AS integer) WITH INOUT AS IMPLICIT;
  END IF;
END $$;

CREATE SCHEMA IF NOT EXISTS sys;
CREATE OR REPLACE VIEW sys.tables AS
  SELECT c.relname::text AS name, c.oid::int AS object_id FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
  WHERE n.nspname = 'public' AND c.relkind = 'r' AND c.relname <> 'tsql_procedures';
GRANT USAGE ON SCHEMA sys TO PUBLIC;
GRANT SELECT ON sys.tables TO PUBLIC;

-- The linked server DRUG (the pharmacy's system, an outside system that PharmacySelfCheckInDAL reaches
-- through OPENQUERY): a plain stand-in, its tables in schema drug (TSql.cs rewrites OPENQUERY to them).
CREATE SCHEMA IF NOT EXISTS drug AUTHORIZATION peldeza;
CREATE TABLE IF NOT EXISTS drug."window" (Windows_No varchar(20), Group_No varchar(20), MachineNo varchar(20), Open_Flg int);
CREATE TABLE IF NOT EXISTS drug."prescription_mmz" (patientid varchar(50), ProcFlg varchar(10), MACHINENO varchar(20), GROUP_NO varchar(20), WINDOWS_NO varchar(20));
ALTER TABLE drug."window" OWNER TO peldeza;
ALTER TABLE drug."prescription_mmz" OWNER TO peldeza;
