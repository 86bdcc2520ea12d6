/*
 * Runs frmInverters' real bus scan against canned replies passed through frmMain.Interprete, then
 * checks the list it builds and how OK and Cancel affect inverters.cfg. Scan builds a bare frmMain
 * holding only the fields Interprete needs, and it points the form's transmit and queue delegates
 * at a synchronous fake. Each command the scanner thread sends is answered at once, before the
 * scanner checks RxOk. The save test keeps any existing inverters.cfg and puts it back afterwards.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Aurora.Tests
{
    public class InvertersTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a private instance field by name through reflection on the object's runtime type.
        /// </summary>
        static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Private).GetValue(o);
        }

        /// <summary>
        /// Calls a private event handler with a null sender and empty arguments, which is how a
        /// click would reach it.
        /// </summary>
        static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, Private).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Replies of a small bus: 1 is a model frmMain drops ('A'), 2 a central module of rack
        /// RACK01, 3 a TRIO, 4 is silent. Only bytes 0..5 are read by Interprete.
        /// </summary>
        static byte[] Reply(byte address, byte command)
        {
            // Address 4 never replies, so Interprete is not called, flagRx stays false, and the
            // scan treats it as silent.
            if (address == 4) return null;
            switch (command)
            {
                // The reply is six copies of the address digit plus two filler bytes. For address
                // 2 that is "222222..", which the scan test expects back as the serial number.
                case 63: return Encoding.ASCII.GetBytes(new string((char)('0' + address), 6) + "..");
                // Byte 2 is the model letter chosen by address: 'A' for 1, 'C' for 2 and 'Y' for
                // 3.
                case 72: return new byte[] { 0, 6, (byte)"?ACY"[address], (byte)'I', (byte)'N', (byte)'N', 0, 0 };
                case 107: return Encoding.ASCII.GetBytes("RACK01..");
            }
            return null;
        }

        /// <summary>
        /// Scans 1..4 through the form's own scan, with SendCommand answered by frmMain.Interprete
        /// the way TxMsg hands it a reply.
        /// </summary>
        static frmInverters Scan(sharedData shared)
        {
            // Creates the window without running its constructor, so no controls, timers or ports
            // come into being. SuppressFinalize keeps the finalizer from running on this
            // half-built object.
            frmMain main = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            GC.SuppressFinalize(main);
            typeof(frmMain).GetField("shared", Private).SetValue(main, shared);
            main.myEvent = new EventWaitHandle(false, EventResetMode.AutoReset);
            MethodInfo interprete = typeof(frmMain).GetMethod("Interprete", Private);
            frmInverters frm = new frmInverters(shared);
            // Interprete reaches the scanning form through this field, so it must be set before
            // any reply is fed in.
            typeof(frmMain).GetField("frmMyInverters", Private).SetValue(main, frm);
            // Stands in for the transmit path. It records the command and address in shared the
            // way Interprete reads them, clears flagRx, and hands over the canned reply
            // synchronously on the scanner's thread.
            frm.SendCommand = tx =>
            {
                shared.currentCommand = tx;
                shared.cAddress = tx.message[0];
                main.flagRx = false;
                byte[] reply = Reply(tx.message[0], tx.message[1]);
                if (reply != null) interprete.Invoke(main, new object[] { reply });
            };
            // RxOk reports whatever flagRx Interprete left behind. The queue always reads empty
            // and the monitor always reads paused, so the scan never waits on a monitoring round.
            frm.RxOk = () => main.flagRx;
            frm.IsQueueEmpty = () => 0;
            frm.EmptyQueue = () => { };
            frm.PauseMonitor = pause => { };
            frm.IsPaused = () => true;
            frm.Show();
            Get<NumericUpDown>(frm, "nudFrom").Value = 1;
            Get<NumericUpDown>(frm, "nudTo").Value = 4;
            Click(frm, "cmdScan_Click");
            // The scan runs on the form's own scanner thread. Pumping messages while waiting lets
            // any work it hands to the UI thread run.
            Thread scanner = Get<Thread>(frm, "scanner");
            while (scanner.IsAlive) Application.DoEvents();
            // One more pass of the message loop after the thread ends, before isScanning and the
            // list are checked.
            Application.DoEvents();
            Assert.False(shared.isScanning);
            return frm;
        }

        [Fact]
        public void ScanListsWhatAnswersWithRacksFirst()
        {
            sharedData shared = new sharedData();
            using (frmInverters frm = Scan(shared))
            {
                Inverters list = frm.NewInverters;
                // Three entries answer, because address 1's model is dropped and 4 is silent. The
                // rack built from address 2's rack id comes first, followed by addresses 2 and 3.
                Assert.Equal(3, list.Count);
                Assert.True(list[0].IsRack);
                Assert.Equal("RACK01", list[0].SN);
                Assert.Equal(2, list[1].Address);
                Assert.Equal("222222", list[1].SN);
                Assert.Equal("RACK01", list[1].Rack);
                Assert.Equal("PVI-MODULE-50-IT", list[1].Model);
                Assert.Equal(3, list[2].Address);
                Assert.Equal("PVI-TRIO-30-OUTD-IT", list[2].Model);
                // FindInverter gives -1 for an address that is not in the list.
                Assert.Equal(-1, list.FindInverter(1));
                Assert.Equal(3, Get<ListView>(frm, "lvwInverters").Items.Count);
            }
        }

        [Fact]
        public void OkSavesTheEditedListAndCancelLeavesIt()
        {
            string cfg = Application.StartupPath + "//inverters.cfg";
            // Keeps any existing configuration so the finally block can restore it.
            string saved = File.Exists(cfg) ? File.ReadAllText(cfg) : null;
            try
            {
                // Starting without a file means that what is read afterwards is only what OK
                // wrote.
                File.Delete(cfg);
                sharedData shared = new sharedData();
                using (frmInverters frm = Scan(shared))
                {
                    frm.NewInverters[1].Description = "Roof east";
                    // Row 2 is the TRIO at address 3. Deleting it leaves the rack and the central
                    // module, one of which now has a description.
                    Get<ListView>(frm, "lvwInverters").Items[2].Selected = true;
                    Click(frm, "cmdDelete_Click");
                    Click(frm, "cmdOk_Click");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                string written = File.ReadAllText(cfg);
                // A new Inverters loads inverters.cfg, so these checks read back exactly what OK
                // saved, including the central flag and the description.
                Inverters loaded = new Inverters();
                Assert.Equal(2, loaded.Count);
                Assert.True(loaded[0].IsRack);
                Assert.Equal("RACK01", loaded[0].SN);
                Assert.Equal(2, loaded[1].Address);
                Assert.Equal("RACK01", loaded[1].Rack);
                Assert.True(loaded[1].IsCentral);
                Assert.Equal("Roof east", loaded[1].Description);
                Assert.Equal("PVI-MODULE-50-IT", loaded[1].Model);

                // A second window opens on the saved list. A deletion there without OK must leave
                // the file byte for byte as written.
                using (frmInverters frm = new frmInverters(shared))
                {
                    frm.Show();
                    Assert.Equal(2, frm.NewInverters.Count);
                    Get<ListView>(frm, "lvwInverters").Items[0].Selected = true;
                    Click(frm, "cmdDelete_Click");
                    Assert.Equal(1, frm.NewInverters.Count);
                }
                Assert.Equal(written, File.ReadAllText(cfg));
            }
            finally
            {
                // Restores the earlier file, or removes the one this test made.
                if (saved != null) File.WriteAllText(cfg, saved); else File.Delete(cfg);
            }
        }
    }
}
