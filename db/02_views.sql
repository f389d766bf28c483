-- PrireVia database, part 2 of 3: views (run after 01_tables.sql).
--
-- The views give values in the form their readers parse:
--   * a date read as dd.MM.yyyy text is CONVERT(varchar(10), x, 104);
--   * a time read as HH:mm text is CONVERT(varchar(5), x, 108);
--   * a column read as a raw date and time (parsed as "dd.MM.yyyy H:mm:ss" in the client's
--     culture, or used for sorting) stays datetime;
--   * BuildCBList and FillGrid read column 0 as the row's value (id) and BuildCBList column 1 as
--     its text, so those columns keep their positions.

-- ---------------------------------------------------------------- issuers, shares, registers

CREATE VIEW v_emitent AS
SELECT e.e_id, e.e_edrpou, sc.sc_name, e.sc_id
FROM t_emitent e
LEFT JOIN t_rb_shareholders_counts sc ON sc.sc_id = e.sc_id
GO

CREATE VIEW v_emitent_attributes AS
SELECT ea.ea_id, ea.e_id, e.e_edrpou, ea.ea_name, ea.ea_name_genitive, ea.ea_name_s,
       ea.ea_capital, ea.ea_can_annul_registration, ea.ea_can_prolong_registration,
       ea.ea_quorum_prec, ea.ea_count_prec,
       ea.ea_ur_address, ea.ea_ur_street, ea.ea_ur_town, ea.ea_ur_post_index,
       ea.ea_fiz_address, ea.ea_fiz_street, ea.ea_fiz_town, ea.ea_fiz_post_index,
       ea.ea_phone
FROM t_emitent_attributes ea
JOIN t_emitent e ON e.e_id = ea.e_id
GO

-- s_name_long names a share issue; it is unique per issuer (fAgendaQuorum finds the issue by it).
CREATE VIEW v_share_list AS
SELECT s.s_id,
       CASE WHEN s.s_type = 0 THEN N'Прості іменні акції'
            ELSE N'Привілейовані іменні акції'
                 + CASE WHEN s.s_class IS NULL OR s.s_class = N'' THEN N'' ELSE N' класу ' + s.s_class END
       END
       + CASE WHEN s.s_isin IS NULL OR s.s_isin = N'' THEN N'' ELSE N' (' + s.s_isin + N')' END AS s_name_long,
       s.e_id, s.s_type, s.s_class
FROM t_share s
GO

CREATE VIEW v_share AS
SELECT s.s_id, s.e_id, s.s_type, s.s_number, s.s_class, s.s_annuled_date
FROM t_share s
GO

