/*
 * Writes periodic measurement logs for all inverters to one semicolon-separated text file per day
 * and keeps the logging settings in the registry. The constructor loads settings and column flags
 * from the registry under Logs, and the property setters, SetMeasurement and SetSC write changes
 * back immediately. Save creates the day's file with header sections on its first call and then
 * appends one row per inverter. For each row it uses LoadValues to format that inverter's readings
 * into the Measurements and SC tables, which serve as reused scratch space. SaveSummary appends a
 * status section to an existing day file and records the day it ran.
 */
using System;
using System.Text;
using RenviLin;
using Registry = RenviLin.Registry;
using System.IO;
using System.Resources;
using System.Reflection;

namespace Aurora
{
    public class Logging
    {
        private sharedData shared;

        /// <summary>
        /// One log column. Enabled decides whether it is written, Name and Unit go into the header
        /// rows, and Value holds the text for the row being written.
        /// </summary>
        public struct Measurements_Struct
        {
            public bool Enabled;
            public string Name;
            public string Unit;
            public string Value;
        }

        /// <summary>
        /// Indexed by position. Slot 0 is never named or written, because every loop in Save starts
        /// at 1.
        /// </summary>
        public Measurements_Struct[] Measurements = new Measurements_Struct[18];
        /// <summary>
        /// Twelve groups of four analog inputs, addressed zero-based here but named one-based, so
        /// SC[0, 2] is the column SC1_AI3.
        /// </summary>
        public Measurements_Struct[,] SC = new Measurements_Struct[12, 4];

        private bool logEnabled;
        private string myName;
        private string myFolder;
        private SendTypes mySendType;
        private DateTime myStartTime;
        private DateTime myEndTime;
        private int myInterval;

        /// <summary>
        /// Supplies the localized labels used in the file headers and the summary.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());

        /// <summary>
        /// All registry reads run inside one try, so a value that fails to parse stops the
        /// remaining reads. Later fields keep their defaults (logEnabled stays false, for example),
        /// and the measurement names and units below are left unset.
        /// </summary>
        public Logging(ref sharedData mainShared)
        {
            shared = mainShared;
            logEnabled = false;
            lastSavedDay = "";


            try
            {
                logEnabled = bool.Parse(Registry.Registry.Read("Logs", "Enable", "false"));
                mySendType = (SendTypes)int.Parse(Registry.Registry.Read("Logs", "SendType", "0"));
                // The second argument is today at 06:00, built from the date on which the
                // constructor runs.
                myStartTime = Time.ParseDate(Registry.Registry.Read("Logs", "Start", "06:00"), DateTime.Now.Date.AddHours(6));
                myEndTime = Time.ParseDate(Registry.Registry.Read("Logs", "End", "20:00"), DateTime.Now.Date.AddHours(20));
                myInterval = int.Parse(Registry.Registry.Read("Logs", "Interval", "10"));
                myName = Registry.Registry.Read("Logs", "Name", "System Name");
                myFolder = Registry.Registry.Read("Logs", "Folder", "");
                lastSavedDay = Registry.Registry.Read("Logs", "LastSavedDay", "");

                for (int i = 0; i < this.Measurements.Length; i++)
                {
                    // Every measurement defaults to enabled when the registry has no entry.
                    Measurements[i].Enabled = bool.Parse(Registry.Registry.Read("Logs", "Measurement_" + i.ToString(), "true"));
                }
                // Slot 16 is disabled whatever the registry holds, and it gets no name or unit
                // below, so it never appears in the file.
                Measurements[16].Enabled = false;

                for (int i = 0; i < 12; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        // SC inputs default to disabled, unlike the measurements.
                        SC[i, j].Enabled = bool.Parse(Registry.Registry.Read("Logs", "SC" + (i + 1).ToString() + "_AI" + (j + 1).ToString(), "false"));
                        SC[i, j].Name = "SC" + (i + 1).ToString() + "_AI" + (j + 1).ToString();
                        SC[i, j].Unit = "";
                    }
                }
                Measurements[1].Name = "MPPT";
                Measurements[1].Unit = "";
                Measurements[2].Name = "VDC1";
                Measurements[2].Unit = "VDC";
                Measurements[3].Name = "IDC1";
                Measurements[3].Unit = "ADC";
                Measurements[4].Name = "PDC1";
                Measurements[4].Unit = "W";
                Measurements[5].Name = "VDC2";
                Measurements[5].Unit = "VDC";
                Measurements[6].Name = "IDC2";
                Measurements[6].Unit = "ADC";
                Measurements[7].Name = "PDC2";
                Measurements[7].Unit = "W";
                Measurements[8].Name = "VAC";
                Measurements[8].Unit = "V";
                Measurements[9].Name = "IAC";
                Measurements[9].Unit = "A";
                Measurements[10].Name = "PAC";
                Measurements[10].Unit = "W";
                Measurements[11].Name = "TINV";
                Measurements[11].Unit = "°C";
                Measurements[12].Name = "TINT";
                Measurements[12].Unit = "°C";
                Measurements[13].Name = "ENERGY";
                Measurements[13].Unit = "Wh";
                Measurements[14].Name = "RISO";
                Measurements[14].Unit = "MOhm";
                Measurements[15].Name = "ILEAK";
                Measurements[15].Unit = "mA";
                Measurements[17].Name = "GENFREQ";
                Measurements[17].Unit = "Hz";

            }
            catch { }

        }

