-- PrireVia database, part 1 of 3: tables.
--
-- Run the scripts in name order (01_tables.sql, 02_views.sql, 03_rows.sql) inside an empty
-- database named PrireVia; GO separates the batches (sqlcmd / SSMS). Creating the database is
-- the administrator's step, with a Cyrillic default collation, because the program sends
-- Cyrillic text as non-N literals ('Так', 'Прості', every value it writes):
--
--     CREATE DATABASE PrireVia COLLATE Cyrillic_General_CI_AS;
--
-- The views (02_views.sql) use STRING_AGG, so SQL Server 2017 or later is needed.
--
-- Conventions, as the program uses the columns:
--   * <prefix>_id int IDENTITY keys; the program reads a new id back with max(<key>) filtered
--     by <prefix>_operator (the t_user.u_id who wrote the row).
--   * 0/1 flags are int (the program compares them with '1' / '0').
--   * share and vote counts are decimal(18,0): they go to the program and back as text.
--   * every optional column is NULL-able: the program writes an empty value as NULL.
--   * a foreign key (REFERENCES ... ON DELETE CASCADE) is declared only where the program
--     deletes a parent row and relies on its children going with it; other references are
--     plain int columns.

-- Options: opt_user is a login or 'all' (program-wide settings such as the database version).
CREATE TABLE t_options (
    opt_user nvarchar(100) NOT NULL,
    opt_name nvarchar(100) NOT NULL,
    opt_value nvarchar(255) NULL
)
GO

-- Users. Column order matters: BuildCBList('t_user ...') shows column 1 for the value in
-- column 0. u_password is HashBytes('MD5', '<password>') over the varchar password.
CREATE TABLE t_user (
    u_id int IDENTITY(1,1) PRIMARY KEY,
    u_pib nvarchar(255) NOT NULL,
    u_login nvarchar(100) NOT NULL,
    u_password varbinary(16) NULL,
    u_is_active int NOT NULL,
    u_phone nvarchar(100) NULL,
    u_email nvarchar(100) NULL,
    u_create_datetime datetime NULL,
    u_update_datetime datetime NULL,
    u_operator int NULL
)
GO

CREATE TABLE t_rb_role (
    role_id int IDENTITY(1,1) PRIMARY KEY,
    role_name nvarchar(100) NOT NULL
)
GO

CREATE TABLE t_user_role (
    u_id int NOT NULL,
    role_id int NOT NULL
)
GO

-- Access of roles and of phase executors to forms and controls (cMisc.RoleAccess). Both tables
-- have the same column layout: the program reads them with SELECT * ... UNION SELECT *.
CREATE TABLE t_rb_role_access (
    role_id int NOT NULL,
    ra_form_name nvarchar(100) NOT NULL,
    ra_object_name nvarchar(100) NOT NULL,
    ra_is_active int NOT NULL,
    ra_is_visible int NOT NULL
)
GO

CREATE TABLE t_rb_phase_access (
    p_id int NOT NULL,
    pa_form_name nvarchar(100) NOT NULL,
    pa_object_name nvarchar(100) NOT NULL,
    pa_is_active int NOT NULL,
    pa_is_visible int NOT NULL
)
GO

-- Files (templates, attachments, licence files).
CREATE TABLE t_file (
    f_id int IDENTITY(1,1) PRIMARY KEY,
    f_content varbinary(max) NULL,
    f_name nvarchar(255) NOT NULL,
    f_type nvarchar(50) NOT NULL,
    f_size bigint NULL,
    f_create_datetime datetime NULL,
    f_operator int NULL
)
GO

-- ---------------------------------------------------------------- reference tables

-- Shareholder-count classes of an issuer; sc_name must equal the licence's issuer_shc.
CREATE TABLE t_rb_shareholders_counts (
    sc_id int PRIMARY KEY,
    sc_name nvarchar(50) NOT NULL
)
GO

