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

-- GETDATE() / CURRENT_TIMESTAMP: the local time rounded to SQL Server datetime precision (1/300 s, in whole ms as the
-- client sees it), so a value read back through TDS DATETIME and compared again (LINQ to SQL's optimistic concurrency
-- WHERE [col] = @p) still matches. Use it (not now()/localtimestamp) for DEFAULTs of datetime columns.
CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS $$
  SELECT date_trunc('day', t) + round(round(extract(epoch FROM t - date_trunc('day', t)) * 300) * 10 / 3.0) * interval '1 millisecond'
  FROM (SELECT localtimestamp AS t) s $$;
