-- Field-officer monitoring (the global-namespace pages in src/): dashboard logins (device registrations), the HRMS
-- company/branch masters and the officers' location rows the field app sends.

CREATE TABLE IF NOT EXISTS dashboard_login (
    id serial PRIMARY KEY,
    username varchar(50) NOT NULL,
    password varchar(50),
    name varchar(100),
    imei varchar(50),
    logindate timestamp
);

CREATE TABLE IF NOT EXISTS hrms_companymaster (
    pk_clientid serial PRIMARY KEY,
    compcode varchar(50),
    fk_companyid varchar(20),
    active integer DEFAULT 1
);

CREATE TABLE IF NOT EXISTS hrms_branchmaster (
    officetypeid serial PRIMARY KEY,
    officename varchar(100),
    fk_companyid varchar(20)
);

CREATE TABLE IF NOT EXISTS hrms_loc_test (
    id serial PRIMARY KEY,
    company varchar(20),
    branch varchar(20),
    unit_code integer,
    unit_name varchar(100),
    fo_emp_code varchar(20),
    fo_emp_name varchar(100),
    fo_emp_mobile varchar(20),
    fo_emp_email varchar(100),
    designation varchar(50),
    region varchar(50),
    geoloc varchar(60),
    dbdatetime timestamp DEFAULT now()
);

DROP FUNCTION IF EXISTS insupregistration CASCADE;
CREATE FUNCTION insupregistration(id integer, tokenno varchar, name varchar, password varchar, imei varchar)
RETURNS TABLE(issuccess integer) LANGUAGE plpgsql AS $$
BEGIN
    IF insupregistration.id = 0 THEN
        INSERT INTO dashboard_login (username, password, name, imei)
        SELECT tokenno, insupregistration.password, insupregistration.name, insupregistration.imei
        WHERE NOT EXISTS (SELECT 1 FROM dashboard_login d WHERE d.username = tokenno);
    ELSE
        UPDATE dashboard_login d SET username = tokenno, password = insupregistration.password,
            name = insupregistration.name, imei = insupregistration.imei
        WHERE d.id = insupregistration.id;
    END IF;
    RETURN QUERY SELECT CASE WHEN FOUND THEN 1 ELSE 0 END;
END $$;

DROP FUNCTION IF EXISTS fetchmaxappfeedbackrating CASCADE;
CREATE FUNCTION fetchmaxappfeedbackrating(unit_code integer, fo_emp_code varchar)
RETURNS TABLE(id integer, fo_id varchar, fo_name varchar, fo_mobile varchar, fo_site_code integer, geoloc varchar)
LANGUAGE sql AS $$
    SELECT DISTINCT ON (l.fo_emp_code) l.id, l.fo_emp_code, l.fo_emp_name, l.fo_emp_mobile, l.unit_code, l.geoloc
    FROM hrms_loc_test l
    WHERE l.unit_code = fetchmaxappfeedbackrating.unit_code
      AND coalesce(fetchmaxappfeedbackrating.fo_emp_code, '') IN ('', l.fo_emp_code)
    ORDER BY l.fo_emp_code, l.dbdatetime DESC
$$;

DROP FUNCTION IF EXISTS proc_monitoringdatawithcurrentdatewise CASCADE;
CREATE FUNCTION proc_monitoringdatawithcurrentdatewise()
RETURNS TABLE(empcode varchar, employee varchar, branch varchar, timediff text) LANGUAGE sql AS $$
    SELECT DISTINCT ON (l.fo_emp_code) l.fo_emp_code, l.fo_emp_name, l.branch, to_char(now() - l.dbdatetime, 'HH24:MI')
    FROM hrms_loc_test l
    WHERE l.dbdatetime >= current_date
    ORDER BY l.fo_emp_code, l.dbdatetime DESC
$$;

DROP FUNCTION IF EXISTS proc_hrmsunitnameinddl CASCADE;
CREATE FUNCTION proc_hrmsunitnameinddl(cmpcode varchar, branchcode varchar)
RETURNS TABLE(unitname varchar, unitcode integer) LANGUAGE sql AS $$
    SELECT DISTINCT l.unit_name, l.unit_code FROM hrms_loc_test l
    WHERE l.company = cmpcode AND (branchcode IN ('0', '-1') OR l.branch = branchcode)
    ORDER BY 1
$$;

DROP FUNCTION IF EXISTS proc_monitoringdatawithfilter CASCADE;
CREATE FUNCTION proc_monitoringdatawithfilter(companycode varchar, branchcode varchar, unitcode varchar)
RETURNS TABLE(empcode varchar, empname varchar, designation varchar, region varchar, timediff text) LANGUAGE sql AS $$
    SELECT DISTINCT ON (l.fo_emp_code) l.fo_emp_code, l.fo_emp_name, l.designation, l.region, to_char(make_interval(secs => extract(epoch FROM now() - l.dbdatetime)), 'HH24:MI')
    FROM hrms_loc_test l JOIN hrms_companymaster c ON c.fk_companyid = l.company
    WHERE c.pk_clientid::text = companycode
      AND (branchcode IN ('0', '-1') OR l.branch = branchcode)
      AND (unitcode !~ '^[0-9]+$' OR l.unit_code::text = unitcode)
    ORDER BY l.fo_emp_code, l.dbdatetime DESC
$$;

DROP FUNCTION IF EXISTS fetchfodetail CASCADE;
CREATE FUNCTION fetchfodetail(empcode varchar)
RETURNS TABLE(fo_emp_name varchar, fo_emp_mobile varchar, fo_emp_email varchar) LANGUAGE sql AS $$
    SELECT l.fo_emp_name, l.fo_emp_mobile, l.fo_emp_email FROM hrms_loc_test l
    WHERE l.fo_emp_code = empcode ORDER BY l.dbdatetime DESC LIMIT 1
$$;
