using System;
using System.Drawing;
using System.Windows.Forms;
using OutlookSyncback.Core;
using Register;

namespace OutlookSyncback.Controls
{
  /// <summary>
  /// The About page: product, version, company, operating system and licence state, with the way
  /// to the upgrade dialog.
  /// </summary>
  public class AboutControl : UserControl
  {
    private Label labelProduct;
    private Label labelDetails;
    private Label labelLicence;
    private Crownwood.DotNetMagic.Controls.ButtonWithStyle buttonUpgrade;

    public AboutControl()
    {
      InitializeComponent();

      this.labelProduct.Text = Application.ProductName;
      this.labelDetails.Text = "Version " + Application.ProductVersion + "\r\n" +
        "Copyright " + Application.CompanyName + "\r\n" +
        "Operating system: " + Utils.GetOperationSystemName();
      this.UpdateLicence();
    }

    private void InitializeComponent()
    {
      this.labelProduct = new System.Windows.Forms.Label();
      this.labelDetails = new System.Windows.Forms.Label();
      this.labelLicence = new System.Windows.Forms.Label();
      this.buttonUpgrade = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
      this.SuspendLayout();
      // 
      // labelProduct
      // 
      this.labelProduct.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
      this.labelProduct.Size = new System.Drawing.Size(490, 36);
      // 
      // labelDetails
      // 
      this.labelDetails.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelDetails.Size = new System.Drawing.Size(490, 60);
      // 
      // labelLicence
      // 
      this.labelLicence.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelLicence.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.labelLicence.Size = new System.Drawing.Size(490, 30);
      // 
      // buttonUpgrade
      // 
      this.buttonUpgrade.AlwaysDrawBorder = true;
      this.buttonUpgrade.BackColor = System.Drawing.SystemColors.Info;
      this.buttonUpgrade.Location = new System.Drawing.Point(24, 156);
      this.buttonUpgrade.Size = new System.Drawing.Size(120, 24);
      this.buttonUpgrade.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
      this.buttonUpgrade.Text = "Upgrade";
      this.buttonUpgrade.Click += new System.EventHandler(this.ButtonUpgradeClick);
      // 
      // AboutControl
      // 
      this.BackColor = System.Drawing.SystemColors.Info;
      this.Controls.Add(this.buttonUpgrade);
      this.Controls.Add(this.labelLicence);
      this.Controls.Add(this.labelDetails);
      this.Controls.Add(this.labelProduct);
      this.Padding = new System.Windows.Forms.Padding(24);
      this.Size = new System.Drawing.Size(538, 311);
      this.ResumeLayout(false);
    }

    private void UpdateLicence()
    {
      bool portable = OutlookSyncback.Properties.Settings.Default.Portable;
      switch (main.Version(portable, Application.ProductVersion))
      {
        case main.versiontype.Standard:
          this.labelLicence.Text = "Licence: Standard version";
          break;
        case main.versiontype.Trial:
          int daysLeft = main.TRIAL_LENGTH_DAYS - (DateTime.Now - main.TrialDate(portable)).Days;
          this.labelLicence.Text = "Licence: Trial version, " + daysLeft + " day(s) left";
          break;
        default:
          this.labelLicence.Text = "Licence: Trial expired";
          break;
      }
    }

    private void ButtonUpgradeClick(object sender, EventArgs e)
    {
      main.Upgrade(OutlookSyncback.Properties.Settings.Default.Portable, Application.ProductVersion,
        "Enter your product key to upgrade " + Application.ProductName + ".");
      this.UpdateLicence();
    }
  }
}
