using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Requisites and attributes of an issuer: one t_emitent_attributes row (ea_*), shown with the
    /// issuer's code and shareholder-count class from t_emitent, and the way to the governing
    /// bodies and their positions.
    /// fEmitent(0, 0) edits the latest attribute set of the current issuer fMain.e_id (menu, MDI
    /// child); fEmitent(ea_id, zza_id) edits the set of that meeting (meeting card, modal).
    /// An attribute set that another meeting also uses is not changed: saving then writes a new
    /// row, points the meeting zza_id (if any) at it, and GetEa_id() returns the new id.
    /// </summary>
    public partial class fEmitent : Form
    {
        private int m_ea_id;
        private int m_zza_id;
        private int m_e_id;

        public fEmitent(int ea_id, int zza_id)
        {
            InitializeComponent();

            m_zza_id = zza_id;
            m_ea_id = ea_id != 0 ? ea_id : cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_emitent_attributes", "max(ea_id)", "where e_id = " + fMain.e_id));
            m_e_id = m_ea_id != 0 ? cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_emitent_attributes", "e_id", "where ea_id = " + m_ea_id)) : fMain.e_id;

            // The code and the shareholder-count class come from the licence and are checked
            // against it (EcKSLicence.check_licence), so they are shown read-only.
            cMisc.SetControlsValues("select e_edrpou, sc_name from v_emitent where e_id = " + m_e_id, this);
            if (m_ea_id != 0)
            {
                cMisc.SetControlsValues("select * from t_emitent_attributes where ea_id = " + m_ea_id, this);
            }
        }

        /// <summary>
        /// The t_emitent_attributes id in use: the one passed in or found at start, or the new
        /// row written by Save.
        /// </summary>
        public int GetEa_id()
        {
            return m_ea_id;
        }

        private void fEmitent_Shown(object sender, EventArgs e)
        {
            // Filling the controls fires the change handlers; Save is switched off again so only
            // a user edit enables it.
            bSave.Enabled = false;
        }

        private void Attribute_Changed(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void ea_capital_KeyPress(object sender, KeyPressEventArgs e)
        {
            cMisc.CheckNumberPress(e, ea_capital, true);
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            // From the meeting card the set belongs to that meeting, which is locked after its
            // report deadline like the card itself.
            if (m_zza_id != 0 && !cMisc.ZZAReportFinished())
                return;

            string s = "";
            if (ea_name.Text.Trim() == "")
                s += "Не вказане повне найменування емітента\n";

            // The capital is read in the current culture with either separator, spaces removed;
            // an empty value is stored as 0, because the registration checks convert it to a
            // number.
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string capital = ea_capital.Text.Replace(" ", "").Replace("\u00A0", "").Replace(".", sep).Replace(",", sep);
            if (capital == "")
                capital = "0";
            double capitalValue;
            if (!double.TryParse(capital, NumberStyles.Number, CultureInfo.CurrentCulture, out capitalValue))
                s += "Статутний капітал має невірний формат\n";

            if (s != "")
            {
                MessageBox.Show(s, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string now = String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now);
            List<cSQL.myFieldValue> lFV = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> lFVW = new List<cSQL.myFieldValue>();

            cSQL.AddToList(lFV, "ea_name", ea_name.Text.Trim());
            cSQL.AddToList(lFV, "ea_name_s", ea_name_s.Text.Trim());
            cSQL.AddToList(lFV, "ea_name_genitive", ea_name_genitive.Text.Trim());
            cSQL.AddToList(lFV, "ea_type", ea_type.Checked ? "1" : "0");
            cSQL.AddToList(lFV, "ea_capital", capital.Replace(sep, "."));
            cSQL.AddToList(lFV, "ea_phone", ea_phone.Text.Trim());
            cSQL.AddToList(lFV, "ea_ur_post_index", ea_ur_post_index.Text.Trim());
            cSQL.AddToList(lFV, "ea_ur_town", ea_ur_town.Text.Trim());
            cSQL.AddToList(lFV, "ea_ur_street", ea_ur_street.Text.Trim());
            cSQL.AddToList(lFV, "ea_ur_address", ea_ur_address.Text.Trim());
            cSQL.AddToList(lFV, "ea_fiz_post_index", ea_fiz_post_index.Text.Trim());
            cSQL.AddToList(lFV, "ea_fiz_town", ea_fiz_town.Text.Trim());
            cSQL.AddToList(lFV, "ea_fiz_street", ea_fiz_street.Text.Trim());
            cSQL.AddToList(lFV, "ea_fiz_address", ea_fiz_address.Text.Trim());
            cSQL.AddToList(lFV, "ea_can_prolong_registration", ea_can_prolong_registration.Checked ? "1" : "0");
            cSQL.AddToList(lFV, "ea_can_annul_registration", ea_can_annul_registration.Checked ? "1" : "0");
            cSQL.AddToList(lFV, "ea_quorum_prec", ea_quorum_prec.Value.ToString());
            cSQL.AddToList(lFV, "ea_count_prec", ea_count_prec.Value.ToString());
            cSQL.AddToList(lFV, "ea_operator", fAutorization.u_id.ToString());

            // A set used by any other meeting keeps its values for that meeting; from the menu
            // (m_zza_id = 0) that is any meeting at all.
            if (m_ea_id == 0 || cMisc.QueryHasRows("select zza_id from t_zza where ea_id = " + m_ea_id + " and zza_id <> " + m_zza_id))
            {
                cSQL.AddToList(lFV, "e_id", m_e_id.ToString());
                cSQL.AddToList(lFV, "ea_create_datetime", now);
                cSQL.mModify("INSERT", "t_emitent_attributes", lFV, lFVW);

                int old_ea_id = m_ea_id;
                m_ea_id = Convert.ToInt32(cMisc.SelectFieldValue("t_emitent_attributes", "max(ea_id)", "where ea_operator = " + fAutorization.u_id + " and e_id = " + m_e_id));

                if (old_ea_id != 0)
                {
                    CopyRegReportFields(old_ea_id, m_ea_id);
                }

                if (m_zza_id != 0)
                {
                    List<cSQL.myFieldValue> zFV = new List<cSQL.myFieldValue>();
                    List<cSQL.myFieldValue> zFVW = new List<cSQL.myFieldValue>();
                    cSQL.AddToList(zFV, "ea_id", m_ea_id.ToString());
                    cSQL.AddToList(zFV, "zza_update_datetime", now);
                    cSQL.AddToList(zFV, "zza_operator", fAutorization.u_id.ToString());
                    cSQL.AddToList(zFVW, "zza_id", m_zza_id.ToString());
                    cSQL.mModify("UPDATE", "t_zza", zFV, zFVW);
                }
            }
            else
            {
                cSQL.AddToList(lFVW, "ea_id", m_ea_id.ToString());
                cSQL.mModify("UPDATE", "t_emitent_attributes", lFV, lFVW);
            }

            // The main window title shows the working issuer's name.
            if (m_e_id == fMain.e_id)
            {
                fMain.e_name = fEmitentList.GetEmitentName(m_e_id);
            }

            bSave.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// The registered-shareholders report columns belong to an attribute set, so a new set
        /// starts with the columns of the one it replaces.
        /// </summary>
        private static void CopyRegReportFields(int from_ea_id, int to_ea_id)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(cMisc.connectionString))
                using (SqlCommand cmd = new SqlCommand("insert into t_reg_report_field (ea_id, rf_num, rf_name, rf_caption) select @to_ea_id, rf_num, rf_name, rf_caption from t_reg_report_field where ea_id = @from_ea_id", conn))
                {
                    cmd.Parameters.AddWithValue("@to_ea_id", to_ea_id);
                    cmd.Parameters.AddWithValue("@from_ea_id", from_ea_id);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Неможливо внести дані зміни! (" + exc.Message + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void bOrgans_Click(object sender, EventArgs e)
        {
            using (fOrganList f = new fOrganList())
            {
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
        }

        private void bPositions_Click(object sender, EventArgs e)
        {
            // The positions list filters on the body chosen in its combo and reads that value as
            // soon as it is shown, so it needs at least one body of the current issuer.
            if (!cMisc.QueryHasRows("select o_id from v_organ where e_id = " + fMain.e_id))
            {
                MessageBox.Show("Не зазначено жодного органу управління. Натисніть \"Органи управління...\" та внесіть в перелік назву органу управління.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (fPublicServantPositionList f = new fPublicServantPositionList())
            {
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
