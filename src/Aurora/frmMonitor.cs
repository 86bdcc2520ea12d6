/*
 * Shows every inverter in the shared list as one row of a grid, where row i always stands for
 * shared.inverters[i]. Reload rebuilds or refreshes the rows and sets each LED cell's image and a
 * blink code in its Tag; tmrBlink_Tick flips the blinking LEDs between their colour and OFF on
 * each tick. Double-clicking a row opens the rack, central or module edit form and hands it the
 * command delegates that the owner assigned to this form. The context menu reads and writes the
 * inverter clock or its frequency limits on a worker thread: it sends commands through
 * SendCommand, blocks on shared.WaitCommandCompleted and checks shared.commandCompleted for the
 * value 1. The row used by the menu actions is the one saved in gRowIndex by the last cell click.
 */
using System;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using NationalInstruments;
using RenviLin.Chart;
using RenviLin.Registry;
using System.Collections.Generic;


namespace Aurora
{
	public partial class frmMonitor : Form
	{
        /// <summary>
        /// Lets the worker threads show a warning through Invoke on the UI thread. The first
        /// argument becomes the message box text and the second its caption.
        /// </summary>
        private delegate void DelegateMessageBox(string title,string msg);

		#region "       P U B L I C   D E L E G A T E S                                             "

        //delegato di disponibilità invio comandi alla seriale
        public SendCommandDelegate SendCommand;
        /// <summary>
        /// These delegates must be set by the owning form before the grid or the menus are used.
        /// This form calls SendCommand itself and copies the others into the edit, autotest and
        /// frequency forms it creates.
        /// </summary>
        public IsQueueEmptyDelegate IsQueueEmpty;
        public EmptyQueueDelegate EmptyQueue;
        public PauseMonitorDelegate PauseMonitor;
        public IsPausedDelegate IsPaused;
        public StartTCPDelegate StartTCP;
        public RxOkDelegate RxOk;
		#endregion
		#region "       P R I V A T E   C O N S T A N T S                                           "
		/// <summary>
		/// These blink codes are stored in each colImage cell's Tag. tmrBlink_Tick uses the code
		/// directly as an index into imlLeds, so 1, 2 and 3 must keep matching the GREEN, RED and
		/// YELLOW image positions. For example, GIALLO_BLINK = 3 selects imlLeds.Images[3], which
		/// is "YELLOW".
		/// </summary>
		const int NO_BLINK = 0;
		const int VERDE_BLINK = 1;
		const int ROSSO_BLINK = 2;
		const int GIALLO_BLINK = 3;
		#endregion

        #region "       V A R I A B I L I                                                          "
        /// <summary>
        /// This instance is replaced by the caller's object in the constructor, so every form built
        /// from here shares the same inverter list and command state.
        /// </summary>
        sharedData shared = new sharedData();

        private frmAutotest frmMyAutotest;
        private frmAdjustFreq frmMyAdjustFreq;

        /// <summary>
        /// Supplies the localized captions, headers and message texts by key.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Row of the last clicked cell. The menu handlers and the worker threads read it to pick
        /// the target inverter.
        /// </summary>
        private int gRowIndex;
        /// <summary>
        /// Appended to every column name looked up in Reload and in the timer. GetCurrentDataGrid
        /// sets it to an empty string, so the names are used as they are.
        /// </summary>
        private string suffix = "";
        private int prevIndex = -1;
        /// <summary>
        /// Row whose first cell grdInverters_CellPainting draws in lime green; -1 marks no row.
        /// </summary>
        private int hiIndex = -1;
        #endregion
		#region "       E V E N T I                                                                 "


		//esecuzione dell'inizializzazione al caricamento del form
        public frmMonitor(sharedData mainShared)
        {
            InitializeComponent();
            // The shared object is first read in the Load handler, so it is in place before any
            // row is built.
            shared = mainShared;
        }

        
        //inizializzazione del form
		private void InitAll()
		{
            // Suspending layout around the rebuild avoids a relayout for every row that is added.
            SuspendLayout();            
            Reload();
            ResumeLayout();
		}

