/*
 * A modal dialog that collects three text values, a "central rack" flag and an optional associated
 * rack chosen from the inverters flagged as racks. The constructor builds the controls, fills the
 * rack list with a placeholder followed by each rack, and applies the caller's prompts and
 * defaults before overriding some captions with localized strings. Ok accepts only when the second
 * text box is not blank, and Enter in any text box goes through the same check. The caller reads
 * Value through Value5 once the dialog has closed.
 */
using System;
using System.Text;
using System.Windows.Forms;
using NationalInstruments.UI;
using System.Drawing;
using System.Media;



namespace Aurora
{
    #region DECLARATIONS
    public class Input_Box1 : System.Windows.Forms.Form
    {
        #region INIZIO CODICE GENERATO DA PROGETTAZIONE WINDOWS FORM

        #region PROCEDURE


        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (!(components == null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// cmdOk has no DialogResult of its own, so only cmdOk_Click's check can accept the dialog,
        /// while cmdCancel's DialogResult.Cancel closes it directly.
        /// </summary>
        private void InitializeComponent()
        {
            cmdOk = new Button();
            cmdCancel = new Button();
            grpBox = new GroupBox();
            txtValue = new TextBox();
            grpBox2 = new GroupBox();
            txtValue2 = new TextBox();
            grpBox3 = new GroupBox();
            txtValue3 = new TextBox();
            chkCentral = new CheckBox();
            cmbCentral = new ComboBox();
            grpBox4 = new GroupBox();
            grpBox.SuspendLayout();
            grpBox2.SuspendLayout();
            grpBox3.SuspendLayout();
            grpBox4.SuspendLayout();
            this.SuspendLayout();
            //cmdOK
            cmdOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmdOk.BackColor = SystemColors.Control;
            cmdOk.FlatAppearance.BorderColor = Color.Silver;
            cmdOk.FlatAppearance.MouseDownBackColor = Color.FromArgb(239, 239, 239);
            cmdOk.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdOk.Location = new Point(12, 282);
            cmdOk.Name = "cmdOk";
            cmdOk.Size = new Size(100, 26);
            cmdOk.TabIndex = 7;
            cmdOk.Text = "Ok";
            cmdOk.UseVisualStyleBackColor = true;
            cmdOk.Click += new EventHandler(cmdOk_Click);
            //cmdCancel
            cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancel.BackColor = SystemColors.Control;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.FlatAppearance.BorderColor = Color.Silver;
            cmdCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(239, 239, 239);
            cmdCancel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdCancel.Location = new Point(118, 282);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(100, 26);
            cmdCancel.TabIndex = 8;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = true;
            //grpBox
            grpBox.Controls.Add(txtValue);
            grpBox.FlatStyle = FlatStyle.Flat;
            grpBox.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grpBox.ForeColor = Color.Black;
            grpBox.Location = new Point(12, 100);
            grpBox.Name = "grpBox";
            grpBox.Size = new Size(206, 48);
            grpBox.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            grpBox.TabIndex = 3;
            grpBox.TabStop = false;
            //txtValue
            txtValue.BackColor = Color.White;
            txtValue.BorderStyle = BorderStyle.None;
            txtValue.Dock = DockStyle.Bottom;
            txtValue.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtValue.ForeColor = Color.FromArgb(64, 64, 64);
            txtValue.Location = new Point(10, 22);
            txtValue.Name = "txtValue";
            txtValue.Size = new Size(186, 16);
            txtValue.TabIndex = 4;
            txtValue.TextAlign = HorizontalAlignment.Center;
            txtValue.KeyPress += new KeyPressEventHandler(txtValue_KeyPress);
            //grpBox2
            grpBox2.Controls.Add(txtValue2);
            grpBox2.FlatStyle = FlatStyle.Flat;
            grpBox2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grpBox2.ForeColor = Color.Black;
            grpBox2.Location = new Point(12, 46);
            grpBox2.Name = "grpBox2";
            grpBox2.Size = new Size(206, 48);
            grpBox2.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);

            grpBox2.TabIndex = 1;
            grpBox2.TabStop = false;
            //txtValue2
            txtValue2.BackColor = Color.White;
            txtValue2.BorderStyle = BorderStyle.None;
            txtValue2.Dock = DockStyle.Bottom;
            txtValue2.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtValue2.ForeColor = Color.FromArgb(64, 64, 64);
            txtValue2.Location = new Point(10, 22);
            txtValue2.Name = "txtValue2";
            txtValue2.Size = new Size(186, 16);
            txtValue2.TabIndex = 2;
            txtValue2.TextAlign = HorizontalAlignment.Center;
            txtValue2.KeyPress += new KeyPressEventHandler(txtValue_KeyPress);
            //grpBox3
            grpBox3.Controls.Add(txtValue3);
            grpBox3.FlatStyle = FlatStyle.Flat;
            grpBox3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grpBox3.ForeColor = Color.Black;
            grpBox3.Location = new Point(12, 154);
            grpBox3.Name = "grpBox3";
            grpBox3.Size = new Size(206, 48);
            grpBox3.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);

            grpBox3.TabIndex = 5;
            grpBox3.TabStop = false;
            //txtValue3
            txtValue3.BackColor = Color.White;
            txtValue3.BorderStyle = BorderStyle.None;
            txtValue3.Dock = DockStyle.Bottom;
            txtValue3.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtValue3.ForeColor = Color.FromArgb(64, 64, 64);
            txtValue3.Location = new Point(10, 22);
            txtValue3.Name = "txtValue3";
            txtValue3.Size = new Size(186, 16);
            txtValue3.TabIndex = 6;
            txtValue3.TextAlign = HorizontalAlignment.Center;
            txtValue3.KeyPress += new KeyPressEventHandler(txtValue_KeyPress);
            //chkCentral
            chkCentral.AutoSize = true;
            chkCentral.ForeColor = Color.Black;
            chkCentral.Location = new Point(12, 12);
            chkCentral.Name = "chkCentral";
            chkCentral.Size = new Size(87, 17);
            chkCentral.TabIndex = 9;
            chkCentral.Text = "Central Rack";
            chkCentral.UseVisualStyleBackColor = true;
            chkCentral.CheckedChanged += new EventHandler(chkCentral_CheckedChanged);
            //cmbCentral
            cmbCentral.DisplayMember = "Text";
            cmbCentral.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCentral.ForeColor = Color.Black;
            cmbCentral.FormattingEnabled = true;
            cmbCentral.Location = new Point(12, 20);
            cmbCentral.Name = "cmbCentral";
            cmbCentral.Size = new Size(186, 21);
            cmbCentral.TabIndex = 0;
            cmbCentral.ValueMember = "Value";
            //grpBox4
            grpBox4.Controls.Add(cmbCentral);
            grpBox4.FlatStyle = FlatStyle.Flat;
            grpBox4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grpBox4.ForeColor = Color.Black;
            grpBox4.Location = new Point(10, 208);
            grpBox4.Name = "grpBox4";
            grpBox4.Size = new Size(206, 52);
            grpBox4.TabIndex = 10;
            grpBox4.TabStop = false;
            grpBox4.Text = "Associated Central Rack";
            grpBox4.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            //Input_Box1
            this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(228, 318);
            this.ControlBox = false;
            this.Controls.Add(grpBox4);
            this.Controls.Add(chkCentral);
            this.Controls.Add(grpBox3);
            this.Controls.Add(grpBox2);
            this.Controls.Add(cmdOk);
            this.Controls.Add(cmdCancel);
            this.Controls.Add(grpBox);
            this.Font = new Font("Tahoma", 8.25f);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Input_Box1";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " ";
            grpBox.ResumeLayout(false);
            grpBox.PerformLayout();
            grpBox2.ResumeLayout(false);
            grpBox2.PerformLayout();
            grpBox3.ResumeLayout(false);
            grpBox3.PerformLayout();
            grpBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Button cmdOk;
        private Button cmdCancel;
        private GroupBox grpBox;
        private TextBox txtValue;
        private GroupBox grpBox2;
        private TextBox txtValue2;
        private GroupBox grpBox3;
        private TextBox txtValue3;
        private CheckBox chkCentral;
        private ComboBox cmbCentral;
        private GroupBox grpBox4;

        #endregion


        #region Component Designer generated code


        private System.ComponentModel.IContainer components;

        #endregion

        #endregion
        sharedData shared = new sharedData();
        /// <summary>
        /// Looks up localized strings by key, such as MSG_NOT_CENTRAL and the button captions.
        /// </summary>
        private System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());