-- Meeting type (annual / extraordinary): read by position, id then name. The name is a plural
-- adjective: the reports replace its last letter with 'их'.
CREATE TABLE t_rb_zza_type1 (
    zt_id int PRIMARY KEY,
    zt_name nvarchar(100) NOT NULL
)
GO

-- Convening procedure of a meeting (t_zza.zza_type2 = t_rb_phase.p_zza_type).
CREATE TABLE t_rb_zza_type2 (
    zt_id int PRIMARY KEY,
    zt_name nvarchar(255) NOT NULL
)
GO

-- Who initiated the meeting: read by position, id then name.
CREATE TABLE t_rb_initiator (
    i_id int PRIMARY KEY,
    i_name nvarchar(255) NOT NULL
)
GO

-- Preparation phases of a meeting, per convening procedure; p_term is days before the meeting.
CREATE TABLE t_rb_phase (
    p_id int IDENTITY(1,1) PRIMARY KEY,
    p_name nvarchar(255) NOT NULL,
    p_zza_type int NOT NULL,
    p_term int NOT NULL,
    p_term_before_phase int NULL,
    p_num int NULL,
    p_default_executor int NULL
)
GO

-- Document types: dt_purpose 't_zza' (documents of a meeting, table_id = zza_id) or
-- 't_agenda_decision' (attachments of a draft decision, table_id = ad_id).
CREATE TABLE t_rb_document_type (
    dt_id int IDENTITY(1,1) PRIMARY KEY,
    dt_caption nvarchar(255) NOT NULL,
    dt_purpose nvarchar(50) NOT NULL,
    dt_name nvarchar(100) NOT NULL
)
GO

-- Template types; tt_name is the name the program looks templates up by.
CREATE TABLE t_rb_template_type (
    tt_id int IDENTITY(1,1) PRIMARY KEY,
    tt_name nvarchar(100) NOT NULL,
    tt_caption nvarchar(255) NOT NULL
)
GO

-- Voting procedures of a sub-question; 'bulletin' (ap_id 1) is voting with ballots.
CREATE TABLE t_rb_agenda_procedure (
    ap_id int PRIMARY KEY,
    ap_caption nvarchar(255) NOT NULL,
    ap_name nvarchar(50) NOT NULL,
    ap_is_default int NOT NULL
)
GO

