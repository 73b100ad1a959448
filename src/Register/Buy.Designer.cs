using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Register
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class Buy : global::System.Windows.Forms.Form {
        
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if ((disposing && (this.components != null))) {
                    this.components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        //Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Buy));
            this.Label1 = new global::System.Windows.Forms.Label();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.Link = new global::System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(9, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(69, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Please go to:";
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(11, 52);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(155, 13);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "to purchase your product code.";
            //
            //Link
            //
            this.Link.ActiveLinkColor = global::System.Drawing.Color.Black;
            this.Link.AutoSize = true;
            this.Link.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Link.LinkColor = global::System.Drawing.Color.Black;
            this.Link.Location = new global::System.Drawing.Point(10, 31);
            this.Link.Name = "Link";
            this.Link.Size = new global::System.Drawing.Size(231, 13);
            this.Link.TabIndex = 1;
            this.Link.TabStop = true;
            this.Link.Text = "http://www.shop.example/order.php";
            this.Link.VisitedLinkColor = global::System.Drawing.Color.Black;
            //
            //Buy
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(262, 73);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Link);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Buy";
            this.Text = "Buy Now";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private global::System.Windows.Forms.Label _Label1;
        
        internal virtual global::System.Windows.Forms.Label Label1 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Label1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._Label1 = value;
            }
        }
        
        private global::System.Windows.Forms.Label _Label2;
        
        internal virtual global::System.Windows.Forms.Label Label2 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Label2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                this._Label2 = value;
            }
        }
        
        private global::System.Windows.Forms.LinkLabel _Link;
        
        internal virtual global::System.Windows.Forms.LinkLabel Link {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this._Link;
            }
            [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set {
                global::System.Windows.Forms.LinkLabelLinkClickedEventHandler LinkClickedEventHandler = new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Link_LinkClicked);
                if ((this._Link != null)) {
                    this._Link.LinkClicked -= LinkClickedEventHandler;
                }
                this._Link = value;
                if ((this._Link != null)) {
                    this._Link.LinkClicked += LinkClickedEventHandler;
                }
            }
        }
    }
}
