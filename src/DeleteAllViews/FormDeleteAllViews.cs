/*
 * Holds the purge dialog's choices. OK_Btn_Click copies the seven check boxes into the properties,
 * so after Cancel or closing the window they keep their default false. The Cancel button closes
 * the dialog through its own DialogResult, which is set in the designer.
 */
using System;
using System.Windows.Forms;

namespace DeleteAllViews
{
    public partial class FormDeleteAllViews : Form
    {
        public FormDeleteAllViews()
        {
            InitializeComponent();
        }

        public bool ViewsBoxResult { get; set; }
        public bool UnusedViewsBoxResult { get; set; }
        public bool SheetsBoxResult { get; set; }
        public bool UnusedSheetsBoxResult { get; set; }
        public bool RvtLinksBoxResult { get; set; }
        public bool CadLinksBoxResult { get; set; }
        public bool ImgBoxResult { get; set; }

        private void OK_Btn_Click(object sender, EventArgs e)
        {
            ViewsBoxResult = viewsBox.Checked;
            UnusedViewsBoxResult = unusedViewsBox.Checked;
            SheetsBoxResult = sheetsBox.Checked;
            UnusedSheetsBoxResult = unusedSheetsBox.Checked;
            RvtLinksBoxResult = rvtLinksBox.Checked;
            CadLinksBoxResult = cadLinksBox.Checked;
            ImgBoxResult = imgBox.Checked;
            // Setting DialogResult closes a form shown with ShowDialog. The properties are filled
            // first, so they are ready when ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