        private void frmMonitor_Load(object sender, EventArgs e)
		{
            // The rows are built first, and LoadLanguage then swaps in the localized headers and
            // refreshes every row once more.
            InitAll();
            LoadLanguage();
		}
		#endregion
		#region "       M E T O D I( i n i z i o )                                                  "
        public void Reload()
        {
            // Without the force flag, rows are only cleared and rebuilt when their count differs
            // from the inverter count.
            Reload(false);
        }
        //evidenzia uno specifico inverter su indice
        public void HilightInverter(int index)
        {
            hiIndex = index;
            // Invalidating the grid repaints column 0, so the new hiIndex row turns green and the
            // earlier one turns white again.
            prevIndex = index - 1;
            grdInverters.Invalidate();
        }
        public void Reload(bool forceRedraw)
        {
            int i;
            // Example: with 3 rows and 4 inverters, the grid is cleared and 4 fresh rows are
            // added. With 4 rows and 4 inverters, only the cell values are refreshed by the loop
            // below.
            if (grdInverters.Rows.Count != shared.inverters.Count || forceRedraw)
            {
                grdInverters.Rows.Clear();
                //assegnazione dell'immagine ai vari inverters: TYPE_0 è quella di default(blu)
                for (i = 0; i < shared.inverters.Count; i++)
                {
                    // Each row is added in its own try, so a failure on one inverter still lets
                    // the following rows be added.
                    try
                    {
                        if (shared.inverters[i].IsRack == true)
                        {
                            // The values fill the columns in order: scan, picture, LED, address,
                            // S/N, model, description and status; power and energy stay empty.
                            // Every LED starts at imlLeds index 0, "OFF".
                            grdInverters.Rows.Add("", imlInverters.Images["RACK"], imlLeds.Images[0], "", "", "", "", "");
                        }
                        else if (shared.inverters[i].IsCentral == true)
                        {
                            if (shared.inverters[i].IsMaster == true)
                            {
                                grdInverters.Rows.Add("", imlInverters.Images["CHILD_M"], imlLeds.Images[0], "", "", "", "", "");
                            }
                            else
                            {
                                grdInverters.Rows.Add("", imlInverters.Images["CHILD"], imlLeds.Images[0], "", "", "", "", "");
                            }
                        }
                        else
                        {
                            grdInverters.Rows.Add("", imlInverters.Images["TYPE_0"], imlLeds.Images[0], "", "", "", "", "");
                        }
                    }
                    catch
                    {
                    }                
                }
                // Leaves no row selected after the rebuild.
                grdInverters.ClearSelection();
            }
            // Every row gets its text, icon and LED filled in, whether it was just rebuilt or
            // kept.
            for (i = 0; i < shared.inverters.Count; i++)
            {
                Reload(i);
            }
        }

        //per visualizzare i vari inverters si può usare o una datagrid o una o più pictureboxes; a seconda di quella attualmente in uso
        //si ottiene un riferimento ad essa e un prefisso corrispondente al tipo che verrà usato da reload per ciclare le griglie xchè
        //la called reload al cicla nel caso di pictureboxes
		private DataGridView GetCurrentDataGrid(ref int index)
		{
			// Always returns grdInverters with the index unchanged, after resetting suffix.
			suffix = "";

			// torna la griglia in uso
			return grdInverters;
		}

