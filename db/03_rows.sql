-- PrireVia database, part 3 of 3: the rows a new installation needs (run after 02_views.sql).
--
-- Issuers, licences and meetings are not created here: a user loads an issuer's licence file
-- ("Емітент -> Додати..."), which creates the issuer, and then adds its meetings.
-- Templates (t_template) are not created here either: VersionControl installs the shipped RTF
-- templates from its update folders at login, and a user can add an issuer's own templates.

-- Database version, checked at start-up (Program.cs).
INSERT INTO t_options (opt_user, opt_name, opt_value) VALUES (N'all', N'version', N'1.5')
GO

-- The first user (u_id 1): login admin, password admin. The password hash is taken over the
-- varchar text, as the program computes it.
INSERT INTO t_user (u_pib, u_login, u_password, u_is_active)
VALUES (N'Адміністратор', N'admin', HashBytes('MD5', 'admin'), 1)
GO

-- The role every user has (cMisc.RoleAccess).
INSERT INTO t_rb_role (role_name) VALUES (N'default')
GO

-- Shareholder-count classes (as written in licence files); classes 1 and 2 (up to 100
-- shareholders) may use convening procedure 3.
INSERT INTO t_rb_shareholders_counts (sc_id, sc_name) VALUES (1, N'1-10')
INSERT INTO t_rb_shareholders_counts (sc_id, sc_name) VALUES (2, N'11-100')
INSERT INTO t_rb_shareholders_counts (sc_id, sc_name) VALUES (3, N'101-1000')
INSERT INTO t_rb_shareholders_counts (sc_id, sc_name) VALUES (4, N'>1000')
GO

-- Meeting types; type 2 (extraordinary) may use convening procedure 2.
INSERT INTO t_rb_zza_type1 (zt_id, zt_name) VALUES (1, N'Річні')
INSERT INTO t_rb_zza_type1 (zt_id, zt_name) VALUES (2, N'Позачергові')
GO

INSERT INTO t_rb_zza_type2 (zt_id, zt_name) VALUES (1, N'Загальний порядок скликання')
INSERT INTO t_rb_zza_type2 (zt_id, zt_name) VALUES (2, N'Скликання зі скороченим строком повідомлення')
INSERT INTO t_rb_zza_type2 (zt_id, zt_name) VALUES (3, N'Скликання в товаристві з кількістю акціонерів до 100 осіб')
GO

INSERT INTO t_rb_initiator (i_id, i_name) VALUES (1, N'Наглядова рада')
INSERT INTO t_rb_initiator (i_id, i_name) VALUES (2, N'Виконавчий орган')
INSERT INTO t_rb_initiator (i_id, i_name) VALUES (3, N'Ревізійна комісія (ревізор)')
INSERT INTO t_rb_initiator (i_id, i_name) VALUES (4, N'Акціонери')
GO

-- Preparation phases per convening procedure (p_zza_type); p_term is the number of days before
-- the meeting (3 = three working days, counted by the program; 0 = the meeting itself;
-- negative = after the meeting).
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Прийняття рішення про скликання загальних зборів', 1, 45, 1)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Надсилання акціонерам повідомлення про проведення загальних зборів', 1, 30, 2)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Опублікування повідомлення про проведення загальних зборів', 1, 30, 3)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Внесення акціонерами пропозицій щодо питань порядку денного', 1, 20, 4)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Затвердження порядку денного', 1, 15, 5)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Затвердження форми і тексту бюлетенів для голосування', 1, 10, 6)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Складання переліку акціонерів, які мають право на участь у загальних зборах', 1, 3, 7)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Проведення загальних зборів', 1, 0, 8)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Складання протоколу загальних зборів', 1, -10, 9)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Прийняття рішення про скликання загальних зборів', 2, 20, 1)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Надсилання акціонерам повідомлення про проведення загальних зборів', 2, 15, 2)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Опублікування повідомлення про проведення загальних зборів', 2, 15, 3)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Затвердження форми і тексту бюлетенів для голосування', 2, 10, 4)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Складання переліку акціонерів, які мають право на участь у загальних зборах', 2, 3, 5)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Проведення загальних зборів', 2, 0, 6)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Складання протоколу загальних зборів', 2, -10, 7)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Прийняття рішення про скликання загальних зборів', 3, 45, 1)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Надсилання акціонерам повідомлення про проведення загальних зборів', 3, 30, 2)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Внесення акціонерами пропозицій щодо питань порядку денного', 3, 20, 3)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Затвердження порядку денного', 3, 15, 4)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Складання переліку акціонерів, які мають право на участь у загальних зборах', 3, 3, 5)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Проведення загальних зборів', 3, 0, 6)
INSERT INTO t_rb_phase (p_name, p_zza_type, p_term, p_num) VALUES (N'Складання протоколу загальних зборів', 3, -10, 7)
GO