-- Column 1 is the register date as dd.MM.yyyy text (a combo's text); r_date_norm sorts.
CREATE VIEW v_reestr AS
SELECT r.r_id, CONVERT(varchar(10), r.r_date, 104) AS r_date, r.zza_id, r.r_date AS r_date_norm
FROM t_reestr r
GO

CREATE VIEW v_shareholder AS
SELECT sh.sh_id, sh.r_id, r.zza_id,
       CONVERT(varchar(10), r.r_date, 104) AS r_date, r.r_date AS r_date_norm,
       sh.s_id, sh.sh_type,
       CASE WHEN sh.sh_type = 1 THEN N'Юридична особа' ELSE N'Фізична особа' END AS sh_type_text,
       sh.sh_name, sh.sh_identification, sh.sh_inn, sh.sh_address, sh.sh_street, sh.sh_town,
       sh.sh_country, sh.sh_post_index, sh.sh_account_number, sh.sh_kl_share, sh.sh_vote_share,
       s.s_isin, s.s_type, s.s_class, sl.s_name_long, s.s_face_value, s.s_number
FROM t_shareholder sh
JOIN t_reestr r ON r.r_id = sh.r_id
JOIN t_share s ON s.s_id = sh.s_id
JOIN v_share_list sl ON sl.s_id = sh.s_id
GO

-- Every register row, with its registration(s) for the meeting (sr_id NULL = not registered).
-- sr_register_date is the time of registration as HH:mm text: it fills the HH:mm picker of the
-- registration form (registrations are made on the meeting day, so it also sorts them).
CREATE VIEW v_shareholder_registered AS
SELECT sh.sh_id, sr.sr_id, sh.r_id, CONVERT(varchar(10), r.r_date, 104) AS r_date, r.zza_id,
       sh.s_id, sh.sh_type, sh.sh_name,
       sh.sh_name + CASE WHEN sr.sr_representative IS NULL OR sr.sr_representative = N'' THEN N''
                         ELSE N' (представник: ' + sr.sr_representative + N')' END AS sh_name_long,
       sh.sh_identification, sh.sh_inn, sh.sh_address, sh.sh_street, sh.sh_town, sh.sh_country,
       sh.sh_post_index, sh.sh_account_number, sh.sh_cust_id, sh.sh_cust_name,
       sh.sh_kl_share, sh.sh_vote_share,
       s.s_isin, s.s_type, s.s_class, sl.s_name_long, s.s_face_value,
       sr.sr_kl_share,
       CAST(sr.sr_kl_share AS nvarchar(30)) + N' з ' + CAST(sh.sh_vote_share AS nvarchar(30)) AS sr_kl_share_text,
       sr.sr_representative,
       CONVERT(varchar(5), sr.sr_register_date, 108) AS sr_register_date,
       CONVERT(varchar(5), sr.sr_register_date, 108) AS sr_register_time,
       CASE WHEN sr.sr_registration_refused = 1 THEN 0 ELSE 1 END AS sr_registration,
       sr.sr_registration_refused,
       CASE WHEN sr.sr_registration_refused = 1 THEN N'Так' ELSE N'' END AS sr_registration_refused_text,
       sr.sr_refuse_reason,
       CASE WHEN sr.sr_id IS NOT NULL AND sr.sr_registration_refused = 0 THEN 1
            WHEN sr.sr_id IS NOT NULL AND sr.sr_registration_refused = 1 THEN 2
            ELSE 0 END AS sr_register_type
FROM t_shareholder sh
JOIN t_reestr r ON r.r_id = sh.r_id
JOIN t_share s ON s.s_id = sh.s_id
JOIN v_share_list sl ON sl.s_id = sh.s_id
LEFT JOIN t_shareholder_registered sr ON sr.sh_id = sh.sh_id
GO

-- Rows of register r_id whose owner (same account, same issue, same name in the register, so
-- co-owners of one account are not paired) had another name or address in the older register
-- old_r_id.
CREATE VIEW v_shareholders_compare AS
SELECT n.r_id, o.r_id AS old_r_id, n.sh_id, o.sh_id AS old_sh_id,
       n.sh_name, n.sh_address, o.sh_name AS old_sh_name, o.sh_address AS old_sh_address
FROM t_shareholder n
JOIN t_shareholder o ON o.sh_account_number = n.sh_account_number AND o.s_id = n.s_id AND o.r_id <> n.r_id
    AND o.sh_name_reestr = n.sh_name_reestr
WHERE n.sh_name <> o.sh_name
   OR n.sh_address <> o.sh_address
   OR (n.sh_address IS NULL AND o.sh_address IS NOT NULL)
GO

-- ---------------------------------------------------------------- meetings

CREATE VIEW v_zza AS
SELECT z.zza_id, z.ea_id, ea.e_id, e.e_edrpou,
       CONVERT(varchar(10), z.zza_date, 104) AS zza_date,
       CONVERT(varchar(5), z.zza_date, 108) AS zza_time,
       CONVERT(varchar(5), z.zza_register_start, 108) AS zza_register_start,
       CONVERT(varchar(5), z.zza_register_end, 108) AS zza_register_end,
       z.zza_register_start AS zza_register_start_datetime,
       z.zza_register_end AS zza_register_end_datetime,
       CONVERT(varchar(10), z.zza_reestr_date, 104) AS zza_reestr_date,
       CONVERT(varchar(10), z.zza_decision_date, 104) AS zza_decision_date,
       CONVERT(varchar(5), z.zza_information_time_start, 108) AS zza_information_time_start,
       CONVERT(varchar(5), z.zza_information_time_end, 108) AS zza_information_time_end,
       t1.zt_name AS zza_type1, t2.zt_name AS zza_type2, i.i_name AS zza_initiator,
       z.zza_initiator_comment, z.zza_who_decided, z.zza_reason,
       z.zza_street, z.zza_town,
       CASE WHEN z.zza_street IS NULL OR z.zza_street = N'' THEN z.zza_town
            WHEN z.zza_town IS NULL OR z.zza_town = N'' THEN z.zza_street
            ELSE z.zza_town + N', ' + z.zza_street END AS zza_address,
       z.zza_www, z.zza_information_address, z.zza_information_person, z.zza_information_phone,
       z.zza_head_name, z.zza_head_comment, z.zza_secretary, z.zza_secretary_comment,
       z.zza_stock_price, z.zza_documents_folder, z.zza_given_bulletin_count
FROM t_zza z
JOIN t_emitent_attributes ea ON ea.ea_id = z.ea_id
JOIN t_emitent e ON e.e_id = ea.e_id
LEFT JOIN t_rb_zza_type1 t1 ON t1.zt_id = z.zza_type1
LEFT JOIN t_rb_zza_type2 t2 ON t2.zt_id = z.zza_type2
LEFT JOIN t_rb_initiator i ON i.i_id = z.zza_initiator
GO

CREATE VIEW v_zza_shares_quorum AS
SELECT q.s_id, q.zza_id, q.zza_s_quorum
FROM t_zza_shares_quorum q
GO

CREATE VIEW v_phase AS
SELECT p.p_id, p.p_name, p.p_zza_type, p.p_term, p.p_num, p.p_default_executor
FROM t_rb_phase p
GO

-- A phase without an executor is still listed (LEFT JOIN).
CREATE VIEW v_phase_executor AS
SELECT pe.pe_id, pe.zza_id, pe.p_id, p.p_name, p.p_num,
       CONVERT(varchar(10), pe.pe_term, 104) AS pe_term,
       CONVERT(varchar(10), pe.pe_phase_ended, 104) AS pe_phase_ended,
       pe.pe_executor, pe.pe_reminder, u.u_pib, u.u_phone, u.u_email
FROM t_phase_executor pe
JOIN t_rb_phase p ON p.p_id = pe.p_id
LEFT JOIN t_user u ON u.u_id = pe.pe_executor
GO

CREATE VIEW v_commission_member AS
SELECT cm.cm_id, cm.cm_pib, cm.zza_id, cm.cm_commission_type, cm.cm_count_commission_type,
       CASE cm.cm_count_commission_type
            WHEN 1 THEN N'Тимчасова лічильна комісія'
            WHEN 2 THEN N'Реєстраційна комісія'
            WHEN 3 THEN N'Інше'
            ELSE N'' END AS cm_count_commission_type_text,
       cm.cm_is_head,
       CASE WHEN cm.cm_is_head = 1 THEN N'Так' ELSE N'' END AS cm_is_head_text,
       cm.cm_position, cm.cm_company,
       cm.cm_temp_count_commission_name, cm.cm_temp_count_commission_credentials,
       cm.cm_temp_count_commission_position
FROM t_commission_member cm
GO

CREATE VIEW v_document AS
SELECT d.d_id, d.d_file, dt.dt_caption, f.f_name, d.d_is_active,
       CASE WHEN d.d_is_active = 1 THEN N'Так' ELSE N'Ні' END AS d_is_active_text,
       d.d_create_datetime, d.d_update_datetime,
       d.dt_id, dt.dt_name, dt.dt_purpose, d.table_id
FROM t_document d
JOIN t_rb_document_type dt ON dt.dt_id = d.dt_id
LEFT JOIN t_file f ON f.f_id = d.d_file
GO

CREATE VIEW v_template AS
SELECT t.t_id, t.t_caption, t.f_id, t.e_id, t.tt_id, tt.tt_name, tt.tt_caption,
       t.t_is_default, t.t_is_total, t.t_version, t.t_base
FROM t_template t
JOIN t_rb_template_type tt ON tt.tt_id = t.tt_id
GO

-- ---------------------------------------------------------------- governing bodies, rules

CREATE VIEW v_organ AS
SELECT o.o_id, o.o_name, o.e_id, o.o_ps_count, o.o_is_active
FROM t_organ o
GO

CREATE VIEW v_public_servant_position AS
SELECT psp.psp_id, psp.psp_name, psp.psp_organ, psp.psp_is_active,
       CASE WHEN psp.psp_is_active = 1 THEN N'Так' ELSE N'Ні' END AS psp_is_active_text
FROM t_public_servant_position psp
GO

CREATE VIEW v_public_servant AS
SELECT ps.ps_id, ps.psp_id, psp.psp_organ AS o_id, ps.ps_end_date
FROM t_public_servant ps
JOIN t_public_servant_position psp ON psp.psp_id = ps.psp_id
GO

-- q_name_long of the cumulative rule must read exactly 'Кумулятивне голосування'
-- (fAgendaQuorum compares the text). A rule passes with more than q_percent % of the votes.
CREATE VIEW v_quorum AS
SELECT q.q_id,
       CASE WHEN q.q_is_cumulative = 1 THEN N'Кумулятивне голосування'
            ELSE CASE WHEN q.q_percent = 50 THEN N'Простою більшістю голосів'
                      ELSE N'Більш як ' + CAST(q.q_percent AS nvarchar(10)) + N'% голосів' END
                 + CASE WHEN q.q_percent_from = 0
                        THEN N' акціонерів, які зареєструвалися для участі у загальних зборах'
                        ELSE N' від загальної кількості голосів акціонерів' END
       END AS q_name_long,
       q.e_id, q.q_percent, q.q_percent_from, q.q_is_cumulative,
       CASE WHEN q.q_is_cumulative = 1 THEN N'Так' ELSE N'Ні' END AS q_is_cumulative_text,
       q.q_is_active
FROM t_quorum q
GO

-- Row 0 is the "none" entry of the candidate form's list.
CREATE VIEW v_rb_sb_members AS
SELECT 0 AS sbm_id, N'' AS sbm_name
UNION ALL
SELECT sbm.sbm_id, sbm.sbm_name
FROM t_rb_sb_members sbm
GO

CREATE VIEW v_illegal_bulletin_reason AS
SELECT ibr.ibr_id, ibr.ibr_text, ibr.e_id, ibr.ibr_shown, ibr.ibr_is_cumulative
FROM t_rb_illegal_bulletin_reason ibr
GO

-- ---------------------------------------------------------------- agenda

-- Column 1 (a_text_num) is the text of the item in the "changed item" combo, and a_changed_text
-- is the same text of the item this one replaces.
CREATE VIEW v_agenda AS
SELECT a.a_id,
       CAST(a.a_num AS nvarchar(10)) + N'. ' + a.a_text AS a_text_num,
       a.zza_id, a.a_num, a.a_order, a.a_text, a.a_is_active,
       CASE WHEN a.a_is_active = 1 THEN N'Так' ELSE N'Ні' END AS a_is_active_text,
       a.a_changed_id,
       CAST(c.a_num AS nvarchar(10)) + N'. ' + c.a_text AS a_changed_text,
       a.a_change_reason
FROM t_agenda a
LEFT JOIN t_agenda c ON c.a_id = a.a_changed_id
GO

CREATE VIEW v_subagenda AS
SELECT sa.sa_id,
       CAST(a.a_num AS nvarchar(10)) + N'.' + CAST(sa.sa_num AS nvarchar(10)) + N'. ' + sa.sa_text AS sa_text_num,
       sa.a_id,
       CAST(a.a_num AS nvarchar(10)) + N'. ' + a.a_text AS a_text_num,
       a.a_text, a.zza_id, a.a_num, a.a_order,
       CAST(a.a_num AS nvarchar(10)) + N'.' + CAST(sa.sa_num AS nvarchar(10)) AS a_sa_num,
       sa.sa_text, sa.sa_num, sa.ap_id, ap.ap_caption, ap.ap_name, a.a_is_active, sa.o_id,
       sa.sa_obligatory_buyout, sa.sa_count_commission_type
FROM t_subagenda sa
JOIN t_agenda a ON a.a_id = sa.a_id
LEFT JOIN t_rb_agenda_procedure ap ON ap.ap_id = sa.ap_id
GO

CREATE VIEW v_agenda_decision AS
SELECT ad.ad_id, ad.sa_id, ad.ad_num, ad.ad_text, ad.ad_text_short, ad.ad_is_active,
       ad.ad_speaker, ad.ad_who_suggested,
       sa.sa_text, sa.sa_num,
       CAST(a.a_num AS nvarchar(10)) + N'.' + CAST(sa.sa_num AS nvarchar(10)) + N'. ' + sa.sa_text AS sa_text_num,
       a.a_id, a.a_text, a.a_num, a.a_is_active, a.zza_id, sa.o_id
FROM t_agenda_decision ad
JOIN t_subagenda sa ON sa.sa_id = ad.sa_id
JOIN t_agenda a ON a.a_id = sa.a_id
GO

-- Draft decisions of a sub-question with the candidate's kind (cumulative voting).
CREATE VIEW v_subagenda_decision AS
SELECT ad.ad_id, ad.sa_id, ad.ad_text_short, sbm.sbm_name, ci.ci_presented_shareholder,
       ad.ad_who_suggested
FROM t_agenda_decision ad
LEFT JOIN t_candidate_info ci ON ci.ad_id = ad.ad_id AND ci.ci_parent_id IS NULL
LEFT JOIN t_rb_sb_members sbm ON sbm.sbm_id = ci.sbm_id
GO

-- fNotificationDocument.CandidateInfo reads "select *" by position: column 26 is sbm_name and column 27
-- ci_presented_shareholder (0-based), and prints the other columns in this order. The *_a
-- columns fill the legal-entity panel of the candidate form.
CREATE VIEW v_candidate_info AS
SELECT ci.ci_id, ci.ad_id, ci.ci_parent_id, ci.ci_type,
       CASE WHEN ci.ci_type = 1 THEN N'Юридична особа' ELSE N'Фізична особа' END AS ci_type_text,
       ci.ci_name, ci.ci_birth_year, ci.ci_address, ci.ci_edrpou, ci.ci_who_offered, ci.ci_shares,
       ci.ci_education, ci.ci_work, ci.ci_experience, ci.ci_last_experience,
       ci.ci_previous_conviction,
       CASE ci.ci_previous_conviction WHEN 0 THEN N'Ні' WHEN 1 THEN N'Так' ELSE N'Немає даних' END AS ci_previous_conviction_text,
       ci.ci_prohibition,
       CASE ci.ci_prohibition WHEN 0 THEN N'Ні' WHEN 1 THEN N'Так' ELSE N'Немає даних' END AS ci_prohibition_text,
       ci.ci_is_affiliated_person,
       CASE ci.ci_is_affiliated_person WHEN 0 THEN N'Ні' WHEN 1 THEN N'Так' ELSE N'Немає даних' END AS ci_is_affiliated_person_text,
       ci.ci_affiliated_shareholders, ci.ci_affiliated_boardsmembers,
       ci.ci_application_available, ci.ci_partial_information_available,
       ci.sbm_id,
       sbm.sbm_name,
       ci.ci_presented_shareholder,
       ci.ci_name AS ci_name_a, ci.ci_address AS ci_address_a, ci.ci_edrpou AS ci_edrpou_a,
       ci.ci_who_offered AS ci_who_offered_a, ci.ci_shares AS ci_shares_a,
       CASE ci.ci_is_affiliated_person WHEN 0 THEN N'Ні' WHEN 1 THEN N'Так' ELSE N'Немає даних' END AS ci_is_affiliated_person_text_a,
       ci.ci_affiliated_shareholders AS ci_affiliated_shareholders_a
FROM t_candidate_info ci
LEFT JOIN t_rb_sb_members sbm ON sbm.sbm_id = ci.sbm_id
GO

-- The form of a vote threshold: rule, governing body (cumulative voting) and sub-question.
CREATE VIEW v_agenda_quorum AS
SELECT aq.aq_id, aq.sa_id, aq.q_id, q.q_name_long, sa.o_id, o.o_name, sa.sa_text_num
FROM t_agenda_quorum aq
JOIN v_quorum q ON q.q_id = aq.q_id
JOIN v_subagenda sa ON sa.sa_id = aq.sa_id
LEFT JOIN t_organ o ON o.o_id = sa.o_id
GO

-- One row per share issue of a vote threshold.
CREATE VIEW v_agenda_share_quorum AS
SELECT asq.aq_id, aq.sa_id, aq.q_id, asq.asq_id, asq.s_id, sl.s_name_long, sl.e_id, sl.s_type,
       sl.s_class, s.s_number, sa.a_id, a.zza_id, a.a_num, a.a_text, sa.sa_num, sa.sa_text
FROM t_agenda_share_quorum asq
JOIN t_agenda_quorum aq ON aq.aq_id = asq.aq_id
JOIN t_subagenda sa ON sa.sa_id = aq.sa_id
JOIN t_agenda a ON a.a_id = sa.a_id
JOIN t_share s ON s.s_id = asq.s_id
JOIN v_share_list sl ON sl.s_id = asq.s_id
GO

-- One row per vote threshold; s_name_long lists its share issues. Column 0 is aq_id and
-- column 3 q_is_cumulative (the sub-question form reads both by position).
CREATE VIEW v_agenda_share_quorum_list AS
SELECT aq.aq_id, q.q_name_long,
       (SELECT STRING_AGG(sl.s_name_long, N', ') WITHIN GROUP (ORDER BY sl.s_type, sl.s_class, sl.s_id)
        FROM t_agenda_share_quorum asq
        JOIN v_share_list sl ON sl.s_id = asq.s_id
        WHERE asq.aq_id = aq.aq_id) AS s_name_long,
       q.q_is_cumulative, aq.sa_id, a.zza_id
FROM t_agenda_quorum aq
JOIN v_quorum q ON q.q_id = aq.q_id
JOIN t_subagenda sa ON sa.sa_id = aq.sa_id
JOIN t_agenda a ON a.a_id = sa.a_id
GO

-- ---------------------------------------------------------------- ballots and results

-- sa_text_list lists the numbers of the ballot's sub-questions; f_id is the template's file.
CREATE VIEW v_bulletin AS
SELECT b.b_id, b.zza_id, b.b_num,
       (SELECT STRING_AGG(s.a_sa_num, N', ') WITHIN GROUP (ORDER BY s.a_num, s.sa_num)
        FROM t_bulletin_subagenda bs
        JOIN v_subagenda s ON s.sa_id = bs.sa_id
        WHERE bs.b_id = b.b_id) AS sa_text_list,
       b.t_id, t.t_caption,
       t.t_caption + CASE WHEN t.t_version IS NULL THEN N'' ELSE N' (версія ' + t.t_version + N')' END AS t_caption_with_version,
       t.f_id,
       b.b_is_personal, b.b_barcode,
       CASE WHEN b.b_barcode = 1 THEN N'Так' ELSE N'Ні' END AS b_barcode_text,
       b.b_break_doc,
       CASE WHEN b.b_break_doc = 1 THEN N'Так' ELSE N'Ні' END AS b_break_doc_text,
       b.b_footnote
FROM t_bulletin b
LEFT JOIN t_template t ON t.t_id = b.t_id
GO

CREATE VIEW v_bulletin_subagenda AS
SELECT bs.b_id, bs.sa_id, b.zza_id
FROM t_bulletin_subagenda bs
JOIN t_bulletin b ON b.b_id = bs.b_id
GO

CREATE VIEW v_illegal_bulletin AS
SELECT ib.ib_id, ib.b_id, b.b_num, b.zza_id, ib.sr_id, sh.s_id, sh.sh_name, sr.sr_kl_share,
       ib.ibr_id, ibr.ibr_text
FROM t_illegal_bulletin ib
JOIN t_bulletin b ON b.b_id = ib.b_id
JOIN t_shareholder_registered sr ON sr.sr_id = ib.sr_id
JOIN t_shareholder sh ON sh.sh_id = sr.sh_id
LEFT JOIN t_rb_illegal_bulletin_reason ibr ON ibr.ibr_id = ib.ibr_id
GO

-- One row per draft decision and vote threshold of its sub-question, with the totals when they
-- have been counted (adr_id NULL otherwise). Column 0 is adr_id, column 1 ad_id.
CREATE VIEW v_agenda_decision_results AS
SELECT adr.adr_id, ad.ad_id, aq.aq_id, ad.sa_id,
       CAST(a.a_num AS nvarchar(10)) + N'.' + CAST(sa.sa_num AS nvarchar(10)) AS a_sa_num,
       a.a_num, a.a_order, sa.sa_num, ad.ad_num, sa.sa_text,
       CAST(a.a_num AS nvarchar(10)) + N'.' + CAST(sa.sa_num AS nvarchar(10)) + N'. ' + sa.sa_text AS sa_text_num,
       ad.ad_text, ad.ad_text_short, ql.q_name_long, ql.s_name_long,
       adr.adr_positive, adr.adr_negative, adr.adr_abstain, adr.adr_accepted,
       CASE WHEN adr.adr_accepted = 1 AND sa.o_id IS NOT NULL THEN N'Обрано'
            WHEN adr.adr_accepted = 1 THEN N'Прийнято'
            WHEN adr.adr_accepted = 0 AND sa.o_id IS NOT NULL THEN N'Не обрано'
            WHEN adr.adr_accepted = 0 THEN N'Не прийнято'
            ELSE N'' END AS adr_accepted_text,
       adr.adr_illegal_bulletin_count, adr.adr_illegal_bulletin_share_count,
       a.zza_id, a.a_is_active, ad.ad_is_active, sa.o_id, ap.ap_name
FROM t_agenda_decision ad
JOIN t_subagenda sa ON sa.sa_id = ad.sa_id
JOIN t_agenda a ON a.a_id = sa.a_id
LEFT JOIN t_rb_agenda_procedure ap ON ap.ap_id = sa.ap_id
JOIN t_agenda_quorum aq ON aq.sa_id = ad.sa_id
JOIN v_agenda_share_quorum_list ql ON ql.aq_id = aq.aq_id
LEFT JOIN t_agenda_decision_results adr ON adr.ad_id = ad.ad_id AND adr.aq_id = aq.aq_id
GO

-- The counted decisions of a meeting (the XML export reads max(a_num) from it).
CREATE VIEW v_agenda_decision_results_list AS
SELECT r.a_num, r.sa_num, r.ad_num, r.ad_id, r.zza_id, r.o_id
FROM v_agenda_decision_results r
WHERE r.a_is_active = 1 AND r.ad_is_active = 1
GO

-- Votes of each ballot. b_code is "<ballot code> (<sr_id>)": the code printed on a personal
-- ballot ("4<b_id> 0<sr_id>"), found again by either part in the counting form.
CREATE VIEW v_agenda_decision_sr_results AS
SELECT adsr.adsr_id, adsr.sr_id, ad.sa_id, a.zza_id,
       CAST(a.a_num AS nvarchar(10)) + N'.' + CAST(sa.sa_num AS nvarchar(10)) AS a_sa_num,
       ad.ad_num, ad.ad_text,
       CASE WHEN b.b_id IS NULL THEN N''
            ELSE N'4' + CAST(b.b_id AS nvarchar(10)) + N' ' END
       + N'0' + CAST(adsr.sr_id AS nvarchar(10)) + N' (' + CAST(adsr.sr_id AS nvarchar(10)) + N')' AS b_code,
       CASE WHEN sa.o_id IS NOT NULL THEN CAST(adsr.adsr_positive AS nvarchar(30))
            WHEN adsr.adsr_positive > 0 THEN N'За'
            WHEN adsr.adsr_negative > 0 THEN N'Проти'
            WHEN adsr.adsr_abstain > 0 THEN N'Утримався'
            ELSE N'' END AS result,
       adsr.adsr_positive, adsr.adsr_negative, adsr.adsr_abstain, adsr.adr_id, ad.ad_id
FROM t_agenda_decision_sr_results adsr
JOIN t_agenda_decision_results adr ON adr.adr_id = adsr.adr_id
JOIN t_agenda_decision ad ON ad.ad_id = adr.ad_id
JOIN t_subagenda sa ON sa.sa_id = ad.sa_id
JOIN t_agenda a ON a.a_id = sa.a_id
LEFT JOIN t_bulletin_subagenda bs ON bs.sa_id = ad.sa_id
LEFT JOIN t_bulletin b ON b.b_id = bs.b_id
GO
