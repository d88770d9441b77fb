-- Mailers (Non_Report_Meter_Mail, OBDAVIO_RechargeStatusMail, Zero_cons_mail, field/Automailer) and the ERP push (LoraAPI.Upload_Commission_Q).

DROP FUNCTION IF EXISTS non_report_meter_mail() CASCADE;
CREATE FUNCTION non_report_meter_mail()
RETURNS TABLE("BP_No" varchar, "Name" varchar, "Meter_No" varchar, "DevEUI" varchar, "Last_Report" timestamp) AS $$
    SELECT c.bpno, c.name, m.serial, m.devui, (SELECT max(q.dttime) FROM quick_view q WHERE q.devui = m.devui)
    FROM consumer c JOIN meter_master m ON m.id = c.meterid
    WHERE c.active AND NOT EXISTS (SELECT 1 FROM quick_view q WHERE q.devui = m.devui AND q.dttime::date = current_date - 1)
    ORDER BY c.bpno
$$ LANGUAGE sql;

DROP FUNCTION IF EXISTS pendingrechargemail_obdavio() CASCADE;
CREATE FUNCTION pendingrechargemail_obdavio() RETURNS SETOF refcursor AS $$
DECLARE a refcursor; b refcursor;
BEGIN
    OPEN a FOR SELECT r.gpart AS "BP_No", c.name AS "Name", r.transaction_id AS "Transaction_ID", r.due_amnt AS "Amount",
            r.pay_dt AS "Pay_Date", r.dbdttime AS "Recharge_Time"
        FROM elvevio_rech_det r LEFT JOIN consumer c ON c.bpno = r.gpart
        WHERE NOT coalesce(r.flag, false) AND r.type IS DISTINCT FROM 'D' AND r.dbdttime::date = current_date - 1 ORDER BY r.dbdttime;
    RETURN NEXT a;
    OPEN b FOR SELECT count(*)::int FROM elvevio_rech_det WHERE NOT coalesce(flag, false) AND type IS DISTINCT FROM 'D' AND dbdttime::date = current_date - 1;
    RETURN NEXT b;
END $$ LANGUAGE plpgsql;

DROP VIEW IF EXISTS zero_cons_5days CASCADE;
CREATE VIEW zero_cons_5days AS
    SELECT c.bpno AS "BP_No", c.name AS "Name", c.mob_no AS "Mobile", m.serial AS "Meter_No",
           min(d.dttime)::date AS "From", max(d.dttime)::date AS "To"
    FROM daily_cons d JOIN consumer c ON c.id = d.cons_id LEFT JOIN meter_master m ON m.id = c.meterid
    WHERE d.cons = 0 AND d.dttime::date BETWEEN current_date - 5 AND current_date - 1
    GROUP BY c.id, m.serial HAVING count(DISTINCT d.dttime::date) = 5;

DROP FUNCTION IF EXISTS zero_cons_mail() CASCADE;
CREATE FUNCTION zero_cons_mail() RETURNS SETOF refcursor AS $$
DECLARE a refcursor; b refcursor;
BEGIN
    OPEN a FOR SELECT * FROM zero_cons_5days ORDER BY "BP_No";
    RETURN NEXT a;
    OPEN b FOR SELECT count(*)::int FROM zero_cons_5days;
    RETURN NEXT b;
END $$ LANGUAGE plpgsql;

DROP FUNCTION IF EXISTS daily_comm_mail(timestamp) CASCADE;
CREATE FUNCTION daily_comm_mail(dt timestamp) RETURNS SETOF refcursor AS $$
DECLARE a refcursor; b refcursor;
BEGIN
    OPEN a FOR SELECT c.bpno AS "BP_No", c.name AS "Name", c.address AS "Address", m.serial AS "Meter_No", m.devui AS "DevEUI",
            c.dbdatetime AS "Commissioned_On"
        FROM consumer c JOIN meter_master m ON m.id = c.meterid
        WHERE c.dbdatetime >= dt::date - interval '1 month' AND c.dbdatetime < dt::date + 1 ORDER BY c.dbdatetime;
    RETURN NEXT a;
    OPEN b FOR SELECT count(*)::int FROM consumer c JOIN meter_master m ON m.id = c.meterid
        WHERE c.dbdatetime >= dt::date - interval '1 month' AND c.dbdatetime < dt::date + 1;
    RETURN NEXT b;
END $$ LANGUAGE plpgsql;

-- Records: the commissionings (consumer with its meter) saved since the last push.
DROP FUNCTION IF EXISTS sendcommissioning_api() CASCADE;
CREATE FUNCTION sendcommissioning_api() RETURNS SETOF refcursor AS $$
DECLARE a refcursor; b refcursor;
    since timestamp := coalesce((SELECT max(dbdatetime) FROM send_comm_req_resp WHERE req_type = 'COMM'), '-infinity');
BEGIN
    OPEN a FOR SELECT c.bpno AS "BP_No", m.serial AS "Meter_No", m.devui AS "DevEUI", to_char(c.dbdatetime, 'YYYY-MM-DD') AS "Comm_Date"
        FROM consumer c JOIN meter_master m ON m.id = c.meterid WHERE c.dbdatetime > since ORDER BY c.id;
    RETURN NEXT a;
    OPEN b FOR SELECT count(*)::int FROM consumer c JOIN meter_master m ON m.id = c.meterid WHERE c.dbdatetime > since;
    RETURN NEXT b;
END $$ LANGUAGE plpgsql;
