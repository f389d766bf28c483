using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Adds a shareholder to a register (t_shareholder row of r_id) or edits one. For an add the
    /// caller sets r_id and reads sh_id back after DialogResult.OK; for an edit it sets sh_edit and
    /// sh_id and fills the text fields with SetControlsValues from v_shareholder (the controls are
    /// named after its columns). The type, share issue and the columns v_shareholder does not carry
    /// are read from t_shareholder when the form is shown.
    /// </summary>
    public partial class fShareholder : Form
    {
        public int r_id;
        public int sh_id;
        public bool sh_edit;

        public fShareholder()
        {
            InitializeComponent();

            List<string> types = new List<string>();
            types.Add("Фізична особа");   // sh_type 0
            types.Add("Юридична особа");  // sh_type 1
            cMisc.BuildCBList(types, cbShType);
        }

        private static string Now()
        {
            return string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now);
        }

        private void fShareholder_Shown(object sender, EventArgs e)
        {
            string s_id = "";
            if (sh_edit)
            {
                Dictionary<string, string> row = cSQL.SelectRowToMap("select r_id, s_id, sh_type, sh_obt, sh_cust_name, sh_from_dbf from t_shareholder where sh_id = " + sh_id);
                if (row.Count > 0)
                {
                    r_id = cMisc.ToInt32Safe(row["r_id"]);
                    s_id = row["s_id"];
                    cbShType.SelectedIndex = row["sh_type"] == "1" ? 1 : 0;
                    sh_obt.Text = row["sh_obt"];
                    sh_cust_name.Text = row["sh_cust_name"];

                    // Records taken from the depository register (sh_from_dbf <> 0) stay read-only
                    // until "Дозволити редагувати" in the shareholder list sets the flag to 0.
                    if (row["sh_from_dbf"] != "0" && row["sh_from_dbf"] != "")
                    {
                        gbShareholder.Enabled = false;
                        gbShares.Enabled = false;
                        lLocked.Visible = true;
                    }
                }
            }
            else
            {
                cbShType.SelectedIndex = 0;
                // A register is normally loaded for one issue, so a new holder defaults to the
                // issue already present in this register.
                s_id = cMisc.SelectFieldValue("t_shareholder", "s_id", "where r_id = " + r_id + " order by sh_id");
            }

            // Current issues of the issuer; an annulled issue is kept in the list only when this
            // record already refers to it.
            cMisc.BuildCBList("v_share_list where e_id = " + fMain.e_id +
                " and (s_id in (select s_id from t_share where s_annuled_date is null)" + (s_id != "" ? " or s_id = " + s_id : "") + ")" +
                " order by s_type, s_class", cbShare);
            if (s_id != "")
                cbShare.SelectedValue = s_id;
            if (cbShare.SelectedIndex == -1 && cbShare.Items.Count > 0)
                cbShare.SelectedIndex = 0;

            cbShType_SelectedIndexChanged(this, EventArgs.Empty);

            // Filling the controls fires their change handlers; only a later user edit enables Save.
            bSave.Enabled = false;
        }

        private void cbShType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same captions as fShareholderRegistered.
            if (cbShType.SelectedIndex == 1)
            {
                lSh_name.Text = "Найменування";
                lSh_identification.Text = "Ідентифікаційний код";
            }
            else
            {
                lSh_name.Text = "Прізвище, ім'я, по батькові";
                lSh_identification.Text = "Найменування документа, що посвідчує особу, серія, номер, ким виданий, дата видачі";
            }
            bSave.Enabled = true;
        }

        private void sh_name_TextChanged(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void sh_share_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Share counts are whole numbers.
            cMisc.CheckNumberPress(e, (TextBox)sender, false);
        }

        private static bool IsCount(string s)
        {
            long n;
            return long.TryParse(s.Trim(), out n) && n >= 0;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;
            // The add path is checked by the caller before the dialog opens.
            if (sh_edit && !cMisc.ZZARegistrationFinished(true, 0)) return;

            string errors = "";
            if (sh_name.Text.Trim() == "")
                errors += "Не вказане найменування або прізвище, ім'я, по батькові акціонера\n";
            if (cbShare.SelectedIndex == -1)
                errors += "Не вказаний випуск акцій\n";
            if (!IsCount(sh_kl_share.Text))
                errors += "Не вказана кількість акцій\n";
            if (!IsCount(sh_vote_share.Text))
                errors += "Не вказана кількість голосуючих акцій\n";
            if (errors != "")
            {
                MessageBox.Show(errors, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            List<cSQL.myFieldValue> values = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> where = new List<cSQL.myFieldValue>();

            cSQL.AddToList(values, "s_id", cbShare.SelectedValue.ToString());
            cSQL.AddToList(values, "sh_type", cbShType.SelectedIndex == 1 ? "1" : "0");
            cSQL.AddToList(values, "sh_name", sh_name.Text.Trim());
            cSQL.AddToList(values, "sh_identification", sh_identification.Text.Trim());
            cSQL.AddToList(values, "sh_inn", sh_inn.Text.Trim());
            cSQL.AddToList(values, "sh_address", sh_address.Text.Trim());
            cSQL.AddToList(values, "sh_country", sh_country.Text.Trim());
            cSQL.AddToList(values, "sh_post_index", sh_post_index.Text.Trim());
            cSQL.AddToList(values, "sh_town", sh_town.Text.Trim());
            cSQL.AddToList(values, "sh_street", sh_street.Text.Trim());
            cSQL.AddToList(values, "sh_kl_share", sh_kl_share.Text.Trim());
            cSQL.AddToList(values, "sh_vote_share", sh_vote_share.Text.Trim());
            cSQL.AddToList(values, "sh_obt", sh_obt.Text.Trim());
            cSQL.AddToList(values, "sh_account_number", sh_account_number.Text.Trim());
            cSQL.AddToList(values, "sh_cust_name", sh_cust_name.Text.Trim());
            cSQL.AddToList(values, "sh_update_datetime", Now());
            cSQL.AddToList(values, "sh_operator", fAutorization.u_id.ToString());

            if (!sh_edit)
            {
                cSQL.AddToList(values, "r_id", r_id.ToString());
                // The *_reestr copies keep the text as first entered, as the register imports do,
                // so later changes of name or address can be compared with it.
                cSQL.AddToList(values, "sh_name_reestr", sh_name.Text.Trim());
                cSQL.AddToList(values, "sh_address_reestr", sh_address.Text.Trim());
                // 0 = entered by hand (imports write 1, 2 or 3).
                cSQL.AddToList(values, "sh_from_dbf", "0");
                cSQL.AddToList(values, "sh_create_datetime", Now());
                cSQL.mModify("INSERT", "t_shareholder", values, where);
                sh_edit = true;
                sh_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_shareholder", "max(sh_id)", "where r_id = " + r_id + " and sh_operator = " + fAutorization.u_id));
            }
            else
            {
                cSQL.AddToList(where, "sh_id", sh_id.ToString());
                cSQL.mModify("UPDATE", "t_shareholder", values, where);
            }

            bSave.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
