-- pg-helpers.sql: PostgreSQL objects of the SQL Server stand-in (stand in for SQL Server's
-- built-ins that PrireVia's T-SQL uses and that a token rewrite alone cannot give).
-- stubs/start.sh runs this file with psql in each new database, before the schema.

-- '+' on strings, as in 'Бюлетень № ' + CAST(b_num AS nvarchar(10)); NULL + 'x' is NULL as in
-- SQL Server. Numbers keep their own '+', and a string literal beside a number is a number.
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);

-- PATINDEX('%[0-9]%', b_num): the 1-based position of the first match of a LIKE pattern
-- (%, _ and [...] classes), 0 if none; case-insensitive like SQL Server's default collation.
CREATE FUNCTION patindex(pattern text, expr text) RETURNS int
LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE
  re text := '';
  p text := pattern;
  i int := 1;
  c text;
  in_class boolean := false;
BEGIN
  IF pattern IS NULL OR expr IS NULL THEN RETURN NULL; END IF;
  IF left(p, 1) = '%' THEN p := substr(p, 2); ELSE re := '^'; END IF;
  WHILE i <= length(p) LOOP
    c := substr(p, i, 1);
    IF in_class THEN
      re := re || CASE WHEN c = '\' THEN '\\' ELSE c END;
      IF c = ']' THEN in_class := false; END IF;
    ELSIF c = '[' THEN re := re || c; in_class := true;
    ELSIF c = '%' THEN re := re || CASE WHEN i = length(p) THEN '' ELSE '.*' END;
    ELSIF c = '_' THEN re := re || '.';
    ELSIF c ~ '[.^$*+?(){}|\\]' THEN re := re || '\' || c;
    ELSE re := re || c;
    END IF;
    i := i + 1;
  END LOOP;
  IF right(p, 1) <> '%' OR p = '' THEN re := re || '$'; END IF;
  RETURN regexp_instr(expr, re, 1, 1, 0, 'i');
END $$;

-- sys.objects and OBJECT_ID(N'[dbo].[t_options]'), as Program.cs checks for t_options:
-- tables are type 'U', views 'V'; object_id is the PostgreSQL oid.
CREATE SCHEMA sys;
CREATE VIEW sys.objects AS
  SELECT c.relname::text AS name,
         c.oid::bigint::int AS object_id,
         1 AS schema_id,
         CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END AS type,
         CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'USER_TABLE' END AS type_desc
  FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
  WHERE n.nspname = 'public' AND c.relkind IN ('r', 'p', 'v');

CREATE FUNCTION object_id(name text, objtype text DEFAULT NULL) RETURNS int
LANGUAGE sql STABLE AS $$
  SELECT o.object_id FROM sys.objects o
  WHERE o.name = lower(regexp_replace(regexp_replace($1, '^.*[.]', ''), '[]["]', '', 'g'))
    AND (objtype IS NULL OR o.type = upper(trim(objtype)))
$$;
