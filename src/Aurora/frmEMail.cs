/*
 * Shows the e-mail settings dialog: SMTP server and login, sender, daily report schedule, alarm
 * options, and two recipient lists. The constructor copies each field of an EMail into the
 * matching control. The read-only properties turn the controls back into strings, numbers, a
 * SendTypes value and a DateTime. Localized captions are applied in the Load handler, so they
 * replace the designer text after the constructor has filled in the values. Each recipient list
 * goes in as textbox lines and comes out through a count and an index-based getter that trims the
 * line.
 */
namespace Aurora
{
    using CodeVendor.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// The e-mail settings dialog: server, sender, report schedule, alarm options and the two
    /// recipient lists (one address per line), prefilled from an EMail; the caller reads it back on OK.
    /// </summary>
    public class frmEMail : Form
    {
        private IContainer components;
        private Grouper grpSMTP;
        private Grouper grpReport;
        private Grouper grpFault;
        private Button cmdCancel;
        private Button cmdOk;
        private Label lblSMTP;
        private TextBox txtSMTP;
        private CheckBox chkPortDefault;
        private Label lblSMTPPort;
        private NumericUpDown numPort;
        private CheckBox chkSSL;
        private CheckBox chkAuthentication;
        private Label lblUsername;
        private TextBox txtUsername;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblSender;
        private TextBox txtSender;
        private Label lblSenderAddress;
        private TextBox txtSenderAddress;
        private RadioButton optSendTime;
        private TextBox txtTime;
        private RadioButton optSendOff;
        private Label lblReportList;
        private TextBox txtReport;
        private CheckBox chkWarnings;
        private Label lblAlarmCount;
        private NumericUpDown numAlarmCount;
        private CheckBox chkComFault;
        private NumericUpDown numMinutes;
        private Label lblMinutes;
        private Label lblFaultList;
        private TextBox txtFault;
        private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());

