/*
 * Holds application-wide state in one sharedData object and provides display helpers. The
 * CommType, MaxPower, MinPower and Demo setters write each new value to the registry under
 * Settings as soon as it is assigned, and their in-memory defaults apply until something assigns
 * them. WaitCommandCompleted blocks the caller while pumping Windows messages until
 * commandCompleted turns nonzero, so some other code must set that flag. The static Format class
 * turns raw readings, which may be NaN, into display strings, and GetAlarmCode maps a numeric
 * alarm status to a short code string.
 */
using System;
using RenviLin;
using Registry = RenviLin.Registry;
using System.Windows.Forms;
using Dictonary;

namespace Aurora
{
    public class sharedData // dati comuni a tutta l'applicazione
    {
        /// <summary>
        /// List of connected inverters; SetTimeout here and Logging elsewhere walk it by index from
        /// 0 to Count - 1.
        /// </summary>
        public Inverters inverters = new Inverters();
        public Dictonary.MyDictonary MyDict = new Dictonary.MyDictonary();
        public int moduleEdit = -1;

        /// <summary>
        /// These form references start null and stay null until some other code assigns them.
        /// </summary>
        public frmEdit frmMyEditModule;
        public frmSolarDisplay frmMySolarDisplay;
        public frmEdit_Rack frmMyEditRack;
        public frmEdit_Central frmMyEditCentral;
        public frmChartHelp frmChartHelp;

        public byte cAddress = 1;
        public txMessageStruct currentCommand;
        public int cIndex = 0;
        public DateTime DefaultDate = new DateTime(2000, 1, 1, 0, 0, 0);


        /// <summary>
        /// The backing fields hold the current values in memory. The setters below also persist
        /// them, but nothing in this class reads the registry back, so loading happens outside this
        /// class.
        /// </summary>
        private byte _CommType;
        public byte CommType
        {
            get
            {
                return _CommType;
            }
            set
            {
                _CommType = value;
                // Stored as the decimal text of the byte, so 2 is written as "2".
                Registry.Registry.Write("Settings", "CommType", _CommType.ToString());
            }
        }

        /// <summary>
        /// 7000 is only the in-memory starting value; it reaches the registry only when the setter
        /// runs.
        /// </summary>
        private double _MaxPower = 7000;
        public double MaxPower
        {
            get
            {
                return _MaxPower;
            }
            set
            {
                _MaxPower = value;
                // double.ToString uses the current culture, so the stored text may use a comma as
                // the decimal separator.
                Registry.Registry.Write("Settings", "MaxPower", _MaxPower.ToString());
            }
        }

        private double _MinPower = 0;
        public double MinPower
        {
            get
            {
                return _MinPower;
            }
            set
            {
                _MinPower = value;
                Registry.Registry.Write("Settings", "MinPower", _MinPower.ToString());
            }
        }

        private bool _Demo;
        public bool Demo
        {
            get
            {
                return _Demo;
            }
            set
            {
                _Demo = value;
                Registry.Registry.Write("Settings", "Demo", _Demo.ToString());
            }
        }

        /// <summary>
        /// Unlike the other settings here, Debug is kept only in memory and is never written to the
        /// registry.
        /// </summary>
        private bool _Debug;
        public bool Debug
        {
            get
            {
                return _Debug;
            }
            set
            {
                _Debug = value;
            }
        }

        public bool enableMonitor, wait, isScanning;
        public byte commandCompleted;

        /// <summary>
        /// Blocks the calling thread until commandCompleted becomes nonzero, pumping the message
        /// queue on every pass so the UI keeps responding and handlers dispatched by DoEvents can
        /// run. commandCompleted must be reset to 0 before the call, because a value left nonzero
        /// makes the method return at once. If nothing sets the flag, the method never returns.
        /// </summary>
        public void WaitCommandCompleted()
        {
            while (commandCompleted == 0)
            {
                try
                {
                    // Any exception thrown by a handler during DoEvents is swallowed, and the wait
                    // carries on.
                    Application.DoEvents();
                }
                catch { }
            }
        }

        /// <summary>
        /// Takes minutes and stores milliseconds on each inverter, so 5 becomes 5 * 60000 = 300000.
        /// </summary>
        public void SetTimeout(int value)
        {
            for (int i = 0; i < this.inverters.Count; i++)
            {
                // A failure on one inverter is ignored, so the remaining inverters still get the
                // new timeout.
                try { this.inverters[i].TimeoutInterval = value * 60000; }
                catch { }
            }
        }