        private Inverters myInverters;

        /// <summary>
        /// Display/value pair for the rack list; the combo's DisplayMember "Text" and ValueMember
        /// "Value" name these properties.
        /// </summary>
        private class centrals
        {
            private string _text;
            private string _value;

            public centrals(string newText, string newValue)
            {
                _text = newText;
                _value = newValue;
            }
            #region PROPRIETÃ€ 
            public string Text
            {
                get { return _text; }
                set { _text = value; }
            }
            public string Value
            {
                get { return _value; }
                set { _value = value; }
            }
            #endregion
        }

        #region COSTRUTTORE
        public Input_Box1(Inverters mainInverters, string title, string prompt, string defaultValue, string prompt2, string defaultValue2, string prompt3, string defaultValue3,string prompt4, bool defaultValue4,string prompt5,string defaultValue5)
        {
            myInverters = mainInverters;
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            cmbCentral.Items.Add(new centrals("[" + rm.GetString("MSG_NOT_CENTRAL") + "]", ""));
            // The placeholder is selected before the loop, so if no rack matches defaultValue5 it
            // stays selected.
            cmbCentral.SelectedIndex = 0;


            for (int i = 0; i < myInverters.Count; i++)
            {
                if (myInverters[i].IsRack)
                {
                    cmbCentral.Items.Add(new centrals(myInverters[i].SN + " " + myInverters[i].Description, myInverters[i].SN));
                    if (defaultValue5 == myInverters[i].SN)
                    {
                        // Each matching rack overwrites the selection, so if two racks share an SN
                        // the later one stays selected.
                        cmbCentral.SelectedIndex = cmbCentral.Items.Count - 1;
                    }
                }
            }

            this.Text = title;
            grpBox.Text = prompt;
            txtValue.Text = defaultValue;
            grpBox2.Text = prompt2;
            txtValue2.Text = defaultValue2;
            grpBox3.Text = prompt3;
            txtValue3.Text = defaultValue3;
            // Changing Checked from false to true raises CheckedChanged, which resets the combo to
            // the placeholder and discards the rack preselected from defaultValue5.
            chkCentral.Checked = defaultValue4;

            // This overwrites prompt2, so the caller's second prompt is never shown.
            grpBox2.Text = rm.GetString("colSN");
            cmdOk.Text = rm.GetString("cmdOk");
            cmdCancel.Text = rm.GetString("cmdCancel");
            chkCentral.Text= rm.GetString("chkCentral");
            grpBox4.Text = rm.GetString("grpBox4");

        }

