/*
 * Modal dialog for choosing how rooms are picked. OK records the checked radio button's Name in
 * RadioResult and closes with DialogResult.OK, so callers should read RadioResult only after an OK
 * result.
 */
using System;
using System.Windows.Forms;

namespace InteriorElevations
{
    public partial class FormElevationsByRoom : Form
    {
        public FormElevationsByRoom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds "view" or "userSelect", the checked control's Name; stays null until OK is
        /// clicked.
        /// </summary>
        public string RadioResult { get; set; }

        private void OK_Btn_Click(object sender, EventArgs e)
        {
            if (view.Checked)
            {
                // Setting DialogResult on a modal form closes it.
                this.DialogResult = DialogResult.OK;
                RadioResult = view.Name;
            }
            else if (userSelect.Checked)
            {
                this.DialogResult = DialogResult.OK;
                RadioResult = userSelect.Name;
            }
        }

        private void FormElevationsByRoom_Load(object sender, EventArgs e)
        {
        }

        private void userSelect_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void userSelect_CheckedChanged_1(object sender, EventArgs e)
        {
            
        }
    }
}
