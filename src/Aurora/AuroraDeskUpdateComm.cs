/*
 * Talks to a device over a serial port by sending framed command messages and turning its replies
 * into public fields and properties. SendMess builds each frame and appends a two-byte CRC.
 * Incoming bytes arrive on the port's DataReceived thread, where they are split into frames by
 * their length byte, checked by CRC and passed to Interprete. Interprete stores the data and sets
 * myEvent to wake a waiting caller. Callers first call WaitReplyA, then loop send plus WaitReplyB
 * until a reply arrives or retries run out, and finally read WaitOk. A Windows Forms timer
 * discards partial frames that stop growing, and TestCommunication picks a port and reads the
 * device identity step by step.
 */
using System;
using RenviLin.Crc;
using RenviLin.Registry;

using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Threading;


namespace Aurora
   {
/// <summary>
/// Holds the state of one inverter slot; Interprete appends to PN, SN, WK and YR, so they start
/// empty rather than null.
/// </summary>
public class InverterClass {
	public bool isPresent;
	public byte LinkType;
	public string SN="";
	public string PN="";
	public string WK="";
	public string YR="";
    }

public class AuroraDeskUpdateComm
	{
    
	public const byte ASK_AUR_DESK_DATA = 0x00;
	public const byte SEND_AUR_DESK_DATA = 0x01;
	public const byte SET_AUR_DESK_DATA = 0x02;
	public const byte ASK_SYSTEM_DATA = 0x03;
	public const byte SEND_SYSTEM_DATA = 0x04;
	public const byte ASK_INVERTER_DATA = 0x05;
	public const byte SEND_INVERTER_DATA =	0x06;
	public const byte ASK_AUR_DESK_FLASH_DATA_BLOCK =	0x07;
	public const byte SEND_AUR_DESK_FLASH_DATA_CHUNK =	0x08;
	public const byte ASK_AUR_DESK_ERASE_FLASH_SECTOR	= 0x09;

	public const byte SEND_AUR_DESK_ERASE_FLASH_SECTOR_RESULT	= 0x0A;

	public const byte ASK_AUR_DESK_WRITE_FLASH_DATA_CHUNK		= 0x0B;
	public const byte SEND_AUR_DESK_WRITE_FLASH_DATA_CHUNK_RESULT	= 0x0C;

	public const byte ASK_AUR_DESK_JUMP_TO_BOOT	= 0x0D;
	public const byte SEND_AUR_DESK_JUMP_TO_BOOT_RESULT = 0x0E;

	public const byte ASK_AUR_DESK_PRAPARE_BOOT	= 0x0F;
	public const byte SEND_AUR_DESK_PREPARE_BOOT_RESULT = 0x10;

	public const byte ASK_AUR_DESK_BOOT_REVISION = 0x13;
	public const byte SEND_AUR_DESK_BOOT_REVISION = 0x14;

	public const byte SET_AUR_DESK_SEARCH_FOLDER = 0x15;
	public const byte SEND_AUR_DESK_SEARCH_FOLDER_RESULT = 0x16;
	public const byte ASK_AUR_DESK_SEARCH_FILE = 0x17;
	public const byte SEND_AUR_DESK_SEARCH_FILE_RESULT = 0x18;

	public const byte ASK_AUR_DESK_FILE_CHUNK = 0x19;
	public const byte SEND_AUR_DESK_FILE_CHUNK = 0x1A;

	public const byte ASK_AUR_DESK_SEARCH_FOLDER = 0x1B;
	public const byte SEND_AUR_DESK_SEARCH_FOLDER_NAME_RESULT = 0x1C;

	public const byte ASK_AUR_DESK_DELETE_FILE = 0x1D;
	public const byte SEND_AUR_DESK_DELETE_FILE_RESULT = 0x1E;

	public const byte PAR_AUR_DESK_PART_NO =		0x00;
	public const byte PAR_AUR_DESK_SERIAL_NO =		0x01;
	public const byte PAR_AUR_DESK_WK_YR =			0x02;
	public const byte PAR_AUR_DESK_FIRMWARE =		0x03;
	public const byte PAR_AUR_DESK_STATE =			0x04;
	public const byte PAR_AUR_DESK_TIME_DATE =		0x05;
	public const byte PAR_AUR_DESK_TFT_DATA =		0x06;
	public const byte PAR_AUR_DESK_RADIO =			0x07;
	public const byte PAR_AUR_DESK_BATTERY_STATE =	    0x08;
	/// <summary>
	/// Fixed overhead of a frame without payload, used on both send and receive: payload bytes =
	/// frame length minus 9, so a frame of length 41 carries 32 data bytes.
	/// </summary>
	public const byte ASK_LENGHT =			0x09;
	public const byte ASK_AUR_DESK_FLASH_DATA_BLOCK_LENGHT	= 	0x0D;
	public const byte ASK_AUR_DESK_ERASE_FLASH_SECTOR_LENGHT	= 0x0D;
	public const byte ASK_PRAPARE_BOOT_LENGHT				=	0x0A;


	public const byte FAIL =		0x00;
	public const byte SUCCESS =		0x01;
	/// <summary>
	/// Size of every transmit buffer, so the ucLenght passed to SendMess must not exceed 190.
	/// </summary>
	public const byte TX_BUFF =		190;

	public const byte RX_BUFF =		190;

	public const byte DUMMY =		0x00;

	public const byte BOOT_ENTERED =	0x01;
	public const byte BOOT_ESCAPE	=	0x00;

	public const byte FLASH_OPERATION_OK	=	0x00;
	public const byte FLASH_BUSY		=	0x01;
	public const byte FLASH_OPERATION_TIMED_OUT	=	0x02;
	public const byte FLASH_BAD_ADDRESS	=	0x03;
	public const byte FLASH_BAD_SIZE	=		0x04;
	public const byte FLASH_SPI_INIT_FAIL	=	0x05;
	public const byte DUMMY_VAL		=		0x06;

	public const byte USB_MAX_DATA	=		171;

	public const int  SECTION_TO_ERASE	=		256;

	public const byte MAX_LENGTH		=		112;

	public const byte EDATASECTION_TO_ERASE		= 128;

	public const byte CURRENT_APP_HEADER_ADDFL		= 0x00;
	public const int  LAST_APPLICATION_ADDFL		= 0x1000;
	public const int  RECOVER_APPLICATION_ADDFL		= 0x102000;
	public const int  DEFAULT_APPLICATION_ADDFL		= 0x203000;
	public const int  HEADER_LENGTH					= 0x200;
	public const byte CURRENT_APP_HEADER_LENGTH		= 16;
	public const int  EXTRADATA_DAT_LENGTH			= 0x2000;

	public const byte MANAGEBOOT_COMPLETED						= 0x00;
	public const byte MANAGEBOOT_STANDBY						= 0x01;
	public const byte MANAGEBOOT_FAIL							= 0x02;
	public const byte MANAGEBOOT_CHECKVERSION					= 0x03;
	public const byte MANAGEBOOT_RECOVERAPPLICATION_ERASE		= 0x04;
	public const byte MANAGEBOOT_RECOVERAPPLICATION_WRITE		= 0x05;
	public const byte MANAGEBOOT_RECOVEREXTRADATA_COMPOSE		= 0x06;
	public const byte MANAGEBOOT_RECOVEREXRADATA_ERASE			= 0x07;
	public const byte MANAGEBOOT_RECOVEREXTRADATA_WRITE			= 0x08;
	public const byte MANAGEBOOT_SETBOOT						= 0x09;

	public const byte PAR_INVERTER_STATE =			0x00;
	public const byte PAR_INVERTER_PV_SN_WK_YR =	0x01;
	public const byte PAR_INVERTER_VAR =			0x02;
	public const byte PAR_INVERTER_MODEL =			0x03;
	public const byte PAR_INVERTER_FLOAT_MEAS =		0x04;
	public const byte PAR_INVERTER_TIME_DATE =		0x05;
	public const byte PAR_INVERTER_ENERGY_COUNTERS = 0x06;
	public const byte PAR_INVERTER_TIME_COUNTERS =	0x07;
	public const byte PAR_INVERTER_FIRMWARE_REL =	0x08;
	public const byte PAR_INVERTER_FIRMWARE_SUB_VER	= 0x09;

	public const byte MAX_NUM_OF_INVERTERS	=	6;
	public const byte SYSTEM_INDEX			=	7;

	public const byte DIM_RADIO_ROW_CONFIG	=	12;

	public const byte DIM_RS485_ROW_CONFIG	=	8;

	
	public const byte PART_NO_LEN			=	11;
	public const byte MONEY_NAME_LENGTH		=	4;
	public const byte LANGUAGE_NAME_LEN		=	10;
    
	public const byte INV_PN_LENGTH			=	6;
	public const byte INV_SN_LENGTH			=	6;
	public const byte INV_WK_LENGTH			=	2;
	public const byte INV_YR_LENGTH			=	2;

	public const byte PAR_AUR_DESK_RS485		= 0x0E;
	public const byte PAR_INVERTER_PN_SN_WK_YR	= 0x01;
 
	public const byte DATA_IN_ROW		= 16;
	
	public const byte TABPANEL_1_IMPORT_INVERTER	= 2;
	public const byte TABPANEL_1_INV_STATE			= 3;
	public const byte TABPANEL_1_INV_SN				= 4;
	public const byte TABPANEL_1_VIEW_INVERTER		= 5;
	public const byte TABPANEL_1_INV_WK_YR			= 6;
	public const byte TABPANEL_1_INV_PN				= 7;
	public const byte TABPANEL_1_VIEW_INV_STATE		= 8;
	public const byte TABPANEL_1_IMPORT_INV_STATE	= 9;

	public const byte TABPANEL_2_IMPORT_INVERTER	= 2;
	public const byte TABPANEL_2_INV_STATE			= 3;
	public const byte TABPANEL_2_INV_SN				= 4;
	public const byte TABPANEL_2_VIEW_INVERTER		= 5;
	public const byte TABPANEL_2_INV_WK_YR			= 6;
	public const byte TABPANEL_2_INV_PN				= 7;
	public const byte TABPANEL_2_VIEW_INV_STATE		= 8;
	public const byte TABPANEL_2_IMPORT_INV_STATE	= 9;

	public const byte TABPANEL_3_IMPORT_INVERTER	= 2;
	public const byte TABPANEL_3_INV_STATE			= 3;
	public const byte TABPANEL_3_INV_SN				= 4;
	public const byte TABPANEL_3_VIEW_INVERTER		= 5;
	public const byte TABPANEL_3_INV_WK_YR			= 6;
	public const byte TABPANEL_3_INV_PN				= 7;
	public const byte TABPANEL_3_VIEW_INV_STATE		= 8;
	public const byte TABPANEL_3_IMPORT_INV_STATE	= 9;

	public const byte TABPANEL_4_IMPORT_INVERTER    = 2;
	public const byte TABPANEL_4_INV_STATE			= 3;
	public const byte TABPANEL_4_INV_SN				= 4;
	public const byte TABPANEL_4_VIEW_INVERTER      = 5;
	public const byte TABPANEL_4_INV_WK_YR			= 6;
	public const byte TABPANEL_4_INV_PN				= 7;
	public const byte TABPANEL_4_VIEW_INV_STATE		= 8;
	public const byte TABPANEL_4_IMPORT_INV_STATE   = 9;

	public const byte TABPANEL_5_IMPORT_INVERTER    = 2;
	public const byte TABPANEL_5_INV_STATE			= 3;
	public const byte TABPANEL_5_INV_SN				= 4;
	public const byte TABPANEL_5_VIEW_INVERTER      = 5;
	public const byte TABPANEL_5_INV_WK_YR			= 6;
	public const byte TABPANEL_5_INV_PN				= 7;
	public const byte TABPANEL_5_VIEW_INV_STATE		= 8;
	public const byte TABPANEL_5_IMPORT_INV_STATE   = 9;

	public const byte TABPANEL_6_IMPORT_INVERTER	= 2;
	public const byte TABPANEL_6_INV_STATE			= 3;
	public const byte TABPANEL_6_INV_SN				= 4;
	public const byte TABPANEL_6_VIEW_INVERTER		= 5;
	public const byte TABPANEL_6_INV_WK_YR			= 6;
	public const byte TABPANEL_6_INV_PN				= 7;
	public const byte TABPANEL_6_VIEW_INV_STATE		= 8;
	public const byte TABPANEL_6_IMPORT_INV_STATE	= 9;

	public const string SYSTEM_FOLDER = "SYSTEM";
	public const string FILE_TYPE_XML = "*.xml";
	public const byte NO_LINK = 0;
	public const byte RADIO_LINK = 0x01;
	public const byte RS485_LINK = 0x02;

	
	//---------- Variabili ------------
	public byte gucEraseResult;
	public byte gucWriteResult;
	public byte gucJumpResult;
	public byte gucJumpType;
	public byte gucJumpState;
	public byte gucSetBootResult;
	public byte gucNewApplication;
	/// <summary>
	/// Two-byte working register and current input byte for CheckSum; they are fields, so
	/// isCheckCRC16Ok resets bcch and bccl before each pass.
	/// </summary>
	private byte bcch;
	private byte bccl;
	private byte bccnew;
	/// <summary>
	/// All 100 slots are null until ResetInverters runs, and Interprete ignores inverter replies
	/// for null slots.
	/// </summary>
	public InverterClass[] InverterState = new InverterClass[100];
	/// <summary>
	/// AutoReset: each Set releases one WaitOne and then resets, so one received frame wakes at
	/// most one waiting call.
	/// </summary>
	public EventWaitHandle myEvent=new EventWaitHandle(false, EventResetMode.AutoReset);
	/// <summary>
	/// Filled by SEND_AUR_DESK_FLASH_DATA_CHUNK replies starting at guiFlashReadindex; at most 1024
	/// bytes are kept.
	/// </summary>
	public byte[] gpucFlashReadbuffer = new byte[1024];
	/// <summary>
	/// Not reset by the receive path; a caller must set it back to 0 before reading a new block, or
	/// data is appended after the previous block.
	/// </summary>
	public int guiFlashReadindex;

	/// <summary>
	/// Setting the folder also writes it to the per-user registry key Desk/Folder, which the
	/// constructor reads back on the next start.
	/// </summary>
	public string LogDir {
		get
			{
			return(_LogDir);
			}
		set
			{
			_LogDir=value;
			RenviLin.Registry.Registry.Write("Desk","Folder",_LogDir);
			}
		}
		//Variabili Search
	public int gusFileCnt;			// numero di file trovati
	public byte gucFolderCnt;		// numero di cartelle trovate
	/// <summary>
	/// Start at 0xFF until the first search reply overwrites them with the device's result byte.
	/// </summary>
	public byte gucFileFound = 0xFF;
	public byte gucFolderFound = 0xFF;

	/// <summary>
	/// Set from the last SEND_AUR_DESK_FILE_CHUNK reply: the validity flag from PARAM_0 and the
	/// payload byte count.
	/// </summary>
	public byte gucFileChunkValid;
	public byte gucDataByteChunk;

	/// <summary>
	/// Counts timer ticks while bytes sit in _lRxBuffer without completing a frame; DataReceived
	/// resets it on every arrival.
	/// </summary>
	private int _tmrTimeoutSerial;
	/// <summary>
	/// Set true by Interprete for any recognised command and cleared by the wait helpers, so it
	/// tells whether a valid reply came after the last reset.
	/// </summary>
	private bool flagRx = false;
	/// <summary>
	/// Retry counter for WaitReplyB, reset by WaitReplyA.
	/// </summary>
	private byte flagBadCount;
	
	// buffer di ricezione

	//--- System --------
	private List<byte> _lRxBuffer = new List<byte>();

	//--- Inverter ------
	private string _SN = "";
	private string _PN = "";
	private string _FW = "";
	private string _WK = "";
	private string _Key = "";
	private string _AuthKey = "";
	private string _Boot = "";

	/// <summary>
	/// Replaced with a fresh array on each valid file chunk, so it holds only the latest chunk,
	/// starting at index 0.
	/// </summary>
	public byte[] gpucDataFileBuffer = new byte[100000];

	// array di strutture
	public System.Collections.ArrayList FileRecords = new System.Collections.ArrayList();
	public System.Collections.ArrayList FolderRecords = new System.Collections.ArrayList();

	public string _LogDir = Application.StartupPath + @"\Aurora Desk Data Logging";

	// Radio data
	public byte[] gpucRadioData = new byte[DIM_RADIO_ROW_CONFIG * 6 + 10];
	/// <summary>
	/// Radio data is 12 * 6 + 10 = 82 bytes and RS485 data is 8 * 6 + 1 = 49 bytes; Interprete
	/// copies exactly these lengths from the reply payload.
	/// </summary>
	public byte[] gpuc485Data = new byte[DIM_RS485_ROW_CONFIG * 6 + 1];

	//---End Variabili
	System.IO.Ports.SerialPort serialPort1;
	/// <summary>
	/// Ticks on the UI thread while DataReceived runs on a worker thread, so both lock _lRxBuffer.
	/// </summary>
	System.Windows.Forms.Timer tmrCleanUpRx;


	/// <summary>
	/// Only configures the port and timer; the port is opened later by TryPort, TestPort or
	/// TestCommunication.
	/// </summary>
	public AuroraDeskUpdateComm()
	{
		// Falls back to the folder under the startup path when the registry has no value.
		_LogDir = RenviLin.Registry.Registry.Read("Desk", "Folder", Application.StartupPath + @"\Aurora Desk Data Logging");

		serialPort1 = new System.IO.Ports.SerialPort();
		// This rate applies to the USB path of TestCommunication; the Bluetooth path overrides it
		// with the stored rate.
		serialPort1.BaudRate = 115200;
		// The handler runs on a worker thread, not the UI thread.
		serialPort1.DataReceived += (new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived));

		tmrCleanUpRx = new System.Windows.Forms.Timer();
		// With the default Windows Forms interval of 100 ms, 30 idle ticks mean about 3 seconds
		// before stale bytes are dropped.
		tmrCleanUpRx.Enabled = true;
		tmrCleanUpRx.Tick += (new System.EventHandler(this.tmrCleanUpRx_Tick));
		}

	private void tmrCleanUpRx_Tick(System.Object sender, System.EventArgs e)
		{
		try
			{
			lock (_lRxBuffer)
				{
				// An empty buffer resets the count, so only bytes left over from an unfinished
				// frame are timed out.
				if (_lRxBuffer.Count > 0)
					{
					_tmrTimeoutSerial += 1;
					// Reached only after 30 consecutive ticks with no new data, because each
					// arrival sets the counter back to 0.
					if (_tmrTimeoutSerial >= 30)
						{
						Console.WriteLine("Serial timeout: " + _lRxBuffer.Count + " bytes removed");
						_lRxBuffer.Clear();
						}
					}
				else
					_tmrTimeoutSerial = 0;
				}
			}
		catch
			{
			Console.WriteLine("Errore tmrCleanUpRx_Tick");
			}
		}

	/// <summary>
	/// Appends whatever bytes are available, then cuts as many complete frames from the front of
	/// the buffer as it can.
	/// </summary>
	private void serialPort1_DataReceived(System.Object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
		try
			{
			lock (_lRxBuffer)
				{
				// New data means the pending frame is still growing, so the cleanup timer restarts
				// its count.
				_tmrTimeoutSerial = 0;
				byte[] d = new byte[serialPort1.BytesToRead];
				serialPort1.Read(d, 0, d.Length);
				_lRxBuffer.AddRange(d);
				// At least three bytes must be buffered before the length byte is read.
				while (_lRxBuffer.Count > 2)
					{
					// The length byte gives the whole frame size, CRC included.
					int lenght = _lRxBuffer[ConstantHeader.RX_LEN];
					// A length below 2 cannot hold a CRC, so the first byte is dropped to look for
					// the next frame start.
					if (lenght < 2)
						{
						_lRxBuffer.RemoveAt(0);
						continue;
						}
					// Incomplete frame: wait for the next DataReceived call, or for the timer to
					// discard it.
					if (lenght > _lRxBuffer.Count)
						break;
					// Example: 15 buffered bytes with length byte 9 yield a 9-byte frame, and 6
					// bytes stay for the next pass.
					var pucAux = _lRxBuffer.GetRange(0, lenght);
					_lRxBuffer.RemoveRange(0, lenght);
					// Called while the lock is held, so Interprete runs before any more bytes are
					// added.
					AnalyzeRxMessage(pucAux.ToArray());
					}
				}
			}
		catch
			{
			Console.WriteLine("Errore Interrupt Seriale");
			// After an error the port's input is thrown away; bytes already in _lRxBuffer stay.
			try
				{
				serialPort1.DiscardInBuffer();
				}
			catch
				{ };
			}
		}

	/// <summary>
	/// Frames that fail the CRC are dropped without setting myEvent, so the waiting caller simply
	/// times out and retries.
	/// </summary>
	private void AnalyzeRxMessage(byte[] MessageReceived)
		{
		int messageLen = (int)MessageReceived[ConstantHeader.RX_LEN];
		if(Crc16Static.CalcCrc16(MessageReceived,messageLen)==true)
			Interprete(MessageReceived);
		}

	/// <summary>
	/// Dispatches on the command byte, copies the payload into fields, then wakes one waiter.
	/// </summary>
	private void Interprete(byte[] pucAux)
		{
		byte ucCounter = 0;
		// Set before the switch; only the default branch clears it, so a recognised command counts
		// as a reply even when nothing is stored.
		flagRx = true;		// flag di Rx corretta

		FileRecordStruct tCurrentFileRecord;				/* buffer relativo al file trovato */
		FolderRecordStruct tCurrentFolderRecord;			/* buffer relativo alla cartella trovata */
		// The reply command codes are the SEND_* and _RESULT constants, each one above its ASK_*
		// request.
		byte ucCommand = pucAux[ConstantHeader.RX_CMD];
		switch (ucCommand)
			{
			case (SEND_AUR_DESK_DATA):
                {
				byte ucRxPar = pucAux[ConstantHeader.RX_PARAM_0];
				switch (ucRxPar)
					{
					// Each payload byte becomes one character; the loops stop at fixed absolute
					// frame indices rather than at the frame length.
					case (PAR_AUR_DESK_SERIAL_NO):
						_SN = "";
						for (ucCounter = ConstantHeader.RX_DATA_N0; ucCounter <= 12; ucCounter++)          // allocato spazio necessario per serial number
							{
							_SN = _SN + (char.ConvertFromUtf32((int)pucAux[ucCounter]));
							}
						break;
					case (PAR_AUR_DESK_PART_NO):
						_PN = "";
						for (ucCounter = ConstantHeader.RX_DATA_N0; ucCounter <= 17; ucCounter++)          // allocato spazio necessario per Part Number
							{
							_PN = _PN + (char.ConvertFromUtf32(pucAux[ucCounter]));
							}
						break;
					case (PAR_AUR_DESK_WK_YR):
						_WK = "";
						for (ucCounter = ConstantHeader.RX_DATA_N0; ucCounter <= 10; ucCounter++)          // allocato spazio necessario per Week/YEAR
							_WK = _WK + char.ConvertFromUtf32(pucAux[ucCounter]);
						break;
					case (PAR_AUR_DESK_FIRMWARE):
						_FW = "";
						for (ucCounter = ConstantHeader.RX_DATA_N0; ucCounter <= 10; ucCounter++)          // allocato spazio necessario per Firmaware release
							_FW = _FW + char.ConvertFromUtf32(pucAux[ucCounter]);
						break;
					// These parameters are acknowledged but store nothing.
					case (PAR_AUR_DESK_TIME_DATE):
						break;
					case (PAR_AUR_DESK_TFT_DATA):
						break;
					case (PAR_AUR_DESK_STATE):
						break;
					case (PAR_AUR_DESK_RADIO):
						{
						// The guard inside the loop limits the copy to the array length, so
						// exactly gpucRadioData.Length payload bytes are stored.
						for (ucCounter = ConstantHeader.RX_DATA_N0; ucCounter <= gpucRadioData.Length + ConstantHeader.RX_DATA_N0; ucCounter++)
							{
							if ((ucCounter - ConstantHeader.RX_DATA_N0) < (gpucRadioData.Length))
								{
								gpucRadioData[ucCounter - ConstantHeader.RX_DATA_N0] = pucAux[ucCounter];
								}
							}
						}
						break;
					case (PAR_AUR_DESK_RS485):
						{
						for (ucCounter = ConstantHeader.RX_DATA_N0; ucCounter <= gpuc485Data.Length + ConstantHeader.RX_DATA_N0; ucCounter++)
							{
							if ((ucCounter - ConstantHeader.RX_DATA_N0) < (gpuc485Data.Length))
								{
								gpuc485Data[ucCounter - ConstantHeader.RX_DATA_N0] = pucAux[ucCounter];
								}
							}
						}
						break;
					default:
						break;
					}
				break;
				}

			// Appends the payload (length minus ASK_LENGHT bytes) to the flash read buffer,
			// stopping early at the buffer end or the frame end.
			case (SEND_AUR_DESK_FLASH_DATA_CHUNK):
				{
				int i;
				for (i = 0; i < (pucAux[ConstantHeader.RX_LEN] - ASK_LENGHT); i++)
					{
					if (guiFlashReadindex < 0 || guiFlashReadindex >= gpucFlashReadbuffer.Length || ConstantHeader.RX_DATA_N0 + i >= pucAux.Length)
						break;
					gpucFlashReadbuffer[guiFlashReadindex++] = pucAux[ConstantHeader.RX_DATA_N0 + i];
					}
				i++;
				break;
				}

			// Erase-sector and delete-file replies both write gucEraseResult, so the caller reads
			// the same field for either operation.
			case (SEND_AUR_DESK_ERASE_FLASH_SECTOR_RESULT):
				gucEraseResult = pucAux[ConstantHeader.RX_PARAM_0];
				break;

			case (SEND_AUR_DESK_WRITE_FLASH_DATA_CHUNK_RESULT):
				gucWriteResult = pucAux[ConstantHeader.RX_PARAM_0];
				break;

			case (SEND_AUR_DESK_JUMP_TO_BOOT_RESULT):
				gucJumpResult = pucAux[ConstantHeader.RX_PARAM_0];
				gucJumpType = pucAux[ConstantHeader.RX_PARAM_0 + 1];
				gucJumpState = pucAux[ConstantHeader.RX_PARAM_0 + 2];
				break;

			// The result is taken from the byte after PARAM_0.
			case (SEND_AUR_DESK_PREPARE_BOOT_RESULT):
				gucSetBootResult = pucAux[ConstantHeader.RX_PARAM_0 + 1];
				break;

			// PARAM_1 selects the inverter slot and PARAM_0 selects which data it carries.
			case (SEND_INVERTER_DATA):	// Lettura informazione inverter
				{
				// Out-of-range indices and slots not created by ResetInverters are ignored, but
				// the frame still counts as a valid reply.
				if (pucAux[ConstantHeader.RX_PARAM_1] >= InverterState.Length || InverterState[pucAux[ConstantHeader.RX_PARAM_1]] == null)
					break;
				switch (pucAux[ConstantHeader.RX_PARAM_0]) {
					case (PAR_INVERTER_STATE):
						InverterState[pucAux[ConstantHeader.RX_PARAM_1]].isPresent = (pucAux[ConstantHeader.RX_DATA_N0] != 0);
						break;
					// The payload is PN in bytes 0-5, SN in 6-11, WK in 12-13 and YR in 14-15, 16
					// bytes in all.
					case (PAR_INVERTER_PN_SN_WK_YR):
						// The characters are appended to the existing strings, so a second reply
						// for the same slot doubles them unless ResetInverters runs first.
						for (ucCounter = 0; ucCounter < INV_PN_LENGTH; ucCounter++)
							InverterState[pucAux[ConstantHeader.RX_PARAM_1]].PN = InverterState[pucAux[ConstantHeader.RX_PARAM_1]].PN + char.ConvertFromUtf32(pucAux[ConstantHeader.RX_DATA_N0 + ucCounter]);

						for (ucCounter = 0; ucCounter < INV_SN_LENGTH; ucCounter++)
							InverterState[pucAux[ConstantHeader.RX_PARAM_1]].SN = InverterState[pucAux[ConstantHeader.RX_PARAM_1]].SN + char.ConvertFromUtf32(pucAux[ConstantHeader.RX_DATA_N0 + 6 + ucCounter]);

						for (ucCounter = 0; ucCounter < INV_WK_LENGTH; ucCounter++)
							InverterState[pucAux[ConstantHeader.RX_PARAM_1]].WK = InverterState[pucAux[ConstantHeader.RX_PARAM_1]].WK + char.ConvertFromUtf32(pucAux[ConstantHeader.RX_DATA_N0 + 12 + ucCounter]);

						for (ucCounter = 0; ucCounter < INV_YR_LENGTH; ucCounter++)
							InverterState[pucAux[ConstantHeader.RX_PARAM_1]].YR = InverterState[pucAux[ConstantHeader.RX_PARAM_1]].YR + char.ConvertFromUtf32(pucAux[ConstantHeader.RX_DATA_N0 + 14 + ucCounter]);
						break;
					default:
						break;
					}
				break;
				}
				
			// Uses absolute frame indices: bytes 7-10 become Auth as two hex digits each, bytes
			// 11-14 become Key as characters.
			case (SEND_AUR_DESK_BOOT_REVISION):
				_Key = "";
				_AuthKey = "";
				for (ucCounter = 7; ucCounter <= 10; ucCounter++)
					{
					_AuthKey = _AuthKey + pucAux[ucCounter].ToString("X2");
					}
				// Bytes 0x0A and 0xFF, for example, would add "0AFF" to the Auth text.
				for (ucCounter = 11; ucCounter <= 14; ucCounter++)
					{
					_Key = _Key + char.ConvertFromUtf32(pucAux[ucCounter]);
					}
				// The boot value is stored as the decimal text of the PARAM_0 byte.
				_Boot = pucAux[ConstantHeader.RX_PARAM_0].ToString();
				break;

			case (SEND_AUR_DESK_SEARCH_FOLDER_RESULT):
				gucFolderFound = pucAux[ConstantHeader.RX_PARAM_0];
				break;

			// Each found file is added to FileRecords and counted; neither is cleared here, so a
			// caller resets both before starting a new search.
			case (SEND_AUR_DESK_SEARCH_FILE_RESULT):
				gucFileFound = pucAux[ConstantHeader.RX_PARAM_0];
				if (gucFileFound == ConstantSearchAndSelect.FILE_FOUND)
					{
					tCurrentFileRecord.ucIsPresent = gucFileFound;
					// The chunk count is two bytes, high byte first: 0x01 and 0x2C give 300.
					tCurrentFileRecord.usTotChunks = (Convert.ToInt32(pucAux[ConstantHeader.RX_DATA_N0] << 8)) | pucAux[ConstantHeader.RX_DATA_N0 + 1];
					ucCounter = 0;
					tCurrentFileRecord.cFilename = "";
					// The name runs from the third payload byte up to the first zero byte.
					while (pucAux[ConstantHeader.RX_DATA_N0 + 2 + ucCounter] != 0x00)
						{
						tCurrentFileRecord.cFilename = tCurrentFileRecord.cFilename + char.ConvertFromUtf32(pucAux[ConstantHeader.RX_DATA_N0 + 2 + ucCounter]);
						ucCounter++;
						}
					FileRecords.Add(tCurrentFileRecord);
					gusFileCnt++;
					}
				break;

			// Folder names are zero-terminated from the first payload byte; names that are blank
			// after trimming are not recorded.
			case (SEND_AUR_DESK_SEARCH_FOLDER_NAME_RESULT):
				gucFolderFound = pucAux[ConstantHeader.RX_PARAM_0];
				if (gucFolderFound == ConstantSearchAndSelect.FOLDER_FOUND)
					{
					tCurrentFolderRecord.ucIsPresent = gucFolderFound;
					ucCounter = 0;
					tCurrentFolderRecord.cFoldername = "";
					while (pucAux[ConstantHeader.RX_DATA_N0 + ucCounter] != 0x00)
						{
						tCurrentFolderRecord.cFoldername = tCurrentFolderRecord.cFoldername + char.ConvertFromUtf32(pucAux[ConstantHeader.RX_DATA_N0 + ucCounter]);
						ucCounter++;
						}
					if (tCurrentFolderRecord.cFoldername.Trim() != "")
						{
						FolderRecords.Add(tCurrentFolderRecord);
						gucFolderCnt++;
						}
					}
				break;

			// A zero validity flag leaves the previous buffer contents in place while still
			// updating gucDataByteChunk.
			case (SEND_AUR_DESK_FILE_CHUNK):
				gucFileChunkValid = pucAux[ConstantHeader.RX_PARAM_0];
				gucDataByteChunk = (byte)(pucAux[ConstantHeader.RX_LEN] - ASK_LENGHT);
				if (gucFileChunkValid != 0)
					{
					// prepara il buffer e copiatr i dati ricevuti
					gpucDataFileBuffer = new byte[100000];
					// Copies the payload length minus ASK_LENGHT bytes into the start of the new
					// buffer.
					for (ucCounter = 0; ucCounter < (byte)(pucAux[ConstantHeader.RX_LEN] - ASK_LENGHT); ucCounter++)
						gpucDataFileBuffer[ucCounter] = pucAux[ConstantHeader.RX_DATA_N0 + ucCounter];
					}
				break;

			case (SEND_AUR_DESK_DELETE_FILE_RESULT):
				gucEraseResult = pucAux[ConstantHeader.RX_PARAM_0];
				break;

			// Unknown commands clear flagRx but still fall through to Set, so the waiter wakes and
			// sees no valid reply.
			default:
				flagRx = false;
				break;
			}

		// Wakes exactly one waiting caller per processed frame.
		myEvent.Set();
		}

	/// <summary>
	/// Must run before inverter queries, because Interprete drops data for null slots; it also
	/// empties all strings.
	/// </summary>
	public void ResetInverters()
	{
		for (int i=0;i<InverterState.Length; i++)
			{
			InverterState[i] = new InverterClass();
			}
	}

	//--- Distribuzione messaggi --------------
    public bool WaitReply() {
        // Clears the flag, then blocks up to one second for a frame; true only if a recognised
        // reply arrived.
        flagRx = false;
        myEvent.WaitOne(1000);
        return flagRx;
    }

	/// <summary>
	/// Same as WaitReply, with a caller-chosen timeout in milliseconds.
	/// </summary>
	public bool WaitReply(int delay) {
		flagRx = false;
		myEvent.WaitOne(delay);
		return flagRx;
		}

	/// <summary>
	/// Call once before a send and retry loop so the retry count and reply flag start from zero.
	/// </summary>
	public void WaitReplyA() {
		flagRx = false;
		flagBadCount = 0;
		}

	/// <summary>
	/// Uses a one-second timeout.
	/// </summary>
	public byte WaitReplyB() {
        return WaitReplyB(1000);
        }

	/// <summary>
	/// Returns 0 once a reply has arrived, 1 to ask for a resend, and 2 when retries are exhausted.
	/// </summary>
	public byte WaitReplyB(int delay)
		{
		myEvent.WaitOne(delay);
		// The post-increment allows five results of 1: misses at counts 0 to 4 return 1, and the
		// sixth miss at count 5 returns 2, so a do-while loop sends at most six times.
		if ((flagBadCount++ < 5) && (!flagRx))
			return 1;
		else if (!flagRx)
			return 2;
		else
			return 0;
		}

	/// <summary>
	/// Reports whether the last wait sequence ended with a recognised reply.
	/// </summary>
	public bool WaitOk() {
		return flagRx;
		}

	//--------- Invio messaggi ------------------
	public void SendMess(byte ucCmd, byte ucPar0, byte ucPar1, byte ucPar2, byte ucPar3, byte ucLenght, byte[] pucAux) {
		// Frame layout: start byte, length, command, four parameters, optional data, then two CRC
		// bytes at the end of ucLenght.
		byte[] pucTxBuffer = new byte[TX_BUFF];
		pucTxBuffer[0] = ConstantHeader.SOH;
		pucTxBuffer[ConstantHeader.TX_LEN] = ucLenght;
		pucTxBuffer[ConstantHeader.TX_CMD] = ucCmd;
		pucTxBuffer[ConstantHeader.TX_PARAM_0] = ucPar0;
		pucTxBuffer[ConstantHeader.TX_PARAM_1] = ucPar1;
		pucTxBuffer[ConstantHeader.TX_PARAM_2] = ucPar2;
		pucTxBuffer[ConstantHeader.TX_PARAM_3] = ucPar3;
		// Commands not listed here send no data bytes beyond the parameters.
		switch (ucCmd)
			{
			case (ASK_AUR_DESK_FLASH_DATA_BLOCK):
			case (ASK_AUR_DESK_ERASE_FLASH_SECTOR):
				// The four-byte argument goes into the data slots in reverse order: pucAux[0] into
				// N3 and pucAux[3] into N0.
				pucTxBuffer[ConstantHeader.TX_DATA_N3] = pucAux[0];
				pucTxBuffer[ConstantHeader.TX_DATA_N2] = pucAux[1];
				pucTxBuffer[ConstantHeader.TX_DATA_N1] = pucAux[2];
				pucTxBuffer[ConstantHeader.TX_DATA_N0] = pucAux[3];
				break;
			// Variable payloads copy ucLenght minus ASK_LENGHT bytes; ucLenght 20, for example,
			// copies 11 bytes from pucAux.
			case (ASK_AUR_DESK_WRITE_FLASH_DATA_CHUNK):
			case (SET_AUR_DESK_SEARCH_FOLDER):
			case (ASK_AUR_DESK_SEARCH_FILE):
			case (ASK_AUR_DESK_FILE_CHUNK):
			case (ASK_AUR_DESK_SEARCH_FOLDER):
			case (ASK_AUR_DESK_DELETE_FILE):
				for (byte i = 0; i < (ucLenght - ASK_LENGHT); i++)
					pucTxBuffer[ConstantHeader.TX_DATA_N0 + i] = pucAux[i];
				break;
			default:
				break;
			}

		try
			{
			// The CRC covers the first ucLenght - 2 bytes and fills the last two bytes of the
			// frame.
			Crc16Static.CalcCrc16(pucTxBuffer, ucLenght - 2, out pucTxBuffer[ucLenght - 2], out pucTxBuffer[ucLenght - 1]);
			// With the port closed, or if the write throws, nothing is sent and the caller learns
			// this only through a reply timeout.
			if (serialPort1.IsOpen)
				serialPort1.Write(pucTxBuffer, 0, (int)ucLenght);
			}
		catch
			{ };
		}


	/// <summary>
	/// Closing errors are ignored, so calling this on a port that is already closed has no effect.
	/// </summary>
	public void Close()
		{
		try
			{
			serialPort1.Close();
			}
		catch
			{ };
		}

	/// <summary>
	/// Returns the name last assigned, whether or not the port is open.
	/// </summary>
	public string PortName
		{
		get
			{
			return(serialPort1.PortName);
			}
		}

	/// <summary>
	/// Returns false if the name is invalid or the port cannot be opened, including when it is
	/// already open.
	/// </summary>
	public bool TryPort(string portName)
		{
		try
			{
			serialPort1.PortName = portName;
			serialPort1.Open();
			return true;
			}
		catch
			{
			return false;
			}
		}


	/// <summary>
	/// Preleva uno specifico valore da una sezione del registro
	/// </summary>
	/// <param name="Section">Il nome della sezione di registro</param>
	/// <param name="Key">Identificazione univoca del valore</param>
	/// <returns>Il valore se recuperato altrimenti null</returns>
	/// <example>
	///<code>
	/// string Value = ReadKeyFromRegistry("DevStudio", "Version");
	///</code>
	/// </example>
	private string ReadKeyFromRegistry(string Section, string Key)
		{
		// Reads from HKEY_LOCAL_MACHINE, unlike the helper class, which uses the current user's
		// key.
		try
			{
			// Empty arguments yield an empty string.
			if (Section == "" || Key == "")
				return "";

			// A missing subkey gives null here, and the next line then throws, so that case
			// returns an empty string from the catch.
			RegistryKey aKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Section);

			// An existing subkey without the value returns null, so callers check for both null
			// and empty.
			return (string)aKey.GetValue(Key);
			}
		catch
			{
			return "";
			}
		}

	/// <summary>
	/// Sends the TFT-data set command with parameter 1 and reports whether the device answered
	/// within the retry limit.
	/// </summary>
	public bool EnterCalibration()
	{
		byte[] pucNullData = new byte[TX_BUFF];

		WaitReplyA();
		do
		{
			Thread.Sleep(50);
			// No payload is sent because the frame length equals the bare overhead.
			SendMess(SET_AUR_DESK_DATA, PAR_AUR_DESK_TFT_DATA, 1, 0x00, 0x00, ASK_LENGHT, pucNullData);
			// ritardo per dare tempo all'inverter di rispondere
			Thread.Sleep(50);
			} while (WaitReplyB() == 1);

		// True only if one of the attempts got a recognised reply.
		return WaitOk();
	}

	/// <summary>
	/// Reopens the link, then reads part number, serial number, week/year, firmware and boot
	/// revision in that order, stopping at the first step without a reply.
	/// </summary>
	public bool TestCommunication() 
		{
		bool OpenPort = false;
		byte[] pucNullData = new byte[TX_BUFF];

		try
		{
		// Closing first lets TestPort reassign the port name; the 500 ms pause gives the driver
		// time to release the port.
		if (serialPort1.IsOpen == true)
			{
			serialPort1.Close();
			Thread.Sleep(500);
			}
		}
		catch { };

		Thread.Sleep(100);
		// The SERIALCOMM map gives the COM port name registered for the USB serial device, if it
		// is present.
		string devDriver = ReadKeyFromRegistry(@"HARDWARE\DEVICEMAP\SERIALCOMM", @"\Device\USBSER000");
		// The USB port keeps the current baud rate; otherwise the stored port name and rate are
		// used, with COM1 and 9600 as defaults.
		if ((devDriver != null) && (devDriver != ""))
			OpenPort = TestPort(devDriver);
		else
			OpenPort = TestPort(RenviLin.Registry.Registry.Read("Settings", "BT.PortName", "COM1"), int.Parse(RenviLin.Registry.Registry.Read("Settings", "BT.BaudRate", "9600")));
		// The part number is requested again even though TestPort already read it.
		if (OpenPort)
		{
			Thread.Sleep(50);
			WaitReplyA();
			do
				{
				Thread.Sleep(50);
				SendMess(ASK_AUR_DESK_DATA, PAR_AUR_DESK_PART_NO, 0x00, 0x00, 0x00, ASK_LENGHT, pucNullData);
				// ritardo per dare tempo all'inverter di rispondere
				Thread.Sleep(50);
				} while (WaitReplyB() == 1);
			// FAIL is 0, so this returns false.
			if (!WaitOk())
				return FAIL == 1;

			WaitReplyA();
			do
				{
				Thread.Sleep(50);
				SendMess(ASK_AUR_DESK_DATA, PAR_AUR_DESK_SERIAL_NO, 0x00, 0x00, 0x00, ASK_LENGHT, pucNullData);
				// ritardo per dare tempo all'inverter di rispondere
				Thread.Sleep(50);
				} while (WaitReplyB() == 1);
			if (!WaitOk())
				return FAIL == 1;
			WaitReplyA();
			do
				{
				Thread.Sleep(50);
				SendMess(ASK_AUR_DESK_DATA, PAR_AUR_DESK_WK_YR, 0x00, 0x00, 0x00, ASK_LENGHT, pucNullData);
				// ritardo per dare tempo all'inverter di rispondere
				Thread.Sleep(50);
				} while (WaitReplyB() == 1);
			if (!WaitOk())
				return FAIL == 1;
			WaitReplyA();
			do
				{
				Thread.Sleep(50);
				SendMess(ASK_AUR_DESK_DATA, PAR_AUR_DESK_FIRMWARE, 0x00, 0x00, 0x00, ASK_LENGHT, pucNullData);
				// ritardo per dare tempo all'inverter di rispondere
				Thread.Sleep(50);
				} while (WaitReplyB() == 1);
			if (!WaitOk())
				return FAIL == 1;

			WaitReplyA();
			do
				{
				Thread.Sleep(50);
				SendMess(ASK_AUR_DESK_BOOT_REVISION, 0x00, 0x00, 0x00, 0x00, ASK_LENGHT, pucNullData);
				// ritardo per dare tempo all'inverter di rispondere
				Thread.Sleep(50);
				} while (WaitReplyB() == 1);
			if (!WaitOk())
				return FAIL == 1;

			// SUCCESS is 1, so this returns true with all identity fields filled.
			return SUCCESS == 1;
			}
		// No port answered.
		return FAIL == 1;
		}

	/// <summary>
	/// Tries the port at the current baud rate.
	/// </summary>
	private bool TestPort(string portName) {
		return TestPort(portName, -1);
		}

	/// <summary>
	/// Opens the port and sends the part-number query with retries; on success the port stays open
	/// for later commands.
	/// </summary>
	private bool TestPort(string portName, int speed) {
		byte[] pucNullData = new byte[TX_BUFF];
		try
			{
			serialPort1.PortName=portName;
			// A speed of -1 keeps the rate already set on the port.
			if(speed!=-1)
				serialPort1.BaudRate=speed;
			// Throws if the port is missing or busy, which the catch turns into false.
			serialPort1.Open();
			WaitReplyA();
			do
				{
				Thread.Sleep(50);
				SendMess(ASK_AUR_DESK_DATA, PAR_AUR_DESK_PART_NO, 0x00, 0x00, 0x00, ASK_LENGHT, pucNullData);
				// ritardo per dare tempo all'inverter di rispondere
				Thread.Sleep(50);
				} while (WaitReplyB() == 1);

			if (WaitOk())
				return SUCCESS == 1;
			// Closes on no reply so another port can be tried.
			serialPort1.Close();
			}
		catch (System.Exception)
			{ Console.WriteLine("Errore TestPort");}
    return FAIL==1;
	}

