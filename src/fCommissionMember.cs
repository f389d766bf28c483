using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Adds or edits one member of a commission of the meeting fMain.zza_id (t_commission_member).
    /// cm_commission_type 0 is the Registration commission, 1 the Counting commission. Counting
    /// members with cm_count_commission_type 0 belong to the regular Counting commission; a
    /// non-zero value (combo index + 1 on fZZA: 1 "Тимчасова лічильна комісія",
    /// 2 "Реєстраційна комісія", 3 "Інше") marks a member of the temporary counting commission,
    /// which also carries the body name and credentials given by the caller.
    /// For an edit the caller sets cm_edit and cm_id and fills the controls with
    /// SetControlsValues("select * from v_commission_member where cm_id = ...").
    /// </summary>
    public partial class fCommissionMember : Form
    {
        /// <summary>
        /// When false, saving inserts a new member; when true, it updates cm_id.
        /// </summary>
        public bool cm_edit;
        public int cm_id;
        public int cm_commission_type;
        public int cm_count_commission_type;
        public string cm_temp_count_commission_name = "";
        public string cm_temp_count_commission_credentials = "";

        public fCommissionMember()
        {
            InitializeComponent();
        }

        private void fCommissionMember_Load(object sender, EventArgs e)
        {
            if (cm_commission_type == 0)
            {
                this.Text = "Член Реєстраційної комісії";
            }
            else if (cm_count_commission_type == 0)
            {
                this.Text = "Член Лічильної комісії";
            }
            else if (cm_count_commission_type == 3)
            {
                this.Text = "Член органу, що виконує повноваження Тимчасової лічильної комісії";
            }
            else
            {
                this.Text = "Член Тимчасової лічильної комісії";
            }

            // The position in the body is asked only for type 3 ("Інше"), as on fZZA, where the
            // grid column for it is shown only for that type.
            if (!(cm_commission_type == 1 && cm_count_commission_type == 3))
            {
                int shift = cm_is_head.Top - lCm_temp_count_commission_position.Top;
                lCm_temp_count_commission_position.Visible = false;
                cm_temp_count_commission_position.Visible = false;
                cm_is_head.Top -= shift;
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height - shift);
            }
        }

        private void fCommissionMember_Shown(object sender, EventArgs e)
        {
            // Filling the controls also raises the change events; Save is enabled only by a user
            // edit.
            bSave.Enabled = false;
        }

        private void Control_Changed(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZAFinished())
                return;

            if (cm_pib.Text.Trim() == "")
            {
                MessageBox.Show("Не вказано прізвище, ім'я, по батькові члена комісії", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<cSQL.myFieldValue> vF = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> cF = new List<cSQL.myFieldValue>();

            cSQL.AddToList(vF, "cm_pib", cm_pib.Text.Trim());
            cSQL.AddToList(vF, "cm_position", cm_position.Text);
            cSQL.AddToList(vF, "cm_company", cm_company.Text);
            cSQL.AddToList(vF, "cm_is_head", cm_is_head.Checked ? "1" : "0");
            cSQL.AddToList(vF, "cm_commission_type", cm_commission_type.ToString());
            cSQL.AddToList(vF, "cm_count_commission_type", (cm_commission_type == 1 ? cm_count_commission_type : 0).ToString());
            if (cm_commission_type == 1 && cm_count_commission_type != 0)
            {
                // The body name and credentials are shared by all temporary members; they come
                // from the fields on fZZA.
                cSQL.AddToList(vF, "cm_temp_count_commission_name", cm_temp_count_commission_name);
                cSQL.AddToList(vF, "cm_temp_count_commission_credentials", cm_temp_count_commission_credentials);
                if (cm_count_commission_type == 3)
                    cSQL.AddToList(vF, "cm_temp_count_commission_position", cm_temp_count_commission_position.Text);
            }
            cSQL.AddToList(vF, "cm_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(vF, "cm_operator", fAutorization.u_id.ToString());

            if (!cm_edit)
            {
                cSQL.AddToList(vF, "zza_id", fMain.zza_id.ToString());
                cSQL.AddToList(vF, "cm_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.mModify("INSERT", "t_commission_member", vF, cF);
                cm_edit = true;
                // The new row is read back as the newest one of this operator.
                cm_id = cMisc.ToInt32Safe(SelectValue("select max(cm_id) from t_commission_member where cm_operator = @u_id",
                                                      new SqlParameter("@u_id", fAutorization.u_id)));
            }
            else
            {
                cSQL.AddToList(cF, "cm_id", cm_id.ToString());
                cSQL.mModify("UPDATE", "t_commission_member", vF, cF);
            }

            bSave.Enabled = false;
            Close();
        }

        private static string SelectValue(string queryString, params SqlParameter[] parameters)
        {
            try
            {
                SqlCommand command = new SqlCommand(queryString, cSQL.GetConnection());
                command.Parameters.AddRange(parameters);
                object result = command.ExecuteScalar();
                return (result == null || result == DBNull.Value) ? "" : result.ToString();
            }
            catch
            {
                return "";
            }
        }
    }
}
