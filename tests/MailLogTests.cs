/*
 * Exercises the mail and logging classes against a two-inverter plant built in memory, with no
 * real mail server or inverter involved. Each mail case starts SmtpListener on a free loopback
 * port, points an EMail at it through Mailer and sends. It then joins the listener thread and
 * searches the captured RCPT lines and DATA text for recipients, HTML table cells and the
 * attachment name. The log case writes into a fresh temporary folder and reads the day's file back
 * line by line. The last case stores address lists and a password, then builds new objects to show
 * that the values come back from the registry.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Aurora.Tests
{
    public class MailLogTests
    {
        // Accepts one SMTP session on loopback and keeps what the client sent: RCPT lines and the DATA text.
        static Thread SmtpListener(StringBuilder got, out int port)
        {
            // Port 0 lets the operating system pick a free port, which is then read back from
            // LocalEndpoint and handed to the caller through the out parameter.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Serves exactly one connection, replying to each command line until QUIT or end of
            // stream and then stopping the listener, so each call captures a single mail session.
            Thread server = new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII))
                using (StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
                {
                    // The greeting goes out first because an SMTP client waits for a 220 reply
                    // before sending its first command.
                    writer.WriteLine("220 test");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // The verb is the first four characters upper-cased, so "rcpt" and "RCPT"
                        // match alike; a line shorter than four characters is compared whole and
                        // falls through to the 250 reply.
                        string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpper() : line.ToUpper();
                        if (verb == "DATA")
                        {
                            writer.WriteLine("354 go on");
                            // Body lines are kept up to the line holding only a dot, which ends
                            // DATA in SMTP; dot-stuffed lines are stored exactly as received.
                            while ((line = reader.ReadLine()) != null && line != ".")
                                got.AppendLine(line);
                            writer.WriteLine("250 queued");
                        }
                        else if (verb == "QUIT")
                        {
                            writer.WriteLine("221 bye");
                            break;
                        }
                        else
                        {
                            // Of the commands, only RCPT lines are recorded; HELO, MAIL FROM and
                            // the rest just get 250 so the client carries on.
                            if (verb == "RCPT") got.AppendLine(line);
                            writer.WriteLine("250 ok");
                        }
                    }
                }
                listener.Stop();
            });
            // As a background thread it does not keep the process alive if a client never connects
            // or never sends QUIT.
            server.IsBackground = true;
            server.Start();
            return server;
        }

        /// <summary>
        /// Builds two inverters at addresses 2 and 3, at indexes 0 and 1, both with status 6 and
        /// communication okay, with the serial numbers, models and values that the assertions below
        /// look for.
        /// </summary>
        static sharedData Plant()
        {
            sharedData shared = new sharedData();
            shared.inverters = new Inverters(false);
            shared.inverters.AddInverter(2, false);
            shared.inverters.AddInverter(3, false);
            for (int i = 0; i < 2; i++)
            {
                shared.inverters[i].Status = 6;
                shared.inverters[i].CommStatus = Inverter.CommStatuses.St_Okay;
            }
            shared.inverters[0].SN = "SN-0002";
            shared.inverters[0].Model = "M-2";
            // Power 1234.5 here plus 765.5 on index 1 gives the plant total of 2000.0 W checked in
            // the report; daily energies 5432 and 2100 Wh add up to 7532 Wh, which the log summary
            // shows as 7.5 kWh.
            shared.inverters[0].Power = 1234.5;
            shared.inverters[0].DailyEnergy = 5432;
            shared.inverters[0].Inp1Voltage = 352.6;
            shared.inverters[1].SN = "SN-0003";
            shared.inverters[1].Model = "M-3";
            shared.inverters[1].Power = 765.5;
            shared.inverters[1].DailyEnergy = 2100;
            shared.inverters[1].Inp1Voltage = 310.2;
            return shared;
        }

        /// <summary>
        /// Points an EMail at the loopback listener without SSL or login and empties both recipient
        /// lists, since the lists persist across instances (see the last case) and only addresses
        /// added in the current case should appear.
        /// </summary>
        static EMail Mailer(sharedData shared, int port)
        {
            EMail email = new EMail(ref shared);
            email.SMTP = "127.0.0.1";
            email.PortDefault = false;
            email.Port = port;
            email.SSL = false;
            email.Authentication = false;
            email.SenderAddress = "plant@test.example";
            email.Report.Clear();
            email.Fault.Clear();
            return email;
        }

        static string TempFolder()
        {
            // A new GUID in the name gives each case its own folder, which the case deletes when
            // it ends.
            string folder = Path.Combine(Path.GetTempPath(), "maillog" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void ReportReachesTheSmtpServerWithPlantAndInverterValuesAndTheDaysLog()
        {
            sharedData shared = Plant();
            Logging log = new Logging(ref shared);
            log.Folder = TempFolder();
            // Saving first creates today's log file, so the "filename=" assertion below can find
            // the day's log attached to the report.
            log.Save();

            StringBuilder got = new StringBuilder();
            int port;
            Thread server = SmtpListener(got, out port);
            EMail email = Mailer(shared, port);
            email.Report.AddMail("one@test.example");
            email.Report.AddMail("two@test.example");
            email.SendReport();

            // Join returns once the listener has seen QUIT or the connection has closed, so got
            // holds the whole session when it is read; 20 s bounds a send that never connects.
            Assert.True(server.Join(20000), "no mail arrived");
            string mail = got.ToString();
            Assert.Contains("one@test.example", mail);
            Assert.Contains("two@test.example", mail);
            // 2000.0 is the sum of both inverters' power; ToString builds the expected text with
            // the current culture's decimal separator rather than a fixed literal.
            Assert.Contains(2000.0.ToString("0.0") + " W</td>", mail);
            Assert.Contains("<td>SN-0002</td>", mail);
            Assert.Contains("<td>SN-0003</td>", mail);
            Assert.Contains(5432.0.ToString("0.0") + " Wh</td>", mail);
            Assert.Contains(2100.0.ToString("0.0") + " Wh</td>", mail);
            Assert.Contains("filename=" + DateTime.Now.ToString("yyyy-MM-dd") + ".log", mail);
            Directory.Delete(log.Folder, true);
        }

        [Fact]
        public void AlarmMailReachesTheFaultRecipients()
        {
            sharedData shared = Plant();
            // Setting an alarm status on index 1 makes SendAlarm(1) produce a mail that names that
            // inverter's serial and the bracketed alarm code.
            shared.inverters[1].AlarmsStatus = 2;
            StringBuilder got = new StringBuilder();
            int port;
            Thread server = SmtpListener(got, out port);
            EMail email = Mailer(shared, port);
            email.Fault.AddMail("service@test.example");
            email.SendAlarm(1);

            Assert.True(server.Join(20000), "no mail arrived");
            string mail = got.ToString();
            Assert.Contains("service@test.example", mail);
            Assert.Contains("<td>SN-0003</td>", mail);
            Assert.Contains("[E001]", mail);
        }

        [Fact]
        public void LogFileGetsHeaderRowsPerInverterAndSummary()
        {
            sharedData shared = Plant();
            Logging log = new Logging(ref shared);
            string folder = TempFolder();
            log.Folder = folder;
            log.SystemName = "Roof";
            // Only measurements 2 and 10 are enabled, so the header ends with just the VDC1 and
            // PAC columns and each row ends with input voltage and then power.
            for (int i = 0; i < log.Measurements.Length; i++)
                log.SetMeasurement(i, i == 2 || i == 10);
            for (int i = 0; i < 12; i++)
                for (int j = 0; j < 4; j++)
                    log.SetSC(i, j, false);

            // Two saves append two rows per inverter, so lines[9] to lines[12] alternate between
            // address 2 and address 3.
            log.Save();
            log.Save();
            log.SaveSummary();

            // The log is named after today's date in yyyy-MM-dd form with a .log extension, inside
            // the chosen folder.
            string[] lines = File.ReadAllLines(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"));
            Assert.Equal("[info]", lines[0]);
            Assert.Contains("Roof", lines[1]);
            Assert.EndsWith(";VDC1;PAC;", lines[5]);
            Assert.Equal(";;;VDC;W;", lines[6]);
            Assert.Equal("[start]", lines[8]);
            // Each row ends with the address, the model and the two enabled values in 0.0 format,
            // for example ";2;M-2;352.6;1234.5;" when the decimal separator is a point.
            string row2 = ";2;M-2;" + 352.6.ToString("0.0") + ";" + 1234.5.ToString("0.0") + ";";
            string row3 = ";3;M-3;" + 310.2.ToString("0.0") + ";" + 765.5.ToString("0.0") + ";";
            Assert.EndsWith(row2, lines[9]);
            Assert.EndsWith(row3, lines[10]);
            Assert.EndsWith(row2, lines[11]);
            Assert.EndsWith(row3, lines[12]);
            // The summary sits on the second-to-last line: 5432 + 2100 = 7532 Wh, shown as 7.5
            // kWh.
            Assert.Contains(": " + 7.5.ToString("0.0") + " kWh", lines[lines.Length - 2]);
            Assert.Equal(log.Today, log.LastSavedDay);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AddressListsSurviveAReloadFromTheRegistry()
        {
            // Each list is opened by its registry key name and cleared first, so only the
            // addresses added here remain stored.
            EMailAddresses report = new EMailAddresses("E-Mail Report");
            report.Clear();
            report.AddMail("one@test.example");
            report.AddMail("two@test.example");
            EMailAddresses fault = new EMailAddresses("E-Mail Fault");
            fault.Clear();
            fault.AddMail("service@test.example");

            sharedData shared = new sharedData();
            // A password set through one instance is stored in the registry in a form other than
            // the plain text, yet a fresh instance reads it back exactly as entered.
            new EMail(ref shared).Password = "s3cret";
            Assert.DoesNotContain("s3cret", RenviLin.Registry.Registry.Read("E-Mail", "Password", ""));
            EMail email = new EMail(ref shared);
            Assert.Equal("s3cret", email.Password);
            // The fresh EMail loads both lists in the order the addresses were added.
            Assert.Equal(2, email.Report.Count);
            Assert.Equal("one@test.example", email.Report[0]);
            Assert.Equal("two@test.example", email.Report[1]);
            Assert.Equal(1, email.Fault.Count);
            Assert.Equal("service@test.example", email.Fault[0]);

            // The settings form, given the reloaded EMail, exposes the same addresses at the same
            // indexes.
            using (frmEMail form = new frmEMail(email))
            {
                Assert.Equal(2, form.ReportEMailCount);
                Assert.Equal("two@test.example", form.GetReport(1));
                Assert.Equal("service@test.example", form.GetFault(0));
            }
        }
    }
}
