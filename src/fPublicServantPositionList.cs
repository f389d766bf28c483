/*
 * Shows the positions of the organ picked in the ps_organ combo box and lets the user add, edit or
 * delete them. The combo box only lists organs whose e_id equals fMain.e_id. The grid reloads when
 * the combo box text or selection changes and when the form is first shown. Add and delete stop
 * unless EcKSLicence.CheckLicenceDate returns true, but edit has no such check. Add and edit both
 * open fPublicServantPosition with psp_organ taken from the combo box.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace PrireVia
{
    public class fPublicServantPositionList : System.Windows.Forms.Form
    {
    private IContainer components;
    private GroupBox groupBox4;
    private Button bAdd;
    public DataGridView dgvPSPositions;
    private Button bOk;
    public ComboBox ps_organ;
    private DataGridViewTextBoxColumn psp_id;
    private DataGridViewTextBoxColumn psp_name;
    private DataGridViewTextBoxColumn psp_is_active_text;
    private Button bEdit;
    private ContextMenuStrip cmsPSPositions;
    private ToolStripMenuItem smiAdd;
    private ToolStripMenuItem smiEdit;
    private Button bDelete;
    private ToolStripMenuItem smiDelete;

    public fPublicServantPositionList()
    {
        InitializeComponent();
        // The constructor only fills the combo box. The grid is loaded later by
        // ps_organ_TextChanged, which is wired to TextChanged, SelectedIndexChanged and Shown.
        cMisc.BuildCBList("v_organ where e_id = " + fMain.e_id, ps_organ);
    }

    /// <summary>
    /// selectedIndex is passed straight to FillGrid. Add, delete and an organ change pass 0, while
    /// edit passes the edited psp_id. Rows with higher psp_is_active values are listed first.
    /// </summary>
    private void FormRefresh(int selectedIndex)
    {
        cMisc.FillGrid("select * from v_public_servant_position where psp_organ = " + ps_organ.SelectedValue.ToString() + " order by psp_is_active desc", dgvPSPositions, "", selectedIndex, false, null, true);
        // smiEdit and smiDelete start disabled in the designer. The first refresh sets all four
        // controls from the row count, so they stay off while the grid is empty.
        bEdit.Enabled = dgvPSPositions.RowCount >= 1;
        bDelete.Enabled = bEdit.Enabled;
        smiEdit.Enabled = bEdit.Enabled;
        smiDelete.Enabled = bEdit.Enabled;
    }

    /// <summary>
    /// One handler serves three events, so a single change of organ may reload the grid more than
    /// once, each time with 0.
    /// </summary>
    private void ps_organ_TextChanged(object sender, EventArgs e)
    {
        FormRefresh(0);
    }

    private void bAdd_Click(object sender, EventArgs e)
    {
        if (!EcKSLicence.CheckLicenceDate())
        {
            return;
        }
        using (fPublicServantPosition fPublicServantPosition_ = new fPublicServantPosition())
        {
            fPublicServantPosition_.ShowInTaskbar = false;
            fPublicServantPosition_.psp_organ = Convert.ToInt32(ps_organ.SelectedValue);
            fPublicServantPosition_.ShowDialog();
        }
        // The refresh runs after the dialog is disposed and does not depend on its result.
        FormRefresh(0);
    }

    private void bEdit_Click(object sender, EventArgs e)
    {
        using (fPublicServantPosition fPublicServantPosition_ = new fPublicServantPosition())
        {
            fPublicServantPosition_.ShowInTaskbar = false;
            // The flag, organ and id must be set before SetControlsValues fills the dialog's
            // controls from the view row with that psp_id.
            fPublicServantPosition_.psp_edit = true;
            fPublicServantPosition_.psp_organ = Convert.ToInt32(ps_organ.SelectedValue);
            fPublicServantPosition_.psp_id = Convert.ToInt32(dgvPSPositions.Rows[dgvPSPositions.SelectedCells[0].RowIndex].Cells[0].Value);
            cMisc.SetControlsValues("select * from v_public_servant_position where psp_id = " + fPublicServantPosition_.psp_id, fPublicServantPosition_);
            fPublicServantPosition_.ShowDialog();
            FormRefresh(fPublicServantPosition_.psp_id);
        }
    }

    private void dgvPSPositions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // A double-click on the column header gives RowIndex -1, so only real rows open the
        // editor.
        if (e.RowIndex >= 0)
        {
            bEdit_Click(sender, e);
        }
    }

    private void bOk_Click(object sender, EventArgs e)
    {
        // bOk is also the form's Accept and Cancel button and has DialogResult Cancel, so Enter
        // and Esc close the form as well.
        Close();
    }

    private void bDelete_Click(object sender, EventArgs e)
    {
        if (!EcKSLicence.CheckLicenceDate())
        {
            return;
        }
        // A position stays in place while any v_public_servant row refers to its psp_id, whether
        // that holder is current or past.
        if (cMisc.QueryHasRows("select * from v_public_servant where psp_id = " + Convert.ToInt32(dgvPSPositions.Rows[dgvPSPositions.SelectedCells[0].RowIndex].Cells[0].Value)))
        {
            MessageBox.Show("Неможливо видалити дану посаду, оскільки є (були) посадові особи, які її обіймають", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        else
        {
            if (MessageBox.Show(("Ви дійсно бажаєте видалити дану посаду?"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                List<cSQL.myFieldValue> fvNULL = new List<cSQL.myFieldValue>();
                List<cSQL.myFieldValue> fvCWhere = new List<cSQL.myFieldValue>();
                // The key comes from the hidden psp_id column (Cells[0]) of the row of the first
                // selected cell.
                cSQL.AddToList(fvCWhere, "psp_id", dgvPSPositions.Rows[dgvPSPositions.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                cSQL.mModify("DELETE", "t_public_servant_position", fvNULL, fvCWhere);
                FormRefresh(0);
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(fPublicServantPositionList));
        groupBox4 = new GroupBox();
        bDelete = new Button();
        bEdit = new Button();
        bAdd = new Button();
        dgvPSPositions = new DataGridView();
        psp_id = new DataGridViewTextBoxColumn();
        psp_name = new DataGridViewTextBoxColumn();
        psp_is_active_text = new DataGridViewTextBoxColumn();
        cmsPSPositions = new ContextMenuStrip(components);
        smiAdd = new ToolStripMenuItem();
        smiEdit = new ToolStripMenuItem();
        smiDelete = new ToolStripMenuItem();
        bOk = new Button();
        ps_organ = new ComboBox();
        groupBox4.SuspendLayout();
        ((ISupportInitialize)(dgvPSPositions)).BeginInit();
        cmsPSPositions.SuspendLayout();
        SuspendLayout();
        //
        // groupBox4
        //
        groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        groupBox4.Controls.Add(bDelete);
        groupBox4.Controls.Add(bEdit);
        groupBox4.Controls.Add(bAdd);
        groupBox4.Controls.Add(dgvPSPositions);
        groupBox4.Location = new Point(7, 34);
        groupBox4.Name = "groupBox4";
        groupBox4.Size = new Size(357, 246);
        groupBox4.TabIndex = 1;
        groupBox4.TabStop = false;
        //
        // bDelete
        //
        bDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        bDelete.Location = new Point(276, 217);
        bDelete.Name = "bDelete";
        bDelete.Size = new Size(75, 23);
        bDelete.TabIndex = 3;
        bDelete.Text = "Видалити";
        bDelete.UseVisualStyleBackColor = true;
        bDelete.Click += new EventHandler(bDelete_Click);
        //
        // bEdit
        //
        bEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        bEdit.Location = new Point(195, 217);
        bEdit.Name = "bEdit";
        bEdit.Size = new Size(75, 23);
        bEdit.TabIndex = 2;
        bEdit.Text = "Редагувати";
        bEdit.UseVisualStyleBackColor = true;
        bEdit.Click += new EventHandler(bEdit_Click);
        //
        // bAdd
        //
        bAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        bAdd.Location = new Point(114, 217);
        bAdd.Name = "bAdd";
        bAdd.Size = new Size(75, 23);
        bAdd.TabIndex = 1;
        bAdd.Text = "Додати";
        bAdd.UseVisualStyleBackColor = true;
        bAdd.Click += new EventHandler(bAdd_Click);
        //
        // dgvPSPositions
        //
        dgvPSPositions.AllowUserToAddRows = false;
        dgvPSPositions.AllowUserToDeleteRows = false;
        dgvPSPositions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        headerStyle.BackColor = SystemColors.Control;
        headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        headerStyle.ForeColor = SystemColors.WindowText;
        headerStyle.Padding = new Padding(5, 0, 0, 0);
        headerStyle.SelectionBackColor = SystemColors.Highlight;
        headerStyle.SelectionForeColor = SystemColors.HighlightText;
        headerStyle.WrapMode = DataGridViewTriState.True;
        dgvPSPositions.ColumnHeadersDefaultCellStyle = headerStyle;
        dgvPSPositions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgvPSPositions.Columns.AddRange(new DataGridViewColumn[] { psp_id, psp_name, psp_is_active_text });
        dgvPSPositions.ContextMenuStrip = cmsPSPositions;
        dgvPSPositions.Location = new Point(6, 12);
        dgvPSPositions.Name = "dgvPSPositions";
        dgvPSPositions.ReadOnly = true;
        dgvPSPositions.RowHeadersWidth = 20;
        dgvPSPositions.Size = new Size(345, 199);
        dgvPSPositions.TabIndex = 0;
        dgvPSPositions.CellDoubleClick += new DataGridViewCellEventHandler(dgvPSPositions_CellDoubleClick);
        //
        // psp_id
        //
        psp_id.HeaderText = "psp_id";
        psp_id.Name = "psp_id";
        psp_id.ReadOnly = true;
        psp_id.Visible = false;
        //
        // psp_name
        //
        psp_name.HeaderText = "Найменування посади";
        psp_name.Name = "psp_name";
        psp_name.ReadOnly = true;
        //
        // psp_is_active_text
        //
        psp_is_active_text.HeaderText = "Діюча";
        psp_is_active_text.Name = "psp_is_active_text";
        psp_is_active_text.ReadOnly = true;
        //
        // cmsPSPositions
        //
        cmsPSPositions.Items.AddRange(new ToolStripItem[] { smiAdd, smiEdit, smiDelete });
        cmsPSPositions.Name = "cmsDecision";
        cmsPSPositions.Size = new Size(154, 70);
        //
        // smiAdd
        //
        smiAdd.Name = "smiAdd";
        smiAdd.Size = new Size(153, 22);
        smiAdd.Text = "Додати...";
        smiAdd.Click += new EventHandler(bAdd_Click);
        //
        // smiEdit
        //
        smiEdit.Enabled = false;
        smiEdit.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
        smiEdit.Name = "smiEdit";
        smiEdit.Size = new Size(153, 22);
        smiEdit.Text = "Редагувати...";
        smiEdit.Click += new EventHandler(bEdit_Click);
        //
        // smiDelete
        //
        smiDelete.Enabled = false;
        smiDelete.Name = "smiDelete";
        smiDelete.Size = new Size(153, 22);
        smiDelete.Text = "Видалити";
        smiDelete.Click += new EventHandler(bDelete_Click);
        //
        // bOk
        //
        bOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        bOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        bOk.Location = new Point(289, 286);
        bOk.Name = "bOk";
        bOk.Size = new Size(75, 23);
        bOk.TabIndex = 2;
        bOk.Text = "Закрити";
        bOk.UseVisualStyleBackColor = true;
        bOk.Click += new EventHandler(bOk_Click);
        //
        // ps_organ
        //
        ps_organ.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        ps_organ.DropDownStyle = ComboBoxStyle.DropDownList;
        ps_organ.FormattingEnabled = true;
        ps_organ.Location = new Point(7, 7);
        ps_organ.Name = "ps_organ";
        ps_organ.Size = new Size(357, 21);
        ps_organ.TabIndex = 0;
        ps_organ.TextChanged += new EventHandler(ps_organ_TextChanged);
        // Mono raises no TextChanged when the choice of a DropDownList changes.
        ps_organ.SelectedIndexChanged += new EventHandler(ps_organ_TextChanged);
        //
        // fPublicServantPositionList
        //
        AcceptButton = bOk;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(249, 244, 255);
        CancelButton = bOk;
        ClientSize = new Size(369, 315);
        Controls.Add(ps_organ);
        Controls.Add(groupBox4);
        Controls.Add(bOk);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MinimumSize = new Size(377, 349);
        Name = "fPublicServantPositionList";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Перелік посад";
        Shown += new EventHandler(ps_organ_TextChanged);
        groupBox4.ResumeLayout(false);
        ((ISupportInitialize)(dgvPSPositions)).EndInit();
        cmsPSPositions.ResumeLayout(false);
        ResumeLayout(false);
    }
    }
}
