/*
 * Loads the two newsgroup names from application settings into text boxes; Save trims and persists
 * them, while Cancel closes without saving.
 */
using System;
using DevExpress.XtraEditors;
using uSpotted.Properties;

namespace uSpotted
{
    /// <summary>
    /// Advanced settings: the newsgroups spots and nzb files are read from.
    /// </summary>
    public partial class frmOptions : XtraForm
    {
        public frmOptions()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the text boxes are created there.
            txtSpotGroup.Text = Settings.Default.spotGroup;
            txtNzbGroup.Text = Settings.Default.nzbGroup;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Trimming keeps stray spaces out of the saved group names.
            Settings.Default.spotGroup = txtSpotGroup.Text.Trim();
            Settings.Default.nzbGroup = txtNzbGroup.Text.Trim();
            Settings.Default.Save();

            Close();
        }
    }
}
