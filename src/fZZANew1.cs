using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// First page of the new-meeting wizard. It takes what pages 1 and 2 held: type, date, time,
    /// place and registration hours of the meeting, the record date, and who decided to convene
    /// it, when and why. "Далі >" creates the t_zza row (or, when come back to from page 3,
    /// updates it), makes it current in fMain.zza_id and opens page 3 (fZZANew3).
    /// </summary>
    public partial class fZZANew1 : Form
    {
        /// <summary>
        /// False: a new meeting, the row is inserted. True (set by fZZANew3 "< Назад"): the page
        /// shows and updates the meeting fMain.zza_id that the wizard already created.
        /// </summary>
        public bool zza_edit;

        public fZZANew1()
        {
            InitializeComponent();

            cMisc.BuildCBList("t_rb_initiator", zza_initiator);
            cMisc.BuildCBList("t_rb_zza_type1", zza_type1);
            // The type2 list depends on type1, and the binding above can fire TextChanged before
            // the value member is set, so the list is built once more here.
            zza_type1_TextChanged(this, EventArgs.Empty);
        }

        private void fZZANew1_Load(object sender, EventArgs e)
        {
            if (!zza_edit) return;

            cMisc.SetControlsValues("select * from v_zza where zza_id = " + fMain.zza_id, this);
            // The type2 list is rebuilt for the loaded type1, then the stored type2 is selected
            // again, whatever the column order of v_zza.
            zza_type1_TextChanged(this, EventArgs.Empty);
            zza_type2.Text = cMisc.SelectFieldValue("v_zza", "zza_type2", "where zza_id = " + fMain.zza_id);
        }

        /// <summary>
        /// Same choice as the meeting card (fZZA): type2 1 always, 2 when type1 is "2", 3 when the
        /// issuer's shareholder-count class sc_id is 2 or less.
        /// </summary>
        private void zza_type1_TextChanged(object sender, EventArgs e)
        {
            string sWhere = " where zt_id in (1";

            if (zza_type1.SelectedValue != null && zza_type1.SelectedValue.ToString() == "2") sWhere += ", 2";
            if (cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_emitent", "sc_id", "where e_id = " + fMain.e_id)) <= 2) sWhere += ", 3";

            sWhere += ")";

            cMisc.BuildCBList("t_rb_zza_type2 " + sWhere, zza_type2);
        }

        private void bNext_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;
            if (!EcKSLicence.CheckLicenceZzaDate(zza_date.Value)) return;

            string s = "";

            // zza_type2 is required too: page 4 builds the stages from the template for it.
            if (zza_type1.Text == "" || zza_type2.Text == "") s += "Не вказаний тип ЗЗА" + "\n";
            if (zza_initiator.Text == "") s += "Не вказана особа, яка ініціювала скликання" + "\n";
            if (!zza_date.Checked) s += "Не вказана дата проведення ЗЗА" + "\n";
            if (zza_town.Text == "") s += "Не вказаний населений пункт, в якому будуть проводитись ЗЗА" + "\n";
            if (!zza_register_start.Checked) s += "Не вказаний час початку реєстрації акціонерів" + "\n";
            if (!zza_register_end.Checked) s += "Не вказаний час закінчення реєстрації акціонерів" + "\n";

            if (s != "")
            {
                MessageBox.Show(s, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<cSQL.myFieldValue> lFV = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> lFVW = new List<cSQL.myFieldValue>();

            // Written in the same formats as the meeting card's save (fZZA.bSave_Click): the
            // meeting time and the registration hours are joined to the meeting date.
            cSQL.AddToList(lFV, "zza_decision_date", string.Format("{0:yyyyMMdd}", zza_decision_date.Value));
            cSQL.AddToList(lFV, "zza_date", (string.Format("{0:yyyyMMdd}", zza_date.Value) + " " + string.Format("{0:HH:mm:00}", zza_time.Value)));
            cSQL.AddToList(lFV, "zza_street", zza_street.Text);
            cSQL.AddToList(lFV, "zza_town", zza_town.Text);
            cSQL.AddToList(lFV, "zza_register_start", (string.Format("{0:yyyyMMdd}", zza_date.Value) + " " + string.Format("{0:HH:mm:00}", zza_register_start.Value)));
            cSQL.AddToList(lFV, "zza_register_end", (string.Format("{0:yyyyMMdd}", zza_date.Value) + " " + string.Format("{0:HH:mm:00}", zza_register_end.Value)));
            cSQL.AddToList(lFV, "zza_reestr_date", zza_reestr_date.Checked ? string.Format("{0:yyyyMMdd}", zza_reestr_date.Value) : "");
            cSQL.AddToList(lFV, "zza_initiator", zza_initiator.SelectedValue.ToString());
            cSQL.AddToList(lFV, "zza_who_decided", zza_who_decided.Text);
            cSQL.AddToList(lFV, "zza_initiator_comment", zza_initiator_comment.Text);
            cSQL.AddToList(lFV, "zza_type1", zza_type1.SelectedValue.ToString());
            cSQL.AddToList(lFV, "zza_type2", zza_type2.SelectedValue.ToString());
            cSQL.AddToList(lFV, "zza_reason", zza_reason.Text);
            cSQL.AddToList(lFV, "zza_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(lFV, "zza_operator", fAutorization.u_id.ToString());

            if (!zza_edit)
            {
                // The meeting belongs to the issuer's latest attribute set.
                string ea_id = cMisc.SelectFieldValue("t_emitent_attributes", "max(ea_id)", "where e_id = " + fMain.e_id);
                cSQL.AddToList(lFV, "ea_id", ea_id);
                cSQL.AddToList(lFV, "zza_given_bulletin_count", "0");
                cSQL.AddToList(lFV, "zza_create_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));

                // The new id is read back as this operator's highest zza_id. If the insert
                // failed (mModify has shown why), that id is unchanged and the wizard stops here.
                string last_id = cMisc.SelectFieldValue("t_zza", "max(zza_id)", "where zza_operator = " + fAutorization.u_id);
                cSQL.mModify("INSERT", "t_zza", lFV, lFVW);
                string new_id = cMisc.SelectFieldValue("t_zza", "max(zza_id)", "where zza_operator = " + fAutorization.u_id);
                if (new_id == "" || new_id == last_id) return;

                fMain.zza_id = Convert.ToInt32(new_id);
                fMain.Ea_id = Convert.ToInt32(ea_id);
                zza_edit = true;
            }
            else
            {
                cSQL.AddToList(lFVW, "zza_id", fMain.zza_id.ToString());
                cSQL.mModify("UPDATE", "t_zza", lFV, lFVW);
            }

            Form frm = new fZZANew3();
            frm.MdiParent = this.MdiParent;
            frm.Show();
            this.Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