-- Every phase points at the meeting phase (p_term 0) of its procedure.
UPDATE t_rb_phase
SET p_term_before_phase = (SELECT m.p_id FROM t_rb_phase m WHERE m.p_term = 0 AND m.p_zza_type = t_rb_phase.p_zza_type)
GO

-- Document types. Documents of a meeting (dt_purpose 't_zza'; the program looks them up by
-- dt_name) and attachments of a draft decision ('t_agenda_decision').
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Повідомлення про проведення загальних зборів', N't_zza', N'notification')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Повторне повідомлення про проведення загальних зборів', N't_zza', N'second_notification')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Конверт', N't_zza', N'envelope')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Опис вкладення', N't_zza', N'enclosure_list')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Повідомлення про вручення', N't_zza', N'delivery_msg')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Інформація про акціонера', N't_zza', N'shareholders_info')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Перелік акціонерів', N't_zza', N'shareholders_list')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Згода співвласників акцій щодо голосування на загальних зборах', N't_zza', N'coowners_vote_consent')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Протокол реєстраційної комісії', N't_zza', N'registration_commission_minutes')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Протокол реєстраційної комісії (про підсумки реєстрації)', N't_zza', N'registration_commission_report')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Перелік акціонерів, які зареєструвалися для участі в загальних зборах', N't_zza', N'shareholders_registered')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Акт опечатування бюлетенів для голосування', N't_zza', N'bulletin_seal_report')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Протокол лічильної комісії', N't_zza', N'count_commission_minutes')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Протокол тимчасової лічильної комісії', N't_zza', N'temp_count_commission_minutes')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Протокол про підсумки голосування', N't_zza', N'count_commission_report')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Протокол загальних зборів акціонерів', N't_zza', N'zza_report')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Повідомлення про підсумки голосування', N't_zza', N'zza_result_report')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Перелік акціонерів, які мають право на обов''язковий викуп акцій', N't_zza', N'obligatory_buyout_list')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Підстава скликання загальних зборів', N't_zza', N'zza_reason')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Обґрунтування ринкової вартості акцій', N't_zza', N'zza_stock_price')
INSERT INTO t_rb_document_type (dt_caption, dt_purpose, dt_name) VALUES (N'Документ до проекту рішення', N't_agenda_decision', N'agenda_decision_document')
GO

-- Template types: one for every template name the program looks up (VersionControl installs
-- the shipped templates under these names; it does not create the types).
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'notification', N'Повідомлення про проведення загальних зборів')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'envelope', N'Конверт')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'enclosure_list', N'Опис вкладення')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'delivery_msg', N'Повідомлення про вручення')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'shareholders_info', N'Інформація про акціонера')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'shareholders_list', N'Перелік акціонерів')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'bulletin', N'Бюлетень для голосування')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'registration_form', N'Форма реєстрації')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'registration_form_coowners', N'Форма реєстрації акціонерів - співвласників (представника акціонерів)')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'coowners_vote_consent', N'Згода співвласників акцій щодо голосування на загальних зборах')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'refuse_decision', N'Рішення про відмову в реєстрації')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'registration_commission_minutes', N'Протокол реєстраційної комісії')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'registration_commission_report', N'Протокол реєстраційної комісії (про підсумки реєстрації)')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'shareholders_registered', N'Перелік акціонерів, які зареєструвалися для участі в загальних зборах')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'bulletin_seal_report', N'Акт опечатування бюлетенів для голосування')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'count_commission_minutes', N'Протокол лічильної комісії')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'temp_count_commission_minutes', N'Протокол тимчасової лічильної комісії')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'count_commission_report', N'Протокол про підсумки голосування')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'zza_report', N'Протокол загальних зборів акціонерів')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'zza_result_report', N'Повідомлення про підсумки голосування')
INSERT INTO t_rb_template_type (tt_name, tt_caption) VALUES (N'obligatory_buyout_list', N'Перелік акціонерів, які мають право на обов''язковий викуп акцій')
GO

