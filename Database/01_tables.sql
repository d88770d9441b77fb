-- The lora database's tables, in PostgreSQL's dialect: the columns of the mapped entity classes
-- (names lower-cased: the SQL Server stand-in folds [Name] to name) and the login's users.

CREATE TABLE user_master (
    id serial PRIMARY KEY,
    userid varchar(50) NOT NULL UNIQUE,
    password varchar(50) NOT NULL,
    name varchar(100),
    roleid integer NOT NULL,
    orgid varchar(20),
    stateid integer,
    distid integer
);

CREATE TABLE elvevio_rech_det (
    id serial PRIMARY KEY,
    gpart varchar(40),
    duedt varchar(10),
    transaction_id varchar(40),
    pay_dt varchar(10),
    payment_time varchar(10),
    due_amnt varchar(18),
    flag boolean,
    dbdttime timestamp,
    type char(1),
    exp_gas float8
);

CREATE TABLE send_comm_req_resp (
    id serial PRIMARY KEY,
    cnt integer,
    pushdata text,
    resp_tot_rec integer,
    resp_succ_cnt integer,
    resp_fail_cnt integer,
    response text,
    req_type varchar(100),
    system_type varchar(100),
    dbdatetime timestamp
);

CREATE TABLE emi_schedule (
    id serial PRIMARY KEY,
    bpno varchar(20),
    duedt timestamp,
    amount float8,
    descrip varchar(100),
    sequence integer
);

CREATE TABLE pendency (
    id serial PRIMARY KEY,
    alloted integer,
    prev_pend integer,
    total integer,
    completed integer,
    pending integer,
    remark text,
    dbdatetime timestamp
);

CREATE TABLE ng_data (
    id serial PRIMARY KEY,
    devui varchar(25),
    payloadtime varchar(50),
    payloaddata varchar(100),
    used_gas float8,
    rem_gas float8,
    cons_id integer,
    dbdatetime timestamp,
    valve_status varchar(6),
    lith_status varchar(12),
    volt varchar(12)
);

CREATE TABLE conflict_meter_register (
    id serial PRIMARY KEY,
    old_bpno varchar(20),
    new_bpno varchar(20),
    meter_no varchar(20),
    dbdatetime timestamp
);

CREATE TABLE meter_master (
    id serial PRIMARY KEY,
    devui varchar(100),
    serial varchar(100),
    char_per_unit float8,
    mul_factor float8,
    water_false_gas_true smallint,
    lrid varchar(25),
    appeui varchar(25),
    appkey varchar(100)
);

CREATE TABLE rfc_consumer (
    id serial PRIMARY KEY,
    bpno varchar(100),
    rfc_false_em_true_p integer,
    dbdatetime timestamp
);

CREATE TABLE orgnization (
    orgid varchar(100),
    orgname varchar(100)
);

CREATE TABLE quick_view (
    id serial PRIMARY KEY,
    devui varchar(20),
    dttime timestamp,
    payload_data varchar(100),
    fcnt integer,
    port integer,
    rssi integer,
    snr integer,
    sf_used integer,
    payload_id varchar(20),
    is_decrypt boolean,
    dbdatetime timestamp,
    reading varchar(20),
    cons_id integer
);

CREATE TABLE request_data_tbl (
    id serial PRIMARY KEY,
    devui varchar(20),
    command varchar(20),
    data varchar(50),
    inserted_time timestamp,
    flag boolean,
    dash1_else0 smallint
);

CREATE TABLE downlink_deleted (
    id bigserial PRIMARY KEY,
    devui varchar(30),
    req_name varchar(20),
    req_id varchar(50),
    req_code varchar(100),
    resp_msg varchar(500),
    status varchar(10),
    dbdatetime timestamp
);

CREATE TABLE failed_recharge_status (
    id serial PRIMARY KEY,
    status varchar(100),
    rech_id integer,
    msg varchar(500)
);

CREATE TABLE raw_data (
    rowid serial PRIMARY KEY,
    devui varchar(25),
    payloadtime varchar(50),
    payloaddata varchar(100),
    payloadfcnt varchar(25),
    payloadport integer,
    payloadrssi varchar(10),
    payloadsnr integer,
    payloadsf_used integer,
    payloadid varchar(25),
    ispayloaddecrypted varchar(15),
    recordinserttime timestamp,
    reading varchar(20),
    devaddr varchar(20)
);

CREATE TABLE complaints (
    id serial PRIMARY KEY,
    sender_name varchar(30),
    descr varchar(500),
    comp_time timestamp,
    bpno varchar(10),
    img_data text,
    uid integer,
    subject varchar(200)
);

CREATE TABLE user_webapi (
    id serial PRIMARY KEY,
    uid varchar(50),
    pwd varchar(50)
);

CREATE TABLE comp_resp (
    id serial PRIMARY KEY,
    comp_id integer,
    responser_name varchar(100),
    reply_msg text,
    reply_time timestamp
);

CREATE TABLE meterreplace (
    id serial PRIMARY KEY,
    bpno varchar(20),
    oldmeterno varchar(20),
    oldindex float8,
    newmeter varchar(20),
    newindex float8,
    replacedatetime varchar(20),
    dbdatetime timestamp,
    remaingas float8,
    reason varchar(200)
);

CREATE TABLE area_tbl (
    id serial PRIMARY KEY,
    name varchar(100),
    pincode varchar(100),
    dist_id integer
);

CREATE TABLE state (
    state_id smallserial PRIMARY KEY,
    state_name varchar(25) NOT NULL,
    active char(1) NOT NULL,
    countryid integer
);

CREATE TABLE districmaster (
    id serial PRIMARY KEY,
    distric_name varchar(100),
    stateid integer NOT NULL
);

CREATE TABLE daily_cons (
    id serial PRIMARY KEY,
    cons_id integer,
    devui varchar(25),
    dttime timestamp,
    ini_gas float8,
    fin_gas float8,
    cons float8
);

CREATE TABLE consumer (
    id serial PRIMARY KEY,
    cons_no varchar(100),
    bpno varchar(100),
    name varchar(100),
    address text,
    pincode varchar(100),
    mob_no bigint,
    email varchar(100),
    stateid integer,
    districtid integer,
    meterid integer NOT NULL,
    orgid varchar(100),
    active boolean,
    versionb1 varchar(100),
    versionb2 varchar(100),
    dbdatetime timestamp,
    taping_status integer,
    lat float8,
    lon float8
);

