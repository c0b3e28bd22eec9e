-- The laboratory's database (pathology.mdb), a SQLite file that the build makes from this script.
-- The laboratory's name lines (ss_line1..ss_line4) and financial year (ss_frmy, ss_toy) are set in system_setting below.
create table system_setting (ss_id integer primary key, ss_line1 text, ss_line2 text, ss_line3 text, ss_line4 text,
  ss_frmy datetime, ss_toy datetime, ss_sc text, ss_company text, ss_name text);
insert into system_setting values (1, 'TELMENIA PATHOLOGY LABORATORY', 'Main Road', 'Near City Hospital', 'Phone: 0000000000',
  strftime('%Y-01-01 00:00:00', 'now'), strftime('%Y-12-31 00:00:00', 'now'), '', '', '');

create table user_master (um_code integer primary key, um_name text, um_type text);
insert into user_master values (1, 'ADMIN', 'ADMIN');
insert into user_master values (2, 'USER', 'USER');

create table user_access (ua_id integer primary key autoincrement, ua_um_code integer, ua_um_name text,
  ua_etm integer, ua_rnm integer, ua_pam integer, ua_dom integer, ua_dtm integer, ua_dgm integer, ua_pbg integer,
  ua_pre integer, ua_rde integer, ua_bcr integer, ua_dcr integer, ua_dcm integer, ua_dar integer, ua_coll integer,
  ua_anu integer, ua_cpw integer, ua_uas integer, ua_bak integer, ua_res integer, ua_doc_sign integer, ua_rd integer,
  ua_srh integer);

create table report_name_master (rnm_code text primary key, rnm_name text, rnm_rate numeric, rnm_type text);
create table group_master (gm_code text primary key, gm_name text, gm_rnm_code text, gm_rate numeric);
create table diagnostic_master (dgm_id integer primary key autoincrement, dgm_name text, dgm_bas text, dgm_pwr text,
  dgm_sub text, dgm_unit text, dgm_range text, dgm_method text, dgm_rate numeric);
create table diagnostic_details (dgd_id integer primary key autoincrement, dgd_dgm_id integer, dgd_gm_code text);

create table doctor_master (dm_code text primary key, dm_name text, dm_comm numeric);
create table doctor_comm_master (dcm_code text primary key, dcm_date datetime, dcm_dm_code text);
create table doctor_comm_details (dcd_id integer primary key autoincrement, dcd_dcm_code text, dcd_rnm_code text, dcd_comm numeric);

create table patient_master (pam_code text primary key, pam_name text);
create table billing_master (bm_code text primary key, bm_date datetime, bm_pam_code text, bm_dm_code text,
  bm_tot_amt numeric, bm_discAmt numeric, bm_payAmt numeric, bm_paidAmt numeric, bm_payMode text);
create table billing_details (bd_id integer primary key autoincrement, bd_bm_code text, bd_rnm_code text, bd_amt numeric,
  bd_rpt_done text, bd_sign text, bd_rpt_deliv text);
create table result_details (rd_id integer primary key autoincrement, rd_bm_code text, rd_rnm_code text, rd_dgm_id integer, rd_result text);
