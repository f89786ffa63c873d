/*
 * Edits the three NNTP server settings, for headers, downloads and uploads. The constructor copies
 * any saved server from Settings.Default into the controls. Submit builds fresh NntpServer objects
 * from the controls, stores them, saves the settings and closes, while Cancel closes without
 * saving. One shared handler keeps each port in step with its SSL box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELLEVEL.Nntp;
using uSpotted.Properties;

namespace uSpotted
{
    public partial class frmServers : XtraForm
    {
        private NntpServer headerServer;
        private NntpServer downloadServer;
        private NntpServer uploadServer;

        public frmServers()
        {
            InitializeComponent();

            // Any of these may be null when nothing was saved yet; the matching controls then keep
            // their designer defaults.
            headerServer = Settings.Default.headerServer;
            downloadServer = Settings.Default.downloadServer;
            uploadServer = Settings.Default.uploadServer;

            if (headerServer != null)
            {
                // Host, login and password may be null in saved settings, so they fall back to an
                // empty string for the text boxes. The SSL box comes before the port, as its handler
                // resets the port.
                txtHeaderHost.Text = headerServer.Host ?? "";
                chkHeaderSsl.Checked = headerServer.SSL;
                txtHeaderPort.Value = headerServer.Port;
                txtHeaderUser.Text = headerServer.Username ?? "";
                txtHeaderPass.Text = headerServer.Password ?? "";
                txtHeaderConnections.Value = headerServer.MaxConnections;
            }

            if (downloadServer != null)
            {
                txtDownloadHost.Text = downloadServer.Host ?? "";
                chkDownloadSsl.Checked = downloadServer.SSL;
                txtDownloadPort.Value = downloadServer.Port;
                txtDownloadUser.Text = downloadServer.Username ?? "";
                txtDownloadPass.Text = downloadServer.Password ?? "";
                txtDownloadConnections.Value = downloadServer.MaxConnections;
            }

            if (uploadServer != null)
            {
                txtUploadHost.Text = uploadServer.Host ?? "";
                chkUploadSsl.Checked = uploadServer.SSL;
                txtUploadPort.Value = uploadServer.Port;
                txtUploadUser.Text = uploadServer.Username ?? "";
                txtUploadPass.Text = uploadServer.Password ?? "";
                txtUploadConnections.Value = uploadServer.MaxConnections;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // New objects are built rather than changing the loaded ones, so every field comes
            // from the form, and blank boxes are saved as empty strings.
            headerServer = new NntpServer();
            downloadServer = new NntpServer();
            uploadServer = new NntpServer();

            headerServer.Host = txtHeaderHost.Text.Trim();
            // The spinner value is a decimal, and the cast drops any fraction.
            headerServer.Port = (int)txtHeaderPort.Value;
            headerServer.Username = txtHeaderUser.Text.Trim();
            // Trim also strips leading and trailing spaces from the password.
            headerServer.Password = txtHeaderPass.Text.Trim();
            headerServer.MaxConnections = (int)txtHeaderConnections.Value;
            headerServer.SSL = chkHeaderSsl.Checked;

            downloadServer.Host = txtDownloadHost.Text.Trim();
            downloadServer.Port = (int)txtDownloadPort.Value;
            downloadServer.Username = txtDownloadUser.Text.Trim();
            downloadServer.Password = txtDownloadPass.Text.Trim();
            downloadServer.MaxConnections = (int)txtDownloadConnections.Value;
            downloadServer.SSL = chkDownloadSsl.Checked;

            uploadServer.Host = txtUploadHost.Text.Trim();
            uploadServer.Port = (int)txtUploadPort.Value;
            uploadServer.Username = txtUploadUser.Text.Trim();
            uploadServer.Password = txtUploadPass.Text.Trim();
            uploadServer.MaxConnections = (int)txtUploadConnections.Value;
            uploadServer.SSL = chkUploadSsl.Checked;

            // All three servers are replaced together, even if only one was edited.
            Settings.Default.headerServer = headerServer;
            Settings.Default.downloadServer = downloadServer;
            Settings.Default.uploadServer = uploadServer;

            // Without Save, the new values would last only until the process ends.
            Settings.Default.Save();

            Close();
        }

        /// <summary>
        /// Shared by the three SSL boxes. It finds which box fired and sets that server's port to
        /// 563 when checked or 119 when not, the standard NNTP ports over TLS and plain. Any port
        /// typed earlier is overwritten.
        /// </summary>
        private void chkSsl_CheckedChanged(object sender, EventArgs e)
        {
            // Expects a CheckEdit sender, as the result is used without a null check.
            var s = sender as CheckEdit;
            var isChecked = s.Checked;

            if (s == chkHeaderSsl)
                txtHeaderPort.Value = isChecked ? 563 : 119;
            else if (s == chkDownloadSsl)
                txtDownloadPort.Value = isChecked ? 563 : 119;
            else if (s == chkUploadSsl)
                txtUploadPort.Value = isChecked ? 563 : 119;
        }
    }
}
