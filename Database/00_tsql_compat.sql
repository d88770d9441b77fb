-- T-SQL compatibility objects that stubs/TdsServer's rewriting relies on (PostgreSQL 15; safe to re-run).
-- Load it into the application's database before anything else. Needs a superuser (it adjusts two pg_cast rows).

-- String concatenation with + ('a' + name), as in T-SQL.
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
  END IF;
END $$;

-- bit columns are boolean: let LINQ to SQL's "[flag] = 1" / "[flag] <> 0" and integer comparisons work.
CREATE OR REPLACE FUNCTION tsql_bool_eq_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION tsql_int_eq_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2';
CREATE OR REPLACE FUNCTION tsql_bool_ne_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OR REPLACE FUNCTION tsql_int_ne_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) <> $2';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'boolean'::regtype AND oprright = 'integer'::regtype) THEN
    CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql_bool_eq_int, COMMUTATOR = =, NEGATOR = <>);
    CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = tsql_int_eq_bool, COMMUTATOR = =, NEGATOR = <>);
    CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql_bool_ne_int, COMMUTATOR = <>, NEGATOR = =);
    CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = tsql_int_ne_bool, COMMUTATOR = <>, NEGATOR = =);
  END IF;
END $$;

-- INSERT ... VALUES (1) into a boolean column, and a bit parameter into an integer column.
UPDATE pg_cast SET castcontext = 'a'
 WHERE (castsource, casttarget) IN (('integer'::regtype, 'boolean'::regtype), ('boolean'::regtype, 'integer'::regtype));

-- CONVERT(datetime, x, style) is rewritten to CAST(convert_date(x, 'pattern') AS timestamp).
CREATE OR REPLACE FUNCTION convert_date(text, text) RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT to_timestamp($1, $2)::timestamp';
CREATE OR REPLACE FUNCTION convert_date(timestamp, text) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1';

-- DATEADD / DATEDIFF / DATEPART / DATENAME(unit, ...): the rewriter turns the unit into a string literal.
CREATE OR REPLACE FUNCTION tsql_unit(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower($1)
    WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter'
    WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month' WHEN 'dy' THEN 'dayofyear' WHEN 'y' THEN 'dayofyear'
    WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week'
    WHEN 'dw' THEN 'weekday' WHEN 'w' THEN 'weekday' WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute'
    WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'ms' THEN 'millisecond' ELSE lower($1) END $$;

CREATE OR REPLACE FUNCTION dateadd(text, float8, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE tsql_unit($1)
    WHEN 'quarter' THEN $3 + trunc($2) * interval '3 months'
    WHEN 'dayofyear' THEN $3 + trunc($2) * interval '1 day'
    WHEN 'weekday' THEN $3 + trunc($2) * interval '1 day'
    ELSE $3 + trunc($2) * ('1 ' || tsql_unit($1))::interval END $$;

CREATE OR REPLACE FUNCTION datediff(text, timestamp, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT (CASE tsql_unit($1)
    WHEN 'year' THEN extract(year FROM $3) - extract(year FROM $2)
    WHEN 'quarter' THEN (extract(year FROM $3) - extract(year FROM $2)) * 4 + extract(quarter FROM $3) - extract(quarter FROM $2)
    WHEN 'month' THEN (extract(year FROM $3) - extract(year FROM $2)) * 12 + extract(month FROM $3) - extract(month FROM $2)
    WHEN 'week' THEN floor(($3::date - date '1900-01-07') / 7.0) - floor(($2::date - date '1900-01-07') / 7.0)
    WHEN 'hour' THEN floor(extract(epoch FROM date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)
    WHEN 'minute' THEN floor(extract(epoch FROM date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)
    WHEN 'second' THEN extract(epoch FROM date_trunc('second', $3) - date_trunc('second', $2))
    WHEN 'millisecond' THEN floor(extract(epoch FROM $3 - $2) * 1000)
    ELSE $3::date - $2::date END)::integer $$;

CREATE OR REPLACE FUNCTION datepart(text, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT (CASE tsql_unit($1)
    WHEN 'dayofyear' THEN extract(doy FROM $2)
    WHEN 'weekday' THEN extract(dow FROM $2) + 1
    WHEN 'week' THEN floor((extract(doy FROM $2) + extract(dow FROM date_trunc('year', $2)) - 1) / 7) + 1
    WHEN 'millisecond' THEN floor(extract(milliseconds FROM $2))::integer % 1000
    ELSE floor(date_part(tsql_unit($1), $2)) END)::integer $$;

CREATE OR REPLACE FUNCTION datename(text, timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE tsql_unit($1) WHEN 'month' THEN to_char($2, 'FMMonth') WHEN 'weekday' THEN to_char($2, 'FMDay')
    ELSE datepart($1, $2)::text END $$;

CREATE OR REPLACE FUNCTION day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(day FROM $1)::integer';
CREATE OR REPLACE FUNCTION month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(month FROM $1)::integer';
CREATE OR REPLACE FUNCTION year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM $1)::integer';

-- GETDATE() / CURRENT_TIMESTAMP: the local time rounded to SQL Server datetime precision (1/300 s, in whole ms as the
-- client sees it), so a value read back through TDS DATETIME and compared again (LINQ to SQL's optimistic concurrency
-- WHERE [col] = @p) still matches. Use it (not now()/localtimestamp) for DEFAULTs of datetime columns.
CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS $$
  SELECT date_trunc('day', t) + round(round(extract(epoch FROM t - date_trunc('day', t)) * 300) * 10 / 3.0) * interval '1 millisecond'
  FROM (SELECT localtimestamp AS t) s $$;