        /// <summary>
        /// Each setter below updates the in-memory value and then writes it to the registry under
        /// Logs; the getters never reread the registry.
        /// </summary>
        public bool Enabled
        {
            get { return logEnabled; }
            set
            {
                logEnabled = value;
                Registry.Registry.Write("Logs", "Enable", value.ToString());
            }
        }

        public string Folder
        {
            get
            {
                return myFolder;
            }
            set
            {
                myFolder = value;
                Registry.Registry.Write("Logs", "Folder", value.ToString());
            }
        }

        public SendTypes SendType
        {
            get
            {
                return mySendType;
            }
            set
            {
                mySendType = value;
                Registry.Registry.Write("Logs", "SendType", ((int)value).ToString());
            }
        }

        public DateTime StartTime
        {
            get
            {
                return myStartTime;
            }
            set
            {
                myStartTime = value;
                // Written with DateTime.ToString, so the stored text carries a full date and time
                // in the current culture.
                Registry.Registry.Write("Logs", "Start", value.ToString());
            }
        }

        public DateTime EndTime
        {
            get
            {
                return myEndTime;
            }
            set
            {
                myEndTime = value;
                Registry.Registry.Write("Logs", "End", value.ToString());
            }

        }

        public int Interval
        {
            get
            {
                return myInterval;
            }
            set
            {
                myInterval = value;
                Registry.Registry.Write("Logs", "Interval", value.ToString());
            }
        }



        /// <summary>
        /// Persists the flag and changes which measurement columns later rows contain. index must
        /// be 0 to 17, or the array access throws.
        /// </summary>
        public void SetMeasurement(int index, bool value)
        {
            this.Measurements[index].Enabled = value;
            Registry.Registry.Write("Logs", "Measurement_" + index.ToString(), value.ToString());
        }

        /// <summary>
        /// index1 must be 0 to 11 and index2 0 to 3. The registry key uses each index plus one,
        /// matching the key the constructor reads.
        /// </summary>
        public void SetSC(int index1, int index2, bool value)
        {
            SC[index1, index2].Enabled = value;
            Registry.Registry.Write("Logs", "SC" + (index1 + 1).ToString() + "_AI" + (index2 + 1).ToString(), value.ToString());
        }

        public string SystemName
        {
            get
            {
                return myName;
            }
            set
            {
                myName = value;
                Registry.Registry.Write("Logs", "Name", value.ToString());
            }
        }