        /// <summary>
        /// Maps an alarm status byte to its code. 0 gives an empty string, 1 to 64 give the codes
        /// listed, and anything above 64 gives "---". Statuses 18 and 24 also give "---". Some
        /// codes are returned for more than one status (1 and 5 both give W001), so the code alone
        /// does not identify the status.
        /// </summary>
        public string GetAlarmCode(byte AlarmStatus)
        {
            string alarmCode = "";
            switch (AlarmStatus)
            {
                case 0:
                    alarmCode = "";
                    break;
                case 1:
                    alarmCode = "W001";
                    break;
                case 2:
                    alarmCode = "E001";
                    break;
                case 3:
                    alarmCode = "W002";
                    break;
                case 4:
                    alarmCode = "E002";
                    break;
                case 5:
                    alarmCode = "W001";
                    break;
                case 6:
                    alarmCode = "E003";
                    break;
                case 7:
                    alarmCode = "E004";
                    break;
                case 8:
                    alarmCode = "E005";
                    break;
                case 9:
                    alarmCode = "E006";
                    break;
                case 10:
                    alarmCode = "E007";
                    break;
                case 11:
                    alarmCode = "W011";
                    break;
                case 12:
                    alarmCode = "E009";
                    break;
                case 13:
                    alarmCode = "W003";
                    break;
                case 14:
                    alarmCode = "E010";
                    break;
                case 15:
                    alarmCode = "E011";
                    break;
                case 16:
                    alarmCode = "E012";
                    break;
                case 17:
                    alarmCode = "E013";
                    break;
                case 18:
                    alarmCode = "---";
                    break;
                case 19:
                    alarmCode = "E014";
                    break;
                case 20:
                    alarmCode = "E015";
                    break;
                case 21:
                    alarmCode = "E016";
                    break;
                case 22:
                    alarmCode = "E017";
                    break;
                case 23:
                    alarmCode = "E018";
                    break;
                case 24:
                    alarmCode = "---";
                    break;
                case 25:
                    alarmCode = "E019";
                    break;
                case 26:
                    alarmCode = "E012";
                    break;
                case 27:
                    alarmCode = "E020";
                    break;
                case 28:
                    alarmCode = "E021";
                    break;
                case 29:
                    alarmCode = "E019";
                    break;
                case 30:
                    alarmCode = "E022";
                    break;
                case 31:
                    alarmCode = "E023";
                    break;
                case 32:
                    alarmCode = "W004";
                    break;
                case 33:
                    alarmCode = "W005";
                    break;
                case 34:
                    alarmCode = "W006";
                    break;
                case 35:
                    alarmCode = "W007";
                    break;
                case 36:
                    alarmCode = "W008";
                    break;
                case 37:
                    alarmCode = "E024";
                    break;
                case 38:
                    alarmCode = "E025";
                    break;
                case 39:
                    alarmCode = "E026";
                    break;
                case 40:
                    alarmCode = "E027";
                    break;
                case 41:
                    alarmCode = "E028";
                    break;
                case 42:
                    alarmCode = "E029";
                    break;
                case 43:
                    alarmCode = "E030";
                    break;
                case 44:
                    alarmCode = "E031";
                    break;
                case 45:
                    alarmCode = "E032";
                    break;
                case 46:
                    alarmCode = "W009";
                    break;
                case 47:
                    alarmCode = "W010";
                    break;
                case 48:
                    alarmCode = "E033";
                    break;
                case 49:
                    alarmCode = "E034";
                    break;
                case 50:
                    alarmCode = "E035";
                    break;
                case 51:
                    alarmCode = "E036";
                    break;
                case 52:
                    alarmCode = "W012";
                    break;
                case 53:
                    alarmCode = "W013";
                    break;
                case 54:
                    alarmCode = "E037";
                    break;
                case 55:
                    alarmCode = "W014";
                    break;
                case 56:
                    alarmCode = "E038";
                    break;
                case 57:
                    alarmCode = "E039";
                    break;
                case 58:
                    alarmCode = "E040";
                    break;
                case 59:
                    alarmCode = "E041";
                    break;
                case 60:
                    alarmCode = "E042";
                    break;
                case 61:
                    alarmCode = "E043";
                    break;
                case 62:
                    alarmCode = "W015";
                    break;
                case 63:
                    alarmCode = "W016";
                    break;
                case 64:
                    alarmCode = "W017";
                    break;
                default:
                    alarmCode = "---";
                    break;
            }
            return alarmCode;
        }
    }

    static class Format
    {
        /// <summary>
        /// Replaces NaN with 0 so callers always get a number; every other value, infinities
        /// included, passes through unchanged.
        /// </summary>
        public static double getValue(double value)
        {
            if (double.IsNaN(value))
            {
                return 0;
            }
            return value;
        }

        /// <summary>
        /// NaN is shown as "N.A."; every other value uses default current-culture formatting.
        /// </summary>
        public static string getNumberString(double value)
        {
            if (double.IsNaN(value))
            {
                return "N.A.";
            }
            return value.ToString();
        }

        /// <summary>
        /// precision is a .NET numeric format string. For 230.46 with "V" and "0.0" the result is
        /// "230.5 V", and the decimal separator depends on the current culture.
        /// </summary>
        public static string getValueString(double value, string unit, string precision)
        {
            if (double.IsNaN(value))
            {
                return "N.A.";
            }
            return value.ToString(precision) + " " + unit;
        }

        public static string getValueString(double value, string unit)
        {
            return getValueString(value, unit, "0.0");
        }

        public static string getVoltString(double value)
        {
            return getValueString(value, "V", "0.0");
        }

        public static string getVoltString(double value, string precision)
        {
            return getValueString(value, "V", precision);
        }

        public static string getTempString(double value)
        {
            return getValueString(value, "°C", "0.0");
        }

        public static string getAmpString(double value)
        {
            return getValueString(value, "A", "0.0");
        }


        /// <summary>
        /// Two-state status text: 1 is OK, 2 is FAULT, and every other byte shows "???".
        /// </summary>
        public static string getStatusString1(byte value)
        {
            switch (value)
            {
                case 1:
                    return "OK";
                case 2:
                    return "FAULT";
                default:
                    return "???";
            }
        }

        /// <summary>
        /// Three-state status text: 1 is OK, 2 is HIGH, 3 is LOW, and every other byte shows "???".
        /// </summary>
        public static string getStatusString2(byte value)
        {
            switch (value)
            {
                case 1:
                    return "OK";
                case 2:
                    return "HIGH";
                case 3:
                    return "LOW";
                default:
                    return "???";
            }
        }

    }

}
