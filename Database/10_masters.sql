DROP FUNCTION IF EXISTS getmeterdata CASCADE;
CREATE FUNCTION getmeterdata(roleid integer, orgid varchar)
RETURNS TABLE(devui varchar, serial varchar, type varchar) AS $$
    SELECT m.devui, m.serial, CASE WHEN m.water_false_gas_true = 1 THEN 'Gas' ELSE 'Water' END::varchar
    FROM meter_master m
    WHERE getmeterdata.roleid = 1
       OR EXISTS (SELECT 1 FROM consumer c WHERE c.meterid = m.id AND c.orgid = getmeterdata.orgid)
    ORDER BY m.id DESC
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS search_getmeterdata CASCADE;
CREATE FUNCTION search_getmeterdata(roleid integer, orgid varchar, search varchar)
RETURNS TABLE(devui varchar, serial varchar, type varchar) AS $$
    SELECT g.* FROM getmeterdata(roleid, orgid) g
    WHERE g.devui ILIKE '%' || search || '%' OR g.serial ILIKE '%' || search || '%'
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS getmeterdetail CASCADE;
DROP TYPE IF EXISTS getmeterdetailresult;
CREATE TYPE getmeterdetailresult AS (devui varchar, serial varchar, id integer, "LRID" varchar, "APPEUI" varchar, "APPKEY" varchar);
CREATE FUNCTION getmeterdetail(devui varchar) RETURNS SETOF getmeterdetailresult AS $$
    SELECT m.devui, m.serial, m.id, m.lrid, m.appeui, m.appkey
    FROM meter_master m WHERE m.devui = getmeterdetail.devui
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS updateconsumerstatus CASCADE;
CREATE FUNCTION updateconsumerstatus(consumerid integer, status integer)
RETURNS TABLE("SuccessMsg" integer) AS $$
    WITH u AS (UPDATE consumer SET active = (status = 1) WHERE id = consumerid RETURNING 1)
    SELECT count(*)::integer FROM u;
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS consumer_search CASCADE;
CREATE FUNCTION consumer_search(search varchar)
RETURNS TABLE(name varchar, address text, bpno varchar, rfc text, serial varchar, devui varchar) AS $$
    SELECT c.name, c.address, c.bpno,
           (SELECT CASE WHEN r.rfc_false_em_true_p = 1 THEN 'EM' ELSE 'RFC' END
            FROM rfc_consumer r WHERE r.bpno = c.bpno ORDER BY r.id DESC LIMIT 1),
           coalesce(m.serial, ''), coalesce(m.devui, '')
    FROM consumer c LEFT JOIN meter_master m ON m.id = c.meterid
    WHERE c.bpno ILIKE '%' || search || '%' OR c.name ILIKE '%' || search || '%' OR c.cons_no ILIKE '%' || search || '%'
    ORDER BY c.id DESC
$$ LANGUAGE sql;
