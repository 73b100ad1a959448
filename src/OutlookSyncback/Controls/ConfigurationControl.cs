/*
 * Shows autostart and encryption as buttons that toggle SyncbackApplication settings. Button
 * captions are rebuilt from those settings at construction and after each click. Toggling
 * encryption also raises InfoOccured with a notice.
 */
using System;
using System.Windows.Forms;
using OutlookSyncback.Core;
using OutlookSyncback.Forms;

namespace OutlookSyncback.Controls
{
  public partial class ConfigurationControl : UserControl
  {
    public ConfigurationControl()
    {
      InitializeComponent();

      // Must follow InitializeComponent, which leaves placeholder captions.
      this.UpdateControl();

      // Portable mode disables the whole autostart group, button included.
      if (OutlookSyncback.Properties.Settings.Default.Portable)
      {
        // disable autostart for portable mode
        groupBoxAutostart.Enabled = false;
      }
    }

    #region Private Methods

    private void UpdateControl()
    {
      this.buttonAutostart.Text = !SyncbackApplication.AutoStart() ? "Enable Autostart" : "Disable Autostart";

      this.buttonEncryption.Text = !SyncbackApplication.Encrypt() ? "Enable Encryption" : "Disable Encryption";
    }

    #endregion

    #region Events

    /// <summary>
    /// Both buttons share this handler, and the sender picks the toggle.
    /// </summary>
    private void ButtonClick(object sender, EventArgs e)
    {
      if (sender == this.buttonAutostart)
      {
        SyncbackApplication.ToggleAutostart();
      }

      if (sender == this.buttonEncryption)
      {
        SyncbackApplication.ToggleEncryption();
        if (this.InfoOccured != null)
          this.InfoOccured(this, "This change only effects newly created backups, old backups will not be changes.");
      }

      // Captions are re-read from SyncbackApplication rather than flipped locally.
      this.UpdateControl();
    }

    #endregion

    #region Public Events

    public event SyncbackInfoEventHandler InfoOccured;

    #endregion
  }
}
