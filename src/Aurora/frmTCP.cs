/*
 * Opens a small status window that connects to a server with a fresh CMDClient built from the host
 * and port of the client it is given, then closes itself on success or failure. Load starts the
 * connection and a loading animation. Success starts a one-second timer that closes the form.
 * Failure shows an error box and closes at once. FormClosing refuses every close until canClose is
 * set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Xml.Serialization;
using RenviLin;
using RenviLin.Logger;
using RenviLin.CommandClient;

namespace Aurora {
  public class frmTCP : Form {

    private System.Windows.Forms.ImageList imageList1;
    private Label lblStatus;
    private Label lblWait1;
    private System.Windows.Forms.ImageList imageList2;
    private PictureBox pctWork;
    private System.Windows.Forms.Timer tmrClose;

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Gate checked by frmTCP_FormClosing, set true by the failure handler, the timer tick and
    /// cmdCancel_Click.
    /// </summary>
    private bool canClose;
    private RenviLin.CommandClient.CMDClient client;
    /// <summary>
    /// Animated image drawn by pctWork_Paint; it stays null until RunAnimation runs on a pool
    /// thread, and painting skips it until then.
    /// </summary>
    private Image Gifs;
    AutoResetEvent ev;
    sharedData shared;
    
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if ( components != null ) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTCP));
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.lblStatus = new System.Windows.Forms.Label();
      this.lblWait1 = new System.Windows.Forms.Label();
      this.imageList2 = new System.Windows.Forms.ImageList(this.components);
      this.pctWork = new System.Windows.Forms.PictureBox();
      this.tmrClose = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.pctWork)).BeginInit();
      this.SuspendLayout();
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "Delete.ico");
      this.imageList1.Images.SetKeyName(1, "Okay.ico");
      this.imageList1.Images.SetKeyName(2, "test.gif");
      this.imageList1.Images.SetKeyName(3, "play.gif");
      this.imageList1.Images.SetKeyName(4, "stop.gif");
      // 
      // lblStatus
      // 
      this.lblStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblStatus.ForeColor = System.Drawing.Color.Gray;
      this.lblStatus.Location = new System.Drawing.Point(26, 54);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(288, 23);
      this.lblStatus.TabIndex = 3;
      this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblWait1
      // 
      this.lblWait1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblWait1.ForeColor = System.Drawing.Color.Black;
      this.lblWait1.Location = new System.Drawing.Point(26, 17);
      this.lblWait1.Name = "lblWait1";
      this.lblWait1.Size = new System.Drawing.Size(288, 23);
      this.lblWait1.TabIndex = 2;
      this.lblWait1.Text = "TCP/IP Connection";
      this.lblWait1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // imageList2
      // 
      this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
      this.imageList2.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
      this.imageList2.Images.SetKeyName(0, "0.gif");
      this.imageList2.Images.SetKeyName(1, "1.gif");
      this.imageList2.Images.SetKeyName(2, "2.gif");
      this.imageList2.Images.SetKeyName(3, "3.gif");
      this.imageList2.Images.SetKeyName(4, "4.gif");
      this.imageList2.Images.SetKeyName(5, "5.gif");
      this.imageList2.Images.SetKeyName(6, "6.gif");
      // 
      // pctWork
      // 
      this.pctWork.BackColor = System.Drawing.Color.Transparent;
      this.pctWork.Location = new System.Drawing.Point(286, 31);
      this.pctWork.Name = "pctWork";
      this.pctWork.Size = new System.Drawing.Size(32, 32);
      this.pctWork.TabIndex = 87;
      this.pctWork.TabStop = false;
      this.pctWork.Paint += new System.Windows.Forms.PaintEventHandler(this.pctWork_Paint);
      // 
      // tmrClose
      // 
      this.tmrClose.Interval = 1000;
      this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
      // 
      // frmTCP
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
      this.ClientSize = new System.Drawing.Size(341, 95);
      this.ControlBox = false;
      this.Controls.Add(this.pctWork);
      this.Controls.Add(this.lblStatus);
      this.Controls.Add(this.lblWait1);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.Black;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmTCP";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Load += new System.EventHandler(this.frmTCP_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTCP_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.pctWork)).EndInit();
      this.ResumeLayout(false);

    }
		#endregion

    /// <summary>
    /// Returns the client created in the constructor, not the one passed in.
    /// </summary>
    public CMDClient Client { get { return client; } }

    public void TestAnimations() {
      ev = new AutoResetEvent(false);
      ThreadPool.QueueUserWorkItem(new WaitCallback(RunAnimation), Aurora.Properties.Resources.loading);
    }
    private void OnFrameChanged(object o, EventArgs e) {
      pctWork.Invalidate();
    }
    /// <summary>
    /// Registers OnFrameChanged so each frame change invalidates pctWork, whose Paint handler then
    /// advances and draws the frame.
    /// </summary>
    private void RunAnimation(object b) {
      Bitmap image = (Bitmap)b;
      ImageAnimator.Animate(image, new EventHandler(this.OnFrameChanged));
      Gifs = image;
    }

    private System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());

    public frmTCP(sharedData mainShared, CMDClient Client) {
      InitializeComponent();
      shared = mainShared;
      canClose = false;
      Control.CheckForIllegalCrossThreadCalls = false;
      // Only the configured host and port are copied from the given client; the handlers below
      // receive the connection outcome.
      client = new CMDClient(Client.Host_Configured, Client.Port_Configured);
      client.ConnectingSuccessed += new ConnectingSuccessedEventHandler(client_ConnectingSuccessed);
      client.ConnectingFailed += new ConnectingFailedEventHandler(client_ConnectingFailed);
      client.DisconnectedFromServer += new DisconnectedEventHandler(client_Disconnected);
      LoadLanguage();
    }

    public void LoadLanguage() {
      lblWait1.Text = rm.GetString("frmTCP");
    }

    private void client_ConnectingFailed(object sender, EventArgs e) {
      SetEnablity(true);
      lblStatus.Text = rm.GetString("MSG_CONNECTION_FAILED");
      MessageBox.Show(rm.GetString("MSG_CONNECTION_FAILED"), rm.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      canClose = true;
      this.Close();
    }

    /// <summary>
    /// With tmrClose's 1000 ms interval, the form closes about one second after connecting.
    /// </summary>
    private void client_ConnectingSuccessed(object sender, EventArgs e) {
      tmrClose.Enabled = true;
    }

    private void client_Disconnected(object sender, EventArgs e) {
    }

    private void SetEnablity(bool enable) {
    }

    private void LoginToServer() {
      lblStatus.Text = rm.GetString("MSG_CONNECTING");
      client.ConnectToServer();
    }

    private void frmTCP_FormClosing(object sender, FormClosingEventArgs e) {
      // Without this, the form could close before either connection outcome arrives.
      if (!canClose)
        e.Cancel = true;
    }

    private void cmdConnect_Click(object sender, EventArgs e) {
      SetEnablity(false);
      LoginToServer();
    }
    private void cmdCancel_Click(object sender, EventArgs e) {
      canClose = true;
    }
    private void cmdDisconnect_Click(object sender, EventArgs e) {
      lblStatus.Text = rm.GetString("STATUS_DISCONNECTING");
      // The status shows disconnected only when Disconnect returns true; otherwise the
      // disconnecting text stays.
      if (client.Disconnect()) {
        lblStatus.Text = rm.GetString("STATUS_DISCONNECTED");
        SetEnablity(true);
      }
    }
    private void frmTCP_Load(object sender, EventArgs e) {
      SetEnablity(false);
      LoginToServer();
      TestAnimations();
    }

    private void pctWork_Paint(object sender, PaintEventArgs e) {
      // Moves every animated image to its current frame before Gifs is drawn.
      ImageAnimator.UpdateFrames();
      Graphics g = e.Graphics;
      if (Gifs != null)
        g.DrawImage(Gifs, 0, 0, Gifs.Width, Gifs.Height);
    }

    private void tmrClose_Tick(object sender, EventArgs e) {
      // Disabling first makes the tick fire once, and canClose must be true before Close or
      // FormClosing cancels it.
      tmrClose.Enabled = false;
      canClose = true;
      this.Close();
    }
  }
}