-- Rules for passing a decision, shared by all issuers: the default simple majority of the
-- registered votes (found by q_percent 50 and q_percent_from 0), three quarters, and the
-- cumulative voting rule.
INSERT INTO t_quorum (e_id, q_percent, q_percent_from, q_is_cumulative, q_is_active) VALUES (NULL, 50, 0, 0, 1)
INSERT INTO t_quorum (e_id, q_percent, q_percent_from, q_is_cumulative, q_is_active) VALUES (NULL, 75, 0, 0, 1)
INSERT INTO t_quorum (e_id, q_percent, q_percent_from, q_is_cumulative, q_is_active) VALUES (NULL, 0, 0, 1, 1)
GO

-- Voting procedures; ap_id 1 'bulletin' is the default (the program writes ap_id 1 itself).
INSERT INTO t_rb_agenda_procedure (ap_id, ap_caption, ap_name, ap_is_default) VALUES (1, N'З використанням бюлетенів для голосування', N'bulletin', 1)
INSERT INTO t_rb_agenda_procedure (ap_id, ap_caption, ap_name, ap_is_default) VALUES (2, N'Шляхом підняття рук', N'show_of_hands', 0)
GO

-- Kinds of candidates to the supervisory board; kinds 2 and 3 name the represented shareholder.
INSERT INTO t_rb_sb_members (sbm_id, sbm_name) VALUES (1, N'Є акціонером')
INSERT INTO t_rb_sb_members (sbm_id, sbm_name) VALUES (2, N'Є представником акціонера')
INSERT INTO t_rb_sb_members (sbm_id, sbm_name) VALUES (3, N'Є представником групи акціонерів')
INSERT INTO t_rb_sb_members (sbm_id, sbm_name) VALUES (4, N'Є незалежним директором')
GO

-- Reasons why a ballot is not counted, printed on the ballots with their codes.
INSERT INTO t_rb_illegal_bulletin_reason (ibr_text, e_id, ibr_shown, ibr_is_cumulative) VALUES (N'Бюлетень не підписаний акціонером (представником акціонера)', NULL, 1, 0)
INSERT INTO t_rb_illegal_bulletin_reason (ibr_text, e_id, ibr_shown, ibr_is_cumulative) VALUES (N'Позначено більше одного варіанта голосування', NULL, 1, 0)
INSERT INTO t_rb_illegal_bulletin_reason (ibr_text, e_id, ibr_shown, ibr_is_cumulative) VALUES (N'Кількість голосів, зазначена в бюлетені, перевищує кількість голосів, що належить акціонеру', NULL, 1, 1)
GO

