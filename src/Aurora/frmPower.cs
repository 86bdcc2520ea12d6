/*
 * Shows a status window with an analog meter of total output power and read-only boxes for today's
 * energy, lifetime energy and PV power, all read from the sharedData passed to the constructor.
 * The meter's scale follows the shared MinPower and MaxPower. A range dialog edits those values,
 * then rescales this form and the shared frmMySolarDisplay if it is still open. Each call to
 * UpdateValues pulls fresh readings from the shared inverters. LoadLanguage relabels the controls
 * from localized resources, and the window's bounds are saved to the registry after each move or
 * resize.
 */
namespace Aurora
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmPower : Form
    {
        private Button cmdSet;
        private IContainer components;
        private CodeVendor.Controls.Grouper grpEnergy;
        private CodeVendor.Controls.Grouper grpOutPower;
        private CodeVendor.Controls.Grouper grpPower;
        private Label lblkW1;
        private Label lblkW2;
        private Label lblLifetime;
        private Label lblOutPower;
        private Label lblPower;
        private Label lblToday;
        private Label lblW;
        private NationalInstruments.UI.WindowsForms.Meter mtrPower;
        private Panel pnlLeft;
        private Panel pnlLifetime;
        private Panel pnlPVPower;
        private Panel pnlRight;
        private Panel pnlToday;
        /// <summary>
        /// Supplies the localized titles and labels, plus the caption of the error box.
        /// </summary>
        private System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());
        private sharedData shared;
        private ToolTip toolTip1;
        private TextBox txtLifetime;
        private TextBox txtPVPower;
        private TextBox txtToday;

        /// <summary>
        /// The shared object must be assigned before UpdateRange, which reads MinPower and MaxPower
        /// from it; a null argument sends UpdateRange into its 0–7000 fallback.
        /// </summary>
        public frmPower(sharedData mainShared)
        {
            this.InitializeComponent();
            this.shared = mainShared;
            this.UpdateRange();
        }

        private void cmdSet_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current bounds. Any result other than Cancel applies them,
            // with MaxPower set before MinPower, and a setter that throws is reported in a message
            // box.
            RenviLin.frmRange range = new RenviLin.frmRange(this.shared.MinPower, this.shared.MaxPower);
            DialogResult result = range.ShowDialog();
            if (result != DialogResult.Cancel)
            {
                try
                {
                    this.shared.MaxPower = range.Maximum;
                    this.shared.MinPower = range.Minimum;
                    this.UpdateRange();
                    if (this.FormExist(this.shared.frmMySolarDisplay))
                    {
                        this.shared.frmMySolarDisplay.UpdateRange();
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, this.rm.GetString("MSG_ERROR"));
                }
            }
        }

        /// <summary>
        /// Returns false for a form that was never created or has since been closed and disposed,
        /// so that calling it would fail.
        /// </summary>
        private bool FormExist(Form frm)
        {
            if (frm == null)
            {
                return false;
            }
            if (frm.IsDisposed)
            {
                return false;
            }
            return true;
        }

        private void frmPower_Load(object sender, EventArgs e)
        {
            this.LoadLanguage();
        }

        /// <summary>
        /// ResizeEnd also fires when a move ends, so the position is saved even if the size is
        /// unchanged.
        /// </summary>
        private void frmPower_ResizeEnd(object sender, EventArgs e)
        {
            RenviLin.Registry.Registry.Write("Windows", "Power.Top", base.Top.ToString());
            RenviLin.Registry.Registry.Write("Windows", "Power.Left", base.Left.ToString());
            RenviLin.Registry.Registry.Write("Windows", "Power.Width", base.Width.ToString());
            RenviLin.Registry.Registry.Write("Windows", "Power.Height", base.Height.ToString());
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
        /// The meter's 0–10000 scale and its bands at 4000 and 6000 only last until the constructor
        /// calls UpdateRange. The three fills are added in green, yellow, red order, which
        /// UpdateRange relies on by index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            NationalInstruments.UI.ScaleRangeFill fill = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill fill2 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill fill3 = new NationalInstruments.UI.ScaleRangeFill();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmPower));
            this.pnlLeft = new Panel();
            this.grpEnergy = new CodeVendor.Controls.Grouper();
            this.lblkW2 = new Label();
            this.lblkW1 = new Label();
            this.lblLifetime = new Label();
            this.pnlLifetime = new Panel();
            this.txtLifetime = new TextBox();
            this.lblToday = new Label();
            this.pnlToday = new Panel();
            this.txtToday = new TextBox();
            this.grpPower = new CodeVendor.Controls.Grouper();
            this.lblW = new Label();
            this.lblPower = new Label();
            this.pnlPVPower = new Panel();
            this.txtPVPower = new TextBox();
            this.pnlRight = new Panel();
            this.grpOutPower = new CodeVendor.Controls.Grouper();
            this.cmdSet = new Button();
            this.lblOutPower = new Label();
            this.mtrPower = new NationalInstruments.UI.WindowsForms.Meter();
            this.toolTip1 = new ToolTip(this.components);
            this.pnlLeft.SuspendLayout();
            this.grpEnergy.SuspendLayout();
            this.pnlLifetime.SuspendLayout();
            this.pnlToday.SuspendLayout();
            this.grpPower.SuspendLayout();
            this.pnlPVPower.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.grpOutPower.SuspendLayout();
            this.mtrPower.BeginInit();
            base.SuspendLayout();
            this.pnlLeft.Controls.Add(this.grpEnergy);
            this.pnlLeft.Controls.Add(this.grpPower);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.Location = new Point(5, 5);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Padding = new Padding(0, 0, 10, 0);
            this.pnlLeft.Size = new Size(0xda, 0xc2);
            this.pnlLeft.TabIndex = 0;
            this.grpEnergy.BackgroundColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpEnergy.BackgroundGradientColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpEnergy.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpEnergy.BorderColor = Color.DarkGray;
            this.grpEnergy.BorderThickness = 1f;
            this.grpEnergy.Controls.Add(this.lblkW2);
            this.grpEnergy.Controls.Add(this.lblkW1);
            this.grpEnergy.Controls.Add(this.lblLifetime);
            this.grpEnergy.Controls.Add(this.pnlLifetime);
            this.grpEnergy.Controls.Add(this.lblToday);
            this.grpEnergy.Controls.Add(this.pnlToday);
            this.grpEnergy.CustomGroupBoxColor = Color.White;
            this.grpEnergy.Dock = DockStyle.Top;
            this.grpEnergy.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpEnergy.GroupImage = null;
            this.grpEnergy.GroupTitle = "Energy";
            this.grpEnergy.Location = new Point(0, 0);
            this.grpEnergy.Name = "grpEnergy";
            this.grpEnergy.Padding = new Padding(10, 14, 10, 20);
            this.grpEnergy.PaintGroupBox = false;
            this.grpEnergy.RoundCorners = 10;
            this.grpEnergy.ShadowColor = Color.DarkGray;
            this.grpEnergy.ShadowControl = true;
            this.grpEnergy.ShadowThickness = 3;
            this.grpEnergy.Size = new Size(0xd0, 100);
            this.grpEnergy.TabIndex = 0x4d;
            this.lblkW2.AutoSize = true;
            this.lblkW2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblkW2.Location = new Point(0xa1, 0x40);
            this.lblkW2.Name = "lblkW2";
            this.lblkW2.Size = new Size(0x1c, 13);
            this.lblkW2.TabIndex = 30;
            this.lblkW2.Text = "kWh";
            this.lblkW1.AutoSize = true;
            this.lblkW1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblkW1.Location = new Point(0xa1, 0x26);
            this.lblkW1.Name = "lblkW1";
            this.lblkW1.Size = new Size(0x1c, 13);
            this.lblkW1.TabIndex = 0x1d;
            this.lblkW1.Text = "kWh";
            this.lblLifetime.AutoSize = true;
            this.lblLifetime.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLifetime.Location = new Point(14, 0x40);
            this.lblLifetime.Name = "lblLifetime";
            this.lblLifetime.Size = new Size(0x30, 13);
            this.lblLifetime.TabIndex = 0x1c;
            this.lblLifetime.Text = "Lifetime:";
            this.pnlLifetime.BackColor = Color.Silver;
            this.pnlLifetime.Controls.Add(this.txtLifetime);
            this.pnlLifetime.Location = new Point(80, 0x3e);
            this.pnlLifetime.Name = "pnlLifetime";
            this.pnlLifetime.Padding = new Padding(1);
            this.pnlLifetime.Size = new Size(80, 0x10);
            this.pnlLifetime.TabIndex = 0x1b;
            this.pnlLifetime.Tag = "10";
            this.txtLifetime.BackColor = Color.White;
            this.txtLifetime.BorderStyle = BorderStyle.None;
            this.txtLifetime.Dock = DockStyle.Fill;
            this.txtLifetime.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtLifetime.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txtLifetime.Location = new Point(1, 1);
            this.txtLifetime.Name = "txtLifetime";
            this.txtLifetime.ReadOnly = true;
            this.txtLifetime.Size = new Size(0x4e, 14);
            this.txtLifetime.TabIndex = 0x10;
            this.txtLifetime.TextAlign = HorizontalAlignment.Right;
            this.lblToday.AutoSize = true;
            this.lblToday.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblToday.Location = new Point(14, 0x26);
            this.lblToday.Name = "lblToday";
            this.lblToday.Size = new Size(0x29, 13);
            this.lblToday.TabIndex = 0x1a;
            this.lblToday.Text = "Today:";
            this.pnlToday.BackColor = Color.Silver;
            this.pnlToday.Controls.Add(this.txtToday);
            this.pnlToday.Location = new Point(80, 0x24);
            this.pnlToday.Name = "pnlToday";
            this.pnlToday.Padding = new Padding(1);
            this.pnlToday.Size = new Size(80, 0x10);
            this.pnlToday.TabIndex = 0x19;
            this.pnlToday.Tag = "10";
            this.txtToday.BackColor = Color.White;
            this.txtToday.BorderStyle = BorderStyle.None;
            this.txtToday.Dock = DockStyle.Fill;
            this.txtToday.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtToday.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txtToday.Location = new Point(1, 1);
            this.txtToday.Name = "txtToday";
            this.txtToday.ReadOnly = true;
            this.txtToday.Size = new Size(0x4e, 14);
            this.txtToday.TabIndex = 0x10;
            this.txtToday.TextAlign = HorizontalAlignment.Right;
            this.grpPower.BackgroundColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpPower.BackgroundGradientColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpPower.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpPower.BorderColor = Color.DarkGray;
            this.grpPower.BorderThickness = 1f;
            this.grpPower.Controls.Add(this.lblW);
            this.grpPower.Controls.Add(this.lblPower);
            this.grpPower.Controls.Add(this.pnlPVPower);
            this.grpPower.CustomGroupBoxColor = Color.White;
            this.grpPower.Dock = DockStyle.Bottom;
            this.grpPower.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpPower.GroupImage = null;
            this.grpPower.GroupTitle = "PV Power";
            this.grpPower.Location = new Point(0, 0x77);
            this.grpPower.Name = "grpPower";
            this.grpPower.Padding = new Padding(10, 14, 10, 20);
            this.grpPower.PaintGroupBox = false;
            this.grpPower.RoundCorners = 10;
            this.grpPower.ShadowColor = Color.DarkGray;
            this.grpPower.ShadowControl = true;
            this.grpPower.ShadowThickness = 3;
            this.grpPower.Size = new Size(0xd0, 0x4b);
            this.grpPower.TabIndex = 0x4e;
            this.lblW.AutoSize = true;
            this.lblW.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblW.Location = new Point(0xa1, 0x26);
            this.lblW.Name = "lblW";
            this.lblW.Size = new Size(0x11, 13);
            this.lblW.TabIndex = 30;
            this.lblW.Text = "W";
            this.lblPower.AutoSize = true;
            this.lblPower.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPower.Location = new Point(14, 0x26);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new Size(0x29, 13);
            this.lblPower.TabIndex = 0x1a;
            this.lblPower.Text = "Power:";
            this.pnlPVPower.BackColor = Color.Silver;
            this.pnlPVPower.Controls.Add(this.txtPVPower);
            this.pnlPVPower.Location = new Point(80, 0x24);
            this.pnlPVPower.Name = "pnlPVPower";
            this.pnlPVPower.Padding = new Padding(1);
            this.pnlPVPower.Size = new Size(80, 0x10);
            this.pnlPVPower.TabIndex = 0x19;
            this.pnlPVPower.Tag = "10";
            this.txtPVPower.BackColor = Color.White;
            this.txtPVPower.BorderStyle = BorderStyle.None;
            this.txtPVPower.Dock = DockStyle.Fill;
            this.txtPVPower.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtPVPower.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txtPVPower.Location = new Point(1, 1);
            this.txtPVPower.Name = "txtPVPower";
            this.txtPVPower.ReadOnly = true;
            this.txtPVPower.Size = new Size(0x4e, 14);
            this.txtPVPower.TabIndex = 0x10;
            this.txtPVPower.TextAlign = HorizontalAlignment.Right;
            this.pnlRight.Controls.Add(this.grpOutPower);
            this.pnlRight.Dock = DockStyle.Fill;
            this.pnlRight.Location = new Point(0xdf, 5);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(0x16e, 0xc2);
            this.pnlRight.TabIndex = 1;
            this.grpOutPower.BackgroundColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpOutPower.BackgroundGradientColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.grpOutPower.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.BackwardDiagonal;
            this.grpOutPower.BorderColor = Color.DarkGray;
            this.grpOutPower.BorderThickness = 1f;
            this.grpOutPower.Controls.Add(this.cmdSet);
            this.grpOutPower.Controls.Add(this.lblOutPower);
            this.grpOutPower.Controls.Add(this.mtrPower);
            this.grpOutPower.CustomGroupBoxColor = Color.White;
            this.grpOutPower.Dock = DockStyle.Fill;
            this.grpOutPower.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpOutPower.GroupImage = null;
            this.grpOutPower.GroupTitle = "Output Power";
            this.grpOutPower.Location = new Point(0, 0);
            this.grpOutPower.Name = "grpOutPower";
            this.grpOutPower.Padding = new Padding(5, 20, 5, 10);
            this.grpOutPower.PaintGroupBox = false;
            this.grpOutPower.RoundCorners = 10;
            this.grpOutPower.ShadowColor = Color.DarkGray;
            this.grpOutPower.ShadowControl = true;
            this.grpOutPower.ShadowThickness = 3;
            this.grpOutPower.Size = new Size(0x16e, 0xc2);
            this.grpOutPower.TabIndex = 0x4c;
            this.cmdSet.Image = Properties.Resources.set;
            this.cmdSet.Location = new Point(0x14b, 0x13);
            this.cmdSet.Name = "cmdSet";
            this.cmdSet.Size = new Size(0x17, 0x17);
            this.cmdSet.TabIndex = 0x1c;
            this.cmdSet.UseVisualStyleBackColor = true;
            this.cmdSet.Click += new EventHandler(this.cmdSet_Click);
            this.lblOutPower.Dock = DockStyle.Bottom;
            this.lblOutPower.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblOutPower.Location = new Point(5, 0x9d);
            this.lblOutPower.Name = "lblOutPower";
            this.lblOutPower.Size = new Size(0x164, 0x1b);
            this.lblOutPower.TabIndex = 0x1b;
            this.lblOutPower.TextAlign = ContentAlignment.MiddleCenter;
            this.mtrPower.CaptionBackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.mtrPower.CaptionForeColor = Color.White;
            this.mtrPower.DialColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            this.mtrPower.Dock = DockStyle.Top;
            this.mtrPower.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mtrPower.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.mtrPower.Location = new Point(5, 0x14);
            this.mtrPower.Name = "mtrPower";
            this.mtrPower.PointerColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.mtrPower.Range = new NationalInstruments.UI.Range(0.0, 10000.0);
            fill.Range = new NationalInstruments.UI.Range(0.0, 4000.0);
            fill.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(Color.Green, Color.Yellow, 0.5);
            fill2.Range = new NationalInstruments.UI.Range(4000.0, 6000.0);
            fill2.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateSolidStyle(Color.Yellow);
            fill3.Range = new NationalInstruments.UI.Range(6000.0, 10000.0);
            fill3.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(Color.Yellow, Color.Red, 0.5);
            this.mtrPower.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] { fill, fill2, fill3 });
            this.mtrPower.Size = new Size(0x164, 130);
            this.mtrPower.SpindleColor = Color.Silver;
            this.mtrPower.TabIndex = 11;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xf4, 0xf4, 0xf8);
            base.ClientSize = new Size(0x252, 0xcc);
            base.Controls.Add(this.pnlRight);
            base.Controls.Add(this.pnlLeft);
            this.ForeColor = Color.Black;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "frmPower";
            base.Padding = new Padding(5);
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Status";
            base.TopMost = true;
            base.Load += new EventHandler(this.frmPower_Load);
            base.ResizeEnd += new EventHandler(this.frmPower_ResizeEnd);
            this.pnlLeft.ResumeLayout(false);
            this.grpEnergy.ResumeLayout(false);
            this.grpEnergy.PerformLayout();
            this.pnlLifetime.ResumeLayout(false);
            this.pnlLifetime.PerformLayout();
            this.pnlToday.ResumeLayout(false);
            this.pnlToday.PerformLayout();
            this.grpPower.ResumeLayout(false);
            this.grpPower.PerformLayout();
            this.pnlPVPower.ResumeLayout(false);
            this.pnlPVPower.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.grpOutPower.ResumeLayout(false);
            this.mtrPower.EndInit();
            base.ResumeLayout(false);
        }

        public void LoadLanguage()
        {
            // An exception from any resource lookup skips only the assignments after it, and the
            // form still opens.
            try
            {
                this.grpEnergy.GroupTitle = this.rm.GetString("grpEnergy");
                this.grpPower.GroupTitle = this.rm.GetString("grpPower");
                this.grpOutPower.GroupTitle = this.rm.GetString("grpOutPower");
                this.lblToday.Text = this.rm.GetString("lblToday");
                this.lblLifetime.Text = this.rm.GetString("lblLifetime");
                this.lblPower.Text = this.rm.GetString("lblPower");
                this.toolTip1.SetToolTip(this.cmdSet, this.rm.GetString("frmRange"));
                this.Text = this.rm.GetString("frmPower");
            }
            catch
            {
            }
        }

        private void UpdateRange()
        {
            try
            {
                this.mtrPower.Range = new NationalInstruments.UI.Range(this.shared.MinPower, this.shared.MaxPower);
                // Bands split the span at 40% and 60%: for Min 1000 and Max 6000 the span is 5000,
                // so yellow starts at 3000 and red at 4000.
                double yellowStart = ((this.shared.MaxPower - this.shared.MinPower) * 0.4) + this.shared.MinPower;
                double redStart = ((this.shared.MaxPower - this.shared.MinPower) * 0.6) + this.shared.MinPower;
                this.mtrPower.RangeFills[0].Range = new NationalInstruments.UI.Range(this.shared.MinPower, yellowStart);
                this.mtrPower.RangeFills[1].Range = new NationalInstruments.UI.Range(yellowStart, redStart);
                this.mtrPower.RangeFills[2].Range = new NationalInstruments.UI.Range(redStart, this.shared.MaxPower);
            }
            catch
            {
                // If the shared values cannot be read or the meter rejects them, the scale falls
                // back to 0–7000, with bands at 2800 and 4200.
                this.mtrPower.Range = new NationalInstruments.UI.Range(0.0, 7000.0);
                double yellowStart = (7000.0 * 0.4) + 0.0;
                double redStart = (7000.0 * 0.6) + 0.0;
                this.mtrPower.RangeFills[0].Range = new NationalInstruments.UI.Range(0.0, yellowStart);
                this.mtrPower.RangeFills[1].Range = new NationalInstruments.UI.Range(yellowStart, redStart);
                this.mtrPower.RangeFills[2].Range = new NationalInstruments.UI.Range(redStart, 7000.0);
            }
        }

        public void UpdateValues()
        {
            try
            {
                double totalPower = this.shared.inverters.TotalPower;
                // The label shows the raw total, while the meter needle is clamped to the scale.
                // On a 0–7000 scale, 7500 shows as "7500.0 W" with the needle at 7000.
                this.lblOutPower.Text = totalPower.ToString("0.0") + " W";
                if (totalPower < this.mtrPower.Range.Minimum)
                {
                    totalPower = this.mtrPower.Range.Minimum;
                }
                if (totalPower > this.mtrPower.Range.Maximum)
                {
                    totalPower = this.mtrPower.Range.Maximum;
                }
                this.mtrPower.Value = totalPower;
                this.txtLifetime.Text = this.shared.inverters.TotalEnergy.ToString("0.0");
                this.txtToday.Text = this.shared.inverters.DailyEnergyKw.ToString("0.0");
                this.txtPVPower.Text = this.shared.inverters.PVPower.ToString("0.0");
            }
            catch
            {
            }
        }
    }
}