        #endregion

        #region PROPRIETÃ€ 
        public string Value
        {
            get { return txtValue.Text; }

        }

        public string Value2
        {
            get { return txtValue2.Text; }
        }

        public string Value3
        {
            get { return txtValue3.Text; }
        }

        public bool Value4
        {
            get { return chkCentral.Checked; }
        }

        public string Value5
        {
            // Returns "" for the placeholder and the rack's SN otherwise; SelectedIndex is set in
            // the constructor, so SelectedItem holds a centrals instance.
            get { return ((centrals)cmbCentral.SelectedItem).Value.ToString(); }
        }
        #endregion

        #region EVENTI

        /// <summary>
        /// Enter in any of the three text boxes accepts the dialog through cmdOk_Click, so the same
        /// S/N check applies.
        /// </summary>
        private void txtValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') {
                cmdOk_Click(cmdOk, EventArgs.Empty);
                // If the S/N was blank, cmdOk_Click showed its warning without setting OK, so the
                // dialog stays open for correction.
                if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
                    this.Close();
            }

        }

        private void chkCentral_CheckedChanged(object sender, System.EventArgs e)
        {
            // Marking the rack as central disables the first value and the rack choice; txtValue
            // keeps its text, so Value still returns it.
            grpBox4.Enabled = !chkCentral.Checked;
            grpBox.Enabled = !chkCentral.Checked;
            if (!grpBox4.Enabled)
            {
                // Resetting to the placeholder makes Value5 return "" while the box is checked.
                cmbCentral.SelectedIndex = 0 ;
            }
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Only the second box is validated, and Trim makes a whitespace-only entry count as
            // blank.
            if (txtValue2.Text.Trim() == "")
            {
                MessageBox.Show("Enter a valid S/N!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

          
        }
        #endregion


    }

    #endregion
}