        /// <summary>
        /// Copies one inverter's readings into the Value fields as text. Most use one decimal
        /// place, while ILEAK and GENFREQ are rounded to whole numbers. The MPPT column is "D" when
        /// InputMode is 0 and "S" otherwise.
        /// </summary>
        private void LoadValues(int index)
        {
            if (shared.inverters[index].InputMode == 0)
                Measurements[1].Value = "D";
            else
                Measurements[1].Value = "S";
            Measurements[2].Value = shared.inverters[index].Inp1Voltage.ToString("0.0");
            Measurements[3].Value = shared.inverters[index].Inp1Current.ToString("0.0");
            Measurements[4].Value = shared.inverters[index].Inp1Power.ToString("0.0");
            Measurements[5].Value = shared.inverters[index].Inp2Voltage.ToString("0.0");
            Measurements[6].Value = shared.inverters[index].Inp2Current.ToString("0.0");
            Measurements[7].Value = shared.inverters[index].Inp2Power.ToString("0.0");
            Measurements[8].Value = shared.inverters[index].Voltage.ToString("0.0");
            Measurements[9].Value = shared.inverters[index].Current.ToString("0.0");
            Measurements[10].Value = shared.inverters[index].Power.ToString("0.0");
            Measurements[11].Value = shared.inverters[index].ITemperature.ToString("0.0");
            Measurements[12].Value = shared.inverters[index].BTemperature.ToString("0.0");
            Measurements[13].Value = shared.inverters[index].DailyEnergy.ToString("0.0");
            Measurements[14].Value = shared.inverters[index].Riso.ToString("0.0");
            Measurements[15].Value = shared.inverters[index].Ileak.ToString("0");
            Measurements[17].Value = shared.inverters[index].WindGenFreq.ToString("0");
            // SC values are refreshed only for rack inverters. For other inverters the old values
            // remain, and Save writes empty cells in their place.
            if (shared.inverters[index].IsRack)
            {
                for (int i = 0; i < 12; i++)
                    for (int j = 0; j < 4; j++)
                    {
                        SC[i, j].Value = shared.inverters[index].Combs[i].AnalogIn[j].ToString("0.0");
                    }
            }
        }

        /// <summary>
        /// The day in dd/MM/yyyy form, which is the same form SaveSummary stores in LastSavedDay,
        /// so the two strings can be compared.
        /// </summary>
        public string Today
        {
            get
            {
                return DateTime.Now.ToString("dd/MM/yyyy");
            }
        }

        private string lastSavedDay = "";
        public string LastSavedDay
        {
            get
            {
                return lastSavedDay;
            }
        }