-- The envelope and the delivery notice are installed with the database (VersionControl only
-- re-stamps them); their RTF is stored as it would be by cFile.Insert.
INSERT INTO t_file (f_content, f_name, f_type, f_size) VALUES (0x7B5C727466315C616E73695C616E7369637067313235315C64656666305C6465666C616E67313035387B5C666F6E7474626C7B5C66305C66726F6D616E5C66636861727365743230342054696D6573204E657720526F6D616E3B7D7D0D0A5C70617065727731313930365C70617065726831363833385C6D6172676C313133345C6D617267723536375C6D617267743835305C6D617267623835305C7769646F776374726C5C73656374645C706172645C706C61696E5C66305C667332340D0A5B73746172745D0D0A5C706172645C716C5C66733230205C62205C2763325C2762335C2765345C2765665C2766305C2765305C2765325C2765645C2765385C2765613A5C6230205C7061720D0A5C706172645C716C5C66733230205B65615F6E616D655D5C7061720D0A5C706172645C716C5C66733230205B65615F66697A5F7374726565745D5C7061720D0A5C706172645C716C5C66733230205B65615F66697A5F746F776E5D5C7061720D0A5C706172645C716C5C66733230205B65615F66697A5F706F73745F696E6465785D5C7061720D0A5C706172645C716C205C7061720D0A5C706172645C716C205C7061720D0A5C706172645C716C5C6C6935303030205C62205C2763655C2765345C2765355C2766305C2765365C2766335C2765325C2765305C2766373A5C6230205C7061720D0A5C706172645C716C5C6C6935303030205C62205B73685F6E616D655D5C6230205C7061720D0A5C706172645C716C5C6C6935303030205B73685F616464726573735D5C7061720D0A7D0D0A, N'envelope', N'rtf', 576)
INSERT INTO t_template (tt_id, e_id, f_id, t_caption, t_version, t_base, t_changed, t_is_default) SELECT tt_id, NULL, (SELECT max(f_id) FROM t_file WHERE f_name = N'envelope'), N'Конверт', N'1.0', 1, 0, 1 FROM t_rb_template_type WHERE tt_name = N'envelope'
INSERT INTO t_file (f_content, f_name, f_type, f_size) VALUES (0x7B5C727466315C616E73695C616E7369637067313235315C64656666305C6465666C616E67313035387B5C666F6E7474626C7B5C66305C66726F6D616E5C66636861727365743230342054696D6573204E657720526F6D616E3B7D7D0D0A5C70617065727731313930365C70617065726831363833385C6D6172676C313133345C6D617267723536375C6D617267743835305C6D617267623835305C7769646F776374726C5C73656374645C706172645C706C61696E5C66305C667332340D0A5B73746172745D0D0A5C706172645C71635C62205C2763665C2763655C2763325C2762325C2763345C2763655C2763635C2763625C2763355C2763645C2763645C276466205C2763665C2764305C276365205C2763325C2764305C2764335C2764375C2763355C2763645C2763645C2764665C62305C7061720D0A5C706172645C716C205C62205C2763305C2765345C2766305C2765355C2766315C2765305C2766323A5C623020205B73685F6E616D655D5C7061720D0A5C706172645C716C205C62205C2763305C2765345C2766305C2765355C2766315C276530205C2765305C2765345C2766305C2765355C2766315C2765305C2766325C2765303A5C623020205B73685F616464726573735D5C7061720D0A5C706172645C716C205C7061720D0A5C706172645C716C205C62205C2763325C2762335C2765345C2765665C2766305C2765305C2765325C2765645C2765385C2765613A5C623020205B65615F6E616D655D5C7061720D0A5C706172645C716C205C62205C2763305C2765345C2766305C2765355C2766315C276530205C2765325C2762335C2765345C2765665C2766305C2765305C2765325C2765645C2765385C2765615C2765303A5C623020205B65615F66697A5F616464726573735D5C7061720D0A5C706172645C716C205C62205C2764325C2765355C2765625C2765355C2766345C2765655C276564205C2765325C2762335C2765345C2765665C2766305C2765305C2765325C2765645C2765385C2765615C2765303A5C623020205B65615F70686F6E655D5C7061720D0A5C706172645C716C205C7061720D0A5C706172645C716C205C2763325C2766305C2766335C2766375C2765355C2765645C276565205F5F5F5F5F5F5F5F5F5F5F5F5F5F5F5F5F5F5F5F20205C2763345C2765305C2766325C276530205C2765325C2766305C2766335C2766375C2765355C2765645C2765645C276666205F5F5F5F5F5F5F5F5F5F5F5F20205C2763665C2762335C2765345C2765665C2765385C276631205F5F5F5F5F5F5F5F5F5F5F5F5C7061720D0A7D0D0A, N'delivery_msg', N'rtf', 958)
INSERT INTO t_template (tt_id, e_id, f_id, t_caption, t_version, t_base, t_changed, t_is_default) SELECT tt_id, NULL, (SELECT max(f_id) FROM t_file WHERE f_name = N'delivery_msg'), N'Повідомлення про вручення', N'1.0', 1, 0, 1 FROM t_rb_template_type WHERE tt_name = N'delivery_msg'
GO
