/*
 * A fixed About dialog whose title and button text come from the language resources.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Aurora
{
    /// <summary>Shows the program's name and version.</summary>
    public class frmAbout : Form
    {
        private ResourceManager rm = new ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());
        private Label lblProduct;
        private Button cmdOk;

        public frmAbout()
        {
            InitializeComponent();
            Text = rm.GetString("mnuAbout");
            cmdOk.Text = rm.GetString("cmdOk");
            // ProductName and ProductVersion come from the assembly's attributes; the CR LF
            // between them puts them on two lines of the label.
            lblProduct.Text = Application.ProductName + "\r\n" + Application.ProductVersion;
        }

        private void InitializeComponent()
        {
            this.lblProduct = new System.Windows.Forms.Label();
            this.cmdOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblProduct.Location = new System.Drawing.Point(12, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(236, 60);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdOk.Location = new System.Drawing.Point(80, 80);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(100, 26);
            this.cmdOk.TabIndex = 1;
            this.cmdOk.Text = "Ok";
            // 
            // frmAbout
            // 
            this.AcceptButton = this.cmdOk;
            this.BackColor = System.Drawing.Color.FromArgb(244, 244, 248);
            this.ClientSize = new System.Drawing.Size(260, 118);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.cmdOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
