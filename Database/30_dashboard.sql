DROP TYPE IF EXISTS dashrow CASCADE;
CREATE TYPE dashrow AS (devaddr varchar, fcnt integer, "timestamp" timestamp, rssi varchar, port integer, snr integer,
    deveui varchar, dataframe1 varchar, dr_used integer, lat varchar, lon varchar, serial varchar);
DROP FUNCTION IF EXISTS dash_live CASCADE;
CREATE FUNCTION dash_live(distid integer, search varchar, pin integer) RETURNS SETOF dashrow AS $$
    SELECT DISTINCT ON (r.devui) r.devaddr, r.payloadfcnt::integer, r.recordinserttime, r.payloadrssi, r.payloadport,
           r.payloadsnr, r.devui, r.payloaddata, r.payloadsf_used, coalesce(c.lat::varchar, ''), coalesce(c.lon::varchar, ''), m.serial
    FROM raw_data r JOIN meter_master m ON m.devui = r.devui JOIN consumer c ON c.meterid = m.id
    WHERE ($1 IS NULL OR c.districtid = $1) AND ($3 IS NULL OR c.pincode = $3::varchar)
      AND ($2 IS NULL OR concat_ws(' ', m.serial, m.devui, c.bpno) ILIKE '%' || $2 || '%')
    ORDER BY r.devui, r.rowid DESC
$$ LANGUAGE sql;
DROP FUNCTION IF EXISTS getalldata1 CASCADE;
CREATE FUNCTION getalldata1(distid integer) RETURNS SETOF dashrow AS 'SELECT * FROM dash_live($1, NULL, NULL)' LANGUAGE sql;
DROP FUNCTION IF EXISTS getalldata1_search CASCADE;
CREATE FUNCTION getalldata1_search(distid integer, search varchar) RETURNS SETOF dashrow AS 'SELECT * FROM dash_live($1, $2, NULL)' LANGUAGE sql;
DROP FUNCTION IF EXISTS getareanetworkdashdata CASCADE;
CREATE FUNCTION getareanetworkdashdata(pincode integer) RETURNS SETOF dashrow AS 'SELECT * FROM dash_live(NULL, NULL, $1)' LANGUAGE sql;

DROP FUNCTION IF EXISTS obdavio_ng_lmonth CASCADE;
CREATE FUNCTION obdavio_ng_lmonth(distid integer) RETURNS SETOF refcursor AS $$
DECLARE a refcursor; b refcursor;
BEGIN
    OPEN a FOR SELECT count(DISTINCT n.devui) AS cumcnt FROM ng_data n JOIN meter_master m ON m.devui = n.devui
        JOIN consumer c ON c.meterid = m.id WHERE c.districtid = $1 AND n.dbdatetime >= now() - interval '1 month';
    RETURN NEXT a;
    OPEN b FOR SELECT count(DISTINCT n.devui) AS cnt FROM ng_data n JOIN meter_master m ON m.devui = n.devui
        JOIN consumer c ON c.meterid = m.id WHERE c.districtid = $1 AND n.dbdatetime >= current_date;
    RETURN NEXT b;
END $$ LANGUAGE plpgsql;

DROP FUNCTION IF EXISTS gethistory_tcl CASCADE;
CREATE FUNCTION gethistory_tcl(devui varchar, dtfrm varchar, dtto varchar) RETURNS SETOF quick_view AS $$
    SELECT * FROM quick_view q WHERE q.devui = $1 AND q.fcnt BETWEEN $2::integer AND $3::integer ORDER BY q.fcnt
$$ LANGUAGE sql;

DROP TYPE IF EXISTS coordrow CASCADE;
CREATE TYPE coordrow AS (devui varchar, serial varchar, dttime timestamp, fcnt integer, port integer, rssi integer,
    sf_used integer, snr integer, lat float8, lon float8, address varchar);
DROP FUNCTION IF EXISTS dash_coord CASCADE;
CREATE FUNCTION dash_coord(roleid integer, orgid varchar, distid integer, search varchar) RETURNS SETOF coordrow AS $$
    SELECT DISTINCT ON (q.devui) q.devui, m.serial, q.dttime, q.fcnt, q.port, q.rssi, q.sf_used, q.snr, c.lat, c.lon, c.address
    FROM quick_view q JOIN meter_master m ON m.devui = q.devui JOIN consumer c ON c.meterid = m.id
    WHERE ($1 = 1 OR c.orgid = $2) AND ($3 IS NULL OR c.districtid = $3)
      AND ($4 IS NULL OR concat_ws(' ', m.serial, m.devui, c.bpno) ILIKE '%' || $4 || '%')
    ORDER BY q.devui, q.id DESC
$$ LANGUAGE sql;
DROP FUNCTION IF EXISTS getcoordinate_tcl CASCADE;
CREATE FUNCTION getcoordinate_tcl(roleid integer, distid integer, orgid varchar) RETURNS SETOF coordrow AS
    'SELECT * FROM dash_coord($1, $3, $2, NULL)' LANGUAGE sql;
DROP FUNCTION IF EXISTS getcoordinate_search_tcl CASCADE;
CREATE FUNCTION getcoordinate_search_tcl(roleid integer, orgid varchar, search varchar) RETURNS SETOF coordrow AS
    'SELECT * FROM dash_coord($1, $2, NULL, $3)' LANGUAGE sql;
