/*
 * A modal prompt: the constructor builds the controls, then sets the caller's title, prompt and
 * old value and swaps the button captions for those from the language resources.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Aurora
{
    /// <summary>
    /// Asks for one text value: the title on the window, the prompt on the box, the old value in
    /// the field. Value holds what was typed; Cancel or Escape leave the caller's value alone.
    /// </summary>
    public class Input_Box2 : System.Windows.Forms.Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (!(components == null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            cmdOk = new Button();
            cmdCancel = new Button();
            grpBox = new GroupBox();
            txtValue = new TextBox();
            grpBox.SuspendLayout();
            this.SuspendLayout();
            //cmdOK
            cmdOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmdOk.BackColor = SystemColors.Control;
            cmdOk.DialogResult = DialogResult.OK;
            cmdOk.FlatAppearance.BorderColor = Color.Silver;
            cmdOk.FlatAppearance.MouseDownBackColor = Color.FromArgb(239, 239, 239);
            cmdOk.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdOk.Location = new Point(12, 72);
            cmdOk.Name = "cmdOk";
            cmdOk.Size = new Size(100, 26);
            cmdOk.TabIndex = 2;
            cmdOk.Text = "Ok";
            cmdOk.UseVisualStyleBackColor = true;
            //cmdCancel
            cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancel.BackColor = SystemColors.Control;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.FlatAppearance.BorderColor = Color.Silver;
            cmdCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(239, 239, 239);
            cmdCancel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdCancel.Location = new Point(118, 72);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(100, 26);
            cmdCancel.TabIndex = 3;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = true;
            //grpBox
            grpBox.Controls.Add(txtValue);
            grpBox.FlatStyle = FlatStyle.Flat;
            grpBox.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grpBox.ForeColor = Color.Black;
            grpBox.Location = new Point(12, 12);
            grpBox.Name = "grpBox";
            grpBox.Size = new Size(206, 48);
            grpBox.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            grpBox.TabIndex = 0;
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
            txtValue.TabIndex = 1;
            txtValue.TextAlign = HorizontalAlignment.Center;
            //Input_Box2
            this.AcceptButton = cmdOk;
            this.BackColor = Color.White;
            this.CancelButton = cmdCancel;
            this.ClientSize = new Size(228, 108);
            this.Controls.Add(cmdOk);
            this.Controls.Add(cmdCancel);
            this.Controls.Add(grpBox);
            this.Font = new Font("Tahoma", 8.25f);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Input_Box2";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " ";
            grpBox.ResumeLayout(false);
            grpBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button cmdOk;
        private Button cmdCancel;
        private GroupBox grpBox;
        private TextBox txtValue;

        private System.ComponentModel.IContainer components;

        private System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());

        public Input_Box2(string title, string prompt, string defaultValue)
        {
            // Has to run first, since the lines after it set text on the controls it creates.
            InitializeComponent();

            this.Text = title;
            grpBox.Text = prompt;
            txtValue.Text = defaultValue;

            cmdOk.Text = rm.GetString("cmdOk");
            cmdCancel.Text = rm.GetString("cmdCancel");
        }

        public string Value
        {
            // Returns the field's text whether the dialog was accepted or cancelled, so the caller
            // checks the DialogResult before using it.
            get { return txtValue.Text; }
        }
    }
}
