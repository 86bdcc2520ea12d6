using System;
using System.Drawing;
using System.Windows.Forms;

namespace Aurora
{
    /// <summary>The window shown while the main window starts; CloseForm may be called any number of times.</summary>
    public class frmSplashScreen : Form
    {
        private static frmSplashScreen splash;
        private PictureBox pctLogo;
        private Label lblProduct;

        public frmSplashScreen()
        {
            InitializeComponent();
            lblProduct.Text = Application.ProductName + " " + Application.ProductVersion;
        }

        public static void ShowSplashScreen()
        {
            splash = new frmSplashScreen();
            splash.Show();
            Application.DoEvents();
        }

        public static void CloseForm()
        {
            if (splash != null)
            {
                splash.Close();
                splash = null;
            }
        }

        private void InitializeComponent()
        {
            this.pctLogo = new System.Windows.Forms.PictureBox();
            this.lblProduct = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Image = global::Aurora.Properties.Resources.logo;
            this.pctLogo.Location = new System.Drawing.Point(0, 0);
            this.pctLogo.Name = "pctLogo";
            this.pctLogo.Size = new System.Drawing.Size(360, 150);
            this.pctLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctLogo.TabIndex = 0;
            this.pctLogo.TabStop = false;
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblProduct.Location = new System.Drawing.Point(0, 150);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(360, 40);
            this.lblProduct.TabIndex = 1;
            this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmSplashScreen
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 190);
            this.Controls.Add(this.pctLogo);
            this.Controls.Add(this.lblProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
