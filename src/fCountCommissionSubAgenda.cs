/*
 * Assigns each sub-question of the meeting's active agenda items to one of the two counting
 * commissions. Load reads the rows into the checked list and into two parallel lists, saIds and
 * saTypes, which share the list's indexes. Save compares each item's check mark with its stored
 * type and updates only the rows that differ. Save starts disabled when the form is shown, and any
 * check change enables it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Chooses which sub-questions of the active agenda items of the meeting fMain.zza_id are
    /// counted by the commission given in sa_count_commission_type (0 = Counting commission,
    /// 1 = temporary counting commission). A checked sub-question gets t_subagenda.
    /// sa_count_commission_type = that value; an unchecked one goes to the other commission.
    /// </summary>
    public partial class fCountCommissionSubAgenda : Form
    {
        /// <summary>
        /// Set by the caller before showing the form; it is expected to be 0 or 1. Save takes "1
        /// minus this value" as the other commission, so 0 pairs with 1 and 1 with 0.
        /// </summary>
        public int sa_count_commission_type;

        // sa_id and the stored commission type of each list item, in list order.
        private List<int> saIds = new List<int>();
        private List<int> saTypes = new List<int>();

        public fCountCommissionSubAgenda()
        {
            InitializeComponent();
        }

        private void fCountCommissionSubAgenda_Load(object sender, EventArgs e)
        {
            string commission = (sa_count_commission_type == 0 ? "Лічильна комісія" : "Тимчасова лічильна комісія");
            this.Text = "Питання порядку денного, підрахунок голосів з яких здійснює " + commission;
            lSubAgenda.Text = "Позначте питання, підрахунок голосів з яких здійснює " + commission + ":";

            saIds.Clear();
            saTypes.Clear();
            lbSubAgenda.Items.Clear();
            try
            {
                // The sort order (agenda order, then sub-question number) fixes the item indexes
                // that Save later uses against saIds and saTypes.
                SqlCommand command = new SqlCommand("select sa_id, sa_text_num, sa_count_commission_type from v_subagenda where zza_id = @zza_id and a_is_active = 1 order by a_order, sa_num", cSQL.GetConnection());
                command.Parameters.AddWithValue("@zza_id", fMain.zza_id);
                using (SqlDataReader dataReader = command.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        int type = cMisc.ToInt32Safe(dataReader["sa_count_commission_type"]);
                        saIds.Add(Convert.ToInt32(dataReader["sa_id"]));
                        saTypes.Add(type);
                        // Newlines are replaced with spaces so each sub-question text stays on one
                        // list line. An item starts checked when its stored type equals this
                        // form's commission.
                        lbSubAgenda.Items.Add(dataReader["sa_text_num"].ToString().Replace(Environment.NewLine, " "), type == sa_count_commission_type);
                    }
                }
            }
            catch (Exception exc)
            {
                // The error is only shown, so the form still opens with the items read before the
                // failure.
                MessageBox.Show(exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void fCountCommissionSubAgenda_Shown(object sender, EventArgs e)
        {
            bSave.Enabled = false;
        }

        private void lbSubAgenda_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the new check state is applied. That is harmless here,
            // because Save reads GetItemChecked only when clicked.
            bSave.Enabled = true;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate())
                return;
            if (!cMisc.ZZAFinished())
                return;

            List<cSQL.myFieldValue> vF = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> cF = new List<cSQL.myFieldValue>();

            for (int i = 0; i < lbSubAgenda.Items.Count; i++)
            {
                // Example: with sa_count_commission_type 1, a checked item gets 1 and an unchecked
                // one gets 1 − 1 = 0. A row stored as 0 that the user checks is therefore written
                // as 1.
                int newType = lbSubAgenda.GetItemChecked(i) ? sa_count_commission_type : 1 - sa_count_commission_type;
                // Only rows whose commission actually changes are written.
                if (newType == saTypes[i])
                    continue;

                // The lists are reused, so they are cleared for each row; each UPDATE then carries
                // only this row's values and its sa_id condition.
                vF.Clear();
                cF.Clear();
                cSQL.AddToList(vF, "sa_count_commission_type", newType.ToString());
                cSQL.AddToList(vF, "sa_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                cSQL.AddToList(vF, "sa_operator", fAutorization.u_id.ToString());
                cSQL.AddToList(cF, "sa_id", saIds[i].ToString());
                cSQL.mModify("UPDATE", "t_subagenda", vF, cF);
                // Keeps the cached type in step with the row just written.
                saTypes[i] = newType;
            }

            bSave.Enabled = false;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
