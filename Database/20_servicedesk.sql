DROP FUNCTION IF EXISTS com_resp_proc CASCADE;
CREATE FUNCTION com_resp_proc()
RETURNS TABLE(name varchar, bpno varchar, descr varchar, comp_time timestamp, reply_msg text, reply_time timestamp, id integer)
LANGUAGE sql AS $$
    SELECT c.name, m.bpno, m.descr, m.comp_time, r.reply_msg, r.reply_time, m.id
    FROM complaints m LEFT JOIN consumer c ON c.bpno = m.bpno LEFT JOIN comp_resp r ON r.comp_id = m.id
    ORDER BY m.id DESC
$$;

DROP FUNCTION IF EXISTS get_com_resp_det CASCADE;
CREATE FUNCTION get_com_resp_det(id integer)
RETURNS TABLE(sender_name varchar, bpno varchar, descr varchar, comp_time timestamp, reply_msg text, reply_time timestamp,
              id integer, responser_name varchar, name varchar)
LANGUAGE sql AS $$
    SELECT m.sender_name, m.bpno, m.descr, m.comp_time, coalesce(r.reply_msg, ''), r.reply_time, m.id, r.responser_name, c.name
    FROM complaints m LEFT JOIN consumer c ON c.bpno = m.bpno LEFT JOIN comp_resp r ON r.comp_id = m.id
    WHERE m.id = $1
$$;

DROP FUNCTION IF EXISTS getmeterdetailforreplace CASCADE;
CREATE FUNCTION getmeterdetailforreplace(bpno varchar)
RETURNS TABLE(id integer, serial varchar, used_gas float8, remain_gas float8)
LANGUAGE sql AS $$
    SELECT m.id, m.serial, n.used_gas, n.rem_gas
    FROM consumer c JOIN meter_master m ON m.id = c.meterid
    LEFT JOIN LATERAL (SELECT used_gas, rem_gas FROM ng_data WHERE devui = m.devui ORDER BY id DESC LIMIT 1) n ON true
    WHERE c.bpno = $1
$$;

DROP FUNCTION IF EXISTS getreplacemeterconsumer CASCADE;
CREATE FUNCTION getreplacemeterconsumer()
RETURNS TABLE(id integer, bpno varchar, oldmeterno varchar, oldindex float8, newmeter varchar, newindex float8,
              replacedatetime varchar, remaingas float8, reason varchar)
LANGUAGE sql AS $$
    SELECT id, bpno, oldmeterno, oldindex, newmeter, newindex, coalesce(replacedatetime, ''), remaingas, reason
    FROM meterreplace ORDER BY id DESC
$$;

DROP FUNCTION IF EXISTS fetchconsumerforwatertaping CASCADE;
CREATE FUNCTION fetchconsumerforwatertaping()
RETURNS TABLE(id integer, bpno varchar, name varchar, address text)
LANGUAGE sql AS $$
    SELECT c.id, c.bpno, c.name, c.address
    FROM consumer c JOIN meter_master m ON m.id = c.meterid
    WHERE m.water_false_gas_true = 0 ORDER BY c.id DESC
$$;

DROP FUNCTION IF EXISTS inswatertapingstatus CASCADE;
CREATE FUNCTION inswatertapingstatus(bpno varchar, tapingstatus integer)
RETURNS TABLE(successmsg integer)
LANGUAGE sql AS $$
    WITH u AS (UPDATE consumer c SET taping_status = $2 WHERE c.bpno = $1 RETURNING 1)
    SELECT count(*)::integer FROM u
$$;
