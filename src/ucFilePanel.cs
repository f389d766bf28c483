using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace clFilePanel
{
    /// <summary>
    /// A file path with a caption and buttons to load (choose), show (open) and delete (clear) the
    /// file. Changed is set whenever the path is changed by the user.
    /// </summary>
    public class ucFilePanel : UserControl
    {
        public delegate void FilePathChangedHandler();
        public event FilePathChangedHandler FilePathChanged;

        private Label lCaption;
        private TextBox tbFilePath;
        private Button bLoad;
        private Button bShow;
        private Button bDelete;
        private bool m_changed;

        public ucFilePanel()
        {
            lCaption = new Label();
            tbFilePath = new TextBox();
            bLoad = new Button();
            bShow = new Button();
            bDelete = new Button();
            SuspendLayout();
            lCaption.AutoSize = true;
            lCaption.Location = new Point(0, 3);
            lCaption.Text = "Файл";
            tbFilePath.ReadOnly = true;
            tbFilePath.Location = new Point(60, 0);
            tbFilePath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            bLoad.Text = "...";
            bShow.Text = "Переглянути";
            bDelete.Text = "Видалити";
            foreach (Button b in new Button[] { bLoad, bShow, bDelete })
            {
                b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                b.Height = 22;
            }
            bLoad.Width = 25;
            bShow.Width = 85;
            bDelete.Width = 70;
            bLoad.Click += new EventHandler(bLoad_Click);
            bShow.Click += new EventHandler(bShow_Click);
            bDelete.Click += new EventHandler(bDelete_Click);
            Controls.AddRange(new Control[] { lCaption, tbFilePath, bLoad, bShow, bDelete });
            MinimumSize = new Size(370, 21);
            Size = new Size(370, 21);
            ResumeLayout(false);
            PerformLayout();
        }

        public string Caption
        {
            get { return lCaption.Text; }
            set { lCaption.Text = value; }
        }

        public bool Changed
        {
            get { return m_changed; }
            set { m_changed = value; }
        }

        public string FilePath
        {
            get { return tbFilePath.Text; }
            set { tbFilePath.Text = value; }
        }

        public int TextBoxLeft
        {
            get { return tbFilePath.Left; }
            set { tbFilePath.Left = value; ArrangeButtons(); }
        }

        public bool LoadButtonVisible
        {
            get { return bLoad.Tag == null; }
            set { bLoad.Tag = value ? null : "hidden"; bLoad.Visible = value; ArrangeButtons(); }
        }

        public bool ShowButtonVisible
        {
            get { return bShow.Tag == null; }
            set { bShow.Tag = value ? null : "hidden"; bShow.Visible = value; ArrangeButtons(); }
        }

        public bool DeleteButtonVisible
        {
            get { return bDelete.Tag == null; }
            set { bDelete.Tag = value ? null : "hidden"; bDelete.Visible = value; ArrangeButtons(); }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ArrangeButtons();
        }

        // Visible buttons are laid out from the right edge; the path box takes the rest.
        private void ArrangeButtons()
        {
            int right = Width;
            foreach (Button b in new Button[] { bDelete, bShow, bLoad })
            {
                if (b.Tag != null) continue;
                right -= b.Width + 2;
                b.Location = new Point(right + 2, 0);
            }
            tbFilePath.Width = Math.Max(10, right - tbFilePath.Left);
        }

        private void SetPath(string path)
        {
            FilePath = path;
            m_changed = true;
            if (FilePathChanged != null) FilePathChanged();
        }

        private void bLoad_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (ofd.ShowDialog() == DialogResult.OK) SetPath(ofd.FileName);
            }
        }

        private void bShow_Click(object sender, EventArgs e)
        {
            if (FilePath == "" || !File.Exists(FilePath))
            {
                MessageBox.Show("Файл не вибрано", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Process.Start(FilePath);
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            SetPath("");
        }
    }
}