        /// <summary>
        /// Appends one row per inverter to the file for the current day, creating the file and its
        /// header first if needed. Nothing happens when no folder is set or the folder does not
        /// exist, and any error while writing is swallowed.
        /// </summary>
        public void Save()
        {
            string logFolder = myFolder;
            string logFileName;
            StreamWriter sw = null;

            // The file name comes from the current date, so a call just after midnight starts a
            // new file.
            logFileName = DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            if (logFolder == "") return;
            if (!logFolder.EndsWith("\\"))
                logFolder += "\\";

            if (!Directory.Exists(myFolder))
                return;
            try
            {
                // The header and unit rows are written only when the file is created. Later rows
                // therefore match those columns only while the enabled flags stay unchanged for
                // that day.
                if (!File.Exists(logFolder + logFileName))
                {
                    sw = new StreamWriter(logFolder + logFileName, false, System.Text.Encoding.UTF8);

                    sw.WriteLine("[info]");
                    sw.WriteLine(rm.GetString("lblPlantName") + " " + myName);
                    sw.WriteLine(rm.GetString("grpDate") + ": " + DateTime.Now.ToString("dd/MM/yyyy"));
                    sw.WriteLine("");

                    sw.WriteLine("[" + rm.GetString("grpMeasurements").ToLower() + "]");
                    // The time, address and model columns come before the measurement columns.
                    sw.Write(rm.GetString("grpTime") + ";" + rm.GetString("colAddress") + ";" + rm.GetString("colModel") + ";");

                    for (int i = 1; i < this.Measurements.Length; i++)
                    {
                        if (this.Measurements[i].Enabled)
                            sw.Write(Measurements[i].Name + ";");
                    }
                    for (int i = 0; i < 12; i++)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            if (SC[i, j].Enabled)
                                sw.Write("SC" + (i + 1).ToString() + "_AI" + (j + 1).ToString() + ";");
                        }
                    }
                    sw.Write("\r\n");

                    // Three empty cells skip the time, address and model columns, so each unit
                    // lines up under its measurement name.
                    sw.Write(";;;");
                    for (int i = 1; i < this.Measurements.Length; i++)
                    {
                        if (this.Measurements[i].Enabled)
                            sw.Write(Measurements[i].Unit + ";");
                    }
                    for (int i = 0; i < 12; i++)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            if (SC[i, j].Enabled)
                                sw.Write(SC[i, j].Unit + ";");
                        }
                    }
                    sw.Write("\r\n");

                    sw.WriteLine("");
                    sw.WriteLine("[start]");
                }
                else
                {
                    sw = new StreamWriter(logFolder + logFileName, true, System.Text.Encoding.UTF8);
                }


                string currTime = DateTime.Now.ToString("HH:mm");
                for (int idxInv = 0; idxInv < shared.inverters.Count; idxInv++)
                {
                    // Rack inverters show "-" instead of an address. Each row follows the same
                    // column order and enabled flags as the header loops.
                    sw.Write(currTime + ";" + (shared.inverters[idxInv].IsRack ? "-" : shared.inverters[idxInv].Address.ToString()) + ";" + shared.inverters[idxInv].Model + ";");
                    // This call must come before the values are written, because Measurements and
                    // SC are shared scratch space that is overwritten for each inverter.
                    LoadValues(idxInv);
                    for (int i = 1; i < this.Measurements.Length; i++)
                    {
                        if (this.Measurements[i].Enabled)
                            sw.Write(Measurements[i].Value + ";");
                    }
                    for (int i = 0; i < 12; i++)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            if (SC[i, j].Enabled)
                            {
                                // Non-rack inverters still get an empty cell for every enabled SC
                                // column, which keeps the later cells aligned.
                                if (shared.inverters[idxInv].IsRack)
                                    sw.Write(SC[i, j].Value + ";");
                                else
                                    sw.Write(";");
                            }
                        }
                    }
                    sw.Write("\r\n");
                }
            }

            catch { }
            finally
            {
                // Closing in finally flushes whatever was written, even when writing failed
                // partway.
                if (sw != null)
                    sw.Close();
            }
        }

        /// <summary>
        /// Appends a system status section to the current day's file. It does nothing when no
        /// folder is set or the day's file does not exist yet, so Save must have run earlier that
        /// day.
        /// </summary>
        public void SaveSummary()
        {
            string logFolder = myFolder;
            string logFileName;
            StreamWriter sw;

            logFileName = DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            if (logFolder == "") return;
            if (!logFolder.EndsWith("\\"))
                logFolder += "\\";
            if (!File.Exists(logFolder + logFileName))
                return;

            // LastSavedDay is updated and persisted before the directory check and before any
            // writing, so the day is recorded even if writing then fails.
            lastSavedDay = this.Today;
            Registry.Registry.Write("Logs", "LastSavedDay", this.lastSavedDay);


            if (Directory.Exists(myFolder))
            {
                sw = null;
                // There is no catch here, so an error while writing reaches the caller once the
                // writer has been closed.
                try
                {
                    sw = new StreamWriter(logFolder + logFileName, true, System.Text.Encoding.UTF8);

                    sw.WriteLine();
                    sw.WriteLine("[" + rm.GetString("MSG_MAIL_SYS_STATUS").ToLower() + "]");
                    sw.WriteLine(rm.GetString("grpTime") + ": " + DateTime.Now.ToString());
                    // ToBinary returns 0 only for a default DateTime of unspecified kind, which is
                    // printed as "-" rather than as a time.
                    sw.WriteLine(rm.GetString("MSG_MAIL_DATE_ON") + ": " + (shared.inverters.DateSystemOn.ToBinary() == 0 ? "-" : shared.inverters.DateSystemOn.ToString()));
                    sw.WriteLine(rm.GetString("MSG_MAIL_DATE_OFF") + ": " + (shared.inverters.DateSystemOff.ToBinary() == 0 ? "-" : shared.inverters.DateSystemOff.ToString()));
                    sw.WriteLine(rm.GetString("mnuTodayEnergy") + ": " + shared.inverters.DailyEnergyKw.ToString("0.0") + " kWh");
                    sw.WriteLine(rm.GetString("mnuLifeTimeEnergy") + ": " + shared.inverters.TotalEnergy.ToString("0.0") + " kWh");
                }
                finally
                {
                    if (sw != null)
                        sw.Close();
                }
            }
        }

    }
}