		//visualizza l'inverter all'indice dato
		public void Reload(int index)
		{
			// Any error, such as an index with no matching row, ends the update of this row
			// silently.
			try
			{
				int i = index;
				DataGridView grd = GetCurrentDataGrid(ref i);

				// Blinking is cleared first, so a LED only keeps blinking if the status switch
				// below sets a blink code again.
				grd.Rows[i].Cells["colImage" + suffix].Tag = NO_BLINK; //spegne il led

				// Racks show "-" instead of a bus address.
				grd.Rows[i].Cells["colAddress" + suffix].Value = (shared.inverters[index].IsRack == true) ? "-" : shared.inverters[index].Address.ToString("");
                grd.Rows[i].Cells["colSN" + suffix].Value = (shared.inverters[index].SN);
				grd.Rows[i].Cells["colModel" + suffix].Value = shared.inverters[index].Model;
                grd.Rows[i].Cells["colDescription" + suffix].Value = TruncateString(shared.inverters[index].Description);

				// The type number picks the icon key. For example, type 2 gives "TYPE_2" when
				// synchronized and "TYPE_2_NS" when not. A non-central inverter with type 255
				// falls through to the CHILD icons.
				byte invType = shared.inverters[index].Type;
                if (shared.inverters[index].IsRack == true)
				{
					grd.Rows[i].Cells["colPicture" + suffix].Value = imlInverters.Images["RACK"];
                }
                else if (shared.inverters[index].IsCentral == false && invType != 255) //Type=255: -E non standard: non ha senso!-
				{
					if (shared.inverters[index].IsSynchronized == true)
					{
						grd.Rows[i].Cells["colPicture" + suffix].Value = imlInverters.Images["TYPE_" + invType.ToString("")];
					}
					else
					{
						grd.Rows[i].Cells["colPicture" + suffix].Value = imlInverters.Images["TYPE_" + invType.ToString("") + "_NS"];
					}
                }
                else
                {
                    if (shared.inverters[index].IsMaster == true)
                    {
                        grd.Rows[i].Cells["colPicture" + suffix].Value = imlInverters.Images["CHILD_M"];
                    }
                    else
                    {
                        grd.Rows[i].Cells["colPicture" + suffix].Value = imlInverters.Images["CHILD"];
                    }
                }

				//determina lo stato dell'inverter
                if (shared.inverters[index].CommStatus == Inverter.CommStatuses.St_Okay) //se sta rispondendo
				{
					grd.Rows[i].Cells["colStatus" + suffix].Value = shared.inverters[index].GlobalState;
					grd.Rows[i].Cells["colPower" + suffix].Value = shared.inverters[index].ToString();
					grd.Rows[i].Cells["colEnergy" + suffix].Value = shared.inverters[index].TotalEnergyKw.ToString("0") + " kWh";

					//RACK- Qui tratta il led del rack adeguatamente
					if (shared.inverters[index].IsRack == true)
					{
						// Rack LED key example: CombNumber 5 with HasCombProblems gives "COMB_5R",
						// and without problems it gives "COMB_5".
						grd.Rows[i].Cells["colImage" + suffix].Value = imlLeds.Images["COMB_" + shared.inverters[index].CombNumber.ToString("") + (shared.inverters[index].HasCombProblems ? "R" : "")];
						grd.Rows[i].Cells["colImage" + suffix].Tag = NO_BLINK; //non fa blink
					}
                    else
                    {
                        // The blink cases only set the Tag and leave the timer to change the
                        // image. Status 11 and unlisted codes leave both the image and the
                        // NO_BLINK tag as they were, so the LED keeps its last picture.
                        switch (shared.inverters[index].Status)
                        {
                            case 11: //Running
                                //nessuna azione
                                break;
                            case 0: //Waiting Sun
                            case 1: //Grid Checking
                            case 2: //Grid Checking
                            case 3: //Grid Checking
                            case 4: //Grid Checking
                            case 5: //Grid Checking
                            case 12: //Paused(by user)
                            case 14: //Paused(dlg is active)
                                     //BLINK IN VERDE
                                grd.Rows[i].Cells["colImage" + suffix].Tag = VERDE_BLINK;
                                break;
                            case 7: //Vpv Start
                            case 8: //Vpv < Vpvstart
                            case 10: //Waiting for manual reset
                            case 13: //Output overcurrent
                            case 17: //Run with limited Power
                            case 18: //Shutdown opcode ricevuto in precedenza
                            case 19: //wait for auto-start
                            case 20: //Connection init
                            case 21: //protect reset
                            case 23: //wait for remote control
                            case 24: //input overcurrent
                            case 25: //bulk overvoltage
                            case 26: //input undervoltage
                            case 101://ground fault
                                     //YELLOW
                                grd.Rows[i].Cells["colImage" + suffix].Value = imlLeds.Images["YELLOW"];
                                grd.Rows[i].Cells["colImage" + suffix].Tag = NO_BLINK;
                                break;
                            case 9:  //fan fail
                            case 15: //over temp
                            case 16: //fan unblocked
                                     //ROSSO
                                grd.Rows[i].Cells["colImage" + suffix].Value = imlLeds.Images["RED"];
                                grd.Rows[i].Cells["colImage" + suffix].Tag = NO_BLINK;
                                break;
                            case 6: //feed in operation
                                    //VERDE
                                grd.Rows[i].Cells["colImage" + suffix].Value = imlLeds.Images["GREEN"];
                                grd.Rows[i].Cells["colImage" + suffix].Tag = NO_BLINK;
                                break;
                            case 22:  //DC Switch Open (fotovoltaico off/WS/CLX)
                            case 27:  //Isolation error (WS/CLX)
                            case 98:  // no-communication
                            case 99:  //software error
                            case 100: //Read RTC error (WS/CLX)
                                      //BLINK IN GIALLO
                                grd.Rows[i].Cells["colImage" + suffix].Tag = GIALLO_BLINK;
                                break;
                            default:
                                //nessuna azione
                                break;
                        }
                    }
				}
                else if (shared.inverters[index].CommStatus == Inverter.CommStatuses.St_No_Comm)//se ha dato no comm anche dopo i rilanci, sono risultati tutti nulli
				{
				
                    // After repeated failed attempts the LED is shown as CRITICAL with a fixed
                    // image. Energy keeps its last value.
                    grd.Rows[i].Cells["colImage" + suffix].Tag = NO_BLINK; //non fa blink
					grd.Rows[i].Cells["colImage" + suffix].Value = imlLeds.Images["CRITICAL"];
                    grd.Rows[i].Cells["colStatus" + suffix].Value = rm.GetString("MSG_NO_ANSWER");
                    grd.Rows[i].Cells["colPower" + suffix].Value = "-";

				}
				else if (shared.inverters[index].CommStatus == Inverter.CommStatuses.St_Wait) //se non ho ancora tentato la comm con l'inverter
				{
                    // Not contacted yet: the LED is OFF and the status is blank, while power and
                    // energy keep whatever they held before.
                    grd.Rows[i].Cells["colImage" + suffix].Tag = NO_BLINK; //non fa blink
					grd.Rows[i].Cells["colImage" + suffix].Value = imlLeds.Images["OFF"];
					grd.Rows[i].Cells["colStatus" + suffix].Value = "";
				}
            }
            catch
            {
            }
        }
        /// <summary>
        /// An exception on any key stops the rest, including the final Reload, because the catch
        /// ends the method.
        /// </summary>
        public void LoadLanguage()
        {
            try
            {
                this.Text = rm.GetString("frmMonitor");

                colAddress.HeaderText = rm.GetString("colAddressBrief");
                colModel.HeaderText = rm.GetString("colModel");
                colDescription.HeaderText = rm.GetString("colDescription");
                colStatus.HeaderText = rm.GetString("colStatus");
                colPower.HeaderText = rm.GetString("colPower");
                // The energy header uses the "grpEnergy" key. The Autotest item is not relabelled
                // here.
                colEnergy.HeaderText = rm.GetString("grpEnergy");
                colSN.HeaderText = rm.GetString("colSN");


                mnuDateTime.Text = rm.GetString("mnuDateTime");
                mnuAdjustFreq.Text = rm.GetString("mnuAdjustFreq");

                Reload();
            }
            catch
            {
            }
        }
		private void cmdExit_Click(object sender, EventArgs e)
		{
            this.Close();
        }
		#endregion
		#region "       G R I D S                                                                       "
		//per andare alla schermata di edit
		private void grdInverters_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
            try
            {
                // A double-click on the header row (index -1) does nothing.
                if (e.RowIndex == -1)
                    return;
                int index = e.RowIndex;
                // Records in shared state which inverter is being edited.
                shared.moduleEdit = index;

                // Any open edit form of each of the three kinds is closed before a new one opens,
                // so one edit window is left at most.
                if (shared.frmMyEditRack != null)
                    shared.frmMyEditRack.Close();

                if (shared.frmMyEditCentral != null)
                    shared.frmMyEditCentral.Close();

                if (shared.frmMyEditModule != null)
                    shared.frmMyEditModule.Close();

                if (shared.inverters[index].IsRack == true)
                {
                    // Power chart and analog-input charts are created before the rack form opens.
                    // Example for row 3: "PR3.tmp", and for string combiner 1 with analog input 2
                    // present, "RK3_SC1_AI2.tmp". The combiner and input numbers in the names
                    // start at 1, while the loop indexes start at 0.
                    Chart.CreateChart("Rack #" + index.ToString() + " - mnuPower", Chart.chartsPath + "\\PR" + index.ToString() + ".tmp", "W", Color.Gold);

                    for (int i = 0; i < 12; i++)
                    {
                        if (shared.inverters[index].Combs[i].Present == true)
                        {
                            for (int z = 0; z < 4; z++)
                            {
                                if (shared.inverters[index].AnIrr[z] == true)
                                {
                                    Chart.CreateChart("Rack #" + index.ToString() + " - SC #" + (i + 1) + " " + shared.inverters[index].AnTags[z], Chart.chartsPath + "\\RK" + index.ToString() + "_SC" + (i + 1) + "_AI" + (z + 1) + ".tmp", "",System.Drawing.Color.Aqua);
                                }
                            }
                        }
                    }

                    shared.frmMyEditRack = new frmEdit_Rack(index, shared.inverters[index], shared);
                    // The rack form gets only the three queue and command delegates; the central
                    // and module forms also get pause, TCP and reception delegates.
                    shared.frmMyEditRack.SendCommand = new SendCommandDelegate(SendCommand);
                    shared.frmMyEditRack.IsQueueEmpty = new IsQueueEmptyDelegate(IsQueueEmpty);
                    shared.frmMyEditRack.EmptyQueue = new EmptyQueueDelegate(EmptyQueue);
                    // The edit window opens in the same MDI container as this list.
                    shared.frmMyEditRack.MdiParent = this.MdiParent;
                    shared.frmMyEditRack.Show();
                }
                else if (shared.inverters[index].IsCentral == true)
                {
                    // Central and module charts are named by bus address, not by row. For example,
                    // address 2 gives "P2.tmp".
                    Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString("") + " - mnuPower", Chart.chartsPath + "\\P" + shared.inverters[index].Address.ToString("") + ".tmp", "W", Color.Gold);

                    shared.frmMyEditCentral = new frmEdit_Central(index, shared.inverters[index], shared);
                    shared.frmMyEditCentral.SendCommand = new SendCommandDelegate(SendCommand);
                    shared.frmMyEditCentral.IsQueueEmpty = new IsQueueEmptyDelegate(IsQueueEmpty);
                    shared.frmMyEditCentral.EmptyQueue = new EmptyQueueDelegate(EmptyQueue);
                    shared.frmMyEditCentral.PauseMonitor = new PauseMonitorDelegate(PauseMonitor);
                    shared.frmMyEditCentral.IsPaused = new IsPausedDelegate(IsPaused);
                    shared.frmMyEditCentral.StartTCP = new StartTCPDelegate(StartTCP);
                    shared.frmMyEditCentral.RxOk = new RxOkDelegate(RxOk);
                    shared.frmMyEditCentral.MdiParent = this.MdiParent;
                    shared.frmMyEditCentral.Show();
                }
                else
                {
                    Chart.CreateChart("Inverter #" + shared.inverters[index].Address.ToString("") + " - mnuPower", Chart.chartsPath + "\\P" + shared.inverters[index].Address.ToString("") + ".tmp", "W", Color.Gold);

                    shared.frmMyEditModule = new frmEdit(index, shared.inverters[index], shared);
                    shared.frmMyEditModule.SendCommand = new SendCommandDelegate(SendCommand);
                    shared.frmMyEditModule.IsQueueEmpty = new IsQueueEmptyDelegate(IsQueueEmpty);
                    shared.frmMyEditModule.EmptyQueue = new EmptyQueueDelegate(EmptyQueue);
                    shared.frmMyEditModule.PauseMonitor = new PauseMonitorDelegate(PauseMonitor);
                    shared.frmMyEditModule.IsPaused = new IsPausedDelegate(IsPaused);
                    shared.frmMyEditModule.StartTCP = new StartTCPDelegate(StartTCP);
                    shared.frmMyEditModule.RxOk = new RxOkDelegate(RxOk);
                    shared.frmMyEditModule.MdiParent = this.MdiParent;
                    shared.frmMyEditModule.Show();
                }
            }
            catch
            {
            }
		}
		#endregion
		#region "       U T I L I T I E S                                                               "
		/// <summary>
		/// Runs every 500 ms. The Tag goes "0", then 1, then 0, and so on; the first value is a
		/// string and later ones are ints, and both parse. A LED with a blink code is OFF on 0 and
		/// shows its colour on 1, for a one-second cycle.
		/// </summary>
		private void tmrBlink_Tick(object sender, EventArgs e)
		{
			try
			{
				//switch blink: pari->giallo; dispari->off
				int blinkStatus = 1 - int.Parse(tmrBlink.Tag.ToString());
				tmrBlink.Tag = blinkStatus;

				//ciclo per il tmr
				for (int i = 0; i < shared.inverters.Count; i++) //x tutti gli inverters
				{
					int j = i;
					DataGridView grd = GetCurrentDataGrid(ref j); //ottiene la griglia su cui è il blink in questo momento
					// An error on any row, such as a row count that no longer matches the inverter
					// count, ends this tick's loop for all later rows.
					int leds = int.Parse(grd.Rows[j].Cells["colImage" + suffix].Tag.ToString());

					//se l'inverter ha il led attivo una volta il led è acceso una no (variabile dicotomica ON/OFF)
					if (leds != NO_BLINK)
					{
						if (blinkStatus == 0)
						{
							grd.Rows[j].Cells["colImage" + suffix].Value = imlLeds.Images["OFF"];
						}
						else
						{
							grd.Rows[j].Cells["colImage" + suffix].Value = imlLeds.Images[leds];
						}
					}
				}
			}
			catch
			{
			}
        }

		//per capire se è presente la vscrollbar in datagrid
		private bool IsScrollBarVisible(Control control)
		{
			///UNUSED
			try
			{
				// Looks only at the direct child controls. It returns the Visible flag of the
				// first vertical scrollbar found, and false if there is none or on error.
				foreach (Control ctl in control.Controls)
				{
					if (ctl.GetType().Equals(typeof(VScrollBar)))
					{
						return ctl.Visible;
					}
				}
				return false;
			}
			catch
			{
				return false;
			}
        }

        public void ReScale()
        {
            // A full rebuild: every size change clears and re-adds all rows.
            Reload(true);
        }

		private void frmMonitor_SizeChanged(object sender, EventArgs e)
		{
            ReScale();
		}

        //menu contestuale della griglia per DataTime
		private void grdInverters_CellClick(object sender, DataGridViewCellEventArgs e)
		{
            try
            {
                if (e.RowIndex == -1)
                    return;

                // The menu visibility is set from the last clicked row. Type 255 hides date/time,
                // and model IDs "P", "C" and "M" hide Autotest.
                gRowIndex = e.RowIndex;
                if (shared.inverters[gRowIndex].Type == 255)
                    mnuDateTime.Visible = false;
                else
                    mnuDateTime.Visible = true;

                switch (shared.inverters[gRowIndex].ModelId)
                {
                    case "P":
                    case "C":
                    case "M":                        
                        mnuAutotest.Visible = false;
                        break;
                    default:
                        mnuAutotest.Visible = true;
                        break;                        
                }
            }
            catch
            {
            }
		}
        private void mnuDateTime_Click(object sender, EventArgs e)
        {
            // A separate thread is used because GetDateTime blocks while it waits for each command
            // reply.
            Thread ExecGetDateTime = new Thread(GetDateTime);
            ExecGetDateTime.CurrentUICulture = Thread.CurrentThread.CurrentUICulture; //altrimenti, parlando un thread separato, si perde la cultura in uso e tronca le stringhe con virgola in inglese
            ExecGetDateTime.Start();
        }
        private void GetDateTime()
        {
            // The row is copied once, so a later click cannot move the target part-way through the
            // read and the write.
            int rowIndex = gRowIndex;
            try
            {
                //READ
			    txMessageStruct Tx;
			    Tx.message = new Byte[10];
			    Tx.command = "Time/Date reading"; /* cmd 70 */
			    Tx.extraInfo = null;
			    // The 10-byte message starts as the dictionary template for the command, and byte
			    // 0 is then overwritten with the inverter's address.
			    shared.MyDict.AuroraCommands[Tx.command].CopyTo(Tx.message, 0);
			    Tx.message[0] = shared.inverters[rowIndex].Address;
			
			    // commandCompleted is cleared before sending. After WaitCommandCompleted returns,
			    // only the value 1 counts as success.
			    shared.commandCompleted = 0;
			    SendCommand(Tx);
			
			    shared.WaitCommandCompleted();

			    if (shared.commandCompleted == 1)
			    {
                    //Mostra il form
				    frmNewDate NewDateForm = new frmNewDate(rowIndex, shared.inverters[rowIndex], shared);
				    if (NewDateForm.ShowDialog() == DialogResult.OK)
				    {
                        //WRITE
					    Tx.command = "Time/Date setting"; /* cmd 71 */
				    	Tx.extraInfo = null;
					    shared.MyDict.AuroraCommands[Tx.command].CopyTo(Tx.message, 0);
				    	Tx.message[0] = shared.inverters[rowIndex].Address;
					
					    //elabora la stringa
				    	TimeSpan secSpan = new TimeSpan(NewDateForm.NewDate.Ticks - shared.DefaultDate.Ticks);
				    	double totalSec = secSpan.TotalSeconds;
				    	byte b4 = (byte)Math.Floor((totalSec / 16777216));
				    	Tx.message[2] = b4;
					    totalSec = (totalSec - (b4 * 16777216));
						
					    byte b3 = (byte)Math.Floor((totalSec / 65536));
					    Tx.message[3] = b3;
					    totalSec = (totalSec - (b3 * 65536));
						
					    byte b2 = (byte)Math.Floor((totalSec / 256));
					    Tx.message[4] = b2;
						
					    byte b1 = (byte)(totalSec % 256);
					    Tx.message[5] = b1;
						
					    shared.commandCompleted = 0;
					    SendCommand(Tx);
					
					    shared.WaitCommandCompleted();
					
					    if (shared.commandCompleted != 1)
					    {
                        // Invoke moves the warning to the UI thread that owns this form.
                        Invoke(new DelegateMessageBox(this.Message), new object[2] { rm.GetString("MSG_DATE_TIME_ERROR"), rm.GetString("MSG_WARNING") });
					    }
				    }
			    }
                else
                {
                    Invoke(new DelegateMessageBox(this.Message), new object[2] { rm.GetString("MSG_DATE_TIME_ERROR"), rm.GetString("MSG_WARNING") });
				}
            }
            catch
            {
            }
        }
        //separata: perchè il get e il set sono separati da una maschera di conferma e in mezzo
        //l'utente può anche premere su annulla es.il determina del thread è difficile
        private void GetFrange()
        {
            // Both limits are read, without checking whether each read completed, before the
            // dialog opens. The write step then sends Max first, and sends Min only if Max
            // succeeded.
            int rowIndex = gRowIndex;
            try
            {
                //READ
                txMessageStruct Tx;
                Tx.message = new Byte[10];

                Tx.command = "Variable: FRANGE Max"; //variabile 89
                Tx.extraInfo = null;
                shared.MyDict.AuroraCommands[Tx.command].CopyTo(Tx.message, 0);
                Tx.message[0] = shared.inverters[rowIndex].Address;
                shared.commandCompleted = 0;
                SendCommand(Tx);
                shared.WaitCommandCompleted();

                Tx.command = "Variable: FRANGE Min"; //variabile 90
                Tx.extraInfo = null;
                shared.MyDict.AuroraCommands[Tx.command].CopyTo(Tx.message, 0);
                Tx.message[0] = shared.inverters[rowIndex].Address;
                shared.commandCompleted = 0;
                SendCommand(Tx);
                shared.WaitCommandCompleted();

                frmMyAdjustFreq = new frmAdjustFreq(rowIndex, shared.inverters[rowIndex], shared);
                frmMyAdjustFreq.SendCommand = new SendCommandDelegate(SendCommand);
                frmMyAdjustFreq.IsQueueEmpty = new IsQueueEmptyDelegate(IsQueueEmpty);
                frmMyAdjustFreq.PauseMonitor = new PauseMonitorDelegate(PauseMonitor);
                frmMyAdjustFreq.IsPaused = new IsPausedDelegate(IsPaused);
                frmMyAdjustFreq.EmptyQueue = new EmptyQueueDelegate(EmptyQueue);

                if (frmMyAdjustFreq.ShowDialog() == DialogResult.OK)
                {
                    //WRITE
                    Tx.command = "Variable Set: FRANGE Max";
                    Tx.extraInfo = null;
                    shared.MyDict.AuroraCommands[Tx.command].CopyTo(Tx.message, 0);
                    Tx.message[0] = shared.inverters[rowIndex].Address;

                    //elabora la stringa (last 2 bytes)
                    int value = (int)(2.5 * Math.Pow(10, 6) / frmMyAdjustFreq.FRANGEMax);
                    Tx.message[3] = (byte)(value / 256);
                    Tx.message[4] = (byte)(value % 256);

                    shared.commandCompleted = 0;
                    SendCommand(Tx);
                    shared.WaitCommandCompleted();

                    if (shared.commandCompleted != 1)
                    {
                        Invoke(new DelegateMessageBox(this.Message), new object[2] { rm.GetString("MSG_ERROR"), rm.GetString("MSG_WARNING") });
                    }
                    else
                    {

                        //WRITE
                        Tx.command = "Variable Set: FRANGE Min";
                        Tx.extraInfo = null;
                        shared.MyDict.AuroraCommands[Tx.command].CopyTo(Tx.message, 0);
                        Tx.message[0] = shared.inverters[rowIndex].Address;

                        //elabora la stringa (last 2 bytes)
                        value = (int)(2.5 * Math.Pow(10, 6) / frmMyAdjustFreq.FRANGEMin);
                        Tx.message[3] = (byte)(value / 256);
                        Tx.message[4] = (byte)(value % 256);

                        shared.commandCompleted = 0;
                        SendCommand(Tx);
                        shared.WaitCommandCompleted();
                    }
                    
                }
            }
            catch
            {
            }
        }
        private void Message(string title, string msg)
        {
            // MessageBox.Show takes the text first and the caption second.
            MessageBox.Show(title,             msg,MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void grdInverters_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Only the narrow first column of data rows is drawn here: lime green for hiIndex,
                // white otherwise. The rectangle stops 2 px short of the bottom so the grey grid
                // line stays visible. Setting Handled skips the default painting.
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    using (Brush gridBrush = new SolidBrush(Color.LightGray))
                    {
                        Color OBCol = (e.RowIndex == hiIndex) ? Color.LimeGreen : Color.White;
                        Rectangle OBrect = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height - 2);
                        using (Brush OBBrush = new SolidBrush(OBCol))
                        {
                            using (Pen gridLinePen = new Pen(gridBrush))
                            {
                                e.Graphics.FillRectangle(OBBrush, OBrect);
                                e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                                e.Graphics.DrawRectangle(Pens.White, OBrect);
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Examples: a 17-character text with no space becomes its first 12 characters plus "
        /// [...]". A 30-character text with spaces is cut at the first space at or after index 22.
        /// Texts of up to 16 characters, and longer ones that have a space and are at most 26
        /// characters, are returned unchanged. A null text makes IndexOf throw, and null is
        /// returned.
        /// </summary>
        private string TruncateString(string testo)
        {
            try
            {
                int index = testo.IndexOf(' ', 0); //trova il primo spazio
                if (testo.Length > 16 && index == -1) //se sono più di tot caratteri e non c'è uno spazio, puntino dopo di tot caratteri non si vede niente nella colonna
                    testo = testo.Substring(0, 12) + " [...]";
                else if (testo.Length > 26) //se sono più di 26 caratteri,taglia: nella colonna ne può mostrare circa 30, però lascia i puntini dopo 26 almeno si sa che sono troppi e lo può fare visualizzare altrimenti non si sa neppure cosa sia stato tagliato
                {
                    index = testo.IndexOf(' ', 22); //trova il primo spazio dopo il 22mo carattere
                    if (index != -1) //se ce l'ha trovato
                        testo = testo.Substring(0, index) + " [...]";
                } //else, meno di 16 caratteri usa la stringa inalterata
            }
            catch
            {
            }
            return testo;
        }
        private void grdInverters_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                //imposta un tooltip per la cella
                if (e.Value != null)
                {
                    // 'set the tooltip text
                    DataGridViewCell cell = grdInverters.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Every non-empty cell gets the same tooltip: the description, plus a "Model:"
                    // line when a model is set.
                    cell.ToolTipText = shared.inverters[e.RowIndex].Description + ((shared.inverters[e.RowIndex].Model != "") ? "\r\nModel: " + shared.inverters[e.RowIndex].Model : "");
                }
            }
            catch
            {
            }
        }

        private void mnuAutotest_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread as a modal dialog for the last clicked row.
            frmMyAutotest = new frmAutotest(gRowIndex, shared.inverters[gRowIndex], shared);
            frmMyAutotest.SendCommand = new SendCommandDelegate(SendCommand);
            frmMyAutotest.IsQueueEmpty = new IsQueueEmptyDelegate(IsQueueEmpty);
            frmMyAutotest.PauseMonitor = new PauseMonitorDelegate(PauseMonitor);
            frmMyAutotest.IsPaused = new IsPausedDelegate(IsPaused);
            frmMyAutotest.EmptyQueue = new EmptyQueueDelegate(EmptyQueue);
            frmMyAutotest.ShowDialog();
        }

        private void frmMonitor_ResizeEnd(object sender, EventArgs e)
        {
            // Saves the window's position and size after each finished move or resize.
            Registry.Write("Windows", "Monitor.Top", this.Top.ToString());
            Registry.Write("Windows", "Monitor.Left", this.Left.ToString());
            Registry.Write("Windows", "Monitor.Width", this.Width.ToString());
            Registry.Write("Windows", "Monitor.Height", this.Height.ToString());
        }

        private void mnuAdjustFreq_Click(object sender, EventArgs e)
        {
            // A separate thread is used because GetFrange blocks while it waits for each read and
            // write reply.
            Thread ExecAdjustFreq = new Thread(GetFrange);
            ExecAdjustFreq.CurrentUICulture = Thread.CurrentThread.CurrentUICulture; //altrimenti, parlando un thread separato, si perde la cultura in uso e tronca le stringhe con virgola in inglese
            ExecAdjustFreq.Start();
        }

        #endregion
	}//class
}//namespace
