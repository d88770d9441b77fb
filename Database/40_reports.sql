-- Consumption, EDI and recharge reports. A consid that is not a number ("Select") means every consumer of the pincode.

CREATE TABLE IF NOT EXISTS edi_deduction (
    id serial PRIMARY KEY,
    cons_id integer,
    dttime timestamp,
    before_deduct_read varchar(10),
    after_deduct_read varchar(10),
    per_day_amnt integer
);

DROP FUNCTION IF EXISTS getcons CASCADE;
CREATE FUNCTION getcons(consid integer, dtfrm varchar, dtto varchar)
RETURNS TABLE("NAME" varchar, "BPNO" varchar, "I_READ" float8, "F_READ" float8, "C_READ" float8, "DTTIME" varchar, "CDATE" timestamp) AS $$
    SELECT c.name, c.bpno, min(d.ini_gas), max(d.fin_gas), sum(d.cons), to_char(d.dttime::date, 'DD/MM/YYYY')::varchar, d.dttime::date::timestamp
    FROM consumer c JOIN daily_cons d ON d.cons_id = c.id
    WHERE c.id = $1 AND d.dttime >= to_date(trim($2), 'MM/DD/YYYY') AND d.dttime < to_date(trim($3), 'MM/DD/YYYY') + 1
    GROUP BY c.name, c.bpno, d.dttime::date ORDER BY d.dttime::date
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS getcumlative_report CASCADE;
CREATE FUNCTION getcumlative_report(consid varchar, stdate timestamp, pincode varchar)
RETURNS TABLE(bpno varchar, dbdatetime timestamp, dttime timestamp, used_gas float8, serial varchar) AS $$
    SELECT c.bpno, c.dbdatetime, max(d.dttime), sum(d.cons), m.serial
    FROM consumer c JOIN meter_master m ON m.id = c.meterid LEFT JOIN daily_cons d ON d.cons_id = c.id AND d.dttime <= $2
    WHERE CASE WHEN $1 ~ '^[0-9]+$' THEN c.id = $1::integer ELSE c.pincode = $3 END
    GROUP BY c.id, m.serial ORDER BY c.bpno
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS get_datalog_report CASCADE;
CREATE FUNCTION get_datalog_report(cons_id integer, "from" varchar, "to" varchar)
RETURNS TABLE(bpno varchar, devui varchar, dttime timestamp, payload_data varchar, fcnt integer, rssi integer, snr integer, sf_used integer,
    used_gas float8, remain_gas float8, valve_status varchar, lith_status varchar, volt varchar, act_read float8) AS $$
    SELECT c.bpno, q.devui, q.dttime, q.payload_data, q.fcnt, q.rssi, q.snr, q.sf_used, n.used_gas, n.rem_gas,
           coalesce(n.valve_status, 'NA'), coalesce(n.lith_status, 'NA'), coalesce(n.volt, 'NA'), nullif(q.reading, '')::float8
    FROM consumer c JOIN meter_master m ON m.id = c.meterid JOIN quick_view q ON q.devui = m.devui
    LEFT JOIN ng_data n ON n.devui = q.devui AND n.payloaddata = q.payload_data
    WHERE c.id = $1 AND q.dttime >= to_date(trim($2), 'MM/DD/YYYY') AND q.dttime < to_date(trim($3), 'MM/DD/YYYY') + 1
    ORDER BY q.dttime
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS edireport CASCADE;
CREATE FUNCTION edireport(consid integer, dtfrm varchar, dtto varchar)
RETURNS TABLE(bpno varchar, name varchar, "BEFORE_DEDUCT_READ" varchar, "AFTER_DEDUCT_READ" varchar, deduct_read float8,
    dttime timestamp, per_day_amnt integer) AS $$
    SELECT c.bpno, c.name, e.before_deduct_read, e.after_deduct_read, e.before_deduct_read::float8 - e.after_deduct_read::float8,
           e.dttime, e.per_day_amnt
    FROM consumer c JOIN edi_deduction e ON e.cons_id = c.id
    WHERE c.id = $1 AND e.dttime >= to_date(trim($2), 'MM/DD/YYYY') AND e.dttime < to_date(trim($3), 'MM/DD/YYYY') + 1
    ORDER BY e.dttime
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS edicumlative_report CASCADE;
CREATE FUNCTION edicumlative_report(consid varchar, stdate timestamp, pincode varchar)
RETURNS TABLE(bpno varchar, name varchar, "BEFORE_DEDUCT_READ" varchar, "AFTER_DEDUCT_READ" varchar, deduct_read float8,
    dttime timestamp, per_day_amnt integer) AS $$
    SELECT c.bpno, c.name, (array_agg(e.before_deduct_read ORDER BY e.dttime))[1], (array_agg(e.after_deduct_read ORDER BY e.dttime DESC))[1],
           sum(e.before_deduct_read::float8 - e.after_deduct_read::float8), max(e.dttime), (array_agg(e.per_day_amnt ORDER BY e.dttime DESC))[1]
    FROM consumer c JOIN edi_deduction e ON e.cons_id = c.id AND e.dttime <= $2
    WHERE CASE WHEN $1 ~ '^[0-9]+$' THEN c.id = $1::integer ELSE c.pincode = $3 END
    GROUP BY c.id ORDER BY c.bpno