public string SN
    {
    get
        {
        return(_SN);
        }
    set
        {
        _SN = value;
        }
    }

public string PN
	{
	get
		{
		return(_PN);
		}
	set
		{
		_PN = value;
		}
	}

public string FW
	{
	get
		{
		return(_FW);
		}
	set
		{
		_FW = value;
		}
    }

/// <summary>
/// Uses a culture-aware string comparison: with four-digit text, "0615" and "0700" count as new,
/// "0520" does not, and the empty string before any firmware reply gives false.
/// </summary>
public bool IsNew
	{
	get
		{
		return(_FW.CompareTo("0615") >= 0);
        }
	}

public string WK
	{
	get
		{
		return(_WK);
		}
	set
		{
		_WK = value;
        }
	}

public string Key
	{
	get
		{
		return(_Key);
		}
	set
		{
		_Key = value;
		}
	}

public string Auth
	{
	get
		{
		return(_AuthKey);
		}
	set
		{
		_AuthKey = value;
		}
	}

	public string Boot
	{
		get
		{
			return(_Boot.ToString());
		}
		set
		{
			_Boot = value;
		}
	}

/// <summary>
/// Runs CheckSum over the first ubNumByte bytes from a start value of 0xFF in both bytes and
/// returns 1 only if the register ends at the fixed pair 0xF0, 0xB8.
/// </summary>
public byte isCheckCRC16Ok(byte[] ubBuffer, uint ubNumByte)
	{
		bcch = 0xFF;
		bccl = 0xFF;

		// The count must not exceed the buffer length, because the loop reads from the buffer
		// without a bounds check.
		for (uint n = 0; n < ubNumByte; n++)
			{
			bccnew = ubBuffer[n];
			CheckSum();
			}
		if ((bcch == 0xF0) && (bccl == 0xB8))
			return 0x01;
		else
			return 0x00;
	}

/// <summary>
/// Folds bccnew into the register held in bcch and bccl using shifts and XORs; the old high byte
/// moves into the low byte before the new bits are mixed in.
/// </summary>
private void CheckSum()
	{
		byte temp;

		// Only the low register byte is mixed with the input; the high byte is replaced further
		// down.
		bccnew ^= bccl;
		temp = (byte)(bccnew << 4);
		bccnew = (byte)((temp ^ bccnew));
		temp = (byte)(bccnew >> 5);
		bccl = bcch;
		bcch = (byte)(bccnew ^ temp);
		temp = (byte)(bccnew << 3);
		bccl ^= temp;
		temp = (byte)(bccnew >> 4);
		bccl ^= temp;
	}

}


}
