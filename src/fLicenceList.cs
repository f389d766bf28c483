/*
 * Lists the licence records from t_licence in a read-only grid and lets the user add or delete
 * them. The constructor builds the controls and then loads the grid through FormRefresh. Adding,
 * from the button or the context menu, opens an fEmitentAdd dialog and then reloads the grid.
 * Deleting, from either place, asks for confirmation, deletes by the hidden l_id in column 0, and
 * reloads.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace PrireVia
{
    public class fLicenceList : System.Windows.Forms.Form
    {
    private IContainer components;
    private GroupBox groupBox4;
    private Button bAdd;
    public DataGridView dgvLicences;
    private ContextMenuStrip cmsLicence;
    private ToolStripMenuItem smiAdd;
    private Button bOk;
    private DataGridViewTextBoxColumn l_id;
    private DataGridViewTextBoxColumn issuer_edrpou;
    private DataGridViewTextBoxColumn issuer_name;
    private DataGridViewTextBoxColumn licence_gms_first_last;
    private DataGridViewTextBoxColumn licence_type;
    private Button bDelete;
    private ToolStripMenuItem smiDelete;

    public fLicenceList()
    {
        InitializeComponent();
        FormRefresh();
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(fLicenceList));
        groupBox4 = new GroupBox();
        bDelete = new Button();
        bAdd = new Button();
        dgvLicences = new DataGridView();
        l_id = new DataGridViewTextBoxColumn();
        issuer_edrpou = new DataGridViewTextBoxColumn();
        issuer_name = new DataGridViewTextBoxColumn();
        licence_gms_first_last = new DataGridViewTextBoxColumn();
        licence_type = new DataGridViewTextBoxColumn();
        cmsLicence = new ContextMenuStrip(components);
        smiAdd = new ToolStripMenuItem();
        smiDelete = new ToolStripMenuItem();
        bOk = new Button();
        groupBox4.SuspendLayout();
        ((ISupportInitialize)(dgvLicences)).BeginInit();
        cmsLicence.SuspendLayout();
        SuspendLayout();
        //
        // groupBox4
        //
        groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        groupBox4.Controls.Add(bDelete);
        groupBox4.Controls.Add(bAdd);
        groupBox4.Controls.Add(dgvLicences);
        groupBox4.Location = new Point(7, 3);
        groupBox4.Name = "groupBox4";
        groupBox4.Size = new Size(529, 224);
        groupBox4.TabIndex = 0;
        groupBox4.TabStop = false;
        //
        // bDelete
        //
        bDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        bDelete.Enabled = false;
        bDelete.ForeColor = SystemColors.ControlText;
        bDelete.Location = new Point(445, 195);
        bDelete.Name = "bDelete";
        bDelete.Size = new Size(78, 23);
        bDelete.TabIndex = 2;
        bDelete.Text = "Видалити";
        bDelete.UseVisualStyleBackColor = true;
        bDelete.Click += new EventHandler(bDelete_Click);
        //
        // bAdd
        //
        bAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        bAdd.Location = new Point(364, 195);
        bAdd.Name = "bAdd";
        bAdd.Size = new Size(75, 23);
        bAdd.TabIndex = 1;
        bAdd.Text = "Додати";
        bAdd.UseVisualStyleBackColor = true;
        bAdd.Click += new EventHandler(bAdd_Click);
        //
        // dgvLicences
        //
        dgvLicences.AllowUserToAddRows = false;
        dgvLicences.AllowUserToDeleteRows = false;
        dgvLicences.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        headerStyle.BackColor = SystemColors.Control;
        headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        headerStyle.ForeColor = SystemColors.WindowText;
        headerStyle.Padding = new Padding(5, 0, 0, 0);
        headerStyle.SelectionBackColor = SystemColors.Highlight;
        headerStyle.SelectionForeColor = SystemColors.HighlightText;
        headerStyle.WrapMode = DataGridViewTriState.True;
        dgvLicences.ColumnHeadersDefaultCellStyle = headerStyle;
        dgvLicences.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgvLicences.Columns.AddRange(new DataGridViewColumn[] { l_id, issuer_edrpou, issuer_name, licence_gms_first_last, licence_type });
        dgvLicences.ContextMenuStrip = cmsLicence;
        dgvLicences.Location = new Point(6, 12);
        dgvLicences.Name = "dgvLicences";
        dgvLicences.ReadOnly = true;
        dgvLicences.RowHeadersWidth = 20;
        dgvLicences.Size = new Size(517, 177);
        dgvLicences.TabIndex = 0;
        //
        // l_id
        //
        l_id.HeaderText = "l_id";
        l_id.Name = "l_id";
        l_id.ReadOnly = true;
        l_id.Visible = false;
        //
        // issuer_edrpou
        //
        issuer_edrpou.HeaderText = "Ідентифікаційний код";
        issuer_edrpou.Name = "issuer_edrpou";
        issuer_edrpou.ReadOnly = true;
        //
        // issuer_name
        //
        issuer_name.HeaderText = "Найменування";
        issuer_name.Name = "issuer_name";
        issuer_name.ReadOnly = true;
        //
        // licence_gms_first_last
        //
        licence_gms_first_last.HeaderText = "Термін дії";
        licence_gms_first_last.Name = "licence_gms_first_last";
        licence_gms_first_last.ReadOnly = true;
        licence_gms_first_last.Resizable = DataGridViewTriState.True;
        //
        // licence_type
        //
        licence_type.HeaderText = "Тип";
        licence_type.Name = "licence_type";
        licence_type.ReadOnly = true;
        //
        // cmsLicence
        //
        cmsLicence.Items.AddRange(new ToolStripItem[] { smiAdd, smiDelete });
        cmsLicence.Name = "cmsDecision";
        cmsLicence.Size = new Size(127, 48);
        //
        // smiAdd
        //
        smiAdd.Name = "smiAdd";
        smiAdd.Size = new Size(126, 22);
        smiAdd.Text = "Додати...";
        smiAdd.Click += new EventHandler(bAdd_Click);
        //
        // smiDelete
        //
        smiDelete.Name = "smiDelete";
        smiDelete.Size = new Size(126, 22);
        smiDelete.Text = "Видалити";
        smiDelete.Click += new EventHandler(bDelete_Click);
        //
        // bOk
        //
        bOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        bOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        bOk.Location = new Point(461, 233);
        bOk.Name = "bOk";
        bOk.Size = new Size(75, 23);
        bOk.TabIndex = 1;
        bOk.Text = "Закрити";
        bOk.UseVisualStyleBackColor = true;
        //
        // fLicenceList
        //
        AcceptButton = bOk;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(249, 244, 255);
        CancelButton = bOk;
        ClientSize = new Size(542, 262);
        Controls.Add(groupBox4);
        Controls.Add(bOk);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MinimumSize = new Size(550, 296);
        Name = "fLicenceList";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Ліцензії";
        groupBox4.ResumeLayout(false);
        ((ISupportInitialize)(dgvLicences)).EndInit();
        cmsLicence.ResumeLayout(false);
        ResumeLayout(false);
    }

    private void FormRefresh()
    {
        // The query joins the two validity dates as "first - last" and turns licence_type 0 to 3
        // into display text, for example type 1 becomes 'Разова (на ' plus licence_gms_date plus
        // ')'. Any other value leaves the CASE NULL. The aliases match the grid column names.
        cMisc.FillGrid("select l_id, issuer_edrpou, issuer_name, (licence_gms_first + ' - ' + licence_gms_last) as licence_gms_first_last, (case when licence_type = 0 then 'Бета-версія' when licence_type = 1 then ('Разова (на ' + licence_gms_date + ')') when licence_type = 2 then 'Річна' when licence_type = 3 then 'Річна, реєстр' end) as licence_type from t_licence order by licence_id", dgvLicences, "", 0, false, null, true);
        // With zero rows both delete controls are disabled, so neither can reach the row lookup in
        // bDelete_Click.
        bDelete.Enabled = dgvLicences.RowCount >= 1;
        smiDelete.Enabled = bDelete.Enabled;
    }

    private void bAdd_Click(object sender, EventArgs e)
    {
        using (fEmitentAdd fEmitentAdd_ = new fEmitentAdd())
        {
            fEmitentAdd_.ShowInTaskbar = false;
            fEmitentAdd_.ShowDialog();
            // The grid reloads after the dialog closes whatever its result, because the ShowDialog
            // return value is ignored.
            FormRefresh();
        }
    }

    private void bDelete_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(("Ви дійсно бажаєте видалити дану ліцензію?"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            List<cSQL.myFieldValue> fvNULL = new List<cSQL.myFieldValue>();
            List<cSQL.myFieldValue> fvCWhere = new List<cSQL.myFieldValue>();
            // The row comes from the first entry in SelectedCells, and Cells[0] is the hidden l_id
            // column.
            cSQL.AddToList(fvCWhere, "l_id", dgvLicences.Rows[dgvLicences.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
            cSQL.mModify("DELETE", "t_licence", fvNULL, fvCWhere);
            FormRefresh();
        }
    }
    }
}