        public frmEMail(EMail email)
        {
            this.InitializeComponent();
            this.txtSMTP.Text = email.SMTP;
            this.chkPortDefault.Checked = email.PortDefault;
            // numPort allows 0 to 65535, and numAlarmCount and numMinutes allow 0 to 9999. A
            // stored value outside those ranges makes the NumericUpDown setter throw.
            this.numPort.Value = email.Port;
            this.chkSSL.Checked = email.SSL;
            this.chkAuthentication.Checked = email.Authentication;
            this.txtUsername.Text = email.Username;
            this.txtPassword.Text = email.Password;
            this.txtSender.Text = email.Sender;
            this.txtSenderAddress.Text = email.SenderAddress;
            // The time is shown in the current culture's short-time format, and the Time property
            // parses that text back.
            this.txtTime.Text = email.Time.ToShortTimeString();
            // Any send type other than Time selects the "send when the plant switches off" option.
            if (email.MailSendType == SendTypes.Time)
            {
                this.optSendTime.Checked = true;
            }
            else
            {
                this.optSendOff.Checked = true;
            }
            this.chkWarnings.Checked = email.WarningsEnabled;
            this.numAlarmCount.Value = email.AlarmCount;
            this.chkComFault.Checked = email.ComFault;
            this.numMinutes.Value = email.Minutes;
            // The list is copied into an array because TextBox.Lines takes a string[]. An empty
            // list leaves the box empty.
            string[] report = new string[email.Report.Count];
            for (int i = 0; i < email.Report.Count; i++)
            {
                report[i] = email.Report[i];
            }
            this.txtReport.Lines = report;
            string[] fault = new string[email.Fault.Count];
            for (int i = 0; i < email.Fault.Count; i++)
            {
                fault[i] = email.Fault[i];
            }
            this.txtFault.Lines = fault;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions are set here, not in the constructor, so the localized text is applied just
        /// before the form is first shown.
        /// </summary>
        private void frmEMail_Load(object sender, EventArgs e)
        {
            this.LoadLanguage();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.grpSMTP = new Grouper();
            this.grpReport = new Grouper();
            this.grpFault = new Grouper();
            this.cmdCancel = new Button();
            this.cmdOk = new Button();
            this.lblSMTP = new Label();
            this.txtSMTP = new TextBox();
            this.chkPortDefault = new CheckBox();
            this.lblSMTPPort = new Label();
            this.numPort = new NumericUpDown();
            this.chkSSL = new CheckBox();
            this.chkAuthentication = new CheckBox();
            this.lblUsername = new Label();
            this.txtUsername = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.lblSender = new Label();
            this.txtSender = new TextBox();
            this.lblSenderAddress = new Label();
            this.txtSenderAddress = new TextBox();
            this.optSendTime = new RadioButton();
            this.txtTime = new TextBox();
            this.optSendOff = new RadioButton();
            this.lblReportList = new Label();
            this.txtReport = new TextBox();
            this.chkWarnings = new CheckBox();
            this.lblAlarmCount = new Label();
            this.numAlarmCount = new NumericUpDown();
            this.chkComFault = new CheckBox();
            this.numMinutes = new NumericUpDown();
            this.lblMinutes = new Label();
            this.lblFaultList = new Label();
            this.txtFault = new TextBox();
            ((ISupportInitialize) this.numPort).BeginInit();
            ((ISupportInitialize) this.numAlarmCount).BeginInit();
            ((ISupportInitialize) this.numMinutes).BeginInit();
            this.grpSMTP.SuspendLayout();
            this.grpReport.SuspendLayout();
            this.grpFault.SuspendLayout();
            base.SuspendLayout();
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdCancel.Location = new Point(604, 436);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(100, 30);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdOk.DialogResult = DialogResult.OK;
            this.cmdOk.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdOk.Location = new Point(498, 436);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(100, 30);
            this.cmdOk.TabIndex = 3;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.grpSMTP.BackgroundColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpSMTP.BackgroundGradientColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpSMTP.BackgroundGradientMode = Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpSMTP.BorderColor = Color.DarkGray;
            this.grpSMTP.BorderThickness = 1f;
            this.grpSMTP.Controls.Add(this.lblSMTP);
            this.grpSMTP.Controls.Add(this.txtSMTP);
            this.grpSMTP.Controls.Add(this.chkPortDefault);
            this.grpSMTP.Controls.Add(this.lblSMTPPort);
            this.grpSMTP.Controls.Add(this.numPort);
            this.grpSMTP.Controls.Add(this.chkSSL);
            this.grpSMTP.Controls.Add(this.chkAuthentication);
            this.grpSMTP.Controls.Add(this.lblUsername);
            this.grpSMTP.Controls.Add(this.txtUsername);
            this.grpSMTP.Controls.Add(this.lblPassword);
            this.grpSMTP.Controls.Add(this.txtPassword);
            this.grpSMTP.Controls.Add(this.lblSender);
            this.grpSMTP.Controls.Add(this.txtSender);
            this.grpSMTP.Controls.Add(this.lblSenderAddress);
            this.grpSMTP.Controls.Add(this.txtSenderAddress);
            this.grpSMTP.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpSMTP.ForeColor = Color.Black;
            this.grpSMTP.GroupTitle = "SMTP Server";
            this.grpSMTP.Location = new Point(12, 12);
            this.grpSMTP.Name = "grpSMTP";
            this.grpSMTP.Padding = new Padding(10, 14, 10, 20);
            this.grpSMTP.RoundCorners = 10;
            this.grpSMTP.ShadowColor = Color.DarkGray;
            this.grpSMTP.ShadowControl = true;
            this.grpSMTP.ShadowThickness = 3;
            this.grpSMTP.Size = new Size(340, 410);
            this.grpSMTP.TabIndex = 0;
            this.lblSMTP.AutoSize = true;
            this.lblSMTP.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSMTP.Location = new Point(13, 41);
            this.lblSMTP.Name = "lblSMTP";
            this.lblSMTP.Text = "Server:";
            this.txtSMTP.Location = new Point(130, 38);
            this.txtSMTP.Name = "txtSMTP";
            this.txtSMTP.Size = new Size(190, 21);
            this.txtSMTP.TabIndex = 0;
            this.chkPortDefault.AutoSize = true;
            this.chkPortDefault.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkPortDefault.Location = new Point(16, 72);
            this.chkPortDefault.Name = "chkPortDefault";
            this.chkPortDefault.TabIndex = 1;
            this.chkPortDefault.Text = "Default port";
            this.chkPortDefault.UseVisualStyleBackColor = true;
            this.lblSMTPPort.AutoSize = true;
            this.lblSMTPPort.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSMTPPort.Location = new Point(13, 103);
            this.lblSMTPPort.Name = "lblSMTPPort";
            this.lblSMTPPort.Text = "Port:";
            this.numPort.Location = new Point(130, 100);
            this.numPort.Maximum = 65535;
            this.numPort.Name = "numPort";
            this.numPort.Size = new Size(80, 21);
            this.numPort.TabIndex = 2;
            this.chkSSL.AutoSize = true;
            this.chkSSL.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkSSL.Location = new Point(16, 134);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.TabIndex = 3;
            this.chkSSL.Text = "SSL";
            this.chkSSL.UseVisualStyleBackColor = true;
            this.chkAuthentication.AutoSize = true;
            this.chkAuthentication.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkAuthentication.Location = new Point(16, 165);
            this.chkAuthentication.Name = "chkAuthentication";
            this.chkAuthentication.TabIndex = 4;
            this.chkAuthentication.Text = "Authentication";
            this.chkAuthentication.UseVisualStyleBackColor = true;
            this.lblUsername.AutoSize = true;
            this.lblUsername.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblUsername.Location = new Point(13, 199);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Text = "Username:";
            this.txtUsername.Location = new Point(130, 196);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new Size(190, 21);
            this.txtUsername.TabIndex = 5;
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPassword.Location = new Point(13, 230);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            this.txtPassword.Location = new Point(130, 227);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(190, 21);
            this.txtPassword.TabIndex = 6;
            this.lblSender.AutoSize = true;
            this.lblSender.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSender.Location = new Point(13, 275);
            this.lblSender.Name = "lblSender";
            this.lblSender.Text = "Sender Name:";
            this.txtSender.Location = new Point(130, 272);
            this.txtSender.Name = "txtSender";
            this.txtSender.Size = new Size(190, 21);
            this.txtSender.TabIndex = 7;
            this.lblSenderAddress.AutoSize = true;
            this.lblSenderAddress.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSenderAddress.Location = new Point(13, 306);
            this.lblSenderAddress.Name = "lblSenderAddress";
            this.lblSenderAddress.Text = "Sender Address:";
            this.txtSenderAddress.Location = new Point(130, 303);
            this.txtSenderAddress.Name = "txtSenderAddress";
            this.txtSenderAddress.Size = new Size(190, 21);
            this.txtSenderAddress.TabIndex = 8;
            this.grpReport.BackgroundColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpReport.BackgroundGradientColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpReport.BackgroundGradientMode = Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpReport.BorderColor = Color.DarkGray;
            this.grpReport.BorderThickness = 1f;
            this.grpReport.Controls.Add(this.optSendTime);
            this.grpReport.Controls.Add(this.txtTime);
            this.grpReport.Controls.Add(this.optSendOff);
            this.grpReport.Controls.Add(this.lblReportList);
            this.grpReport.Controls.Add(this.txtReport);
            this.grpReport.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpReport.ForeColor = Color.Black;
            this.grpReport.GroupTitle = "Daily Report";
            this.grpReport.Location = new Point(364, 12);
            this.grpReport.Name = "grpReport";
            this.grpReport.Padding = new Padding(10, 14, 10, 20);
            this.grpReport.RoundCorners = 10;
            this.grpReport.ShadowColor = Color.DarkGray;
            this.grpReport.ShadowControl = true;
            this.grpReport.ShadowThickness = 3;
            this.grpReport.Size = new Size(340, 200);
            this.grpReport.TabIndex = 1;
            this.optSendTime.AutoSize = true;
            this.optSendTime.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.optSendTime.Location = new Point(16, 39);
            this.optSendTime.Name = "optSendTime";
            this.optSendTime.TabIndex = 0;
            this.optSendTime.TabStop = true;
            this.optSendTime.Text = "Send daily at:";
            this.optSendTime.UseVisualStyleBackColor = true;
            this.txtTime.Location = new Point(230, 38);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new Size(90, 21);
            this.txtTime.TabIndex = 1;
            this.optSendOff.AutoSize = true;
            this.optSendOff.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.optSendOff.Location = new Point(16, 66);
            this.optSendOff.Name = "optSendOff";
            this.optSendOff.TabIndex = 2;
            this.optSendOff.Text = "Send when the plant switches off";
            this.optSendOff.UseVisualStyleBackColor = true;
            this.lblReportList.AutoSize = true;
            this.lblReportList.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblReportList.Location = new Point(13, 96);
            this.lblReportList.Name = "lblReportList";
            this.lblReportList.Text = "Recipients (one per line):";
            this.txtReport.Location = new Point(16, 114);
            this.txtReport.AcceptsReturn = true;
            this.txtReport.Multiline = true;
            this.txtReport.Name = "txtReport";
            this.txtReport.ScrollBars = ScrollBars.Vertical;
            this.txtReport.Size = new Size(304, 66);
            this.txtReport.TabIndex = 3;
            this.grpFault.BackgroundColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpFault.BackgroundGradientColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpFault.BackgroundGradientMode = Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpFault.BorderColor = Color.DarkGray;
            this.grpFault.BorderThickness = 1f;
            this.grpFault.Controls.Add(this.chkWarnings);
            this.grpFault.Controls.Add(this.lblAlarmCount);
            this.grpFault.Controls.Add(this.numAlarmCount);
            this.grpFault.Controls.Add(this.chkComFault);
            this.grpFault.Controls.Add(this.numMinutes);
            this.grpFault.Controls.Add(this.lblMinutes);
            this.grpFault.Controls.Add(this.lblFaultList);
            this.grpFault.Controls.Add(this.txtFault);
            this.grpFault.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpFault.ForeColor = Color.Black;
            this.grpFault.GroupTitle = "Alarms and Faults";
            this.grpFault.Location = new Point(364, 222);
            this.grpFault.Name = "grpFault";
            this.grpFault.Padding = new Padding(10, 14, 10, 20);
            this.grpFault.RoundCorners = 10;
            this.grpFault.ShadowColor = Color.DarkGray;
            this.grpFault.ShadowControl = true;
            this.grpFault.ShadowThickness = 3;
            this.grpFault.Size = new Size(340, 200);
            this.grpFault.TabIndex = 2;
            this.chkWarnings.AutoSize = true;
            this.chkWarnings.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkWarnings.Location = new Point(16, 36);
            this.chkWarnings.Name = "chkWarnings";
            this.chkWarnings.TabIndex = 0;
            this.chkWarnings.Text = "Send warnings too";
            this.chkWarnings.UseVisualStyleBackColor = true;
            this.lblAlarmCount.AutoSize = true;
            this.lblAlarmCount.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAlarmCount.Location = new Point(13, 63);
            this.lblAlarmCount.Name = "lblAlarmCount";
            this.lblAlarmCount.Text = "Alarm replies before a mail:";
            this.numAlarmCount.Location = new Point(250, 60);
            this.numAlarmCount.Maximum = 9999;
            this.numAlarmCount.Name = "numAlarmCount";
            this.numAlarmCount.Size = new Size(70, 21);
            this.numAlarmCount.TabIndex = 1;
            this.chkComFault.AutoSize = true;
            this.chkComFault.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkComFault.Location = new Point(16, 89);
            this.chkComFault.Name = "chkComFault";
            this.chkComFault.TabIndex = 2;
            this.chkComFault.Text = "No answer for";
            this.chkComFault.UseVisualStyleBackColor = true;
            this.numMinutes.Location = new Point(180, 88);
            this.numMinutes.Maximum = 9999;
            this.numMinutes.Name = "numMinutes";
            this.numMinutes.Size = new Size(70, 21);
            this.numMinutes.TabIndex = 3;
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMinutes.Location = new Point(256, 91);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Text = "minutes";
            this.lblFaultList.AutoSize = true;
            this.lblFaultList.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFaultList.Location = new Point(13, 116);
            this.lblFaultList.Name = "lblFaultList";
            this.lblFaultList.Text = "Recipients (one per line):";
            this.txtFault.Location = new Point(16, 134);
            this.txtFault.AcceptsReturn = true;
            this.txtFault.Multiline = true;
            this.txtFault.Name = "txtFault";
            this.txtFault.ScrollBars = ScrollBars.Vertical;
            this.txtFault.Size = new Size(304, 46);
            this.txtFault.TabIndex = 4;
            base.AcceptButton = this.cmdOk;
            base.CancelButton = this.cmdCancel;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            base.ClientSize = new Size(716, 478);
            base.Controls.Add(this.grpSMTP);
            base.Controls.Add(this.grpReport);
            base.Controls.Add(this.grpFault);
            base.Controls.Add(this.cmdOk);
            base.Controls.Add(this.cmdCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmEMail";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configure E-Mail";
            base.Load += new EventHandler(this.frmEMail_Load);
            ((ISupportInitialize) this.numPort).EndInit();
            ((ISupportInitialize) this.numAlarmCount).EndInit();
            ((ISupportInitialize) this.numMinutes).EndInit();
            this.grpSMTP.ResumeLayout(false);
            this.grpSMTP.PerformLayout();
            this.grpReport.ResumeLayout(false);
            this.grpReport.PerformLayout();
            this.grpFault.ResumeLayout(false);
            this.grpFault.PerformLayout();
            base.ResumeLayout(false);
        }

        private void LoadLanguage()
        {
            this.Text = this.rm.GetString("mnuMailConfig");
            this.grpSMTP.GroupTitle = this.rm.GetString("grpSMTP");
            this.grpReport.GroupTitle = this.rm.GetString("grpReport");
            this.grpFault.GroupTitle = this.rm.GetString("grpFault");
            this.lblSMTP.Text = this.rm.GetString("lblSMTP");
            this.chkPortDefault.Text = this.rm.GetString("chkPortDefault");
            this.lblSMTPPort.Text = this.rm.GetString("lblSMTPPort");
            this.chkSSL.Text = this.rm.GetString("chkSSL");
            this.chkAuthentication.Text = this.rm.GetString("chkAuthentication");
            this.lblUsername.Text = this.rm.GetString("lblUsername");
            this.lblPassword.Text = this.rm.GetString("lblPassword");
            this.lblSender.Text = this.rm.GetString("lblSender");
            this.lblSenderAddress.Text = this.rm.GetString("lblSenderAddress");
            this.optSendTime.Text = this.rm.GetString("optSendTime");
            this.optSendOff.Text = this.rm.GetString("optSendOff");
            this.lblReportList.Text = this.rm.GetString("lblReportList");
            this.chkWarnings.Text = this.rm.GetString("chkWarnings");
            this.lblAlarmCount.Text = this.rm.GetString("lblAlarmCount");
            this.chkComFault.Text = this.rm.GetString("chkComFault");
            this.lblMinutes.Text = this.rm.GetString("lblMinutes");
            // This reuses the report-list key, so both recipient captions always show the same
            // text.
            this.lblFaultList.Text = this.rm.GetString("lblReportList");
            this.cmdOk.Text = this.rm.GetString("cmdOk");
            this.cmdCancel.Text = this.rm.GetString("cmdCancel");
        }

        public string SMTP
        {
            get { return this.txtSMTP.Text; }
        }

        public string Username
        {
            get { return this.txtUsername.Text; }
        }

        public string Password
        {
            get { return this.txtPassword.Text; }
        }

        public string Sender
        {
            get { return this.txtSender.Text; }
        }

        public string SenderAddress
        {
            get { return this.txtSenderAddress.Text; }
        }

        /// <summary>
        /// Text that does not parse as a time gives today at 20:00, EMail's own default.
        /// </summary>
        public DateTime Time
        {
            // The fallback is worked out on each read, so it is 20:00 on the day the property is
            // read.
            get { return RenviLin.Time.ParseDate(this.txtTime.Text, DateTime.Now.Date.AddHours(20.0)); }
        }

        public SendTypes MailSendType
        {
            // When the switch-off option is chosen, this returns SystemOff.
            get { return this.optSendTime.Checked ? SendTypes.Time : SendTypes.SystemOff; }
        }

        public bool WarningsEnabled
        {
            get { return this.chkWarnings.Checked; }
        }

        public bool Authentication
        {
            get { return this.chkAuthentication.Checked; }
        }

        public bool PortDefault
        {
            get { return this.chkPortDefault.Checked; }
        }

        public int Port
        {
            // The cast is exact because numPort has no decimal places; the same holds for Minutes
            // and AlarmCount.
            get { return (int) this.numPort.Value; }
        }

        public bool SSL
        {
            get { return this.chkSSL.Checked; }
        }

        public int Minutes
        {
            get { return (int) this.numMinutes.Value; }
        }

        public bool ComFault
        {
            get { return this.chkComFault.Checked; }
        }

        public int AlarmCount
        {
            get { return (int) this.numAlarmCount.Value; }
        }

        public int ReportEMailCount
        {
            // Lines counts blank lines too. A trailing line break adds an empty last entry, so
            // "a@x\r\n" gives a count of 2, and GetReport(1) returns "".
            get { return this.txtReport.Lines.Length; }
        }

        public int FaultEMailCount
        {
            get { return this.txtFault.Lines.Length; }
        }

        public string GetReport(int index)
        {
            // Each call splits the text again through Lines. The index must be between 0 and
            // ReportEMailCount - 1, or the array access throws.
            return this.txtReport.Lines[index].Trim();
        }

        public string GetFault(int index)
        {
            // This works like GetReport, but on the fault list. The index must be below
            // FaultEMailCount.
            return this.txtFault.Lines[index].Trim();
        }
    }
}
