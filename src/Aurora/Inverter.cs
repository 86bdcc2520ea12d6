/*
 * Models one inverter reached at a byte address, holding its readings, status bytes, model and
 * firmware identifiers, setting values and twelve Comb slots. Reading setters drop out-of-range
 * values and keep the previous one, while power and current getters return 0 whenever IsCommFault
 * reports a fault. Writing CommStatus drives a one-shot timer: St_No_Comm starts a 15-minute
 * countdown that sets IsTimeout, and any other status stops it and clears the timeout and
 * ComFaultSent flags. The ModelId string, compared case-sensitively in most places, selects daily
 * energy caps, phase count, the scaling in ConvertNew12Kw and the grid conversion values. Status
 * texts are looked up in the Aurora.language resources.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Resources;

namespace Aurora
{
    public class Inverter
    {
        /// <summary>
        /// Twelve Comb slots are created in the constructor, so entries are never null; whether a
        /// slot is in use is tracked by each Comb's Present flag, which CombNumber and
        /// HasCombProblems read.
        /// </summary>
        public Comb[] Combs = new Comb[12];
        /// <summary>
        /// Four analog-input labels, set by the constructor to "AI #1" through "AI #4".
        /// </summary>
        public string[] AnTags = new string[4];
        /// <summary>
        /// Runs parallel to AnTags, one flag per label; the constructor marks only the first input
        /// true.
        /// </summary>
        public bool[] AnIrr = new bool[4];
        private string _Name;
        private byte _Address;
        private string _SN;
        private string _Description;
        private string _Model;
        private byte _Status;
        private byte _InverterStatus;
        private byte _DcDcCh1Status;
        private byte _DcDcCh2Status;
        private byte _AlarmsStatus;
        private double _Inp1Voltage;
        private double _Inp2Voltage;
        private double _Inp1Current;
        private double _Inp2Current;
        private double _TemperatureI;
        private double _TemperatureB;
        private double _TemperatureSuperVisor;
        private double _TemperatureAlim;
        private double _TemperatureHeatSink;
        private double _Voltage;
        private double _Current;
        private double _Power;
        private double _MaxDailyPower;
        private double _MaxDailyPower2;
        private double _MaxDailyPowerDay2;
        private double _MaxPower;
        private double _MaxPower2;
        private double _Frequency;
        private double _Ileak;
        private double _Riso;
        private byte _Type;
        /// <summary>
        /// St_Wait is the starting value; writing St_No_Comm arms the timeout timer and any other
        /// value disarms it (see the CommStatus setter).
        /// </summary>
        public enum CommStatuses { St_Wait, St_Okay, St_No_Comm };
        private CommStatuses _CommStatus;
        private double _EnergyLast10s;
        private double _DailyEnergy;
        private double _TotalEnergy;
        private long _PartialEnergy;
        private long _TotalRunningTime;
        private long _PartialRunningTime;
        private string _PN;
        private string _FW_Release;
        private string _SW_Version;
        private int _InputMode;
        private int _Grounding;
        private int _WindMPPTMode;
        private int _ClockSet;
        private double _Pin1;
        private double _Pin2;
        private System.DateTime _DateTime;
        private int _DateOffset;
        private bool _EnergyRead;
        private long _EEStartAddress;
        private bool _IsSynchronized;
        private string _WeekAndYear;
        private string _Standard;
        private bool _Wind;
        private double _FSET;
        private double _FRANGE_Max;
        private double _FRANGE_Min;
        private double _ZSET_Max;
        private double _ZSET_Min;
        private double _VSET;
        private double _VRANGE_Max;
        private double _VRANGE_Min;
        private bool _RISOEN;
        private bool _ZEN;
        private string _SWSubVersionA;
        private string _SWSubVersionB;
        private string _SWSubVersionC;
        private string _ModelId;
        private byte _SubVersion;
        private byte _TestStatus;
        private double _TestValue;
        /// <summary>
        /// Raised by the AlarmsStatus setter when a different byte arrives and cleared only through
        /// the AlarmsStatusChanged setter.
        /// </summary>
        private bool _AlarmsStatusChanged;
        private bool _IsRack;
        private string _Rack;
        private bool _IsMaster;
        private byte _MaxCombs;
        private bool _JB;
        private bool _Problems;
        private bool _ServiceMode;

        /// <summary>
        /// Becomes true only when tmrTimeout elapses while communication is lost; cleared when
        /// CommStatus leaves St_No_Comm.
        /// </summary>
        private bool _IsTimeout = false;

        private double _WindGenFreq;

        /// <summary>
        /// Used as a one-shot countdown: the tick handler disables it after its first elapse, so
        /// IsTimeout flips once per loss of communication.
        /// </summary>
        private System.Timers.Timer tmrTimeout;

        /// <summary>
        /// One dated energy value; the array below holds 366 of them, one per day of a leap year.
        /// </summary>
        public struct energyHarvestingStruct
        {
            public double Value;
            public System.DateTime Date;
        }
        public energyHarvestingStruct[] energyHarvesting = new energyHarvestingStruct[366];
        /// <summary>
        /// Localized status texts are fetched from here by key, built from a prefix and a status
        /// byte.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// Zeroes every reading and empties every text so getters work before the first poll; the
        /// name comes from the address, so address 3 gives "INV_3".
        /// </summary>
        public Inverter(byte address)
        {
            this._Name = "INV_" + address.ToString();
            this._Address = address;
            this._Description = "";
            this._SN = "";
            this._PN = "";
            this._Model = "";
            this._Status = 0;
            this._InverterStatus = 0;
            this._DcDcCh1Status = 0;
            this._DcDcCh2Status = 0;
            this._AlarmsStatus = 0;
            this._Power = 0d;
            this._Inp1Voltage = 0d;
            this._Inp2Voltage = 0d;
            this._Inp1Current = 0d;
            this._Inp2Current = 0d;
            this._TemperatureI = 0d;
            this._TemperatureB = 0d;
            this._Voltage = 0d;
            this._Current = 0d;
            this._Power = 0d;
            this._MaxDailyPower = 0d;
            this._MaxDailyPower2 = 0d;
            this._MaxPower = 0d;
            this._MaxPower2 = 0d;
            this._Frequency = 0d;
            this._Ileak = 0d;
            this._Riso = 0d;
            this._Type = 0;
            this._EnergyLast10s = 0d;
            this._DailyEnergy = 0d;
            this._TotalEnergy = 0d;
            this._PartialEnergy = 0L;
            this._TotalRunningTime = 0L;
            this._PartialRunningTime = 0L;
            this._FW_Release = "";
            this._SW_Version = "";
            this._Pin1 = 0d;
            this._Pin2 = 0d;
            // Fixed start value until DateTime is assigned.
            this._DateTime = new System.DateTime(2000, 1, 1);
            this._DateOffset = 0;
            this._EnergyRead = false;
            this._EEStartAddress = 0L;
            this._IsSynchronized = true;
            this._WeekAndYear = "";
            this._Wind = false;
            this._IsRack = false;
            this._Rack = "";
            this._MaxCombs = 0;
            this._JB = false;
            this._TemperatureSuperVisor = 0d;
            this._TemperatureAlim = 0d;
            this._TemperatureHeatSink = 0d;
            this._ModelId = "";
            this._IsTimeout = false;

            _ComFaultSent = false;
            _AlarmCount = 0;            
            _FSET = 0;
            _FRANGE_Max = 0;
            _FRANGE_Min = 0;
            _ZSET_Max = 0;
            _ZSET_Min = 0;
            _VSET = 0;
            _VRANGE_Max = 0;
            _VRANGE_Min = 0;
            _RISOEN = false;
            _ZEN = false;
            _IsMaster = false;

            this._WindGenFreq = 0d;
            // Starts in St_Wait with the timer off, so no timeout can happen until CommStatus is
            // first set to St_No_Comm.
            this._CommStatus = CommStatuses.St_Wait;

            tmrTimeout = new System.Timers.Timer();
            // 900000 ms is 15 minutes; TimeoutInterval can replace it.
            this.tmrTimeout.Interval = 900000; //15 min
            this.tmrTimeout.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrTimeout_Tick);
            tmrTimeout.Enabled = false;
						
			int i;
			for (i = 0; i < this.Combs.Length; i++)
			{
                this.Combs[i] = new Comb();
			}
			for (int j = 0; j < this.AnTags.Length; j++)
			{
                this.AnTags[j] = "AI #" + (j + 1).ToString();
                // Only index 0 is true, so by default only the first analog input is flagged.
                this.AnIrr[j] = (j == 0);
			}


        }
        /// <summary>
        /// Fires once the interval passes without CommStatus being reset; disabling the timer here
        /// keeps it from firing again until CommStatus arms it anew.
        /// </summary>
        private void tmrTimeout_Tick(object sender, EventArgs e)
        {
            _IsTimeout = true;
            tmrTimeout.Enabled = false;
        }
        /// <summary>
        /// Returns value times 10 when the model id and firmware sub-version reach a threshold,
        /// otherwise value unchanged; each branch returns, so only the first matching model group
        /// applies.
        /// </summary>
        public double ConvertNew12Kw(double value)
        {
            if (_ModelId != null)
            {
                // For "D" and "X" the threshold is sub-version "C005" with SubVersion at least
                // 145, or any sub-version ordering after "C005": "C005" with 150 gives value*10,
                // "C005" with 100 or "C004" gives value. string.Compare orders null before any
                // string, so a null sub-version never scales.
                if (_ModelId == "D" || _ModelId == "X")
                {
                    if ((string.Compare(this._SWSubVersionC, "C005") == 0 && _SubVersion >= 145) || (string.Compare(this._SWSubVersionC, "C005") > 0))
                    {
                        return value * 10.0;
                    }
                    else
                    {
                        return value;
                    }
                }

                // Wind units with ids "1" to "4" use the threshold "C022" with SubVersion 84;
                // because these branches return, the generic check for ids "1" to "6" further down
                // applies only to non-wind units.
                if (_Wind)
                {
                     if (_ModelId == "1" || _ModelId == "2" || _ModelId == "3" || _ModelId == "4")
                    {
                        if ((string.Compare(this._SWSubVersionC, "C022") == 0 && _SubVersion >= 84) || (string.Compare(this._SWSubVersionC, "C022") > 0))
                        {
                            return value * 10.0;
                        }
                        else
                        {
                            return value;
                        }
                    }
                }

                // Wind units with ids "5" and "6" use the threshold "C016" with SubVersion 120.
                if (_Wind)
                {
                    if (_ModelId == "5" || _ModelId == "6")
                    {
                        if ((string.Compare(this._SWSubVersionC, "C016") == 0 && _SubVersion >= 120) || (string.Compare(this._SWSubVersionC, "C016") > 0))
                        {
                            return value * 10.0;
                        }
                        else
                        {
                            return value;
                        }
                    }
                }

                // Non-wind ids "1" to "6" have no SubVersion condition: any sub-version from
                // "C031" onward scales, e.g. "C031" gives value*10 and "C030" gives value. Every
                // id not listed anywhere above returns value unchanged.
                if (_ModelId == "1" || _ModelId == "2" || _ModelId == "3" || _ModelId == "4" || _ModelId == "5" || _ModelId == "6")
                {
                    if (string.Compare(this._SWSubVersionC, "C031") >= 0)
                    {
                        return value * 10.0;
                    }
                    else
                    {
                        return value;
                    }
                }
                else
                {
                    return value;
                }
                
            }
            // A null ModelId also returns value unchanged.
            return value;
        }
        /// <summary>
        /// Write-only. An enabled timer is stopped and started again, so the countdown begins
        /// afresh with the new interval instead of continuing the old one.
        /// </summary>
        public int TimeoutInterval
        {
            set{
                tmrTimeout.Interval = value;
                if (tmrTimeout.Enabled)
                {
                    tmrTimeout.Stop();
                    tmrTimeout.Start();
                }
            }
        }
        public bool IsTimeout { get { return _IsTimeout; } }
        
        bool _ComFaultSent = false;
        /// <summary>
        /// Cleared by the CommStatus setter whenever communication is not reported lost, so it only
        /// stays set during one outage.
        /// </summary>
        public bool ComFaultSent
        {
            get
            {
                return _ComFaultSent;
            }
            set
            {
                _ComFaultSent = value;
            }
        }

        /// <summary>
        /// A unit counts as central whenever Rack holds any non-empty text; ITemperature,
        /// BTemperature and ToString depend on this.
        /// </summary>
        public bool IsCentral
        {
            get
            {
                if (_Rack != "")
                {
                    return true;
                }
                else
                {
                    return false;
                }
                
            }
        }

        /// <summary>
        /// Case-sensitive match on the model id; "w" is listed only in lower case, so "W" returns
        /// false.
        /// </summary>
        public bool IsNewIsolated
        {
            get
            {
                switch (_ModelId)
                {
                    case "h":
                    case "H":
                    case "y":
                    case "Y":
                    case "T":
                    case "t":
                    case "U":
                    case "u":
                    case "V":
                    case "v":
                    case "Z":
                    case "z":
                    case "w":
                    case "G":
                    case "g":
                            return true;
                }
                return false;
            }
        }

        public System.DateTime DateTime
        {
            get { return _DateTime; }
            set { _DateTime = value; }
        }

        public CommStatuses CommStatus
        {
            get
            {
                return _CommStatus;
            }
            // The timer is started only once per outage: if it is already running or a timeout
            // already happened, repeated St_No_Comm writes leave it alone, so the 15 minutes count
            // from the first loss, not from the latest poll.
            set
            {
                _CommStatus = value;

                if (_CommStatus == CommStatuses.St_No_Comm)
                {
                    if (!_IsTimeout && !tmrTimeout.Enabled)
                    {
                        tmrTimeout.Enabled = true;
                    }
                }
                else
                {
                    tmrTimeout.Enabled = false;
                    _IsTimeout = false;
                    _ComFaultSent = false;
                }
            }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public byte Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public byte Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Case-sensitive: "X" and "D" appear only in upper case and "w" only in lower case.
        /// </summary>
        public bool Triphase
        {
            get
            {
                switch (_ModelId)
                {
                    case "X":
                    case "D":
                    case "T":
                    case "U":
                    case "V":
                    case "Z":
                    case "t":
                    case "u":
                    case "v":
                    case "z":
                    case "w":
                    case "Y":
                    case "y":
                        return true;
                    default:
                        return false;
                }
            }
        }
        public string SN
        {
            get { return _SN; }
            set { _SN = value; }
        }
        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }
        public byte Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public byte InverterStatus
        {
            get { return _InverterStatus; }
            set { _InverterStatus = value; }
        }
        public byte DcDcCh1Status
        {
            get { return _DcDcCh1Status; }
            set { _DcDcCh1Status = value; }
        }
        public byte DcDcCh2Status
        {
            get { return _DcDcCh2Status; }
            set { _DcDcCh2Status = value; }
        }
        public byte AlarmsStatus
        {
            get { return _AlarmsStatus; }
            // The flag is raised only on a change, so writing the same byte on every poll leaves
            // it unchanged: 0 then 0 keeps it false, 0 then 4 sets it.
            set
            {
                if (value != _AlarmsStatus) _AlarmsStatusChanged = true;
                _AlarmsStatus = value;
            }
        }
        public bool AlarmsStatusChanged
        {
            get { return _AlarmsStatusChanged; }
            // Assigning either true or false clears the flag; the assigned value is ignored.
            set { _AlarmsStatusChanged = false; }
        }
        int _AlarmCount = 0;
        public int AlarmCount
        {
            get { return _AlarmCount; }
            set { _AlarmCount = value; }
        }

        public bool ServiceMode
        {
            get { return _ServiceMode; }
            set { _ServiceMode = value; }
        }
        
        /// <summary>
        /// Rack units report only OK or fault, taken from the _Problems flag; other units map the
        /// Status byte to a key, e.g. status 6 looks up "GlobalState_6". ResourceManager.GetString
        /// returns null for an absent key, so the catch covers only exceptions from the lookup
        /// itself.
        /// </summary>
        public string GlobalState
        {
            get
            {
                if (_IsRack)
                {
                    if (!this._Problems)
                    {
                        return rm.GetString("cmdOk");
                    }
                    else
                    {
                        return rm.GetString("lblStatusFault");
                    }
                }
                else
                {
                    try
                    {
                        return rm.GetString("GlobalState_" + _Status.ToString());
                    }
                    catch
                    {
                        return "???";
                    }
                }
            }
        }
        public string InverterState
        {
            get
            {
                try
                {
                    return rm.GetString("InverterState_" + _InverterStatus.ToString());
                }
                catch
                {
                    return "???";
                }
            }
        }
        /// <summary>
        /// Uses the GlobalState_ key family with DcDcCh1Status, so this byte shares its texts with
        /// Status.
        /// </summary>
        public string SupervisorState
        {
            get
            {
                try
                {
                    return rm.GetString("GlobalState_" + _DcDcCh1Status.ToString());
                }
                catch
                {
                    return "???";
                }
            }
        }
        /// <summary>
        /// Uses the InverterState_ key family with DcDcCh2Status, so this byte shares its texts
        /// with InverterStatus.
        /// </summary>
        public string DSPState
        {
            get
            {
                try
                {
                    return rm.GetString("InverterState_" + _DcDcCh2Status.ToString());
                }
                catch
                {
                    return "???";
                }
            }
        }
        public double Power
        {
            // Reads 0 during a comm fault and clamps negative stored values to 0, so the getter
            // never returns a negative figure.
            get
            {
                if (IsCommFault())
                {
                    return 0.0d;
                }
                else
                {
                    if (_Power < 0)
                    {
                            return 0.0d;
                    }
                    else
                    {
                        return _Power;
                    }

                }
            }
            // && binds tighter than ||, so the value is stored when it is below 16000 or when the
            // model id is outside "i", "I", "o", "O" and "1" to "6"; for those listed ids a
            // reading of 16000 or more is dropped together with the peak updates. Example: id "3"
            // with 17000 keeps the previous power, id "D" with 17000 stores it.
            set
            {
                if (value < 16000d || _ModelId != "i" && _ModelId != "I" && _ModelId != "o" && _ModelId != "O" && _ModelId != "1" && _ModelId != "2" && _ModelId != "3" && _ModelId != "4" && _ModelId != "5" && _ModelId != "6")
                {
                    // _MaxDailyPowerDay2 holds DateTime.Now.Day, the day of the month; when
                    // today's day differs, the daily peak restarts from 0 before comparing.
                    // Example: peak 3000 set on day 5, a first write of 1200 on day 6 resets and
                    // then stores 1200.
                    if (_MaxDailyPowerDay2 != System.DateTime.Now.Day)
                    {
                        _MaxDailyPower2 = 0.0;
                    }
                    if (value > this._MaxDailyPower2)
                    {
                        _MaxDailyPower2 = value;
                        _MaxDailyPowerDay2 = System.DateTime.Now.Day;
                    }
                    // Only the second set of peak fields is tracked here; _MaxDailyPower and
                    // _MaxPower change only through their own setters, and the getters pick the
                    // second set for old models.
                    if (value > this._MaxPower2)
                    {
                        this._MaxPower2 = value;
                    }
                    _Power = value;
                }
            }
        }

        /// <summary>
        /// Applies the same zeroing as the Power getter. Central or rack units show kilowatts and
        /// others watts, both to one decimal: 2340 gives "2.3 kW" or "2340.0 W".
        /// </summary>
        public override string ToString()
        {
            double tmpValue = this._Power;
            if (IsCommFault() || (_Power < 0.0))
            {
                tmpValue = 0.0;
            }
            if (IsCentral || _IsRack)
            {
                return (tmpValue / 1000.0).ToString("0.0") + " kW";
            }
            else
            {
                return tmpValue.ToString("0.0") + " W";
            }
        }
        /// <summary>
        /// Case-insensitive, unlike most model checks here: "i", "I", "o" and "O" count as old.
        /// </summary>
        public bool IsOldModel
        {
            get
            {
                return (_ModelId.ToUpper() == "I" || _ModelId.ToUpper() == "O");
            }
        }
        /// <summary>
        /// Old models report the peak computed by the Power setter; others report whatever was last
        /// assigned through this setter.
        /// </summary>
        public double MaxDailyPower
        {
            get
            {
                if (this.IsOldModel)
                {
                    return _MaxDailyPower2;
                }
                else
                {
                    return _MaxDailyPower;
                }
            }
            set { _MaxDailyPower = value; }
        }
        public double MaxPower
        {
            get
            {
                if (this.IsOldModel)
                {
                    return _MaxPower2;
                }
                else
                {
                    return _MaxPower;
                }
            }
            // Writes both fields, so assigning here also resets the peak the Power setter compares
            // against; setting 0 lets the next positive reading become the new maximum.
            set
            {
                _MaxPower = value;
                _MaxPower2 = value;
            }
        }
        public double Inp1Voltage
        {
            get { return _Inp1Voltage; }
            // Readings of 1500 or more are discarded and the previous value is kept.
            set
            {
                if (value < 1500)
                {
                    _Inp1Voltage = value;
                }
            }
        }
        public double Inp1Current
        {
            // With InputMode nonzero, channel 1 reports the sum of both currents while Inp2Current
            // still reports channel 2 alone; with InputMode 0 each channel stands alone.
            get
            {
                if (IsCommFault())
                    return 0.0d;
                if (_InputMode == 0)
                {
                    return _Inp1Current;
                }
                else
                {
                    return _Inp1Current + _Inp2Current;
                }
            }
            // Readings of 40 or more are ignored.
            set
            {
                if (value < 40)
                {
                    _Inp1Current = value;
                }
            }
        }
        /// <summary>
        /// Follows Inp1Current: with InputMode 0 only _Pin1, otherwise _Pin1 + _Pin2. Reads the raw
        /// fields, not the scaled Pin1 getter.
        /// </summary>
        public double Inp1Power
        {
            get
            {
                if (IsCommFault())
                    return 0.0d;
                if (_InputMode == 0)
                {
                    return _Pin1;
                }
                else
                {
                    return _Pin1 + _Pin2;
                }
            }
        }
        public double Inp2Voltage
        {
            get { return _Inp2Voltage; }
            set
            {
                if (value < 1500)
                {
                    _Inp2Voltage = value;
                }
            }
        }
        public double Inp2Current
        {
            get
            {
                if (IsCommFault())
                    return 0.0d;
                return _Inp2Current;
            }
            set
            {
                if (value < 40)
                {
                    _Inp2Current = value;
                }
            }
        }
        public double Inp2Power
        {
            get
            {
                if (IsCommFault())
                    return 0.0d;
                return _Pin2;
            }
        }

        /// <summary>
        /// Central units report 0 here; the Temperature property below reads the raw fields and is
        /// not zeroed.
        /// </summary>
        public double ITemperature
        {
            get
            {
                if (!IsCentral) return _TemperatureI;
                else return 0;
            }
            set
            {
                _TemperatureI = value;
            }
        }
        public double BTemperature
        {
            get
            {
                if (!IsCentral) return _TemperatureB;
                else return 0;
            }
            set 
            { 
                _TemperatureB = value; 
            }
        }
        /// <summary>
        /// The higher of the two raw temperatures, e.g. 41.5 and 38 gives 41.5.
        /// </summary>
        public double Temperature
        {
            get
            {
                return (this._TemperatureI > this._TemperatureB) ? this._TemperatureI : this._TemperatureB;
            }
        }
        public double TemperatureSuperVisor
        {
            get
            {
                return _TemperatureSuperVisor;
            }
            set
            {
                _TemperatureSuperVisor = value;
            }
        }
        
        public double TemperatureAlim
        {
            get
            {
                return _TemperatureAlim;
            }
            set
            {
                _TemperatureAlim = value;
            }
        }
        
        public double TemperatureHeatSink
        {
            get
            {
                return _TemperatureHeatSink;
            }
            set
            {
                _TemperatureHeatSink = value;
            }
        }

        public double Voltage
        {
            get { return _Voltage; }
            // Values of 500 or more are dropped.
            set
            {
                if (value < 500)
                {
                    _Voltage = value;
                }
            }
        }
        public double Current
        {
            get { return _Current; }
            set
            {
                if (value < 40)
                {
                    _Current = value;
                }
            }
        }
        public double Frequency
        {
            get { return _Frequency; }
            set { _Frequency = value; }
        }
        public double Ileak
        {
            get { return _Ileak; }
            set { _Ileak = value; }
        }
        public double Riso
        {
            get { return _Riso; }
            set { _Riso = value; }
        }
        /// <summary>
        /// Accepts only values strictly below the cap from MaximumEnergy: for id "1" the cap is
        /// 40000, so 39999 is stored and 40000 leaves the previous value.
        /// </summary>
        public double DailyEnergy
        {
            get { return _DailyEnergy; }
            set
            {
                if (value < this.MaximumEnergy)
                {
                    _DailyEnergy = value;
                }
            }
        }
        /// <summary>
        /// Per-model upper bound used by the DailyEnergy setter. "G", "g" and "L" break out of the
        /// switch and reach the final return, getting the same 9999999 as unknown ids.
        /// </summary>
        public double MaximumEnergy
        {
            get
            {
                switch (this.ModelId)
                {
                    #region "One channel inverter"
                    case "i":
                        return 24000;
                    case "I":
                        return 45000;
                    case "o":
                        return 24000;
                    case "O":
                        return 50000;
                    case "1":
                        return 40000;
                    case "2":
                        return 45000;
                    case "3":
                        return 50000;
                    case "4":
                        return 56000;
                    case "5":
                        return 60000;
                    case "6":
                        return 72000;
                    case "P":
                        return 24000;
                    #endregion
                    case "C":
                        return 660000;
                    #region "Two channel inverter"
                    case "X":
                        return 132000;
                    case "D":
                        return 166000;
                    case "H":
                        return 60000;
                    case "h":
                        return 50000;
                    case "T":
                    case "U":
                    case "V":
                    case "Z":
                        return 166000;
                    case "t":
                    case "u":
                    case "v":
                    case "z":
                    case "w":
                        return 132000;
                    #endregion
                    #region "Other"
                    case "M":
                        return 3300000;
                    case "Y":
                    case "y":
                        return 420000;
                    case "G":
                    case "g":
                    case "L":
                    	break;
                    #endregion
                    default:
                        return 9999999;
                }
                return 9999999;
            }
        }
        /// <summary>
        /// Divides the stored daily energy by 1000, e.g. 12500 gives 12.5.
        /// </summary>
        public double DailyEnergyKw
        {
            get
            {
                return _DailyEnergy / 1000;
            }
        }
        public double EnergyLast10s
        {
            get { return _EnergyLast10s; }
            // Values of 12000 or more are ignored.
            set
            {
                if (value < 12000)
                {
                    _EnergyLast10s = value;
                }
            }
        }
        public double TotalEnergy
        {
            get { return _TotalEnergy; }
            set { _TotalEnergy = value; }
        }
        public double TotalEnergyKw
        {
            get
            {
                return _TotalEnergy / 1000;
            }
        }
        public long PartialEnergy
        {
            get { return _PartialEnergy; }
            set { _PartialEnergy = value; }
        }
        public long TotalRunningTime
        {
            get { return _TotalRunningTime; }
            set { _TotalRunningTime = value; }
        }
        public long PartialRunningTime
        {
            get { return _PartialRunningTime; }
            set { _PartialRunningTime = value; }
        }
        public string PN
        {
            // Surrounding whitespace is removed on read; the stored text keeps it.
            get { return _PN.Trim(); }
            set { _PN = value; }
        }
        public string FW_Release
        {
            get { return _FW_Release; }
            set { _FW_Release = value; }
        }
        public string SW_Version
        {
            get { return _SW_Version; }
            set { _SW_Version = value; }
        }
        /// <summary>
        /// 0 keeps the two inputs separate in the current and power getters; any other value folds
        /// input 2 into input 1 and zeroes Pin2.
        /// </summary>
        public int InputMode
        {
            get { return _InputMode; }
            set { _InputMode = value; }
        }
        public int Grounding
        {
            get { return _Grounding; }
            set { _Grounding = value; }
        }
        public int WindMPPTMode
        {
            get { return _WindMPPTMode; }
            set { _WindMPPTMode = value; }
        }
        public int ClockSet
        {
            get { return _ClockSet; }
            set { _ClockSet = value; }
        }
        /// <summary>
        /// Outside a comm fault, if output power is at least the summed input powers, the raw value
        /// is replaced by this input's share of PVPower. Example: Pin1 600, Pin2 400, Power 1100
        /// gives PVPower 1133 and Pin1 = 0.6 × 1133 = 679.8.
        /// </summary>
        public double Pin1
        {
            get
            {
                if (IsCommFault())
                    return 0.0d;
                if (!IsPoutOverPin())
                    return _Pin1;
                // With both inputs at 0 the share would be 0/0, so 0 is returned instead.
                if (_Pin1 + _Pin2 == 0)
                    return 0.0d;
                return _Pin1 / (_Pin1 + _Pin2) * PVPower;
            }
            set { _Pin1 = value; }
        }
        /// <summary>
        /// Returns 0 whenever InputMode is nonzero or Wind is set; otherwise scales like Pin1 using
        /// input 2's share.
        /// </summary>
        public double Pin2
        {
            get
            {
                if (IsCommFault()||
                    _InputMode != 0||
                    _Wind)
                    return 0.0d;
                if (!IsPoutOverPin())
                    return _Pin2;
                if (_Pin1 + _Pin2 == 0)
                    return 0.0d;
                return _Pin2 / (_Pin1 + _Pin2) * PVPower;
            }
            set { _Pin2 = value; }
        }
        /// <summary>
        /// The raw input sum, unless output already meets or exceeds it, in which case output power
        /// times 1.03: Power 1000 with inputs summing to 900 gives 1030.
        /// </summary>
        public double PVPower
        {
            get {
                if (IsCommFault())
                    return 0.0d;
                if (!IsPoutOverPin())
                    return _Pin1 + _Pin2;
                return _Power * 1.03;
            }
        }
        /// <summary>
        /// Rack units never count as faulted. Others are faulted when Status is anything but 6 or
        /// communication is lost, so every getter that calls this reads 0 for any other status.
        /// </summary>
        bool IsCommFault()
        {
            if (_IsRack)
                return false;
            return _Status != 6 || _CommStatus == CommStatuses.St_No_Comm;
        }
        /// <summary>
        /// Compares the raw stored _Power, not the clamped Power getter, so a negative power never
        /// counts as over non-negative inputs.
        /// </summary>
        bool IsPoutOverPin()
        {
            return _Power >= _Pin1 + _Pin2;
        }
        public int DateOffset
        {
            get { return _DateOffset; }
            set { _DateOffset = value; }
        }
        public bool EnergyRead
        {
            get { return _EnergyRead; }
            set { _EnergyRead = value; }
        }
        public long EEStartAddress
        {
            get { return _EEStartAddress; }
            set { _EEStartAddress = value; }
        }
        public bool IsSynchronized
        {
            get { return _IsSynchronized; }
            set { _IsSynchronized = value; }
        }
        public string WeekAndYear
        {
            get { return _WeekAndYear; }
            set { _WeekAndYear = value; }
        }
        public string Standard
        {
            get { return _Standard; }
            set { _Standard = value; }
        }
        /// <summary>
        /// Selects the wind thresholds in ConvertNew12Kw and forces Pin2 to 0.
        /// </summary>
        public bool Wind
        {
            get { return _Wind; }
            set { _Wind = value; }
        }
        public bool IsRack
        {
            get { return _IsRack; }
            set { _IsRack = value; }
        }
        public bool IsMaster
        {
            get { return _IsMaster; }
            set { _IsMaster = value; }
        }
        /// <summary>
        /// Rack units use the flag written by this setter; other units derive the answer from
        /// AlarmsStatus, so the setter has no effect on them.
        /// </summary>
        public bool HasProblems
        {
            get
            {
                if (IsRack) 
                    return _Problems;

                return (_AlarmsStatus != 0);
            }
            set { _Problems = value; }
        }
        /// <summary>
        /// Only slots marked Present count; a problem flag on an absent slot is ignored.
        /// </summary>
        public bool HasCombProblems
        {
            get
            {
                for (int i = 0; i < Combs.Length; i++)
                {
                    Comb c = Combs[i];
                    if (c.Present && c.HasProblems) return true;   
                }
                return false;
            }
        }
        public bool JB
        {
            get { return _JB; }
            set { _JB = value; }
        }
        public string Rack
        {
            get { return _Rack; }
            set { _Rack = value; }
        }
        public byte MaxCombs
        {
            get { return _MaxCombs; }
            set { _MaxCombs = value; }
        }
        /// <summary>
        /// Counts present slots; with twelve slots the byte counter cannot overflow.
        /// </summary>
        public byte CombNumber
        {
            get
            {
                byte val = 0;
                for (byte i = 0; i < Combs.Length; i++)
                {
                    if (Combs[i].Present) val++;
                }
                return val;
            }
        }
        public double FSET
        {
            get { return _FSET; }
            set { _FSET = value; }
        }
        public double FRANGE_Max
        {
            get { return _FRANGE_Max; }
            set { _FRANGE_Max = value; }
        }
        public double FRANGE_Min
        {
            get { return _FRANGE_Min; }
            set { _FRANGE_Min = value; }
        }
        public double ZSET_Max
        {
            get { return _ZSET_Max; }
            set { _ZSET_Max = value; }
        }
        public double ZSET_Min
        {
            get { return _ZSET_Min; }
            set { _ZSET_Min = value; }
        }
        public double VSET
        {
            get { return _VSET; }
            set { _VSET = value; }
        }
        public double VRANGE_Max
        {
            get { return _VRANGE_Max; }
            set { _VRANGE_Max = value; }
        }
        /// <summary>
        /// Reads 0 for model id "O", upper case only; every other id returns the stored value.
        /// </summary>
        public double WindGenFreq
        {
            get 
            { 
                if(ModelId == "O") 
                    return 0; 
                else 
                    return _WindGenFreq; 
            }
            set { _WindGenFreq = value; }
        }
        public double VRANGE_Min
        {
            get { return _VRANGE_Min; }
            set { _VRANGE_Min = value; }
        }
        public bool RISOEN
        {
            get { return _RISOEN; }
            set { _RISOEN = value; }
        }
        public bool ZEN
        {
            get { return _ZEN; }
            set { _ZEN = value; }
        }
        /// <summary>
        /// Compared against per-model minimums in ConvertNew12Kw when the sub-version C text equals
        /// the threshold exactly.
        /// </summary>
        public byte SubVersion
        {
            get { return _SubVersion; }
            set { _SubVersion = value; }
        }
        public byte TestStatus
        {
            get { return _TestStatus; }
            set { _TestStatus = value; }
        }
        public double TestValue
        {
            get { return _TestValue; }
            set { _TestValue = value; }
        }
        public string SW_Sub_Version_A
        {
            get { return _SWSubVersionA; }
            set { _SWSubVersionA = value; }
        }
        public string SW_Sub_Version_B
        {
            get { return _SWSubVersionB; }
            set { _SWSubVersionB = value; }
        }
        public string SW_Sub_Version_C
        {
            get { return _SWSubVersionC; }
            set { _SWSubVersionC = value; }
        }
        /// <summary>
        /// Most model-dependent members compare this exact string, among them MaximumEnergy,
        /// Triphase, IsNewIsolated and the Power setter.
        /// </summary>
        public string ModelId
        {
            get { return _ModelId; }
            set { _ModelId = value; }
        }

        /// <summary>
        /// Case-sensitive; the same ids select 410 in GetOldGridParConversionFS.
        /// </summary>
        public bool IsOldGridParConversionMethodRequired()
        {
            switch (_ModelId)
            {
                case "i":
                case "o":
                case "I":
                case "O":
                case "6":
                case "5":
                case "4":
                case "3":
                case "2":
                case "1":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same id set as IsOldGridParConversionMethodRequired: 410 for those, 440 for every other
        /// id, empty included.
        /// </summary>
        public int GetOldGridParConversionFS()
        {
            switch (_ModelId)
            {
                case "i":
                case "o":
                case "I":
                case "O":
                case "6":
                case "5":
                case "4":
                case "3":
                case "2":
                case "1":
                    return 410;
                default:
                    return 440;
            }
        }
    }
}
