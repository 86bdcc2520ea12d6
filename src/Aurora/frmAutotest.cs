/*
 * Each button disables all three buttons and starts a worker thread for the request. The worker
 * pauses the monitor if it is enabled, sends one or two commands, calls PauseMonitor(false), and
 * marshals ShowResult back to the UI thread. Send builds a ten-byte frame from the command table,
 * puts the inverter address in byte 0, and blocks on sharedData until the command completes. The
 * answered and report fields carry the outcome from the worker to ShowResult, and closing is
 * refused while the worker is alive. SendCommand, PauseMonitor and IsPaused are called, so the
 * caller must assign them before any button is pressed.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace Aurora
{
    /// <summary>
    /// Launches the inverter's auto-test and reads its report (state and measure), which
    /// Interprete stores in TestStatus and TestValue. Nothing is sent until a button is pressed.
    /// </summary>
    public class frmAutotest : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblStatus;
        private TextBox txtStatus;
        private Label lblValue;
        private TextBox txtValue;
        private Button cmdStartTest;
        private Button cmdReadTest;
        private Button cmdClose;

        private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());
        private sharedData shared;
        private Inverter inverter;
        /// <summary>
        /// Parameterless delegate used to Invoke ShowResult on the UI thread.
        /// </summary>
        private delegate void Delegate();
        // Delegates to the communication layer
        public SendCommandDelegate SendCommand;
        public IsQueueEmptyDelegate IsQueueEmpty;
        public PauseMonitorDelegate PauseMonitor;
        public IsPausedDelegate IsPaused;
        public EmptyQueueDelegate EmptyQueue;
        /// <summary>
        /// Kept so that FormClosing can check whether a request is still running.
        /// </summary>
        private Thread worker;
        /// <summary>
        /// Written by the worker and read by ShowResult after Invoke. The buttons stay disabled in
        /// between, so no second job can overwrite it.
        /// </summary>
        private bool answered;
        /// <summary>
        /// True only for ReadTest, which tells ShowResult to fill txtValue as well.
        /// </summary>
        private bool report;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.cmdStartTest = new System.Windows.Forms.Button();
            this.cmdReadTest = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(110, 16);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Status";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(128, 12);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(150, 21);
            this.txtStatus.TabIndex = 1;
            this.txtStatus.TabStop = false;
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(12, 42);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(110, 16);
            this.lblValue.TabIndex = 2;
            this.lblValue.Text = "Value";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(128, 39);
            this.txtValue.Name = "txtValue";
            this.txtValue.ReadOnly = true;
            this.txtValue.Size = new System.Drawing.Size(150, 21);
            this.txtValue.TabIndex = 3;
            this.txtValue.TabStop = false;
            // 
            // cmdStartTest
            // 
            this.cmdStartTest.Location = new System.Drawing.Point(12, 74);
            this.cmdStartTest.Name = "cmdStartTest";
            this.cmdStartTest.Size = new System.Drawing.Size(130, 26);
            this.cmdStartTest.TabIndex = 4;
            this.cmdStartTest.Text = "Start test";
            this.cmdStartTest.UseVisualStyleBackColor = true;
            this.cmdStartTest.Click += new System.EventHandler(this.cmdStartTest_Click);
            // 
            // cmdReadTest
            // 
            this.cmdReadTest.Location = new System.Drawing.Point(148, 74);
            this.cmdReadTest.Name = "cmdReadTest";
            this.cmdReadTest.Size = new System.Drawing.Size(130, 26);
            this.cmdReadTest.TabIndex = 5;
            this.cmdReadTest.Text = "Read result";
            this.cmdReadTest.UseVisualStyleBackColor = true;
            this.cmdReadTest.Click += new System.EventHandler(this.cmdReadTest_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdClose.Location = new System.Drawing.Point(178, 112);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(100, 26);
            this.cmdClose.TabIndex = 6;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmAutotest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(290, 150);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdReadTest);
            this.Controls.Add(this.cmdStartTest);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.lblStatus);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutotest";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Autotest";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAutotest_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frmAutotest(int index, Inverter inverter, sharedData shared)
        {
            InitializeComponent();
            this.inverter = inverter;
            this.shared = shared;
            // The title uses inverter.Address, so this call must come after the inverter field is
            // assigned.
            LoadLanguage();
        }

        private void LoadLanguage()
        {
            this.Text = rm.GetString("mnuAutotest") + " - " + inverter.Address.ToString();
            lblStatus.Text = rm.GetString("colStatus");
            lblValue.Text = rm.GetString("colValue");
            cmdStartTest.Text = rm.GetString("cmdStartTest");
            cmdReadTest.Text = rm.GetString("cmdReadTest");
            cmdClose.Text = rm.GetString("cmdClose");
        }

        private void cmdStartTest_Click(object sender, EventArgs e)
        {
            Run(new ThreadStart(StartTest));
        }

        private void cmdReadTest_Click(object sender, EventArgs e)
        {
            Run(new ThreadStart(ReadTest));
        }

        /// <summary>
        /// The requests block until answered, so they run on a worker thread with the monitor
        /// paused, the way the alarm scan does.
        /// </summary>
        private void Run(ThreadStart job)
        {
            cmdStartTest.Enabled = false;
            cmdReadTest.Enabled = false;
            cmdClose.Enabled = false;
            txtStatus.Text = "";
            txtValue.Text = "";
            worker = new Thread(job);
            worker.Start();
        }

        private void StartTest()
        {
            Pause();
            report = false;
            answered = Send("Launch ENEL auto-test");
            // Called whether or not Pause actually paused the monitor.
            PauseMonitor(false);
            // Invoke blocks the worker until ShowResult has finished on the UI thread, so the
            // thread ends only after the form is updated.
            this.Invoke(new Delegate(ShowResult));
        }

        private void ReadTest()
        {
            Pause();
            report = true;
            answered = Send("Read ENEL auto-test report - Test state");
            // The second request is sent only if the first was answered, so answered ends false if
            // either one fails.
            if (answered)
            {
                answered = Send("Read ENEL auto-test report - Test nominal measure");
            }
            PauseMonitor(false);
            this.Invoke(new Delegate(ShowResult));
        }

        private void Pause()
        {
            // With the monitor off nothing is paused. Otherwise the thread polls IsPaused every
            // 100 ms with no time limit until the monitor confirms the pause.
            if (shared.enableMonitor)
            {
                PauseMonitor(true);
                while (!IsPaused())
                {
                    Thread.Sleep(100);
                }
            }
        }

        private bool Send(string command)
        {
            txMessageStruct myTxMessage;
            myTxMessage.message = new byte[10];
            myTxMessage.command = command;
            myTxMessage.extraInfo = null;
            shared.MyDict.AuroraCommands[myTxMessage.command].CopyTo(myTxMessage.message, 0);
            // The command's bytes were copied in from offset 0, and byte 0 is now replaced with
            // this inverter's address.
            myTxMessage.message[0] = inverter.Address;
            // Reset before sending so a value left by an earlier command is not read as this
            // answer. After WaitCommandCompleted, 1 means answered and any other value counts as
            // no answer.
            shared.commandCompleted = 0;
            SendCommand(myTxMessage);
            shared.WaitCommandCompleted();
            return shared.commandCompleted == 1;
        }

        /// <summary>
        /// Status 2 is the failed test; other states are shown as the inverter gives them.
        /// </summary>
        private void ShowResult()
        {
            if (!answered)
            {
                txtStatus.Text = rm.GetString("MSG_NO_ANSWER");
            }
            else
            {
                // For example, TestStatus 2 shows the failed-test text, while 0 shows as "0".
                txtStatus.Text = (inverter.TestStatus == 2) ? rm.GetString("MSG_TEST_FAILED") : inverter.TestStatus.ToString();
                if (report)
                {
                    // The value is formatted with two decimals, so 12.3 shows as "12.30". After
                    // StartTest the value box stays empty.
                    txtValue.Text = inverter.TestValue.ToString("0.00");
                }
            }
            cmdStartTest.Enabled = true;
            cmdReadTest.Enabled = true;
            cmdClose.Enabled = true;
        }

        private void frmAutotest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The worker still invokes on this form.
            if (worker != null && worker.IsAlive)
            {
                // The user can close the form once ShowResult has re-enabled the buttons.
                e.Cancel = true;
            }
        }
    }
}
