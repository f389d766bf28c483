/*
 * Manages the templates of one template type for the current issuer in the database, from a grid
 * that reloads whenever the chosen type changes. FormRefresh is the one place that reloads the
 * grid and sets which buttons work; each action calls it last, passing the id of the row it
 * touched, or 0. The issuer id in fMain.e_id limits what is listed and what may be deleted, and
 * the user id in fAutorization.u_id is stamped on every change. Making a template the default
 * always clears the type's defaults first, so the new flag is written after the clearing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Lists the templates of one template type that the current issuer can use: the shared ones
    /// (e_id null) and the issuer's own (e_id = fMain.e_id). A template can be viewed, made the
    /// default of its type, and an own template can be deleted. A new own template is added from
    /// a file, with a caption, for the chosen type.
    /// </summary>
    public partial class fTemplateList : Form
    {
        public fTemplateList()
        {
            InitializeComponent();
        }

        private void fTemplateList_Shown(object sender, EventArgs e)
        {
            // Filling the type list fires tt_name_TextChanged, which loads the grid.
            cMisc.BuildCBList2("select tt_name, tt_caption from t_rb_template_type order by tt_caption", tt_name);
            // Refreshing once more leaves the grid and buttons matching whatever type ended up
            // selected.
            FormRefresh(0);
        }

        private void tt_name_TextChanged(object sender, EventArgs e)
        {
            FormRefresh(0);
        }

        private string SelectedTypeName()
        {
            // An empty string means no type is chosen; FormRefresh and bAdd_Click both test for
            // it.
            return tt_name.SelectedIndex > -1 && tt_name.SelectedValue != null ? tt_name.SelectedValue.ToString() : "";
        }

        private void FormRefresh(int selectedIndex)
        {
            string tt = SelectedTypeName();
            if (tt == "")
            {
                // With no type there is nothing to list, so the grid is emptied and, below, Add is
                // disabled too.
                dgvTemplates.RowCount = 0;
            }
            else
            {
                // Quotes in the type name are doubled, so O'X becomes 'O''X'. The order puts the
                // default first, then own templates before shared ones, because SQL Server sorts
                // null e_id lowest and so last under desc.
                cMisc.FillGrid("select t_id, f_id, t_caption, " +
                    "case when e_id is null then 'Загальний' else 'Власний' end as t_owner_text, " +
                    "case when t_is_default = 1 then 'Так' else '' end as t_is_default_text " +
                    "from v_template where (e_id is null or e_id = " + fMain.e_id + ") and tt_name = '" + tt.Replace("'", "''") + "' " +
                    "order by t_is_default desc, e_id desc, t_caption", dgvTemplates, "", selectedIndex, false, null, true);
            }

            // The row buttons read the selected row, so they are enabled only when there are rows.
            bShow.Enabled = dgvTemplates.RowCount >= 1;
            bSetDefault.Enabled = bShow.Enabled;
            bDelete.Enabled = bShow.Enabled;
            smiShow.Enabled = bShow.Enabled;
            smiSetDefault.Enabled = bShow.Enabled;
            smiDelete.Enabled = bShow.Enabled;
            bAdd.Enabled = tt != "";
        }

        private int SelectedTemplateId()
        {
            // Column 0 holds t_id, the first field of the grid query; the row is the one holding
            // the first selected cell.
            return Convert.ToInt32(dgvTemplates.Rows[dgvTemplates.SelectedCells[0].RowIndex].Cells[0].Value);
        }

        private void bShow_Click(object sender, EventArgs e)
        {
            // The file id is read fresh from t_template rather than from the grid; 0 is treated as
            // no file.
            int f_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_template", "f_id", "where t_id = " + SelectedTemplateId()));
            if (f_id == 0)
            {
                MessageBox.Show("Шаблон не містить файлу", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            cFile.ShowTemplateById(f_id);
        }

        private void dgvTemplates_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header.
            if (e.RowIndex >= 0) bShow_Click(sender, e);
        }

        private void bSetDefault_Click(object sender, EventArgs e)
        {
            // Without a valid licence date nothing is changed.
            if (!EcKSLicence.CheckLicenceDate()) return;

            int t_id = SelectedTemplateId();
            // The type comes from the template row itself, so the clearing covers exactly this
            // template's type.
            string tt_id = cMisc.SelectFieldValue("t_template", "tt_id", "where t_id = " + t_id);

            // This must run before the update below: UnsetDefault also matches this template, so
            // running it afterwards would clear the new default.
            UnsetDefault(tt_id);

            List<cSQL.myFieldValue> fv = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> key = new List<cSQL.myFieldValue>();
            cSQL.AddToList(fv, "t_is_default", "1");
            cSQL.AddToList(fv, "t_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(fv, "t_operator", fAutorization.u_id.ToString());
            cSQL.AddToList(key, "t_id", t_id.ToString());
            cSQL.mModify("UPDATE", "t_template", fv, key);

            // Passing t_id lets the grid refresh around the template just changed.
            FormRefresh(t_id);
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;

            int t_id = SelectedTemplateId();

            // Shared templates (e_id null) belong to every issuer and are never deleted here.
            if (cMisc.SelectFieldValue("t_template", "e_id", "where t_id = " + t_id) != fMain.e_id.ToString())
            {
                MessageBox.Show("Видаляти можна лише власні шаблони емітента", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The file id is read while the row still exists; after the delete it could no longer
            // be found.
            int f_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_template", "f_id", "where t_id = " + t_id));

            // Ballots point at their template, and some meeting documents (envelope, enclosure
            // list, delivery message, shareholder info) store the template's own file.
            if (cMisc.QueryHasRows("select b_id from t_bulletin where t_id = " + t_id) ||
                (f_id != 0 && cMisc.QueryHasRows("select d_id from t_document where d_file = " + f_id)))
            {
                MessageBox.Show("Неможливо видалити даний шаблон, оскільки він використовується в документах загальних зборів", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show("Ви дійсно бажаєте видалити даний шаблон?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            List<cSQL.myFieldValue> fv = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> key = new List<cSQL.myFieldValue>();
            cSQL.AddToList(key, "t_id", t_id.ToString());
            // Property rows keyed by t_id go first, then the template row, so no property row is
            // left naming a removed template.
            cSQL.mModify("DELETE", "t_template_properties", fv, key);
            cSQL.mModify("DELETE", "t_template", fv, key);

            // The stored file is removed last, once no template row refers to it.
            if (f_id != 0) cFile.Delete(f_id);

            // 0 is passed because the deleted row can no longer be shown.
            FormRefresh(0);
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            if (!EcKSLicence.CheckLicenceDate()) return;

            string tt = SelectedTypeName();
            string s = "";
            // Every problem is collected into one message; for the file, only the first failing
            // check is reported.
            if (tt == "") s += "Не вказаний тип шаблону" + "\n";
            if (t_caption.Text.Trim() == "") s += "Не вказана назва шаблону" + "\n";
            if (ucfpFile.FilePath == "") s += "Не вказаний файл шаблону" + "\n";
            else if (!File.Exists(ucfpFile.FilePath)) s += "Файла '" + ucfpFile.FilePath + "' не існує" + "\n";
            if (s != "")
            {
                MessageBox.Show(s, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The type id is looked up by name, with the same quote doubling as in FormRefresh.
            string tt_id = cMisc.SelectFieldValue("t_rb_template_type", "tt_id", "where tt_name = '" + tt.Replace("'", "''") + "'");

            // The file is stored first; the template row then points at it.
            int f_id = cFile.Insert(ucfpFile.FilePath);
            // A failed file insert stops here, before any default flag is cleared or a row is
            // added.
            if (f_id == 0) return;

            // Clearing before the insert means the new row's own t_is_default = 1 survives.
            if (t_is_default.Checked)
            {
                UnsetDefault(tt_id);
            }

            List<cSQL.myFieldValue> fv = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> key = new List<cSQL.myFieldValue>();
            cSQL.AddToList(fv, "tt_id", tt_id);
            cSQL.AddToList(fv, "e_id", fMain.e_id.ToString());
            cSQL.AddToList(fv, "f_id", f_id.ToString());
            cSQL.AddToList(fv, "t_caption", t_caption.Text.Trim());
            cSQL.AddToList(fv, "t_is_default", t_is_default.Checked ? "1" : "0");
            cSQL.AddToList(fv, "t_base", "0");
            cSQL.AddToList(fv, "t_changed", "0");
            cSQL.AddToList(fv, "t_create_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(fv, "t_update_datetime", String.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
            cSQL.AddToList(fv, "t_operator", fAutorization.u_id.ToString());
            cSQL.mModify("INSERT", "t_template", fv, key);

            // The new row is taken as the highest t_id that carries this operator's id.
            int t_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_template", "max(t_id)", "where t_operator = " + fAutorization.u_id));

            // The inputs are cleared so the same file is not added twice by a second click.
            t_caption.Text = "";
            ucfpFile.FilePath = "";
            ucfpFile.Changed = false;
            t_is_default.Checked = false;

            FormRefresh(t_id);
        }

        /// <summary>
        /// Clears the default flag on the templates of the type that this issuer sees (shared and
        /// own), so one default remains in the list the document dialog builds for this issuer.
        /// </summary>
        private static void UnsetDefault(string tt_id)
        {
            try
            {
                // The values are passed as parameters, so no quoting is needed here, unlike the
                // built strings above.
                SqlCommand command = new SqlCommand("update t_template set t_is_default = 0, t_update_datetime = @now, t_operator = @u_id " +
                    "where tt_id = @tt_id and (e_id is null or e_id = @e_id)", cSQL.GetConnection());
                command.Parameters.AddWithValue("@now", DateTime.Now);
                command.Parameters.AddWithValue("@u_id", fAutorization.u_id);
                command.Parameters.AddWithValue("@tt_id", cMisc.ToInt32Safe(tt_id));
                command.Parameters.AddWithValue("@e_id", fMain.e_id);
                command.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                // On failure only the message is shown; the caller still goes on to write its own
                // update or insert.
                MessageBox.Show("Неможливо внести дані зміни! (" + exc.Message + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
