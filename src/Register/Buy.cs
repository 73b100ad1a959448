/*
 * Shows a small fixed dialog whose link text comes from the constructor argument and widens the
 * form on load so that link fits.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Register
{
    internal partial class Buy
    {
        public Buy(string href)
        {
            Load += Buy_Load;
            InitializeComponent();
            Link.Text = href;
        }

        private void Buy_Load(object sender, EventArgs e)
        {
            Width = Link.Width + 20;
        }

        private void Link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link text goes to Process.Start and any failure is swallowed, so the dialog
                // stays open with no message.
                Process.Start(Link.Text);
            }
            catch (Exception)
            {
            }
        }
    }
}
