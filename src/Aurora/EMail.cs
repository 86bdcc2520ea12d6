/*
 * Sends HTML e-mail about an inverter installation over SMTP: a daily status report, alarm notices
 * and no-communication notices. The constructor loads the settings from the registry section
 * "E-Mail", and each property setter writes its new value back at once, so the fields and the
 * registry stay in step. SendReport and SendAlarm build and send their message on a new thread,
 * reading the shared inverter list as it is at that moment; SendComFault does the same work on the
 * caller's thread. Each message goes to those entries of Report or Fault that contain "@" and is
 * dropped when no entry qualifies. Resource texts and inverter descriptions pass through HTML
 * before they enter a body.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Mail;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Aurora
{
    /// <summary>
    /// Holds the mail settings and two recipient lists, and builds three kinds of message from the
    /// same pieces: the style header, a no-reply line, tables of inverter data and one SMTP client
    /// setup.
    /// </summary>
    public class EMail : Form
    {
        /// <summary>
        /// Style block put straight after "&lt;html&gt;" in every message; it gives the tables gray
        /// borders and colors the thead and tfoot rows, which only the report's inverter table
        /// uses.
        /// </summary>
        private const string MAIL_HEADER = "<head><style type=\"text/css\">\r\ntable,td { border: 1px solid #CCCCCC; border-collapse: collapse; font : 12px Tahoma, Verdana, Helvetica, sans-serif; }\r\ntable { border:none; border:1px solid #CCCCCC; }\r\ntbody th { background: #FFFFFF; color: #666666; padding: 5px 10px; border-left: 1px solid #CCCCCC; }\r\nthead th { background: #666666; color: #FFFFFF; padding: 5px 10px; border-left: 1px solid #CCCCCC; }\r\ntbody th { background: #FAFAFA; border-top : 1px solid #CCCCCC; text-align : left; font-weight: normal; }\r\ntbody tr td { padding: 5px 10px; color: #666666; }\r\ntfoot td,tfoot th { border-left: none; border-top: 1px solid #CCCCCC; padding: 4px; background: #666666; color: #FFFFFF; }\r\n</style></head>\r\n";
        /// <summary>
        /// Looks up localized texts by key in the "Aurora.language" resources of this assembly;
        /// GetString returns null for a missing key, and HTML then throws on that null.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());
       
        
        /// <summary>
        /// Each of these flags mirrors one boolean value in the registry section "E-Mail" and is
        /// changed only through its property.
        /// </summary>
        private bool myMailEnabled, myWarningsEnabled, myAuthentication, mySSL, myComFault, myPortDefault;
        private SendTypes myMailSendType;
        private String mySMTP, myUsername, myPassword, mySender, mySenderAddress;
        private int myPort, myMinutes;
        private DateTime myTime;
        /// <summary>
        /// Gives access to the inverter list and the alarm-code lookup read by the three senders.
        /// </summary>
        private sharedData shared;
        private int myAlarmCount = 0;
        /// <summary>
        /// Recipients of the daily report.
        /// </summary>
        public EMailAddresses Report;
        /// <summary>
        /// Recipients of alarm and no-communication mails.
        /// </summary>
        public EMailAddresses Fault;
        
        // Create a shared  from the class that contains the main method: all method might share all data
        public EMail(ref sharedData mainShared)
        {
            // Shared data 
            shared = mainShared;
                        
            // Both lists are created before the settings are read, so they exist even when reading
            // the settings fails.
            Report = new EMailAddresses("E-Mail Report");
            Fault = new EMailAddresses("E-Mail Fault");

            // All reads share one try block: if one value does not parse, for example a "Port"
            // value of "abc", every field read after it keeps its default (false, null or 0) and
            // the exception is swallowed.
            try
            {
                // The send type is kept as the enum's integer value, the same form the
                // MailSendType setter writes.
                myMailSendType = (SendTypes)Int32.Parse(RenviLin.Registry.Registry.Read("E-Mail", "MailSendType", "0"));
                mySMTP = RenviLin.Registry.Registry.Read("E-Mail", "SMTP", "");
                myUsername = RenviLin.Registry.Registry.Read("E-Mail", "Username", "");
                myPassword = RenviLin.Registry.Registry.Read("E-Mail", "Password", "");
                try
                {
                    // Reverses the Password setter: Base64 text to bytes, DPAPI unprotect for the
                    // current Windows user, then UTF-8. Protected data cannot be read under a
                    // different Windows user, so Unprotect throws there and the Base64 text stays
                    // in myPassword.
                    myPassword = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(myPassword), null, DataProtectionScope.CurrentUser));
                }
                catch
                {
                    // A password saved before it was protected is read as written.
                }
                myMailEnabled = Boolean.Parse(RenviLin.Registry.Registry.Read("E-Mail", "Enable", "false"));
                myWarningsEnabled = Boolean.Parse(RenviLin.Registry.Registry.Read("E-Mail", "Warnings", "false"));
                myAuthentication = Boolean.Parse(RenviLin.Registry.Registry.Read("E-Mail", "Authentication", "false"));
                myComFault = Boolean.Parse(RenviLin.Registry.Registry.Read("E-Mail", "ComFault", "false"));
                mySSL = Boolean.Parse(RenviLin.Registry.Registry.Read("E-Mail", "SSL", "false"));
                myPortDefault = Boolean.Parse(RenviLin.Registry.Registry.Read("E-Mail", "PortDefault", "true"));
                // The second argument is today's date at 20:00, used when the stored text is not
                // taken as a date; the default text "20:00" gives the same time.
                myTime = RenviLin.Time.ParseDate(RenviLin.Registry.Registry.Read("E-Mail", "Time", "20:00"), DateTime.Now.Date.AddHours(20));
                mySender = RenviLin.Registry.Registry.Read("E-Mail", "Sender", "Aurora Communicator");
                // Empty stored values are also replaced by these same defaults when a message is
                // built.
                mySenderAddress = RenviLin.Registry.Registry.Read("E-Mail", "Sender Address", "communicator@mailer.example");
                myPort = Int32.Parse(RenviLin.Registry.Registry.Read("E-Mail", "Port", "25"));
                myMinutes = Int32.Parse(RenviLin.Registry.Registry.Read("E-Mail", "Minutes", "15"));
                myAlarmCount = Int32.Parse(RenviLin.Registry.Registry.Read("E-Mail", "AlarmCount", "20"));
            }
            catch
            {
            }
        }

        #region PROPERTY
        /// <summary>
        /// Every setter below first changes the field and then writes the registry, so a change is
        /// used by the next message and still holds after a restart; getters only return the field.
        /// </summary>
        public Boolean Enabled
        {
            get { return myMailEnabled; }
            set
            {
                myMailEnabled = value;
                RenviLin.Registry.Registry.Write("E-Mail", "Enable", value.ToString());
            }
        }
        public Boolean WarningsEnabled
        {
            get { return myWarningsEnabled; }
            set
            {
                myWarningsEnabled = value;
                RenviLin.Registry.Registry.Write("E-Mail", "Warnings", value.ToString());
            }
        }
        public Boolean Authentication
        {
            get { return myAuthentication; }
            set
            {
                myAuthentication = value;
                RenviLin.Registry.Registry.Write("E-Mail", "Authentication", value.ToString());
            }
        }
        public Boolean ComFault
        {
            get { return myComFault; }
            set
            {
                myComFault = value;
                RenviLin.Registry.Registry.Write("E-Mail", "ComFault", value.ToString());
            }
        }
        public Boolean SSL
        {
            get { return mySSL; }
            set
            {
                mySSL = value;
                RenviLin.Registry.Registry.Write("E-Mail", "SSL", value.ToString());
            }
        }
        public Boolean PortDefault
        {
            get { return myPortDefault; }
            set
            {
                myPortDefault = value;
                RenviLin.Registry.Registry.Write("E-Mail", "PortDefault", value.ToString());
            }
        }
        public SendTypes MailSendType
        {
            get { return myMailSendType; }
            set
            {
                myMailSendType = value;
                // Written as the integer, matching Int32.Parse in the constructor; a name such as
                // the enum member's text would not parse there.
                RenviLin.Registry.Registry.Write("E-Mail", "MailSendType", ((int)value).ToString());
            }
        }
        public DateTime Time
        {
            get { return myTime; }
            set
            {
                myTime = value;
                // Written with the current culture's date and time format and read back through
                // ParseDate in the constructor.
                RenviLin.Registry.Registry.Write("E-Mail", "Time", value.ToString());
            }
        }
        public String SMTP
        {
            get { return mySMTP; }
            set
            {
                mySMTP = value;
                RenviLin.Registry.Registry.Write("E-Mail", "SMTP", value);
            }
        }
        public int Port
        {
            get { return myPort; }
            set
            {
                myPort = value;
                RenviLin.Registry.Registry.Write("E-Mail", "Port", value.ToString());
            }
        }
        public int Minutes
        {
            get { return myMinutes; }
            set
            {
                myMinutes = value;
                RenviLin.Registry.Registry.Write("E-Mail", "Minutes", value.ToString());
            }
        }
        public int AlarmCount
        {
            get { return myAlarmCount; }
            set
            {
                myAlarmCount = value;
                RenviLin.Registry.Registry.Write("E-Mail", "AlarmCount", value.ToString());
            }
        }
        public String Username
        {
            get { return myUsername; }
            set
            {
                myUsername = value;
                RenviLin.Registry.Registry.Write("E-Mail", "Username", value);
            }
        }
        /// <summary>
        /// The getter returns plain text held in memory; only the registry copy is protected.
        /// </summary>
        public String Password
        {
            get { return myPassword; }
            set
            {
                myPassword = value;
                // Kept protected for the current user, so the registry does not show it.
                RenviLin.Registry.Registry.Write("E-Mail", "Password", Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser)));
            }
        }
        public String Sender
        {
            get { return mySender; }
            set
            {
                mySender = value;
                RenviLin.Registry.Registry.Write("E-Mail", "Sender", value);
            }
        }
        public String SenderAddress
        {
            get { return mySenderAddress; }
            set
            {
                mySenderAddress = value;
                RenviLin.Registry.Registry.Write("E-Mail", "Sender Address", value);
            }
        }
        #endregion

        
       
        /// <summary>
        /// Starts the report on its own thread so the SMTP exchange does not block the caller; a
        /// failure to create or start the thread is dropped silently.
        /// </summary>
        public void SendReport()
        {
            try
            {
                // A new Thread is a foreground thread by default, so the process waits for a
                // running send before it ends.
                Thread mailThread = new Thread(new ThreadStart(SendReportThread));
                mailThread.Start();
            }
            catch { }
        }
        /// <summary>
        /// Builds the report in order: recipients, system table, inverter table, today's log as an
        /// attachment, then one synchronous Send. Any exception along the way is shown to the user
        /// through ErrMsg.
        /// </summary>
        private void SendReportThread()
        {            
            try
            {
                MailMessage myMessage = new MailMessage();
                using (myMessage.Attachments) { // closes the attached log, which the logger goes on appending to
                
                // Entries without "@" are skipped; an entry that contains "@" but is not a valid
                // address makes To.Add throw, which ends the report in the catch below.
                for (int i = 0; i < Report.Count; i++)
                {
                    if (Report[i].Contains("@")) myMessage.To.Add(Report[i]);
                }                
                // With no recipients nothing is sent; the return still leaves the using block, so
                // the attachment collection is disposed.
                if (myMessage.To.Count == 0) return;
                myMessage.Subject = rm.GetString("MSG_MAIL_DAILY_REPORT");
                // An empty sender address or name falls back to the same defaults the constructor
                // uses.
                myMessage.From = new MailAddress(mySenderAddress == "" ? "communicator@mailer.example" : mySenderAddress, mySender == "" ? "Aurora Communicator" : mySender);
                myMessage.IsBodyHtml = true;

                myMessage.Body += "<html>" + MAIL_HEADER;
                myMessage.Body += "<body style=\"font: 12px Tahoma, Verdana, Helvetica, sans-serif; color: #666666;\">" + HTML(rm.GetString("MSG_MAIL_NO_REPLY")) + "<br /><br />\r\n";
                
                // A DateTime that was never set has ToBinary() == 0, so an unset switch-on or
                // switch-off time is shown as "-" rather than as the minimum date.
                myMessage.Body +=
                    "<b>" + rm.GetString("MSG_MAIL_SYS_STATUS") + ":</b><br /><br />\r\n" +
                    "<table><tbody>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("grpTime")) + "</b></td><td>" + DateTime.Now.ToString() + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("MSG_MAIL_DATE_ON")) + "</b></td><td>" + (shared.inverters.DateSystemOn.ToBinary() == 0 ? "-" : shared.inverters.DateSystemOn.ToString()) + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("MSG_MAIL_DATE_OFF")) + "</b></td><td>" + (shared.inverters.DateSystemOff.ToBinary() == 0 ? "-" : shared.inverters.DateSystemOff.ToString()) + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("grpOutPower")) + "</b></td><td>" + shared.inverters.TotalPower.ToString("0.0") + " W</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("mnuTodayEnergy")) + "</b></td><td>" + shared.inverters.DailyEnergyKw.ToString("0.0") + " kWh</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("mnuLifeTimeEnergy")) + "</b></td><td>" + shared.inverters.TotalEnergy.ToString("0.0") + " kWh</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("grpPower")) + "</b></td><td>" + shared.inverters.PVPower.ToString("0.0") + " W</td></tr>\r\n" +
                    "</tbody></table>\r\n";
             
                myMessage.Body += "<br /><br />";

                // The footer's "total" cell spans the other seven columns of the eight in the
                // header. Plural: a count of 1 gives "1 Inverter", 2 gives "2 Inverters", and 0
                // gives "0 Inverter", since only counts above 1 add the "s".
                myMessage.Body += 
                    "<b>" + rm.GetString("frmMonitor") + ":</b><br /><br />\r\n" +
                    "<table>\r\n" +
                    "<thead>\r\n" +
                    "<tr>\r\n" +
                    "<th scope=\"col\">" + HTML(rm.GetString("colAddress")) + "</th>\r\n" +
                    "<th scope=\"col\">SN</th>\r\n" +
                    "<th scope=\"col\">" + HTML(rm.GetString("colModel")) + "</th>\r\n" +
                    "<th scope=\"col\">" + HTML(rm.GetString("colDescription")) + "</th>\r\n" +
                    "<th scope=\"col\">" + HTML(rm.GetString("colStatus")) + "</th>\r\n" +
                    "<th scope=\"col\">" + HTML(rm.GetString("lblMaxDailyPower")) + "</th>\r\n" +
                    "<th scope=\"col\">" + HTML(rm.GetString("chkMeasurement3")) + "</th>\r\n" +
                    "<th scope=\"col\">" + HTML(rm.GetString("mnuLifeTimeEnergy")) + "</th>\r\n" +
                    "</tr>\r\n" +
                    "</thead>\r\n" +
                    "<tfoot>\r\n" +
                    "<tr>\r\n" +
                    "<th scope=\"row\">" + HTML(rm.GetString("MSG_MAIL_TOTAL")) + "</th>\r\n" +
                    "<td colspan=\"7\">" + shared.inverters.Count + " Inverter" + (shared.inverters.Count > 1 ? "s" : "") + "</td>\r\n" +
                    "</tr>\r\n" +
                    "</tfoot>\r\n" +
                    "<tbody>\r\n"; 
                
                // One row per inverter, in list order; only the description goes through HTML, and
                // address, serial number and model are inserted as they are.
                for (int i = 0; i < shared.inverters.Count; i++)
                {
                    myMessage.Body += "<tr>\r\n<td>" + shared.inverters[i].Address.ToString() + "</td>\r\n<td>" + shared.inverters[i].SN + "</td>\r\n<td>" + shared.inverters[i].Model + "</td>\r\n<td>" + HTML(shared.inverters[i].Description) + "</td>\r\n<td>";
                    // Only a status of St_Okay shows the inverter's own state text; any status not
                    // listed here leaves the cell empty.
                    switch (shared.inverters[i].CommStatus)
                    {
                        case Inverter.CommStatuses.St_Okay:
                            myMessage.Body += shared.inverters[i].GlobalState;
                            break;
                        case Inverter.CommStatuses.St_No_Comm: myMessage.Body += rm.GetString("MSG_NO_ANSWER"); break;
                        case Inverter.CommStatuses.St_Wait: myMessage.Body += "-"; break;
                    }
                    // Per-inverter daily energy is shown in Wh, while the system table above shows
                    // the total in kWh.
                    myMessage.Body += "</td>\r\n" + "<td>" + shared.inverters[i].MaxDailyPower.ToString("0.0") + " W</td>\r\n" + "<td>" + shared.inverters[i].DailyEnergy.ToString("0.0") + " Wh</td>\r\n" + "<td>" + shared.inverters[i].TotalEnergyKw.ToString("0.0") + " kWh</td>\r\n</tr>\r\n";
                }

                myMessage.Body += "</tbody></table></body></html>\r\n";

                // The log folder comes from the registry section "Logs"; an empty or missing
                // folder means the report goes out without an attachment.
                string Folder = RenviLin.Registry.Registry.Read("Logs", "Folder", "");
            
                if (Folder != "" && System.IO.Directory.Exists(Folder))
                {
                    string Path = Folder;
                    // Only today's log is attached, named by the pattern yyyy-MM-dd plus ".log".
                    string FileName = DateTime.Now.ToString("yyyy-MM-dd") + ".log";

                    // The folder and file name are joined by plain concatenation, so a folder
                    // value without a trailing backslash gets one here.
                    if (!Path.EndsWith("\\"))
                        Path += "\\";

                    if (System.IO.File.Exists(Path + FileName))
                    {
                        // The Attachment opens the log file; it is closed when the using block
                        // disposes the attachment collection.
                        Attachment attachFile = new Attachment(Path + FileName, "application/octet-stream");
                        myMessage.Attachments.Add(attachFile);
                    }
                }
                
                // Credentials are set only when Authentication is on, and the port only when
                // PortDefault is off; otherwise the SmtpClient keeps its own default port.
                SmtpClient smtpClient = new SmtpClient(mySMTP);
                if (myAuthentication) smtpClient.Credentials = new System.Net.NetworkCredential(myUsername, myPassword);
                if (mySSL) smtpClient.EnableSsl = true;
                if (!myPortDefault) smtpClient.Port = myPort;                 
                
                smtpClient.Send(myMessage);
                }
                

            }
            catch (Exception ex) { ErrMsg(ex.Message); }
        }
        /// <summary>
        /// Shows the text with the product name as the caption and a warning icon; it is called
        /// from the report thread.
        /// </summary>
        private void ErrMsg(String value)
        {
            MessageBox.Show(value, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// The lambda captures this call's index, so the thread works on the inverter chosen when
        /// SendAlarm was called, even if another alarm call follows at once.
        /// </summary>
        public void SendAlarm(int index)
        {
            try
            {
                Thread mailThread = new Thread(new ThreadStart(() => SendAlarmThread(index)));
                mailThread.Start();
            }
            catch { }
        }
        /// <summary>
        /// Unlike the report, this sender swallows every failure silently, whether it comes from a
        /// bad index, a bad address or the SMTP server.
        /// </summary>
        public void SendAlarmThread(int index)
        {
            // The index is passed in once at thread start, so every later read in this method uses
            // the same inverter index.
            try
            {
                // An alarm code that starts with "W" counts as a warning and is not mailed unless
                // WarningsEnabled is set; any other code is always mailed.
                if (!myWarningsEnabled && shared.GetAlarmCode(shared.inverters[index].AlarmsStatus).StartsWith("W")) return;
                MailMessage myMessage = new MailMessage();

                for (int i = 0; i < Fault.Count; i++)
                {
                    if (Fault[i].Contains("@")) myMessage.To.Add(Fault[i]);
                }
                if (myMessage.To.Count == 0) return;
                myMessage.Subject = rm.GetString("MSG_MAIL_FAULT_REPORT");
                myMessage.From = new MailAddress(mySenderAddress == "" ? "communicator@mailer.example" : mySenderAddress, mySender == "" ? "Aurora Communicator" : mySender);
                myMessage.IsBodyHtml = true;

                myMessage.Body +=
                    "<html>" + MAIL_HEADER;
                myMessage.Body += "<body style=\"font: 12px Tahoma, Verdana, Helvetica, sans-serif; color: #666666;\">" + HTML(rm.GetString("MSG_MAIL_NO_REPLY")) + "<br /><br />\r\n";

                myMessage.Body +=
                    "<b>" + rm.GetString("MSG_MAIL_INVERTER_INFO") + ":</b><br /><br />\r\n" +
                    "<table><tbody>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("colAddress")) + "</b></td><td>" + shared.inverters[index].Address.ToString() + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>SN</b></td><td>" + shared.inverters[index].SN + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("colModel")) + "</b></td><td>" + shared.inverters[index].Model + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("colDescription")) + "</b></td><td>" + HTML(shared.inverters[index].Description) + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("colDate")) + "</b></td><td>" + DateTime.Now.ToString() + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("lblStatusFault")) + "</b></td><td>[" + HTML(shared.GetAlarmCode(shared.inverters[index].AlarmsStatus)) + "] " + rm.GetString("Alarm_" + shared.inverters[index].AlarmsStatus.ToString()) + "</td></tr>\r\n" +
                    "</tbody></table>\r\n";

                myMessage.Body += "</body></html>\r\n";

                SmtpClient smtpClient = new SmtpClient(mySMTP);
                if (myAuthentication) smtpClient.Credentials = new System.Net.NetworkCredential(myUsername, myPassword);
                if (mySSL) smtpClient.EnableSsl = true;
                if (!myPortDefault) smtpClient.Port = myPort;

                smtpClient.Send(myMessage);

            }
            catch { }
        }
        /// <summary>
        /// Sends on the caller's thread, so the caller waits until the SMTP exchange finishes or
        /// fails; failures are swallowed.
        /// </summary>
        public void SendComFault(int index)
        {
            try
            {
                MailMessage myMessage = new MailMessage();

                for (int i = 0; i < Fault.Count; i++)
                {
                    if (Fault[i].Contains("@")) myMessage.To.Add(Fault[i]);
                }
                if (myMessage.To.Count == 0) return;
                myMessage.Subject = rm.GetString("MSG_MAIL_FAULT_REPORT");
                myMessage.From = new MailAddress(mySenderAddress == "" ? "communicator@mailer.example" : mySenderAddress, mySender == "" ? "Aurora Communicator" : mySender);
                myMessage.IsBodyHtml = true;
        
                myMessage.Body +=
                    "<html>" + MAIL_HEADER;
                myMessage.Body += "<body style=\"font: 12px Tahoma, Verdana, Helvetica, sans-serif; color: #666666;\">" + HTML(rm.GetString("MSG_MAIL_NO_REPLY")) + "<br /><br />\r\n";

                myMessage.Body +=
                    "<b>" + rm.GetString("MSG_MAIL_INVERTER_INFO") + ":</b><br /><br />\r\n" +
                    "<table><tbody>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("colAddress")) + "</b></td><td>" + shared.inverters[index].Address.ToString() + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>SN</b></td><td>" + shared.inverters[index].SN + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("colModel")) + "</b></td><td>" + shared.inverters[index].Model + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("colDescription")) + "</b></td><td>" + HTML(shared.inverters[index].Description) + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("colDate")) + "</b></td><td>" + DateTime.Now.ToString() + "</td></tr>\r\n" +
                    "<tr><td style=\"background: #666666; color: #FFFFFF;\"><b>" + HTML(rm.GetString("lblStatusFault")) + "</b></td><td>" + rm.GetString("MSG_NO_ANSWER") + "</td></tr>\r\n" +
                    "</tbody></table>\r\n";
                
                myMessage.Body += "</body></html>\r\n";

                SmtpClient smtpClient = new SmtpClient(mySMTP);
                if (myAuthentication) smtpClient.Credentials = new System.Net.NetworkCredential(myUsername, myPassword);
                if (mySSL) smtpClient.EnableSsl = true;
                if (!myPortDefault) smtpClient.Port = myPort;

                smtpClient.Send(myMessage);

            }
            catch { }
        }
        /// <summary>
        /// Replaces "&amp;" first so the entities added afterwards stay intact: "è" becomes
        /// "&amp;egrave;", whereas replacing "&amp;" last would turn that into "&amp;amp;egrave;".
        /// Only the characters listed are changed; "&lt;" and "&gt;" and all other text pass
        /// through as they are.
        /// </summary>
        private string HTML(string value)
        {
            return value.Replace("&", "&amp;").Replace("è", "&egrave;").Replace("é", "&eacute;").Replace("á", "&aacute;").Replace("à", "&agrave;").Replace("ì", "&igrave;").Replace("ò", "&ograve;").Replace("ù", "&ugrave;").Replace("€", "&euro;").Replace("í", "&iacute;").Replace("ó", "&oacute;");
        }

    }
}