$$ LANGUAGE sql;

-- Each credit (a recharge) with the debit of the same transaction ('D'), if any.
DROP FUNCTION IF EXISTS recon_report CASCADE;
CREATE FUNCTION recon_report(pincode varchar, consid varchar, dtfrm varchar, dtto varchar)
RETURNS TABLE(bpno varchar, name varchar, serial varchar, gas float8, creditdttime timestamp, debitdttime timestamp) AS $$
    SELECT c.bpno, c.name, m.serial, r.exp_gas, r.dbdttime, d.dbdttime
    FROM consumer c JOIN meter_master m ON m.id = c.meterid
    JOIN elvevio_rech_det r ON r.gpart = c.bpno AND r.type IS DISTINCT FROM 'D'
    LEFT JOIN elvevio_rech_det d ON d.gpart = r.gpart AND d.transaction_id = r.transaction_id AND d.type = 'D'
    WHERE CASE WHEN $2 ~ '^[0-9]+$' THEN c.id = $2::integer ELSE c.pincode = $1 END
      AND r.dbdttime >= to_date(trim($3), 'MM/DD/YYYY') AND r.dbdttime < to_date(trim($4), 'MM/DD/YYYY') + 1
    ORDER BY r.dbdttime
$$ LANGUAGE sql;

-- Each EMI instalment is deducted from the first recharge on or after its due date.
DROP FUNCTION IF EXISTS emided_rows CASCADE;
CREATE FUNCTION emided_rows(consid varchar, pincode varchar, stdate varchar, eddate varchar)
RETURNS TABLE(id integer, name varchar, bpno varchar, alloted_rech_amt float8, emi_amt float8, rech_amt float8, dbdttime varchar,
    transaction_id varchar) AS $$
    SELECT c.id, c.name, c.bpno, r.due_amnt::float8 - e.amount, e.amount, r.due_amnt::float8,
           to_char(r.dbdttime, 'DD/MM/YYYY HH12:MI AM')::varchar, r.transaction_id
    FROM consumer c JOIN emi_schedule e ON e.bpno = c.bpno
    JOIN LATERAL (SELECT * FROM elvevio_rech_det x WHERE x.gpart = e.bpno AND x.type IS DISTINCT FROM 'D' AND x.dbdttime >= e.duedt ORDER BY x.dbdttime LIMIT 1) r ON true
    WHERE CASE WHEN $1 ~ '^[0-9]+$' THEN c.id = $1::integer ELSE c.pincode = $2 END
      AND r.dbdttime >= $3::date AND r.dbdttime < $4::date + 1
    ORDER BY r.dbdttime
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS emidedrep CASCADE;
CREATE FUNCTION emidedrep(consid varchar, pincode varchar, stdate varchar, eddate varchar) RETURNS SETOF refcursor AS $$
DECLARE a refcursor; b refcursor;
BEGIN
    OPEN a FOR SELECT * FROM emided_rows($1, $2, $3, $4);
    RETURN NEXT a;
    OPEN b FOR SELECT count(*)::integer AS cnt, sum(emi_amt) AS tot FROM emided_rows($1, $2, $3, $4);
    RETURN NEXT b;
END $$ LANGUAGE plpgsql;
