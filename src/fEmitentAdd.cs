/*
 * Dialog that loads a licence file, checks it, and records it along with its issuer and share
 * data. The path is typed into the text box or picked through the file dialog, and non-blank text
 * enables the save button. Saving first refuses a licence whose licence_id is already in t_licence
 * and stores it with add_licence. It then either inserts a new issuer (t_emitent,
 * t_emitent_attributes, t_share) or updates the existing issuer and its current share record. All
 * writes go through cSQL.AddToList and mModify with a field list and a where list, and all reads
 * go through cMisc helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PrireVia
{
    public partial class fEmitentAdd : Form
    {
        public fEmitentAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This only ever enables the button; clearing the text back to blank leaves it enabled, so
        /// bSave_Click checks for blank input again itself.
        /// </summary>
        private void tbFilePath_TextChanged(object sender, EventArgs e)
        {
            if (tbFilePath.Text.Trim() != "")
                bSave.Enabled = true;
        }

        /// <summary>
        /// Order matters: load, integrity check, duplicate check, add_licence, then the issuer and
        /// share writes, so a licence that fails a check leaves no rows behind.
        /// </summary>
        private void bSave_Click(object sender, EventArgs e)
        {
            if (tbFilePath.Text.Trim() != "")
            {
                EcKSLicence licence = new EcKSLicence();
                licence.load_from_xml(tbFilePath.Text.ToString());
                if (licence.check_integrity())
                {
                    // Returning here skips the disable-and-close at the end, so the dialog stays
                    // open with the save button still enabled.
                    if (cMisc.QueryHasRows("select * from t_licence where licence_id = " + licence.licence_id))
                    {
                        MessageBox.Show("Дана ліцензія вже завантажена", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    licence.add_licence(tbFilePath.Text.ToString());

                    List<cSQL.myFieldValue> li_FV = new List<cSQL.myFieldValue>();
                    List<cSQL.myFieldValue> li_WFV = new List<cSQL.myFieldValue>();

                    // Single quotes are doubled for SQL string literals, so ab'c becomes 'ab''c';
                    // edrpou_sql carries its own surrounding quotes, shc_sql does not. A null
                    // value becomes an empty string.
                    string edrpou_sql = "'" + (licence.issuer_edrpou ?? "").Replace("'", "''") + "'";
                    string shc_sql = (licence.issuer_shc ?? "").Replace("'", "''");

                    // New issuer: three inserts follow in sequence, and the second and third need
                    // the e_id produced by the first.
                    if (cMisc.QueryHasRows("select * from t_emitent where e_edrpou = " + edrpou_sql) == false)
                    {
                        cSQL.AddToList(li_FV, "e_edrpou", licence.issuer_edrpou);
                        // The shareholders-count name from the licence is turned into its sc_id
                        // through the reference table.
                        cSQL.AddToList(li_FV, "sc_id", cMisc.SelectFieldValue("t_rb_shareholders_counts", "sc_id", "where sc_name = '" + shc_sql + "'"));
                        // Timestamps are written as yyyyMMdd HH:mm:ss, an 8-digit date, a space
                        // and 24-hour time.
                        cSQL.AddToList(li_FV, "e_create_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", System.DateTime.Now));
                        cSQL.AddToList(li_FV, "e_operator", fAutorization.u_id.ToString());
                        cSQL.mModify("INSERT", "t_emitent", li_FV, li_WFV);

                        // The new issuer's id is taken as the highest e_id inserted by the current
                        // operator, which relies on the t_emitent insert just above.
                        int e_id = Convert.ToInt32(cMisc.SelectFieldValue("t_emitent", "max(e_id)", "where e_operator = " + fAutorization.u_id));

                        // The lists are reused, so they must be cleared, or fields from the
                        // previous statement would be carried into the next one.
                        li_FV.Clear();
                        li_WFV.Clear();

                        cSQL.AddToList(li_FV, "e_id", e_id.ToString());
                        cSQL.AddToList(li_FV, "ea_name", licence.issuer_name);
                        cSQL.AddToList(li_FV, "ea_create_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", System.DateTime.Now));
                        cSQL.AddToList(li_FV, "ea_operator", fAutorization.u_id.ToString());
                        cSQL.mModify("INSERT", "t_emitent_attributes", li_FV, li_WFV);

                        li_FV.Clear();
                        li_WFV.Clear();

                        cSQL.AddToList(li_FV, "e_id", e_id.ToString());
                        cSQL.AddToList(li_FV, "s_isin", licence.sh_isin);
                        cSQL.AddToList(li_FV, "s_type", "0");
                        // The decimal separator is forced to a period, so 0,25 formatted under a
                        // comma-decimal culture is stored as 0.25.
                        cSQL.AddToList(li_FV, "s_face_value", licence.sh_par_value.ToString().Replace(',', '.'));
                        cSQL.AddToList(li_FV, "s_number", licence.sh_shares.ToString());
                        // Dates are expected as dd.MM.yyyy and are reordered into yyyyMMdd by
                        // joining the parts in reverse; an empty date is stored as an empty
                        // string.
                        string[] sh_registered_date = licence.sh_registered_date.Split('.');
                        cSQL.AddToList(li_FV, "s_state_registration_date", licence.sh_registered_date != "" ? sh_registered_date[2] + sh_registered_date[1] + sh_registered_date[0] : "");
                        cSQL.AddToList(li_FV, "s_state_registration_organ", licence.sh_authority);
                        string[] sh_given_date = licence.sh_given_date.Split('.');
                        cSQL.AddToList(li_FV, "s_state_date_of_issue", licence.sh_given_date != "" ? sh_given_date[2] + sh_given_date[1] + sh_given_date[0] : "");
                        cSQL.AddToList(li_FV, "s_create_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", System.DateTime.Now));
                        cSQL.AddToList(li_FV, "s_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", System.DateTime.Now));
                        cSQL.AddToList(li_FV, "s_operator", fAutorization.u_id.ToString());
                        cSQL.mModify("INSERT", "t_share", li_FV, li_WFV);
                    }
                    else
                    {
                        // Existing issuer: only its sc_id is refreshed, matched by EDRPOU.
                        cSQL.AddToList(li_FV, "sc_id", cMisc.SelectFieldValue("t_rb_shareholders_counts", "sc_id", "where sc_name = '" + shc_sql + "'"));
                        cSQL.AddToList(li_WFV, "e_edrpou", licence.issuer_edrpou);
                        cSQL.mModify("UPDATE", "t_emitent", li_FV, li_WFV);

                        int e_id = Convert.ToInt32(cMisc.SelectFieldValue("t_emitent", "e_id", "where e_edrpou = " + edrpou_sql));
                        // The share count of the newest non-annulled type-0 share is compared, as
                        // text, with the licence's count. If they are equal, that record is
                        // updated in place; otherwise it is annulled and a new one is inserted.
                        if (cMisc.SelectFieldValue("t_share", "s_number", "where e_id = " + e_id + " and s_type = 0 and s_annuled_date is null order by s_id desc") == licence.sh_shares.ToString())
                        {
                            li_FV.Clear();
                            li_WFV.Clear();

                            // Only non-empty, non-zero licence values are written, so blank fields
                            // in the licence keep what is already stored.
                            if (licence.sh_isin != "")
                                cSQL.AddToList(li_FV, "s_isin", licence.sh_isin);
                            if (licence.sh_par_value != 0)
                                cSQL.AddToList(li_FV, "s_face_value", licence.sh_par_value.ToString().Replace(',', '.'));
                            if (licence.sh_registered_date != "")
                            {
                                string[] sh_registered_date = licence.sh_registered_date.Split('.');
                                cSQL.AddToList(li_FV, "s_state_registration_date", sh_registered_date[2] + sh_registered_date[1] + sh_registered_date[0]);
                            }
                            if (licence.sh_authority != "")
                                cSQL.AddToList(li_FV, "s_state_registration_organ", licence.sh_authority);
                            if (licence.sh_given_date != "")
                            {
                                string[] sh_given_date = licence.sh_given_date.Split('.');
                                cSQL.AddToList(li_FV, "s_state_date_of_issue", sh_given_date[2] + sh_given_date[1] + sh_given_date[0]);
                            }
                            cSQL.AddToList(li_FV, "s_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", System.DateTime.Now));
                            cSQL.AddToList(li_FV, "s_operator", fAutorization.u_id.ToString());

                            // The same query as above selects the newest active share record, so
                            // the update touches just that one row.
                            cSQL.AddToList(li_WFV, "s_id", cMisc.SelectFieldValue("t_share", "s_id", "where e_id = " + e_id + " and s_type = 0 and s_annuled_date is null order by s_id desc"));

                            cSQL.mModify("UPDATE", "t_share", li_FV, li_WFV);
                        }
                        else
                        {
                            li_FV.Clear();
                            li_WFV.Clear();
                            // The annul date carries the current day with a midnight time.
                            cSQL.AddToList(li_FV, "s_annuled_date", string.Format("{0:yyyyMMdd 00:00:00}", System.DateTime.Now));
                            // The s_id is fetched before the new share is inserted, so it points
                            // to the previous record and not the new one.
                            cSQL.AddToList(li_WFV, "s_id", cMisc.SelectFieldValue("t_share", "s_id", "where e_id = " + e_id + " and s_type = 0 and s_annuled_date is null order by s_id desc"));
                            cSQL.mModify("UPDATE", "t_share", li_FV, li_WFV);

                            li_FV.Clear();
                            li_WFV.Clear();

                            cSQL.AddToList(li_FV, "e_id", e_id.ToString());
                            cSQL.AddToList(li_FV, "s_isin", licence.sh_isin);
                            cSQL.AddToList(li_FV, "s_type", "0");
                            cSQL.AddToList(li_FV, "s_face_value", licence.sh_par_value.ToString().Replace(',', '.'));
                            cSQL.AddToList(li_FV, "s_number", licence.sh_shares.ToString());
                            string[] sh_registered_date = licence.sh_registered_date.Split('.');
                            cSQL.AddToList(li_FV, "s_state_registration_date", licence.sh_registered_date != "" ? sh_registered_date[2] + sh_registered_date[1] + sh_registered_date[0] : "");
                            cSQL.AddToList(li_FV, "s_state_registration_organ", licence.sh_authority);
                            string[] sh_given_date = licence.sh_given_date.Split('.');
                            cSQL.AddToList(li_FV, "s_state_date_of_issue", licence.sh_given_date != "" ? sh_given_date[2] + sh_given_date[1] + sh_given_date[0] : "");
                            cSQL.AddToList(li_FV, "s_create_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", System.DateTime.Now));
                            cSQL.AddToList(li_FV, "s_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", System.DateTime.Now));
                            cSQL.AddToList(li_FV, "s_operator", fAutorization.u_id.ToString());
                            cSQL.mModify("INSERT", "t_share", li_FV, li_WFV);
                        }
                    }

                    MessageBox.Show("Ліцензію успішно додано", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("Даний файл ліцензії некоректний", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reached on success, on an integrity failure and on blank input; disabling first
            // prevents a second click while the form closes.
            bSave.Enabled = false;
            this.Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The dialog sets no filter. Choosing a file writes its path into the text box, which
        /// raises TextChanged and enables saving.
        /// </summary>
        private void bPathOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog p_ImportFileDialog = new OpenFileDialog())
            {
                p_ImportFileDialog.Title = "Вибір dat-файлу ліцензії";

                if (p_ImportFileDialog.ShowDialog() == DialogResult.OK)
                    tbFilePath.Text = p_ImportFileDialog.FileName;
            }
        }
    }
}
