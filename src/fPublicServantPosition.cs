using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Adds or edits one position of a governing body (t_public_servant_position). The caller
    /// sets psp_organ; for an edit it also sets psp_edit and psp_id and fills the controls from
    /// v_public_servant_position before showing the form.
    /// </summary>
    public partial class fPublicServantPosition : Form
    {
        /// <summary>
        /// When false, saving inserts a new position; when true, it updates psp_id.
        /// </summary>
        public bool psp_edit;
        /// <summary>
        /// The governing body (t_organ.o_id) the position belongs to.
        /// </summary>
        public int psp_organ;
        public int psp_id;

        public fPublicServantPosition()
        {
            InitializeComponent();
        }

        private void fPublicServantPosition_Shown(object sender, EventArgs e)
        {
            // The caller fills the controls before showing the form, which fires the change
            // handlers; Save is switched off so only a user edit enables it.
            bSave.Enabled = false;
        }

        private void psp_name_TextChanged(object sender, EventArgs e)
        {
            bSave.Enabled = true;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;

            string errorMsg = "";

            if (psp_name.Text.Trim() == "")
            {
                errorMsg += "Не вказане найменування посади\n";
            }

            // As for a governing body (fOrgan), a position cannot be made inactive while anyone
            // holding it has no ps_end_date.
            if (!psp_is_active.Checked && psp_edit && cMisc.QueryHasRows("select * from v_public_servant where psp_id = " + psp_id + " and ps_end_date is Null"))
            {
                errorMsg += "Неможливо змінити статус даної посади на недіючу, оскільки її обіймають посадові особи, яких ще не звільнено\n";
            }

            if (errorMsg != "")
            {
                MessageBox.Show(errorMsg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            List<cSQL.myFieldValue> mfv = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> mfv1 = new List<cSQL.myFieldValue>();

            cSQL.AddToList(mfv, "psp_name", psp_name.Text.Trim());
            cSQL.AddToList(mfv, "psp_organ", psp_organ.ToString());
            cSQL.AddToList(mfv, "psp_is_active", psp_is_active.Checked ? "1" : "0");

            if (!psp_edit)
            {
                cSQL.mModify("INSERT", "t_public_servant_position", mfv, mfv1);
                psp_edit = true;
                // The new position is the newest one of this body.
                psp_id = Convert.ToInt32(cMisc.SelectFieldValue("t_public_servant_position", "max(psp_id)", "where psp_organ = " + psp_organ));
            }
            else
            {
                cSQL.AddToList(mfv1, "psp_id", psp_id.ToString());
                cSQL.mModify("UPDATE", "t_public_servant_position", mfv, mfv1);
            }

            bSave.Enabled = false;
            this.Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
