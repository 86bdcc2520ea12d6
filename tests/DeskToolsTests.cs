/*
 * Tests the desk-update tools without hardware or a network. A RealProxy takes the place of the
 * SerialPort's internal stream. This captures the frames AuroraDeskUpdateComm writes and feeds
 * prepared bytes to its private DataReceived handler. An IWebRequestCreate registered for a URL
 * prefix serves a local XML file to the Web Update window. The last test drives modal dialogs from
 * a WinForms Timer: every 100 ms it matches the frontmost visible form against the next expected
 * step and posts that step's action to the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using RenviLin.Crc;
using Xunit;

namespace Aurora.Tests
{
    public class DeskToolsTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Takes the place of the open port under AuroraDeskUpdateComm's SerialPort (Mono keeps it in
        /// the fields "stream" and "is_open"): keeps what is written, hands out Reply when read.
        /// </summary>
        class FakePort : RealProxy
        {
            /// <summary>
            /// Each Write call adds one array that holds only the written slice, with its offset
            /// and count applied.
            /// </summary>
            public List<byte[]> Written = new List<byte[]>();
            public byte[] Reply = new byte[0];

            /// <summary>
            /// The interface is not public, so it is looked up by name. The port is then marked
            /// open through its private fields, so SerialPort's Write and Read reach Invoke below.
            /// </summary>
            public FakePort(AuroraDeskUpdateComm comm) : base(typeof(SerialPort).Assembly.GetType("System.IO.Ports.ISerialStream"))
            {
                SerialPort port = (SerialPort)typeof(AuroraDeskUpdateComm).GetField("serialPort1", Private).GetValue(comm);
                typeof(SerialPort).GetField("stream", Private).SetValue(port, GetTransparentProxy());
                typeof(SerialPort).GetField("is_open", Private).SetValue(port, true);
            }

            public override IMessage Invoke(IMessage msg)
            {
                // Calls other than Write, BytesToRead and Read get a null result.
                IMethodCallMessage call = (IMethodCallMessage)msg;
                object result = null;
                if (call.MethodName == "Write")
                    Written.Add(((byte[])call.Args[0]).Skip((int)call.Args[1]).Take((int)call.Args[2]).ToArray());
                else if (call.MethodName == "get_BytesToRead")
                    result = Reply.Length;
                else if (call.MethodName == "Read")
                {
                    // Read copies all of Reply at the given offset and ignores the requested
                    // count, so the caller's buffer must be large enough for the whole reply.
                    Reply.CopyTo((byte[])call.Args[0], (int)call.Args[1]);
                    result = Reply.Length;
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// Appends two CRC bytes to the body and overwrites byte 1 with the full frame length, so
        /// callers can put any value there. For example, a 13-byte body gives a 15-byte frame whose
        /// byte 1 becomes 15.
        /// </summary>
        static byte[] Frame(params byte[] body)
        {
            byte[] frame = new byte[body.Length + 2];
            body.CopyTo(frame, 0);
            frame[1] = (byte)frame.Length;
            Crc16Static.CalcCrc16(frame, body.Length, out frame[body.Length], out frame[body.Length + 1]);
            return frame;
        }

        [Fact]
        public void FlashReadRequestFrameHasItsLayoutAndCrc()
        {
            AuroraDeskUpdateComm comm = new AuroraDeskUpdateComm();
            // Must be created after comm, because it reaches into that object's serialPort1.
            FakePort port = new FakePort(comm);
            // As frmAuroraDeskUpdate's verification asks for 160 bytes at 0x1230: the address in the
            // parameters, high byte first; the length as Byte2Array gives it, low byte first.
            comm.SendMess(7, 0x00, 0x00, 0x12, 0x30, 13, new byte[] { 0xA0, 0x00, 0x00, 0x00 });
            // One SendMess call produces exactly one Write.
            byte[] frame = Assert.Single(port.Written);
            // The four length bytes appear in the reverse of the order they were passed in, so A0
            // 00 00 00 goes out as 00 00 00 A0.
            Assert.Equal(new byte[] { ConstantHeader.SOH, 13, 7, 0x00, 0x00, 0x12, 0x30, 0x00, 0x00, 0x00, 0xA0 }, frame.Take(11).ToArray());
            // The request is 11 bytes plus 2 CRC bytes, so byte 1 must equal 13. Rebuilding the
            // frame with Frame checks that length and the CRC together.
            Assert.Equal(Frame(frame.Take(11).ToArray()), frame);
        }

        [Fact]
        public void RepliesReceivedTogetherAreDecoded()
        {
            AuroraDeskUpdateComm comm = new AuroraDeskUpdateComm();
            FakePort port = new FakePort(comm);
            // Both replies arrive in one read, so the decoder has to separate them using their
            // length bytes.
            byte[] serial = Frame(1, 0, AuroraDeskUpdateComm.SEND_AUR_DESK_DATA, AuroraDeskUpdateComm.PAR_AUR_DESK_SERIAL_NO, 0, 0, 0, (byte)'1', (byte)'2', (byte)'3', (byte)'4', (byte)'5', (byte)'6');
            // Bytes 0x01 0x2C are the chunk count, read high byte first as 0x012C = 300. The name
            // DAY1 ends at the zero byte.
            byte[] file = Frame(1, 0, AuroraDeskUpdateComm.SEND_AUR_DESK_SEARCH_FILE_RESULT, 0, 0, 0, 0, 0x01, 0x2C, (byte)'D', (byte)'A', (byte)'Y', (byte)'1', 0);
            port.Reply = serial.Concat(file).ToArray();
            // Called before the data is fed in, as around a real request, so that WaitOk below
            // reports on these replies.
            comm.WaitReplyA();
            // The private handler is invoked directly with null arguments, and it reads whatever
            // the fake port holds in Reply.
            typeof(AuroraDeskUpdateComm).GetMethod("serialPort1_DataReceived", Private).Invoke(comm, new object[] { null, null });
            Assert.True(comm.WaitOk());
            Assert.Equal("123456", comm.SN);
            FileRecordStruct record = (FileRecordStruct)Assert.Single(comm.FileRecords);
            Assert.Equal("DAY1", record.cFilename);
            Assert.Equal(300, record.usTotChunks);
            Assert.Equal(1, comm.gusFileCnt);

            // Line noise with a length byte below 2 is skipped, and the reply after it still counts.
            port.Reply = new byte[] { 0, 0, 0 }.Concat(serial).ToArray();
            comm.WaitReplyA();
            typeof(AuroraDeskUpdateComm).GetMethod("serialPort1_DataReceived", Private).Invoke(comm, new object[] { null, null });
            Assert.True(comm.WaitOk());
        }

        /// <summary>Answers every request under http://updates.example/ with one file and keeps the address asked.</summary>
        class FileSite : IWebRequestCreate
        {
            /// <summary>
            /// Path of the local file that every response streams.
            /// </summary>
            public string File;
            public Uri Asked;
            /// <summary>
            /// Records each requested URI, so the test can check the query built from the typed
            /// keys.
            /// </summary>
            public WebRequest Create(Uri uri) { Asked = uri; return new Request { Site = this }; }
            class Request : WebRequest
            {
                public FileSite Site;
                public override ICredentials Credentials { get; set; }
                public override IWebProxy Proxy { get; set; }
                public override WebResponse GetResponse() { return new Response { Site = Site }; }
            }
            class Response : WebResponse
            {
                public FileSite Site;
                /// <summary>
                /// Opens the file again on each call, and whoever reads the response is left to
                /// close the stream.
                /// </summary>
                public override Stream GetResponseStream() { return System.IO.File.OpenRead(Site.File); }
            }
        }

        /// <summary>
        /// Compares type names, which also works for form classes the test cannot reference by
        /// type.
        /// </summary>
        static bool Is(Form f, string type) { return f.GetType().Name == type; }

        /// <summary>
        /// Queues the action on the form's thread so it runs after the current timer tick rather
        /// than inside it. Returning true lets the call end a step's &amp;&amp; chain.
        /// </summary>
        static bool Do(Form f, Action act)
        {
            f.BeginInvoke((MethodInvoker)delegate { act(); });
            return true;
        }

        static void Click(Form f, string button) { ((Button)f.Controls.Find(button, true)[0]).PerformClick(); }

        [Fact]
        public void WebUpdateListsTheApplicationsOfTheUpdateServer()
        {
            FileSite site = new FileSite { File = Path.GetTempFileName() };
            File.WriteAllText(site.File, "<?xml version=\"1.0\"?><applications>"
                + "<application><name>Desk</name><filename>desk.ben</filename><version>1.2</version><date>2024-01-15</date><time>10:00</time><authkey>AA</authkey><key>3I88</key><boot>1</boot></application>"
                + "<application><name>Desk old</name><filename>old.ben</filename><version>1.1</version></application></applications>");
            // After this, any WebRequest.Create for a URL under the prefix goes to FileSite.
            WebRequest.RegisterPrefix("http://updates.example/", site);
            // No device answers: the window asks whether to go on, Web Update asks for the keys and
            // lists the server's applications; Cancel there.
            Func<Form, bool>[] steps =
            {
                f => Is(f, "MessageBoxForm") && Do(f, () => f.DialogResult = DialogResult.Yes),
                f => Is(f, "frmAuroraDeskUpdate") && f.Controls.Find("cmdCheck", true)[0].Enabled && Do(f, () => Click(f, "cmdWeb")),
                f => f is frmAuroraDeskMsg && Do(f, () => { f.Controls.Find("txtKey", true)[0].Text = "K1"; f.Controls.Find("txtAuthkey", true)[0].Text = "A1"; Click(f, "cmdOk"); }),
                f => f is frmAuroraDeskWebApp && Do(f, () => Click(f, "cmdCancel")),
                f => f is frmAuroraDeskUpdate && Do(f, () => f.Close()),
            };
            // Index of the next step. It advances only when that step's predicate matches the
            // frontmost visible form.
            int next = 0;
            // Past the deadline, each tick cancels the frontmost form, so a stuck dialog closes
            // and the asserts report the failure instead of the test hanging.
            DateTime deadline = DateTime.Now.AddSeconds(30);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The last visible entry in OpenForms is treated as the form in front.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (top == null)
                    return;
                if (DateTime.Now > deadline)
                    Do(top, () => top.DialogResult = DialogResult.Cancel);
                else if (next < steps.Length && steps[next](top))
                    next++;
            };
            timer.Start();
            try
            {
                using (frmAuroraDeskUpdate form = new frmAuroraDeskUpdate())
                {
                    // ShowDialog runs the message loop that fires the timer, so every step happens
                    // inside this call.
                    form.ShowDialog();
                    Assert.Equal(steps.Length, next);
                    // The query carries the key and authkey typed into the frmAuroraDeskMsg
                    // window.
                    Assert.Equal("http://updates.example/update.php?key=K1&authkey=A1", site.Asked.ToString());
                    // The parsed applications sit in a private ArrayList. The second entry has few
                    // elements, so only its file name is checked.
                    WebApplication[] apps = ((ArrayList)typeof(frmAuroraDeskUpdate).GetField("webApplications", Private).GetValue(form)).Cast<WebApplication>().ToArray();
                    Assert.Equal(2, apps.Length);
                    Assert.Equal(new[] { "Desk", "desk.ben", "1.2", "2024-01-15", "10:00", "AA", "3I88", "1" },
                        new[] { apps[0].name, apps[0].filename, apps[0].version, apps[0].date, apps[0].time, apps[0].authkey, apps[0].key, apps[0].boot });
                    Assert.Equal("old.ben", apps[1].filename);
                }
            }
            finally
            {
                // Disposing the timer stops it from acting on forms that later tests open.
                timer.Dispose();
                File.Delete(site.File);
            }
        }
    }
}
