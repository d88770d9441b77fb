DROP FUNCTION IF EXISTS non_reporting_meter CASCADE;
CREATE FUNCTION non_reporting_meter(distid integer, "from" varchar, "to" varchar)
RETURNS TABLE("BPNo" varchar, "Name" varchar, "Address" text, "Meter No" varchar, "DevEUI" varchar, "Lat" float8, "Lon" float8,
    "NG Date" timestamp, "FCNT" integer, "RSSI" integer, snr integer, elec_battery float8, battery_status float8, "Report Time" timestamp) AS $$
    SELECT c.bpno, c.name, c.address, m.serial, m.devui, c.lat, c.lon, c.dbdatetime, q.fcnt, q.rssi, q.snr, NULL::float8, NULL::float8, q.dttime
    FROM consumer c JOIN meter_master m ON m.id = c.meterid
    LEFT JOIN LATERAL (SELECT * FROM quick_view q WHERE q.devui = m.devui AND q.dttime <= $3::timestamp ORDER BY q.dttime DESC LIMIT 1) q ON true
    WHERE c.districtid = $1
      AND NOT EXISTS (SELECT 1 FROM quick_view u WHERE u.devui = m.devui AND u.dttime BETWEEN $2::timestamp AND $3::timestamp)
    ORDER BY m.serial
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS userwise_comp_reso CASCADE;
CREATE FUNCTION userwise_comp_reso(uid integer, "from" varchar, "to" varchar)
RETURNS TABLE(bpno varchar, name varchar, serial varchar, subject varchar, descr varchar, sender_name varchar,
    comp_time text, res_name varchar, resp_time text) AS $$
    SELECT x.bpno, c.name, m.serial, x.subject, x.descr, x.sender_name, to_char(x.comp_time, 'DD/MM/YYYY HH12:MI AM'),
           coalesce(r.responser_name, 'NA'), coalesce(to_char(r.reply_time, 'DD/MM/YYYY HH12:MI AM'), 'NA')
    FROM complaints x JOIN consumer c ON c.bpno = x.bpno JOIN meter_master m ON m.id = c.meterid
    LEFT JOIN comp_resp r ON r.comp_id = x.id
    WHERE x.uid = $1 AND x.comp_time BETWEEN $2::timestamp AND $3::timestamp
    ORDER BY x.comp_time
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS getuplink CASCADE;
CREATE FUNCTION getuplink(consid integer, dtfrm varchar, dtto varchar)
RETURNS TABLE(bpno varchar, name varchar, serial varchar, devui varchar, payload_data varchar, fcnt integer, rssi integer,
    snr integer, sf_used integer, payload_id varchar, dttime timestamp) AS $$
    SELECT c.bpno, c.name, m.serial, m.devui, q.payload_data, q.fcnt, q.rssi, q.snr, q.sf_used, q.payload_id, q.dttime
    FROM consumer c JOIN meter_master m ON m.id = c.meterid JOIN quick_view q ON q.devui = m.devui
    WHERE c.id = consid AND q.dttime >= to_date(trim(dtfrm), 'MM/DD/YYYY') AND q.dttime < to_date(trim(dtto), 'MM/DD/YYYY') + 1
    ORDER BY q.dttime DESC
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS getdownlink CASCADE;
CREATE FUNCTION getdownlink(consid integer, dtfrm varchar, dtto varchar)
RETURNS TABLE(bpno varchar, name varchar, serial varchar, devui varchar, req_code varchar, req_name varchar,
    "Resp_msg" varchar, "Resp_id" varchar, req_time timestamp) AS $$
    SELECT c.bpno, c.name, m.serial, m.devui, r.data, r.command, d.resp_msg, d.req_id, r.inserted_time
    FROM consumer c JOIN meter_master m ON m.id = c.meterid JOIN request_data_tbl r ON r.devui = m.devui
    LEFT JOIN LATERAL (SELECT * FROM downlink_deleted d WHERE d.devui = r.devui AND d.req_code = r.data
        AND d.dbdatetime >= r.inserted_time ORDER BY d.dbdatetime LIMIT 1) d ON true
    WHERE c.id = consid AND r.inserted_time >= to_date(trim(dtfrm), 'MM/DD/YYYY') AND r.inserted_time < to_date(trim(dtto), 'MM/DD/YYYY') + 1
    ORDER BY r.inserted_time DESC
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS getpingeddata_mail CASCADE;
CREATE FUNCTION getpingeddata_mail("from" varchar, "to" varchar)
RETURNS TABLE(dttime timestamp, lat float8, lon float8, address text, "DBDATETIME" timestamp, name varchar, bpno varchar,
    devui varchar, serial varchar, rn bigint) AS $$
    SELECT * FROM (
        SELECT q.dttime, c.lat, c.lon, c.address, q.dbdatetime, c.name, c.bpno, m.devui, m.serial,
               row_number() OVER (PARTITION BY m.devui ORDER BY q.dttime DESC) rn
        FROM quick_view q JOIN meter_master m ON m.devui = q.devui JOIN consumer c ON c.meterid = m.id
        WHERE q.dttime BETWEEN $1::timestamp AND $2::timestamp) t
    WHERE t.rn = 1
    ORDER BY t.serial
$$ LANGUAGE sql;