-- Kinds of candidates for the supervisory board (shown in the candidate's questionnaire).
CREATE TABLE t_rb_sb_members (
    sbm_id int PRIMARY KEY,
    sbm_name nvarchar(255) NOT NULL
)
GO

-- Reasons why a ballot is not counted; e_id NULL = shared by all issuers, ibr_shown = 1 =
-- printed on the ballot, ibr_is_cumulative = 1 = only for cumulative voting.
CREATE TABLE t_rb_illegal_bulletin_reason (
    ibr_id int IDENTITY(1,1) PRIMARY KEY,
    ibr_text nvarchar(255) NOT NULL,
    e_id int NULL,
    ibr_shown int NOT NULL,
    ibr_is_cumulative int NOT NULL
)
GO

-- Power-of-attorney wordings offered at registration.
CREATE TABLE t_rb_poa_template (
    poa_id int IDENTITY(1,1) PRIMARY KEY,
    poa_short_name nvarchar(100) NULL,
    poa_name nvarchar(max) NULL
)
GO

-- ---------------------------------------------------------------- issuers and licences

CREATE TABLE t_emitent (
    e_id int IDENTITY(1,1) PRIMARY KEY,
    e_edrpou nvarchar(10) NOT NULL,
    sc_id int NOT NULL,
    e_create_datetime datetime NULL,
    e_operator int NULL
)
GO

-- Attribute sets of an issuer; a meeting keeps the set it was held with (t_zza.ea_id).
CREATE TABLE t_emitent_attributes (
    ea_id int IDENTITY(1,1) PRIMARY KEY,
    e_id int NOT NULL,
    ea_name nvarchar(500) NOT NULL,
    ea_name_s nvarchar(255) NULL,
    ea_name_genitive nvarchar(500) NULL,
    ea_type int NULL,
    ea_capital decimal(18,2) NOT NULL DEFAULT 0,
    ea_phone nvarchar(100) NULL,
    ea_ur_post_index nvarchar(50) NULL,
    ea_ur_town nvarchar(255) NULL,
    ea_ur_street nvarchar(255) NULL,
    ea_ur_address nvarchar(500) NULL,
    ea_fiz_post_index nvarchar(50) NULL,
    ea_fiz_town nvarchar(255) NULL,
    ea_fiz_street nvarchar(255) NULL,
    ea_fiz_address nvarchar(500) NULL,
    ea_can_prolong_registration int NULL,
    ea_can_annul_registration int NULL,
    ea_quorum_prec int NULL,
    ea_count_prec int NULL,
    ea_create_datetime datetime NULL,
    ea_operator int NULL
)
GO

-- Columns of the report of registered shareholders, per attribute set.
CREATE TABLE t_reg_report_field (
    ea_id int NOT NULL,
    rf_num int NOT NULL,
    rf_name nvarchar(100) NOT NULL,
    rf_caption nvarchar(255) NULL
)
GO

-- Share issues of an issuer; s_type 0 = ordinary, 1 = preference.
CREATE TABLE t_share (
    s_id int IDENTITY(1,1) PRIMARY KEY,
    e_id int NOT NULL,
    s_isin nvarchar(12) NULL,
    s_type int NOT NULL,
    s_class nvarchar(50) NULL,
    s_number decimal(18,0) NULL,
    s_face_value decimal(18,6) NULL,
    s_state_registration_date datetime NULL,
    s_state_registration_organ nvarchar(255) NULL,
    s_state_date_of_issue datetime NULL,
    s_annuled_date datetime NULL,
    s_all_shares_voting int NULL,
    s_create_datetime datetime NULL,
    s_update_datetime datetime NULL,
    s_operator int NULL
)
GO

-- Licences loaded from signed licence files; dates are kept as the dd.MM.yyyy text of the file.
CREATE TABLE t_licence (
    l_id int IDENTITY(1,1) PRIMARY KEY,
    licence_id int NOT NULL,
    licence_type int NULL,
    licence_gms_date nvarchar(10) NULL,
    licence_gms_available int NULL,
    licence_gms_first nvarchar(10) NULL,
    licence_gms_last nvarchar(10) NULL,
    user_id nvarchar(255) NULL,
    issuer_edrpou nvarchar(10) NULL,
    issuer_name nvarchar(500) NULL,
    issuer_shc nvarchar(50) NULL,
    sh_shares decimal(18,0) NULL,
    sh_par_value decimal(18,6) NULL,
    sh_isin nvarchar(12) NULL,
    supported_versions_names nvarchar(255) NULL,
    f_id int NULL,
    l_create_datetime datetime NULL,
    l_operator int NULL
)
GO

-- Governing bodies of an issuer elected by cumulative voting.
CREATE TABLE t_organ (
    o_id int IDENTITY(1,1) PRIMARY KEY,
    e_id int NOT NULL,
    o_name nvarchar(255) NOT NULL,
    o_ps_count int NOT NULL,
    o_is_collective int NULL,
    o_is_active int NULL
)
GO

CREATE TABLE t_public_servant_position (
    psp_id int IDENTITY(1,1) PRIMARY KEY,
    psp_name nvarchar(255) NOT NULL,
    psp_organ int NOT NULL,
    psp_is_active int NULL
)
GO

-- Holders of positions in governing bodies (read through v_public_servant; the program does
-- not write them yet).
CREATE TABLE t_public_servant (
    ps_id int IDENTITY(1,1) PRIMARY KEY,
    psp_id int NOT NULL,
    ps_end_date datetime NULL
)
GO

-- Rules for the number of votes that passes a decision; e_id NULL = shared by all issuers.
CREATE TABLE t_quorum (
    q_id int IDENTITY(1,1) PRIMARY KEY,
    e_id int NULL,
    q_percent int NOT NULL,
    q_percent_from int NOT NULL,
    q_is_cumulative int NOT NULL,
    q_is_active int NOT NULL,
    q_create_datetime datetime NULL,
    q_update_datetime datetime NULL,
    q_operator int NULL
)
GO

-- Templates of documents (RTF in t_file); e_id NULL = shared, t_base = 1 = shipped template.
CREATE TABLE t_template (
    t_id int IDENTITY(1,1) PRIMARY KEY,
    tt_id int NOT NULL,
    e_id int NULL,
    f_id int NULL,
    t_caption nvarchar(255) NOT NULL,
    t_version nvarchar(20) NULL,
    t_base int NULL,
    t_changed int NULL,
    t_is_default int NULL,
    t_is_total int NULL,
    t_create_datetime datetime NULL,
    t_update_datetime datetime NULL,
    t_operator int NULL
)
GO

CREATE TABLE t_template_properties (
    t_id int NOT NULL,
    tp_name nvarchar(100) NOT NULL,
    tp_value nvarchar(max) NULL
)
GO

-- ---------------------------------------------------------------- meetings

CREATE TABLE t_zza (
    zza_id int IDENTITY(1,1) PRIMARY KEY,
    ea_id int NOT NULL,
    zza_type1 int NULL,
    zza_type2 int NULL,
    zza_initiator int NULL,
    zza_initiator_comment nvarchar(500) NULL,
    zza_who_decided nvarchar(500) NULL,
    zza_decision_date datetime NULL,
    zza_reason nvarchar(max) NULL,
    zza_date datetime NOT NULL,
    zza_register_start datetime NOT NULL,
    zza_register_end datetime NOT NULL,
    zza_reestr_date datetime NULL,
    zza_street nvarchar(255) NULL,
    zza_town nvarchar(255) NULL,
    zza_www nvarchar(255) NULL,
    zza_information_address nvarchar(500) NULL,
    zza_information_person nvarchar(255) NULL,
    zza_information_phone nvarchar(100) NULL,
    zza_information_time_start datetime NULL,
    zza_information_time_end datetime NULL,
    zza_head_name nvarchar(255) NULL,
    zza_head_assign int NULL,
    zza_head_comment nvarchar(500) NULL,
    zza_secretary nvarchar(255) NULL,
    zza_secretary_assign int NULL,
    zza_secretary_comment nvarchar(500) NULL,
    zza_stock_price decimal(18,2) NULL,
    zza_documents_folder nvarchar(500) NULL,
    zza_given_bulletin_count int NOT NULL DEFAULT 0,
    zza_create_datetime datetime NULL,
    zza_update_datetime datetime NULL,
    zza_operator int NULL
)
GO

-- Quorum of the meeting per share issue.
CREATE TABLE t_zza_shares_quorum (
    s_id int NOT NULL,
    zza_id int NOT NULL,
    zza_s_quorum decimal(18,2) NULL
)
GO

-- Preparation phases assigned to users for a meeting.
CREATE TABLE t_phase_executor (
    pe_id int IDENTITY(1,1) PRIMARY KEY,
    zza_id int NOT NULL,
    p_id int NOT NULL,
    pe_term datetime NULL,
    pe_executor int NULL,
    pe_reminder int NULL,
    pe_phase_ended datetime NULL,
    pe_create_datetime datetime NULL,
    pe_update_datetime datetime NULL,
    pe_operator int NULL
)
GO

-- Registration commission (cm_commission_type 0) and counting commissions (1; a non-zero
-- cm_count_commission_type marks the body acting as temporary counting commission).
CREATE TABLE t_commission_member (
    cm_id int IDENTITY(1,1) PRIMARY KEY,
    zza_id int NOT NULL,
    cm_pib nvarchar(255) NOT NULL,
    cm_position nvarchar(255) NULL,
    cm_company nvarchar(255) NULL,
    cm_commission_type int NOT NULL,
    cm_count_commission_type int NOT NULL DEFAULT 0,
    cm_is_head int NULL,
    cm_temp_count_commission_name nvarchar(255) NULL,
    cm_temp_count_commission_credentials nvarchar(500) NULL,
    cm_temp_count_commission_position nvarchar(255) NULL,
    cm_create_datetime datetime NULL,
    cm_update_datetime datetime NULL,
    cm_operator int NULL
)
GO

-- Documents of a meeting or of a draft decision. Deleting the file (the program deletes only
-- t_file rows) deletes the document.
CREATE TABLE t_document (
    d_id int IDENTITY(1,1) PRIMARY KEY,
    dt_id int NOT NULL,
    table_id int NOT NULL,
    d_file int NOT NULL REFERENCES t_file (f_id) ON DELETE CASCADE,
    d_is_active int NULL,
    d_create_datetime datetime NULL,
    d_update_datetime datetime NULL,
    d_operator int NULL
)
GO

-- ---------------------------------------------------------------- registers of shareholders

-- A register of shareholders (its date) of a meeting. Deleting it deletes its rows.
CREATE TABLE t_reestr (
    r_id int IDENTITY(1,1) PRIMARY KEY,
    zza_id int NOT NULL,
    r_date datetime NOT NULL,
    r_operator int NULL
)
GO

-- Rows of a register (an owner's account in one share issue). sh_from_dbf: 0 added by hand,
-- 1 DBF, 2 XML, 3 CSV import.
CREATE TABLE t_shareholder (
    sh_id int IDENTITY(1,1) PRIMARY KEY,
    r_id int NOT NULL REFERENCES t_reestr (r_id) ON DELETE CASCADE,
    s_id int NOT NULL,
    sh_type int NULL,
    sh_name nvarchar(1000) NULL,
    sh_name_reestr nvarchar(1000) NULL,
    sh_identification nvarchar(1000) NULL,
    sh_inn nvarchar(50) NULL,
    sh_address nvarchar(1000) NULL,
    sh_address_reestr nvarchar(1000) NULL,
    sh_street nvarchar(255) NULL,
    sh_town nvarchar(255) NULL,
    sh_country nvarchar(100) NULL,
    sh_post_index nvarchar(50) NULL,
    sh_kl_share decimal(18,0) NULL,
    sh_vote_share decimal(18,0) NULL,
    sh_obt nvarchar(255) NULL,
    sh_account_number nvarchar(50) NULL,
    sh_cust_id nvarchar(50) NULL,
    sh_cust_name nvarchar(1000) NULL,
    sh_from_dbf int NULL,
    sh_create_datetime datetime NULL,
    sh_update_datetime datetime NULL,
    sh_operator int NULL
)
GO

-- Shares held on other (custodian, issuer's own) accounts of a register.
CREATE TABLE t_shares_stored (
    r_id int NOT NULL REFERENCES t_reestr (r_id) ON DELETE CASCADE,
    s_id int NOT NULL,
    sst_name nvarchar(1000) NULL,
    sst_edrpou nvarchar(50) NULL,
    sst_kl_share decimal(18,0) NULL,
    sst_from_dbf int NULL,
    sst_redeemed int NOT NULL DEFAULT 0,
    sst_create_datetime datetime NULL,
    sst_update_datetime datetime NULL,
    sst_operator int NULL
)
GO

-- Registration of a shareholder (or of a representative for part of the shares) for the meeting.
CREATE TABLE t_shareholder_registered (
    sr_id int IDENTITY(1,1) PRIMARY KEY,
    sh_id int NOT NULL REFERENCES t_shareholder (sh_id) ON DELETE CASCADE,
    sr_kl_share decimal(18,0) NULL,
    sr_representative nvarchar(500) NULL,
    sr_register_date datetime NULL,
    sr_registration_refused int NOT NULL DEFAULT 0,
    sr_refuse_reason nvarchar(500) NULL,
    sr_create_datetime datetime NULL,
    sr_update_datetime datetime NULL,
    sr_operator int NULL
)
GO

-- ---------------------------------------------------------------- agenda

-- Agenda items; a_num 0 = not (yet) in the agenda.
CREATE TABLE t_agenda (
    a_id int IDENTITY(1,1) PRIMARY KEY,
    zza_id int NOT NULL,
    a_num int NOT NULL,
    a_order int NULL,
    a_text nvarchar(max) NULL,
    a_is_active int NOT NULL,
    a_changed_id int NULL,
    a_change_reason nvarchar(max) NULL,
    a_change_reason_file int NULL,
    a_create_datetime datetime NULL,
    a_update_datetime datetime NULL,
    a_operator int NULL
)
GO

-- Sub-questions voted on; o_id set = cumulative voting for that governing body. A new agenda
-- item's first sub-question is written without number and procedure: it is number 1, voted with
-- ballots (ap_id 1).
CREATE TABLE t_subagenda (
    sa_id int IDENTITY(1,1) PRIMARY KEY,
    a_id int NOT NULL REFERENCES t_agenda (a_id) ON DELETE CASCADE,
    sa_num int NOT NULL DEFAULT 1,
    sa_text nvarchar(max) NULL,
    ap_id int NOT NULL DEFAULT 1,
    o_id int NULL,
    sa_obligatory_buyout int NULL,
    sa_counting_blocked int NULL,
    sa_count_commission_type int NOT NULL DEFAULT 0,
    sa_create_datetime datetime NULL,
    sa_update_datetime datetime NULL,
    sa_operator int NULL
)
GO

-- Draft decisions (or candidates) of a sub-question.
CREATE TABLE t_agenda_decision (
    ad_id int IDENTITY(1,1) PRIMARY KEY,
    sa_id int NOT NULL REFERENCES t_subagenda (sa_id) ON DELETE CASCADE,
    ad_num int NULL,
    ad_text nvarchar(max) NULL,
    ad_text_short nvarchar(255) NULL,
    ad_speaker nvarchar(500) NULL,
    ad_who_suggested nvarchar(500) NULL,
    ad_is_active int NOT NULL,
    ad_create_datetime datetime NULL,
    ad_update_datetime datetime NULL,
    ad_operator int NULL
)
GO

-- Questionnaire of a candidate; a representative of a legal-entity candidate has ci_parent_id.
CREATE TABLE t_candidate_info (
    ci_id int IDENTITY(1,1) PRIMARY KEY,
    ad_id int NOT NULL REFERENCES t_agenda_decision (ad_id) ON DELETE CASCADE,
    ci_parent_id int NULL,
    ci_type int NOT NULL DEFAULT 0,
    ci_name nvarchar(500) NULL,
    ci_birth_year nvarchar(4) NULL,
    sbm_id int NULL,
    ci_presented_shareholder nvarchar(500) NULL,
    ci_address nvarchar(500) NULL,
    ci_edrpou nvarchar(50) NULL,
    ci_who_offered nvarchar(max) NULL,
    ci_shares nvarchar(max) NULL,
    ci_education nvarchar(max) NULL,
    ci_work nvarchar(max) NULL,
    ci_experience decimal(18,2) NULL,
    ci_last_experience nvarchar(max) NULL,
    ci_previous_conviction int NULL,
    ci_prohibition int NULL,
    ci_is_affiliated_person int NULL,
    ci_affiliated_shareholders nvarchar(max) NULL,
    ci_affiliated_boardsmembers nvarchar(max) NULL,
    ci_application_available int NULL,
    ci_partial_information_available int NULL,
    ci_create_datetime datetime NULL,
    ci_update_datetime datetime NULL,
    ci_operator int NULL
)
GO

-- Vote thresholds of a sub-question (a rule of t_quorum for a set of share issues).
CREATE TABLE t_agenda_quorum (
    aq_id int IDENTITY(1,1) PRIMARY KEY,
    sa_id int NOT NULL REFERENCES t_subagenda (sa_id) ON DELETE CASCADE,
    q_id int NOT NULL,
    aq_create_datetime datetime NULL,
    aq_update_datetime datetime NULL,
    aq_operator int NULL
)
GO

CREATE TABLE t_agenda_share_quorum (
    asq_id int IDENTITY(1,1) PRIMARY KEY,
    aq_id int NOT NULL REFERENCES t_agenda_quorum (aq_id) ON DELETE CASCADE,
    s_id int NOT NULL,
    asq_create_datetime datetime NULL,
    asq_update_datetime datetime NULL,
    asq_operator int NULL
)
GO

-- ---------------------------------------------------------------- ballots and results

CREATE TABLE t_bulletin (
    b_id int IDENTITY(1,1) PRIMARY KEY,
    zza_id int NOT NULL,
    t_id int NULL,
    b_num int NOT NULL,
    b_is_personal int NULL,
    b_barcode int NULL,
    b_break_doc int NULL,
    b_footnote nvarchar(max) NULL,
    b_create_datetime datetime NULL,
    b_update_datetime datetime NULL,
    b_operator int NULL
)
GO

CREATE TABLE t_bulletin_subagenda (
    b_id int NOT NULL REFERENCES t_bulletin (b_id) ON DELETE CASCADE,
    sa_id int NOT NULL REFERENCES t_subagenda (sa_id) ON DELETE CASCADE
)
GO

CREATE TABLE t_bulletin_properties (
    b_id int NOT NULL REFERENCES t_bulletin (b_id) ON DELETE CASCADE,
    bp_name nvarchar(100) NOT NULL,
    bp_value nvarchar(max) NULL
)
GO

-- Vote totals of a draft decision for a vote threshold.
CREATE TABLE t_agenda_decision_results (
    adr_id int IDENTITY(1,1) PRIMARY KEY,
    ad_id int NOT NULL REFERENCES t_agenda_decision (ad_id) ON DELETE CASCADE,
    aq_id int NOT NULL,
    adr_positive decimal(18,0) NULL,
    adr_negative decimal(18,0) NULL,
    adr_abstain decimal(18,0) NULL,
    adr_illegal_bulletin_count int NULL,
    adr_illegal_bulletin_share_count decimal(18,0) NULL,
    adr_accepted int NULL,
    adr_create_datetime datetime NULL,
    adr_update_datetime datetime NULL,
    adr_operator int NULL
)
GO

-- Votes of one registered shareholder (one ballot) for a result row.
CREATE TABLE t_agenda_decision_sr_results (
    adsr_id int IDENTITY(1,1) PRIMARY KEY,
    adr_id int NOT NULL REFERENCES t_agenda_decision_results (adr_id) ON DELETE CASCADE,
    sr_id int NOT NULL REFERENCES t_shareholder_registered (sr_id) ON DELETE CASCADE,
    adsr_positive decimal(18,0) NULL,
    adsr_negative decimal(18,0) NULL,
    adsr_abstain decimal(18,0) NULL,
    adsr_create_datetime datetime NULL,
    adsr_update_datetime datetime NULL,
    adsr_operator int NULL
)
GO

-- Ballots not counted, with the reason.
CREATE TABLE t_illegal_bulletin (
    ib_id int IDENTITY(1,1) PRIMARY KEY,
    b_id int NOT NULL REFERENCES t_bulletin (b_id) ON DELETE CASCADE,
    sr_id int NOT NULL REFERENCES t_shareholder_registered (sr_id) ON DELETE CASCADE,
    ibr_id int NULL,
    ib_create_datetime datetime NULL,
    ib_update_datetime datetime NULL,
    ib_operator int NULL
)
GO
