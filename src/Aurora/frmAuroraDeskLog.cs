/*
 * Form that talks to a data logger device through AuroraDeskUpdateComm. On load, a worker thread
 * (Loader) asks the device for its radio and RS485 inverter lists and, when Comm.IsNew is set, for
 * its folders. EndLoad then fills the status labels and the inverter combo on the UI thread. The
 * Import and Delete buttons search a device folder (the system folder, or "SN" plus an inverter
 * serial) for XML files and let the user pick files in frmAuroraDeskFiles. Each picked file is
 * then downloaded chunk by chunk into a local folder under Comm.LogDir, or deleted on the device.
 * Every device request follows one pattern: WaitReplyA, then SendMess repeated with 50 ms pauses
 * while WaitReplyB returns 1, then WaitOk; Comm's shared fields carry presets in and results back
 * out.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Threading;

using NationalInstruments;
using Registry = RenviLin.Registry.Registry;

namespace Aurora
{
	public class frmAuroraDeskLog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Looks up every user-visible text by key; the status field below stores such keys rather
		/// than the texts themselves.
		/// </summary>
		System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Aurora.language", System.Reflection.Assembly.GetExecutingAssembly());
		private System.Windows.Forms.TabControl tbcInverters;
		private System.Windows.Forms.TabPage tabInverter1;
		private System.Windows.Forms.Button cmdView1;
		private System.Windows.Forms.Button cmdImport1;
		private System.Windows.Forms.Label lblLT1;
		private System.Windows.Forms.Label lblSN1;
		private System.Windows.Forms.Label lblStatus1;
		private System.Windows.Forms.Label lblLT1T;
		private System.Windows.Forms.Label lblSN1T;
		private System.Windows.Forms.Label lblStatus1T;
		private System.Windows.Forms.TabControl tbcSystem;
		private System.Windows.Forms.TabPage tabSystem;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblStatusT;
		private System.Windows.Forms.Button cmdView;
		private System.Windows.Forms.Button cmdImport;
		private System.Windows.Forms.Panel pnlWait;
		private System.Windows.Forms.Panel pnlWaitIn;
		private System.Windows.Forms.Label lblWait;
		private System.Windows.Forms.ProgressBar pgbWait;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Label lblLoad;
		private System.Windows.Forms.Panel pnlLoad;
		private System.Windows.Forms.Label lblDownload;
		private System.Windows.Forms.ComboBox cmbInverters;
		private System.Windows.Forms.Label lblDownload1T;
		private System.Windows.Forms.Label lblSelInv;
		private System.Windows.Forms.Label lblMonitoring1;
		private System.Windows.Forms.Label lblMonitoring1T;
		private System.Windows.Forms.ProgressBar pgbWaitLoad;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdDelete1;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.ProgressBar pgbWait1;
		private System.Windows.Forms.CheckBox chkOpenDownload;
		
		/// <summary>
		/// Single connection object shared by every request; its public fields are both preset here
		/// (gucFolderFound, gusFileCnt, FileRecords) and read back after WaitOk.
		/// </summary>
		private AuroraDeskUpdateComm Comm = new AuroraDeskUpdateComm();
		/// <summary>
		/// enableSystem becomes true only after both data requests in Loader succeed, and it gates
		/// the system Import button; deviceOk holds the constructor's communication test.
		/// </summary>
		private bool enableSystem, deviceOk;
		/// <summary>
		/// Holds a resource key, not text: Loader writes it on the worker thread and EndLoad passes
		/// it to rm.GetString on the UI thread.
		/// </summary>
		private string status = "";
		/// <summary>
		/// Kept in step with cmbInverters.Items: EndLoad adds to both in the same order, so a combo
		/// index also indexes this list.
		/// </summary>
		private ArrayList myFiles = new ArrayList();

		/// <summary>
		/// Set by the Cancel button; the download loops read it after Application.DoEvents has let
		/// the click through.
		/// </summary>
		private bool flagCancel;
		/// <summary>
		/// Local paths of downloaded files, indexed by position in the user's selection, handed to
		/// OpenFiles when the auto-open box is checked.
		/// </summary>
		private string[] newfiles;
		/// <summary>
		/// Path that ImportFile is writing; it is empty until a target path is built, and it is
		/// used to delete a partial file when a download fails.
		/// </summary>
		private string iFileName;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// If the device does not answer and the user chooses No, the form is closed and
		/// InitializeComponent is skipped; choosing Yes opens the form anyway.
		/// </summary>
		public frmAuroraDeskLog()
		{
			deviceOk = Comm.TestCommunication();
			if (!deviceOk)
			{
				if (MessageBox.Show(rm.GetString("MSG_DESK_NOT_FOUND"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
				{
					this.Close();
					return;
				}
			}

			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Protocol communication

		/// <summary>
		/// Encodes each character as one byte (its code point cast to 8 bits) and appends a 0
		/// terminator, so "SN1234" becomes 7 bytes. This is why callers add 1 to the string length
		/// when they compute the message length.
		/// </summary>
		private byte[] StringToArray(string value)
		{
			byte[] data = new byte[value.Length + 1];
			for (int i = 0; i < value.Length; i++)
			{
				data[i] = (byte)(char.ConvertToUtf32(value.Substring(i, 1), 0));
			}
			data[value.Length] = 0;
			return data;
		}

		/// <summary>
		/// Handles both the inverter Import button and the inverter Delete button; the Delete
		/// button carries Tag "delete". Selects folder "SN" plus the combo text on the device,
		/// lists its XML files into Comm.FileRecords, then hands over to DownloadFiles.
		/// </summary>
		private void cmdImport1_Click(object sender, EventArgs e)
		{
			string folder;
			bool del;

			Comm.FileRecords = new ArrayList();
			del = ((Button)sender).Tag != null && ((Button)sender).Tag.ToString() == "delete";

			lblStatus1.Text = "";

			folder = "SN" + cmbInverters.Text;
			byte wlen;

			wlen = (byte)folder.Length;
			wlen++;

			// Preset to 255 so that a reply which does not set the flag cannot leave a
			// FOLDER_FOUND from an earlier search.
			Comm.gucFolderFound = 255;
			Comm.WaitReplyA();
			// Resends the request every 100 ms for as long as WaitReplyB returns 1; WaitOk then
			// tells whether a usable reply came.
			do
			{
				Thread.Sleep(50);
				Comm.SendMess(AuroraDeskUpdateComm.SET_AUR_DESK_SEARCH_FOLDER, 0, 0, 0, 0, (byte)(AuroraDeskUpdateComm.ASK_LENGHT + wlen), StringToArray(folder));
				Thread.Sleep(50);
			} while (Comm.WaitReplyB() == 1);
			
			if (!Comm.WaitOk())
			{
				lblStatus1.Text = rm.GetString("ADU_MSG_3");
				return;
			}

			if (Comm.gucFolderFound != ConstantSearchAndSelect.FOLDER_FOUND)
			{
				lblStatus1.Text = rm.GetString("ADL_MSG_4").Replace("<FOLDER>", folder);
				return;
			}

			// The outer loop repeats the file search request for as long as the reply reports
			// FILE_FOUND; gusFileCnt, reset here, is the count DownloadFiles later scans.
			Comm.gucFileFound = 255;
			Comm.gusFileCnt = 0;
			string filename = AuroraDeskUpdateComm.FILE_TYPE_XML;
			wlen = (byte)filename.Length;
			wlen++;
			do
			{
				Comm.WaitReplyA();
				do
				{
					Thread.Sleep(50);
					Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_SEARCH_FILE, 0, 0, 0, 0, (byte)(AuroraDeskUpdateComm.ASK_LENGHT + wlen), StringToArray(filename));
					Thread.Sleep(50);
				} while (Comm.WaitReplyB() == 1);
				
				if (!Comm.WaitOk())
				{
					lblStatus1.Text = rm.GetString("ADL_MSG_5");
					return;
				}
			} while (Comm.gucFileFound == ConstantSearchAndSelect.FILE_FOUND);

			// An empty folder only sets the message; DownloadFiles is still called and still shows
			// the file dialog.
			if (Comm.gusFileCnt == 0)
			{
				lblStatus1.Text = rm.GetString("ADL_MSG_6").Replace("<FOLDER>", folder);
			}
			DownloadFiles(folder, lblStatus1, del);
		}

		/// <summary>
		/// System-folder counterpart of cmdImport1_Click, shared by the system Import and Delete
		/// buttons. The folder name gets an extra 0 character, so StringToArray sends two trailing
		/// zero bytes and wlen counts that character too.
		/// </summary>
		private void cmdImport_Click(object sender, EventArgs e)
		{
			string folder;
			bool del = ((Button)sender).Tag != null && ((Button)sender).Tag.ToString() == "delete";
			byte wlen;

			Application.DoEvents();
			
			Comm.FileRecords = new ArrayList();
			lblStatus.Text = "";

			folder = AuroraDeskUpdateComm.SYSTEM_FOLDER;
			folder += char.ConvertFromUtf32(0);
			wlen = (byte)folder.Length;
			wlen++;

			Comm.gucFolderFound = 255;
			Comm.WaitReplyA();
			do
			{
				Thread.Sleep(50);
				Comm.SendMess(AuroraDeskUpdateComm.SET_AUR_DESK_SEARCH_FOLDER, 0, 0, 0, 0, (byte)(AuroraDeskUpdateComm.ASK_LENGHT + wlen), StringToArray(folder));
				Thread.Sleep(50);
			} while (Comm.WaitReplyB() == 1);

			Application.DoEvents();
			if (!Comm.WaitOk())
			{
				lblStatus.Text = rm.GetString("ADU_MSG_3");
				return;
			}

			Application.DoEvents();
			if (Comm.gucFolderFound != ConstantSearchAndSelect.FOLDER_FOUND)
			{
				lblStatus.Text = rm.GetString("ADL_MSG_4").Replace("<FOLDER>", AuroraDeskUpdateComm.SYSTEM_FOLDER);
				return;
			}

			Comm.gucFileFound = 255;
			Comm.gusFileCnt = 0;
			string filename = AuroraDeskUpdateComm.FILE_TYPE_XML;
			wlen = (byte)filename.Length;
			wlen++;
			do
			{
				Comm.WaitReplyA();
				do
				{
					Thread.Sleep(50);
					Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_SEARCH_FILE, 0, 0, 0, 0, (byte)(AuroraDeskUpdateComm.ASK_LENGHT + wlen), StringToArray(filename));
					Thread.Sleep(50);
				} while (Comm.WaitReplyB() == 1);
				
				if (!Comm.WaitOk())
				{
					lblStatus.Text = rm.GetString("ADL_MSG_5");
					return;
				}
			} while (Comm.gucFileFound == ConstantSearchAndSelect.FILE_FOUND);

			if (Comm.gusFileCnt == 0)
			{
				lblStatus.Text = rm.GetString("ADL_MSG_6").Replace("<FOLDER>", AuroraDeskUpdateComm.SYSTEM_FOLDER);
			}

			// This message replaces any ADL_MSG_6 text set just above, before the file dialog
			// opens.
			lblStatus.Text = rm.GetString("ADU_MSG_40");
			// folder still carries its trailing 0 here; ImportFile and DeleteFile strip it before
			// building paths.
			DownloadFiles(folder, lblStatus, del);
		}

		/// <summary>
		/// Shows frmAuroraDeskFiles for the listing held in Comm, then imports or deletes each
		/// chosen file in selection order while the wait panel covers the tabs. Both tab controls
		/// are disabled during the run and enabled again at the end, whether the batch finished or
		/// stopped.
		/// </summary>
		private void DownloadFiles(string pcFolder, Label lbl, bool isDelete)
		{
			string[] selected;
			frmAuroraDeskFiles frm = new frmAuroraDeskFiles(Comm, isDelete);
			DialogResult res = frm.ShowDialog();

			if (res == DialogResult.OK)
			{
				lblWait.Text = rm.GetString("lblWait2");
				selected = frm.SelectedFiles;
				// Sized to the selection so that newfiles[n] lines up with selected[n]; an entry
				// stays null when its name matches no record.
				newfiles = new string[selected.Length];

				tbcSystem.Enabled = false;
				tbcInverters.Enabled = false;
				pnlWait.Visible = true;
				pgbWait.Value = 0;
				flagCancel = false;
				pgbWait.Maximum = selected.Length;
				Application.DoEvents();
				bool aborted = false;
				for (int n = 0; n < selected.Length; n++)
				{
					// Only the first gusFileCnt records are searched, and the first record whose
					// name matches is used.
					for (int i = 0; i < Comm.gusFileCnt; i++)
					{
                        if (selected[n].ToString() == ((FileRecordStruct)Comm.FileRecords[i]).cFilename)
						{
							if (isDelete)
							{
								if (!DeleteFile(lblWait, pcFolder, i, n + 1, selected.Length))
									aborted = true;
							}
							else
							{
								if (ImportFile(lblWait, pcFolder, i, n + 1, selected.Length))
									newfiles[n] = iFileName;
								else
									aborted = true;
							}
							break;
						}
					}
					
					// A failed file or a Cancel click stops the whole batch: the remaining files
					// are skipped and the success message is not shown.
					if (aborted || flagCancel)
					{
						aborted = true;
						break;
					}
					// pgbWait.Maximum equals the selection count, so the bar is full after the
					// last file.
					if (pgbWait.Value < pgbWait.Maximum)
						pgbWait.Value++;
				}
				if (!aborted)
				{
					lbl.Text = rm.GetString("ADL_MSG_7");
					if (!isDelete && chkOpenDownload.Checked)
						OpenFiles(newfiles);
				}
				
				pnlWait.Visible = false;
				tbcSystem.Enabled = true;
				tbcInverters.Enabled = true;
			}
		}

		/// <summary>
		/// Downloads one device file into Comm.LogDir\dir, creating the subfolder if needed, and
		/// sets iFileName to the written path. Returns false after showing a message on any folder,
		/// file or device error, after more than five invalid chunks in a row, or on cancel; the
		/// partial file is then deleted.
		/// </summary>
		private bool ImportFile(Label lbl, string dir, int iRecord, int thisFile, int totFiles)
		{
			string deviceFileName, fileOnlyName;
			byte wlen;
			int i;
			byte errCnt = 0;
			byte j;
			int fileDay;
			DateTime fileDate;
			StreamWriter fl = null;

			iFileName = "";
			// Removes the 0 terminators that the system folder name carries, so the name can be
			// used as a directory.
			while (dir.EndsWith(char.ConvertFromUtf32(0)))
				dir = dir.Substring(0, dir.Length - 1);

			lbl.Text = "";
			if (Directory.Exists(Comm.LogDir))
			{
				// Rejects a folder name that resolves outside LogDir, for example one containing
				// "..\".
				if (!IsPathInside(Comm.LogDir + @"\" + dir, Comm.LogDir))
				{
					MessageBox.Show(rm.GetString("ADL_MSG_8"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
				if (!Directory.Exists(Comm.LogDir + @"\" + dir))
				{
					try
					{
						Directory.CreateDirectory(Comm.LogDir + @"\" + dir);
					}
					catch
					{
						MessageBox.Show(rm.GetString("ADL_MSG_8"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
				}
			}
			else
			{
				MessageBox.Show(rm.GetString("ADL_MSG_9"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}

			// Only records whose ucIsPresent is 0 are downloaded; any other record falls through
			// to the success message with no file written and iFileName left empty.
			if (((FileRecordStruct)Comm.FileRecords[iRecord]).ucIsPresent == 0)
			{
                deviceFileName = ((FileRecordStruct)Comm.FileRecords[iRecord]).cFilename;
				// only File name-no path
				fileOnlyName = deviceFileName;
				// For DAYnnnn names, the day number becomes a date counted from the first day of
				// 2000, with day 1 being that day itself. DAY0032.xml in folder SN123456 becomes
				// SN123456_2000_02_01.xml. A non-numeric day leaves fileDay at 0, which gives the
				// day before the base.
				if (fileOnlyName.ToUpper().StartsWith("DAY") && fileOnlyName.Length >= 8)
				{
					fileDay = 0;
					int.TryParse(fileOnlyName.Substring(3, 4), out fileDay);
					fileDate = new DateTime(2000, 1, 1);
					fileDate = fileDate.AddDays(fileDay - 1);
					fileOnlyName = dir + "_" + fileDate.ToString("yyyy_MM_dd") + fileOnlyName.Substring(7);
				}
				// DATA files keep their name and only get the folder as a prefix.
				if (fileOnlyName.ToUpper().StartsWith("DATA"))
				{
					fileOnlyName = dir + "_" + fileOnlyName;
				}
				
				iFileName = Comm.LogDir + @"\" + dir + @"\" + fileOnlyName;

				// Checks the final path too, since the file name comes from the device record.
				if (!IsPathInside(iFileName, Comm.LogDir + @"\" + dir))
				{
					MessageBox.Show(rm.GetString("ADL_MSG_10"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}

				//Create file
				try
				{
					fl = new StreamWriter(iFileName);
				}
				catch
				{
					if (fl != null)
						fl.Close();
					MessageBox.Show(rm.GetString("ADL_MSG_10"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
				// The message length counts the name plus its 0 terminator.
				wlen = (byte)deviceFileName.Length;
				wlen++;
				SetFileProgressMax(((FileRecordStruct)Comm.FileRecords[iRecord]).usTotChunks);
				SetFileProgress(0);

				// Chunk numbers start at 1. On an invalid chunk, the i-- below and the loop's i++
				// cancel out, so the same chunk is requested again.
				for (i = 1; i <= ((FileRecordStruct)Comm.FileRecords[iRecord]).usTotChunks; i++)
				{
					Comm.gucFileChunkValid = 0;
					Comm.WaitReplyA();
					do
					{
						Thread.Sleep(50);
						// The chunk number is split into a high byte and a low byte; chunk 300 is
						// sent as 1 and 44.
						Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_FILE_CHUNK, (byte)(i >> 8), (byte)i, 0, 0, (byte)(AuroraDeskUpdateComm.ASK_LENGHT + wlen), StringToArray(deviceFileName));
						Thread.Sleep(50);
					} while (Comm.WaitReplyB() == 1);
					
					if (!Comm.WaitOk())
					{
						MessageBox.Show(rm.GetString("ADU_MSG_3"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						if (fl != null)
							fl.Close();
						try { File.Delete(iFileName); }
						catch {}
						return false;
					}

					// A valid chunk resets errCnt, so the counter tracks consecutive failures and
					// the sixth in a row aborts.
					if (Comm.gucFileChunkValid != 0)
					{
						errCnt = 0;
						// Writes gucDataByteChunk bytes from the shared buffer; each byte value
						// becomes one character, which the StreamWriter then encodes.
						for (j = 0; j < Comm.gucDataByteChunk; j++)
						{
							try
							{
								fl.Write(char.ConvertFromUtf32(Comm.gpucDataFileBuffer[j]));
							}
							catch
							{
								MessageBox.Show(rm.GetString("ADL_MSG_11"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								if (fl != null)
									fl.Close();
								try { File.Delete(iFileName); }
								catch {}
								return false;
							}

							// Updated for every byte; DoEvents keeps the form responsive and lets
							// a Cancel click set flagCancel.
							lbl.Text = rm.GetString("ADL_MSG_12").Replace("<FILE>", thisFile.ToString()).Replace("<TOTF>", totFiles.ToString()).Replace("<CHUNK>", i.ToString()).Replace("<TOTC>", ((FileRecordStruct)Comm.FileRecords[iRecord]).usTotChunks.ToString());
							lblWait.Refresh();
							lbl.Invalidate();
							Application.DoEvents();
						}
					}
					else
					{
						if (++errCnt > 5)
						{
							MessageBox.Show(rm.GetString("ADL_MSG_13"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							if (fl != null)
								fl.Close();
							try { File.Delete(iFileName); }
							catch {}
							return false;
						}
						if (i > 0)
							i--;
					}
					// Cancel is checked once per chunk, after that chunk's bytes are written.
					if (flagCancel)
					{
						if (fl != null)
							fl.Close();
						try { File.Delete(iFileName); }
						catch {}
						return false;
					}
					SetFileProgress(i);
				}
				
				if (fl != null)
					fl.Close();
			}
			lbl.Text = rm.GetString("ADU_MSG_29");
			Thread.Sleep(2);
			return true;
		}

		/// <summary>
		/// Compares full paths after adding a trailing separator to the base, so C:\Logs\SN1 is
		/// inside C:\Logs but C:\Logs2 is not. The comparison ignores case, and any path error
		/// counts as outside.
		/// </summary>
		private static bool IsPathInside(string path, string baseFolder)
		{
			try
			{
				string full = Path.GetFullPath(path);
				string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
				return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Marshals to the UI thread when called from another thread; any exception, for example
		/// one thrown after the form has closed, is ignored.
		/// </summary>
		private void SetFileProgressMax(int value)
		{
			try
			{
				if (this.InvokeRequired)
				{
					DelegateInt d = new DelegateInt(SetFileProgressMax);
					this.Invoke(d, new object[] { value });
				}
				else
				{
					pgbWait1.Maximum = value;
				}
			}
			catch {}
		}

		/// <summary>
		/// Same marshalling as SetFileProgressMax; a value above Maximum makes the ProgressBar
		/// throw, and that exception is ignored as well.
		/// </summary>
		private void SetFileProgress(int value)
		{
			try
			{
				if (this.InvokeRequired)
				{
					DelegateInt d = new DelegateInt(SetFileProgress);
					this.Invoke(d, new object[] { value });
				}
				else
				{
					pgbWait1.Value = value;
				}
			}
			catch {}
		}

		/// <summary>
		/// Sends one delete command for the record's file and waits 200 ms after each send, longer
		/// than the other requests wait. Records whose ucIsPresent is not 0 are skipped and still
		/// count as success.
		/// </summary>
		private bool DeleteFile(Label lbl, string dir, int iRecord, int thisFile, int totFiles)
		{
			string deviceFileName;
			byte wlen;

			while (dir.EndsWith(char.ConvertFromUtf32(0)))
				dir = dir.Substring(0, dir.Length - 1);

			lbl.Text = "";
			if (((FileRecordStruct)Comm.FileRecords[iRecord]).ucIsPresent == 0)
			{
                deviceFileName = ((FileRecordStruct)Comm.FileRecords[iRecord]).cFilename;
				wlen = (byte)deviceFileName.Length;
				wlen++;

				Comm.WaitReplyA();
				do
				{
					Thread.Sleep(50);
					Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_DELETE_FILE, 0, 0, 0, 0, (byte)(AuroraDeskUpdateComm.ASK_LENGHT + wlen), StringToArray(deviceFileName));
					Thread.Sleep(200);
				} while (Comm.WaitReplyB() == 1);

				if (!Comm.WaitOk())
				{
					MessageBox.Show(rm.GetString("ADU_MSG_3"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}
			
			lbl.Text = rm.GetString("ADU_MSG_29");
			Thread.Sleep(2);
			return true;
		}

		/// <summary>
		/// Reads the inverter number from the last character of the button's name: cmdView1 gives 1
		/// and thus InverterState[0].
		/// </summary>
		private void cmdView1_Click(object sender, EventArgs e)
		{
			string name = ((Button)sender).Name;
			int iInv = 0;

			int.TryParse(name.Substring(name.Length - 1), out iInv);
			string folder = "SN" + Comm.InverterState[iInv - 1].SN;
			View(folder);
		}

		private void cmdView_Click(object sender, EventArgs e)
		{
			View(AuroraDeskUpdateComm.SYSTEM_FOLDER);
		}

		/// <summary>
		/// Opens a multi-select dialog in the local copy of pcFolder under LogDir and charts every
		/// file chosen.
		/// </summary>
		private void View(string pcFolder)
		{
			openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "XML files (*.xml)| *.xml";
			openFileDialog1.Multiselect = true;
			openFileDialog1.InitialDirectory = Comm.LogDir + @"\" + pcFolder;
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				OpenFiles(openFileDialog1.FileNames);
			}
		}

		/// <summary>
		/// Charts each file and keeps only the calls that produced a window, then tiles those
		/// windows on the primary screen's working area. The count picks a grid: 2 side by side, 3
		/// stacked at full width, 4 as 2 by 2, 5 or 6 as 3 columns by 2 rows, and so on up to 35 as
		/// 7 by 5. Beyond 35, the windows keep their own size and place.
		/// </summary>
		private void OpenFiles(string[] fileNames)
		{
			RenviLin.Chart.frmChart[] frm = new RenviLin.Chart.frmChart[fileNames.Length];

			int index = 0;
			for (int n = 0; n < fileNames.Length; n++)
			{
				RenviLin.Chart.frmChart nextform = OpenFile(fileNames[n]);
				if (nextform != null)
				{
					frm[index++]= nextform;
				}
			}

			int w = Screen.PrimaryScreen.WorkingArea.Width;
			int h = Screen.PrimaryScreen.WorkingArea.Height;
			bool goodsplit = true;

			if (index > 1)
			{
				if (index <= 2)
					w /= 2;
				else if (index <= 3)
					h /= 3;
				else if (index <= 4)
				{
					w /= 2;
					h /= 2;
				}
				else if (index <= 6)
				{
					w /= 3;
					h /= 2;
				}
				else if (index <= 9)
				{
					w /= 3;
					h /= 3;
				}
				else if (index <= 12)
				{
					w /= 4;
					h /= 3;
				}
				else if (index <= 15)
				{
					w /= 5;
					h /= 3;
				}
				else if (index <= 18)
				{
					w /= 6;
					h /= 3;
				}
				else if (index <= 20)
				{
					w /= 5;
					h /= 4;
				}
				else if (index <= 24)
				{
					w /= 6;
					h /= 4;
				}
				else if (index <= 28)
				{
					w /= 7;
					h /= 4;
				}
				else if (index <= 30)
				{
					w /= 6;
					h /= 5;
				}
				else if (index <= 35)
				{
					w /= 7;
					h /= 5;
				}
				else
				{
					goodsplit = false;
				}
			}
			if (goodsplit)
			{
				int xpos = 0;
				int ypos = 0;
				// Places windows left to right and starts a new row when the next window would not
				// fit. With 5 charts on a 1200-pixel-wide area, w is 400 and each row holds 3.
				for (int n = 0; n < index; n++)
				{
					frm[n].Width = w;
					frm[n].Height = h;
					frm[n].Location = new Point(xpos, ypos);
					xpos += w;
					if (xpos > (Screen.PrimaryScreen.WorkingArea.Width - w))
					{
						xpos = 0;
						ypos += h;
					}
				}
			}
		}

		/// <summary>
		/// Right-pads with spaces to 20 characters so the header labels line up; "Date:" gets 15
		/// spaces, and longer strings are returned unchanged.
		/// </summary>
		private string MySpacer(string value)
		{
			while (value.Length < 20)
				value += " ";
			return value;
		}

		/// <summary>
		/// Parses one logger XML file and shows it as a chart window, returning that window or
		/// null. Sample elements give x values from their Secs attribute, Pout or Energy text gives
		/// y values, and Date text gives day-based x values. A file with a Header element is shown
		/// as text in a message box instead of a chart.
		/// </summary>
		private RenviLin.Chart.frmChart OpenFile(string fileName)
		{
			XmlTextReader reader;
			string currentElement = "";
			bool isDate = false;
			ArrayList xi = new ArrayList();
			ArrayList yi = new ArrayList();
			string munit = "";
			string plotName = "";
			bool isHeader = false;
			string excel = "";
			string fday = "";
			DateTime fileDate = new DateTime(2000, 1, 1);
			double offset = 0;
			double day = 0;
			RenviLin.Chart.frmChart frm = null;

			try
			{
				// For a DAY file, the four digits after the last DAY give the day, counted from
				// the first day of 2000. Its DataConverter double becomes the offset added to
				// every Secs value. Any error here leaves the offset at 0 and fday empty.
				if (fileName.LastIndexOf("DAY") != -1)
				{
					fday = fileName.Substring(fileName.LastIndexOf("DAY") + 3, 4);
					fileDate = fileDate.AddDays(Double.Parse(fday)-1);
					offset = (double)DataConverter.Convert(fileDate, typeof(double));
				}
			}
			catch
			{
				fday = "";
			}
			try
			{
				reader = new XmlTextReader(fileName);
				// With no XmlResolver, external references in the file are not fetched.
				reader.XmlResolver = null;
			}
			catch
			{
				return frm;
			}

			try
			{
				while (reader.Read())
				{
					switch (reader.NodeType)
					{
						case XmlNodeType.Element:
							currentElement = reader.Name;
							// Attributes are scanned on every element, but only a Secs attribute
							// on a Sample element adds an x value.
							while (reader.MoveToNextAttribute())
							{
								if (reader.Name == "Secs" && currentElement == "Sample")
								{
									xi.Add(Double.Parse(reader.Value) + offset);
								}
							}
							if (currentElement == "Header")
							{
								isHeader = true;
							}
							break;

						case XmlNodeType.Text:
							if (isHeader)
							{
								// Each text node under the header becomes a line of label, tab and
								// value, and the lines are joined with carriage returns.
								excel += MySpacer(currentElement + ":") + "\t" + reader.Value + "\r";
							}
							else
							{
								switch (currentElement)
								{
									// munit and plotName take the kind of the last value element
									// seen.
									case "Pout":
										yi.Add(Double.Parse(reader.Value));
										munit = "W";
										plotName = "Pout";
										break;

									case "Energy":
										yi.Add(Double.Parse(reader.Value));
										munit = "Wh";
										plotName = "Energy";
										break;

									// The first two digits are the day, the next two the month and
									// the last two the year after 2000. If parsing fails, the
									// previous day value is added again.
									case "Date":
										isDate = true;
										try
										{
											day = (double)DataConverter.Convert(new DateTime(Int32.Parse(reader.Value.Substring(4, 2)) + 2000, Int32.Parse(reader.Value.Substring(2, 2)), Int32.Parse(reader.Value.Substring(0, 2))), typeof(double));
										}
										catch { }
										xi.Add(day);
										break;

									default:
										break;
								}
							}
							break;

						default:
							break;
					}
				}
				// A header file ends here: its text is shown and null is returned, so OpenFiles
				// leaves it out of the tiling.
				if (isHeader)
				{
					MessageBox.Show(excel, "Header", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return frm;
				}

				double[] xi1 = new double[xi.Count];
				double[] yi1 = new double[yi.Count];
				for (int n = 0; n < xi1.Length; n++)
					xi1[n] = (double)xi[n];
				for (int n = 0; n < xi1.Length; n++)
					yi1[n] = (double)yi[n];

				// An empty series shows a message and yields no chart.
				if (xi1.Length == 0 || yi1.Length == 0)
				{
					MessageBox.Show(rm.GetString("ADL_MSG_1"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return frm;
				}

				frm = new RenviLin.Chart.frmChart(1, false);
				frm.AddPlot(xi1, yi1, plotName, munit, isDate);
				// Time-based plots span one day: the DAY file's own date when it is known,
				// otherwise the period SetPeriodDay sets. Date-based plots run from the first x
				// value to the x value that pairs with the last y.
				if (!isDate)
				{
					if (fday != "")
						frm.SetPeriod(fileDate, fileDate.AddDays(1));
					else
						frm.SetPeriodDay();
				}
				else
				{
					frm.SetPeriodDate(xi1[0], xi1[yi1.Length - 1]);
				}
				frm.Show();
			}
			catch (Exception ex)
			{
				// An error raised after a header was seen still shows the header text collected so
				// far.
				if (isHeader)
				{
					MessageBox.Show(excel, "Header", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
					MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally
			{
				// Closes the reader on every path, including the early returns above.
				reader.Close();
			}
			return frm;
		}

		#endregion

		#region Load

		/// <summary>
		/// Touches a control, so it must run on the UI thread; Loader reaches it only through
		/// Invoke.
		/// </summary>
		private void SetLoadProgress(int value)
		{
			if (value > pgbWaitLoad.Maximum)
				value = pgbWaitLoad.Maximum;
			pgbWaitLoad.Value = value;
		}

		/// <summary>
		/// Runs on the worker thread started by the Load handler and records its outcome in status
		/// as a resource key; every control update goes through Invoke. The steps are: test
		/// communication, request radio and RS485 data, build InverterState from them, list folders
		/// when Comm.IsNew is set, search the system folder for XML files, then make sure LogDir
		/// exists.
		/// </summary>
		private void Loader()
		{
			byte iInv, i, j;
			string folder, filename;
			byte wlen;

			Comm.ResetInverters();

			try
			{
			if (!Comm.TestCommunication())
			{
				status = "ADU_MSG_3";
			}
			else
			{
			this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 2 });
			Comm.WaitReplyA();
			do
			{
				Thread.Sleep(50);
				Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_DATA, AuroraDeskUpdateComm.PAR_AUR_DESK_RADIO, 0, 0, 0, AuroraDeskUpdateComm.ASK_LENGHT, new byte[10]);
				Thread.Sleep(50);
			} while (Comm.WaitReplyB() == 1);
			
			if (!Comm.WaitOk())
			{
				status = "ADU_MSG_3";
			}
			else
			{
				Comm.WaitReplyA();
				do
				{
					Thread.Sleep(50);
					Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_DATA, AuroraDeskUpdateComm.PAR_AUR_DESK_RS485, 0, 0, 0, AuroraDeskUpdateComm.ASK_LENGHT, new byte[10]);
					Thread.Sleep(50);
				} while (Comm.WaitReplyB() == 1);
				
				if (!Comm.WaitOk())
				{
					status = "ADU_MSG_3";
				}
				else
				{
					enableSystem = true;
					this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 4 });
					Thread.Sleep(200);

					// Radio data holds 6 slots of 13 bytes. A nonzero byte at offset 10 marks an
					// inverter, and 6 serial bytes start at offset 16; slot 1 uses byte 23 and
					// bytes 29 to 34.
					iInv = 0;
					for (i = 0; i < 6; i++)
					{
						if (Comm.gpucRadioData[10 + i * 13] != 0)
						{
							Comm.InverterState[iInv].isPresent = true;
							Comm.InverterState[iInv].SN = "";
							for (j = 0; j < 6; j++)
							{
								Comm.InverterState[iInv].SN += char.ConvertFromUtf32(Comm.gpucRadioData[16 + i * 13 + j]);
							}
							Comm.InverterState[iInv].LinkType = AuroraDeskUpdateComm.RADIO_LINK;
							iInv++;

							if (iInv > 6)
							{
								status = "ADU_MSG_42";
								return;
							}
						}
					}
					// RS485 slots are 8 bytes each, with the flag at offset 1 and the serial at
					// offset 3. They fill InverterState after the radio entries, so radio
					// inverters come first.
					for (i = 0; i < 6; i++)
					{
						if (Comm.gpuc485Data[1 + i * 8] != 0)
						{
							Comm.InverterState[iInv].isPresent = true;
							Comm.InverterState[iInv].SN = "";
							for (j = 0; j < 6; j++)
							{
								Comm.InverterState[iInv].SN += char.ConvertFromUtf32(Comm.gpuc485Data[3 + i * 8 + j]);
							}
							Comm.InverterState[iInv].LinkType = AuroraDeskUpdateComm.RS485_LINK;
							iInv++;

							if (iInv > 6)
							{
								status = "ADU_MSG_42";
								return;
							}
						}
					}

					this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 6 });	//Radio/RS485
					Thread.Sleep(100);

					// The first folder search passes 1 in the parameter byte and each repeat
					// passes 0. Repeats stop once a reply no longer reports FOLDER_FOUND, and a
					// gucFolderCnt still at 0 afterwards is treated as a communication failure.
					if (Comm.IsNew)
					{
						Application.DoEvents();
						Comm.FolderRecords = new ArrayList();
						folder = "*";
						wlen = (byte)folder.Length;
						wlen++;
					
						Comm.gucFolderCnt = 0;
						Comm.gucFolderFound = 255;
						Comm.WaitReplyA();
						do
						{
							Thread.Sleep(50);
							Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_SEARCH_FOLDER, 1, 0, 0, 0, (byte)(AuroraDeskUpdateComm.ASK_LENGHT + wlen), StringToArray(folder));
							Thread.Sleep(50);
						} while (Comm.WaitReplyB() == 1);
							
						Application.DoEvents();
						if (!Comm.WaitOk())
						{
							status = "ADU_MSG_3";
							return;
						}
						while (Comm.gucFolderFound == ConstantSearchAndSelect.FOLDER_FOUND)
						{
							Comm.WaitReplyA();
							do
							{
								Thread.Sleep(50);
								Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_SEARCH_FOLDER, 0, 0, 0, 0, (byte)(AuroraDeskUpdateComm.ASK_LENGHT + wlen), StringToArray(folder));
								Thread.Sleep(50);
							} while (Comm.WaitReplyB() == 1);
							
							Application.DoEvents();
							if (!Comm.WaitOk())
							{
								status = "ADU_MSG_3";
								return;
							}
						}

						if (Comm.gucFolderCnt == 0)
						{
							status = "ADU_MSG_3";
							return;
						}
						else
						{
							status = "ADU_MSG_14";
						}
					}

					// These steps only advance the bar, with 100 ms pauses; no request is sent
					// between them.
					this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 9 });
					Thread.Sleep(100);
					this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 10 });
					Thread.Sleep(100);
					this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 11 });
					Thread.Sleep(100);
					this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 12 });
					Thread.Sleep(100);
					this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 13 });
					Thread.Sleep(100);
					this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 14 });
					Thread.Sleep(100);
					this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 15 });	//SD

					// Same system-folder search as cmdImport_Click, but only one file search
					// request is sent here. The status then depends on whether FileRecords holds
					// any entry.
					Application.DoEvents();
					Comm.FileRecords = new ArrayList();
					folder = AuroraDeskUpdateComm.SYSTEM_FOLDER;
					folder += char.ConvertFromUtf32(0);
					wlen = (byte)folder.Length;
					wlen++;
					
					Comm.gucFolderFound = 255;
					Comm.WaitReplyA();
					do
					{
						Thread.Sleep(50);
						Comm.SendMess(AuroraDeskUpdateComm.SET_AUR_DESK_SEARCH_FOLDER, 0, 0, 0, 0, (byte)(AuroraDeskUpdateComm.ASK_LENGHT + wlen), StringToArray(folder));
						Thread.Sleep(50);
					} while (Comm.WaitReplyB() == 1);

					Application.DoEvents();
					if (!Comm.WaitOk())
					{
						status = "ADU_MSG_3";
						return;
					}

					this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 17 });	//SYSTEM folder
					Application.DoEvents();
					if (Comm.gucFolderFound != ConstantSearchAndSelect.FOLDER_FOUND)
					{
						status = "ADL_MSG_15";
					}
					else
					{
						Comm.gucFileFound = 255;
						Comm.gusFileCnt = 0;
						filename = AuroraDeskUpdateComm.FILE_TYPE_XML;
						wlen = (byte)filename.Length;
						wlen++;
						Comm.WaitReplyA();
						do
						{
							Thread.Sleep(50);
							Comm.SendMess(AuroraDeskUpdateComm.ASK_AUR_DESK_SEARCH_FILE, 0, 0, 0, 0, (byte)(AuroraDeskUpdateComm.ASK_LENGHT + wlen), StringToArray(filename));
							Thread.Sleep(50);
						} while (Comm.WaitReplyB() == 1);
				
						if (!Comm.WaitOk())
						{
							status = "ADL_MSG_5";
							return;
						}
						if (Comm.FileRecords.Count > 0)
						{
							status = "ADL_MSG_14";
						}
						else
						{
							status = "ADL_MSG_15";
						}
					}
					this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 18 });	//SYSTEM folder ended
					// A LogDir that cannot be created only changes the status; the load still ends
					// normally.
					try
					{
						if (!Directory.Exists(Comm.LogDir))
						{
							Directory.CreateDirectory(Comm.LogDir);
						}
					}
					catch
					{
						status = "ADU_MSG_41";
					}
				}
			}
			}
			}
			// Invoke throws once the form has been closed during the load.
			catch {}
			finally
			{
				// Runs on every exit, including the early returns, so the load panel is closed.
				// pgbWaitLoad.Maximum is 18, and SetLoadProgress clamps this 100 down to it.
				// Invoke throws if the form has been closed in the meantime, hence the empty
				// catch.
				try
				{
					this.Invoke(new DelegateInt(SetLoadProgress), new object[] { 100 });		//Load ended
					this.Invoke(new Delegate(EndLoad));
				}
				catch {}
			}
		}

		/// <summary>
		/// Runs on the UI thread after Loader: hides the load panel, shows the status text, and
		/// rebuilds the combo and myFiles together. Present inverters come first, in InverterState
		/// order. Then each device folder named SN plus a serial that matches no present inverter
		/// is added with NO_LINK and marked not monitored, so folder SN654321 adds 654321.
		/// </summary>
		private void EndLoad()
		{
			pnlLoad.Visible = false;
			lblStatus.Text = rm.GetString(status);
			cmdImport.Enabled = enableSystem;
			// Delete is offered only when Comm.IsNew is set.
			cmdDelete.Enabled = cmdImport.Enabled && Comm.IsNew;
			cmbInverters.Items.Clear();
			cmdImport1.Enabled = false;
			cmdDelete1.Enabled = cmdImport1.Enabled && Comm.IsNew;
			lblStatus1.Text = "-";
			lblSN1.Text = "-";
			lblLT1.Text = "-";
			lblMonitoring1.Text = "-";
			myFiles.Clear();
			for (int i = 1; i <= 6; i++)
			{
				if (Comm.InverterState[i - 1].isPresent)
				{
					myFiles.Add(new fileClass(Comm.InverterState[i - 1].SN, rm.GetString("ADL_MSG_2"), Comm.InverterState[i - 1].LinkType, true));
					cmbInverters.Items.Add(Comm.InverterState[i - 1].SN);
				}
			}

			int index;
			string SN;
			bool found;
			for (int i = 0; i < Comm.FolderRecords.Count; i++)
			{
				FolderRecordStruct frs = (FolderRecordStruct)Comm.FolderRecords[i];
				if (frs.cFoldername.StartsWith("SN"))
				{
					SN = frs.cFoldername.Substring(2);
					found = false;
					for (index = 0; index < 6; index++)
					{
						if (Comm.InverterState[index].isPresent && Comm.InverterState[index].SN == SN)
						{
							found = true;
							break;
						}
					}
					if (!found)
					{
						myFiles.Add(new fileClass(SN, rm.GetString("ADL_MSG_2"), AuroraDeskUpdateComm.NO_LINK, false));
						cmbInverters.Items.Add(SN);
					}
				}
			}

			if (myFiles.Count > 0)
			{
				// Selecting index 0 raises SelectedIndexChanged, which fills the inverter labels
				// and enables the inverter buttons.
				cmbInverters.SelectedIndex = 0;
			}
		}

		private delegate void Delegate();
		private delegate void DelegateInt(int i);

		#endregion

		#region Utils

		/// <summary>
		/// One combo entry: the serial, a status text, the link type, and whether it came from a
		/// present inverter (Monitored) or only from a device folder.
		/// </summary>
		private class fileClass
		{
			public string SN = "";
			public string Status = "";
			public bool Monitored = true;
			public byte LinkType;

			public fileClass(string _SN, string _Status, byte _LinkType, bool _Monitored)
			{
				SN = _SN;
				Status = _Status;
				LinkType = _LinkType;
				Monitored = _Monitored;
			}
		}

		#endregion

		#region Form

		/// <summary>
		/// Restores the auto-open choice from the registry; an unreadable value leaves the box
		/// unchecked. Then starts Loader on its own thread, so the form can paint the load panel
		/// while the device is queried.
		/// </summary>
		private void frmAuroraDeskLog_Load(object sender, EventArgs e)
		{
			LoadLanguage();
			try { chkOpenDownload.Checked = Boolean.Parse(Registry.Read("Desk", "Open Download", "False")); } catch {}
			Thread LoaderUpdate = new Thread(new ThreadStart(Loader));
			LoaderUpdate.Start();
		}

		/// <summary>
		/// Sets every caption from the resource manager, replacing the designer's default texts.
		/// </summary>
		private void LoadLanguage()
		{
			lblWait.Text = rm.GetString("lblWait2");
			this.Text = rm.GetString("cmdLog");
			cmdImport.Text = rm.GetString("cmdImport");
			cmdView.Text = rm.GetString("cmdOpen");
			tabSystem.Text = rm.GetString("frmEdit_optTab_4");
			lblStatusT.Text = rm.GetString("colStatus") + ":";
			lblStatus1T.Text = rm.GetString("colStatus") + ":";
			lblLT1T.Text = rm.GetString("lblLinkType") + ":";
			tabInverter1.Text = rm.GetString("colInverter");
			cmdImport1.Text = rm.GetString("cmdImport");
			cmdView1.Text = rm.GetString("cmdOpen");
			lblLoad.Text = rm.GetString("lblWait2");
			lblDownload1T.Text = rm.GetString("lblDownload") + ":";
			lblDownload.Text = rm.GetString("lblDownload") + ":";
			lblSelInv.Text = rm.GetString("lblSelInv") + ":";
			lblMonitoring1T.Text = rm.GetString("lblMonitoring") + ":";
			cmdCancel.Text = rm.GetString("cmdCancel");
			cmdDelete.Text = rm.GetString("cmdDelete");
			cmdDelete1.Text = rm.GetString("cmdDelete");
			chkOpenDownload.Text = rm.GetString("chkOpenDownload");
		}

		/// <summary>
		/// Closes the device connection; any error while closing is ignored so that the form still
		/// closes.
		/// </summary>
		private void frmAuroraDeskLog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				Comm.Close();
			}
			catch
			{}
		}

		/// <summary>
		/// Shows the chosen entry's details. Link types other than radio and RS485, such as NO_LINK
		/// for folder-only entries, show "-".
		/// </summary>
		private void cmbInverters_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = cmbInverters.SelectedIndex;
			if (index < myFiles.Count)
			{
				lblSN1.Text = ((fileClass)myFiles[index]).SN;
				lblStatus1.Text = ((fileClass)myFiles[index]).Status;
				lblMonitoring1.Text = ((fileClass)myFiles[index]).Monitored ? rm.GetString("MSG_MONITORED_YES") : rm.GetString("MSG_MONITORED_NO");
				switch (((fileClass)myFiles[index]).LinkType)
				{
					case AuroraDeskUpdateComm.RADIO_LINK:
						lblLT1.Text = "Radio";
						break;
					case AuroraDeskUpdateComm.RS485_LINK:
						lblLT1.Text = "485";
						break;
					default:
						lblLT1.Text = "-";
						break;
				}
				cmdImport1.Enabled = true;
				cmdDelete1.Enabled = cmdImport1.Enabled && Comm.IsNew;
			}
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			flagCancel = true;
		}

		/// <summary>
		/// Saves each change at once, so the choice is restored the next time the form loads.
		/// </summary>
		private void chkOpenDownload_CheckedChanged(object sender, EventArgs e)
		{
			Registry.Write("Desk", "Open Download", chkOpenDownload.Checked.ToString());
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAuroraDeskLog));
			this.tbcInverters = new System.Windows.Forms.TabControl();
			this.tabInverter1 = new System.Windows.Forms.TabPage();
			this.cmdDelete1 = new System.Windows.Forms.Button();
			this.lblMonitoring1 = new System.Windows.Forms.Label();
			this.lblMonitoring1T = new System.Windows.Forms.Label();
			this.cmbInverters = new System.Windows.Forms.ComboBox();
			this.lblDownload1T = new System.Windows.Forms.Label();
			this.lblSelInv = new System.Windows.Forms.Label();
			this.lblLT1 = new System.Windows.Forms.Label();
			this.lblSN1 = new System.Windows.Forms.Label();
			this.lblStatus1 = new System.Windows.Forms.Label();
			this.lblLT1T = new System.Windows.Forms.Label();
			this.lblSN1T = new System.Windows.Forms.Label();
			this.lblStatus1T = new System.Windows.Forms.Label();
			this.cmdView1 = new System.Windows.Forms.Button();
			this.cmdImport1 = new System.Windows.Forms.Button();
			this.tbcSystem = new System.Windows.Forms.TabControl();
			this.tabSystem = new System.Windows.Forms.TabPage();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.lblDownload = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblStatusT = new System.Windows.Forms.Label();
			this.cmdView = new System.Windows.Forms.Button();
			this.cmdImport = new System.Windows.Forms.Button();
			this.pnlWait = new System.Windows.Forms.Panel();
			this.pnlWaitIn = new System.Windows.Forms.Panel();
			this.chkOpenDownload = new System.Windows.Forms.CheckBox();
			this.pgbWait1 = new System.Windows.Forms.ProgressBar();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.pgbWait = new System.Windows.Forms.ProgressBar();
			this.lblWait = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.lblLoad = new System.Windows.Forms.Label();
			this.pnlLoad = new System.Windows.Forms.Panel();
			this.pgbWaitLoad = new System.Windows.Forms.ProgressBar();
			this.tbcInverters.SuspendLayout();
			this.tabInverter1.SuspendLayout();
			this.tbcSystem.SuspendLayout();
			this.tabSystem.SuspendLayout();
			this.pnlWait.SuspendLayout();
			this.pnlWaitIn.SuspendLayout();
			this.pnlLoad.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbcInverters
			// 
			this.tbcInverters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbcInverters.Controls.Add(this.tabInverter1);
			this.tbcInverters.Location = new System.Drawing.Point(12, 134);
			this.tbcInverters.Name = "tbcInverters";
			this.tbcInverters.SelectedIndex = 0;
			this.tbcInverters.Size = new System.Drawing.Size(551, 205);
			this.tbcInverters.TabIndex = 15;
			// 
			// tabInverter1
			// 
			this.tabInverter1.Controls.Add(this.cmdDelete1);
			this.tabInverter1.Controls.Add(this.lblMonitoring1);
			this.tabInverter1.Controls.Add(this.lblMonitoring1T);
			this.tabInverter1.Controls.Add(this.cmbInverters);
			this.tabInverter1.Controls.Add(this.lblDownload1T);
			this.tabInverter1.Controls.Add(this.lblSelInv);
			this.tabInverter1.Controls.Add(this.lblLT1);
			this.tabInverter1.Controls.Add(this.lblSN1);
			this.tabInverter1.Controls.Add(this.lblStatus1);
			this.tabInverter1.Controls.Add(this.lblLT1T);
			this.tabInverter1.Controls.Add(this.lblSN1T);
			this.tabInverter1.Controls.Add(this.lblStatus1T);
			this.tabInverter1.Controls.Add(this.cmdView1);
			this.tabInverter1.Controls.Add(this.cmdImport1);
			this.tabInverter1.Location = new System.Drawing.Point(4, 22);
			this.tabInverter1.Name = "tabInverter1";
			this.tabInverter1.Padding = new System.Windows.Forms.Padding(3);
			this.tabInverter1.Size = new System.Drawing.Size(543, 179);
			this.tabInverter1.TabIndex = 0;
			this.tabInverter1.Text = "Inverter";
			this.tabInverter1.UseVisualStyleBackColor = true;
			// 
			// cmdDelete1
			// 
			this.cmdDelete1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
			this.cmdDelete1.BackColor = System.Drawing.SystemColors.Control;
			this.cmdDelete1.Enabled = false;
			this.cmdDelete1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.cmdDelete1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.cmdDelete1.Location = new System.Drawing.Point(322, 138);
			this.cmdDelete1.Name = "cmdDelete1";
			this.cmdDelete1.Size = new System.Drawing.Size(100, 26);
			this.cmdDelete1.TabIndex = 98;
			this.cmdDelete1.Tag = "delete";
			this.cmdDelete1.Text = "Delete Data";
			this.cmdDelete1.UseVisualStyleBackColor = true;
			this.cmdDelete1.Click += new System.EventHandler(this.cmdImport1_Click);
			// 
			// lblMonitoring1
			// 
			this.lblMonitoring1.AutoSize = true;
			this.lblMonitoring1.BackColor = System.Drawing.Color.Transparent;
			this.lblMonitoring1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMonitoring1.Location = new System.Drawing.Point(213, 50);
			this.lblMonitoring1.Name = "lblMonitoring1";
			this.lblMonitoring1.Size = new System.Drawing.Size(11, 13);
			this.lblMonitoring1.TabIndex = 97;
			this.lblMonitoring1.Text = "-";
			this.lblMonitoring1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMonitoring1T
			// 
			this.lblMonitoring1T.AutoSize = true;
			this.lblMonitoring1T.BackColor = System.Drawing.Color.Transparent;
			this.lblMonitoring1T.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMonitoring1T.Location = new System.Drawing.Point(15, 50);
			this.lblMonitoring1T.Name = "lblMonitoring1T";
			this.lblMonitoring1T.Size = new System.Drawing.Size(47, 13);
			this.lblMonitoring1T.TabIndex = 96;
			this.lblMonitoring1T.Text = "Status:";
			this.lblMonitoring1T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbInverters
			// 
			this.cmbInverters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))); ;
			this.cmbInverters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInverters.FormattingEnabled = true;
			this.cmbInverters.Location = new System.Drawing.Point(216, 12);
			this.cmbInverters.Name = "cmbInverters";
			this.cmbInverters.Size = new System.Drawing.Size(312, 21);
			this.cmbInverters.TabIndex = 95;
			this.cmbInverters.SelectedIndexChanged += new System.EventHandler(this.cmbInverters_SelectedIndexChanged);
			// 
			// lblDownload1T
			// 
			this.lblDownload1T.AutoSize = true;
			this.lblDownload1T.BackColor = System.Drawing.Color.Transparent;
			this.lblDownload1T.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDownload1T.Location = new System.Drawing.Point(15, 145);
			this.lblDownload1T.Name = "lblDownload1T";
			this.lblDownload1T.Size = new System.Drawing.Size(101, 13);
			this.lblDownload1T.TabIndex = 94;
			this.lblDownload1T.Text = "Download/Show:";
			this.lblDownload1T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSelInv
			// 
			this.lblSelInv.AutoSize = true;
			this.lblSelInv.BackColor = System.Drawing.Color.Transparent;
			this.lblSelInv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSelInv.Location = new System.Drawing.Point(15, 15);
			this.lblSelInv.Name = "lblSelInv";
			this.lblSelInv.Size = new System.Drawing.Size(96, 13);
			this.lblSelInv.TabIndex = 93;
			this.lblSelInv.Text = "Select Inverter:";
			this.lblSelInv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLT1
			// 
			this.lblLT1.AutoSize = true;
			this.lblLT1.BackColor = System.Drawing.Color.Transparent;
			this.lblLT1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLT1.Location = new System.Drawing.Point(213, 110);
			this.lblLT1.Name = "lblLT1";
			this.lblLT1.Size = new System.Drawing.Size(11, 13);
			this.lblLT1.TabIndex = 92;
			this.lblLT1.Text = "-";
			this.lblLT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSN1
			// 
			this.lblSN1.AutoSize = true;
			this.lblSN1.BackColor = System.Drawing.Color.Transparent;
			this.lblSN1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSN1.Location = new System.Drawing.Point(213, 90);
			this.lblSN1.Name = "lblSN1";
			this.lblSN1.Size = new System.Drawing.Size(11, 13);
			this.lblSN1.TabIndex = 91;
			this.lblSN1.Text = "-";
			this.lblSN1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStatus1
			// 
			this.lblStatus1.AutoSize = true;
			this.lblStatus1.BackColor = System.Drawing.Color.Transparent;
			this.lblStatus1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus1.Location = new System.Drawing.Point(213, 70);
			this.lblStatus1.Name = "lblStatus1";
			this.lblStatus1.Size = new System.Drawing.Size(11, 13);
			this.lblStatus1.TabIndex = 90;
			this.lblStatus1.Text = "-";
			this.lblStatus1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLT1T
			// 
			this.lblLT1T.AutoSize = true;
			this.lblLT1T.BackColor = System.Drawing.Color.Transparent;
			this.lblLT1T.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLT1T.Location = new System.Drawing.Point(15, 110);
			this.lblLT1T.Name = "lblLT1T";
			this.lblLT1T.Size = new System.Drawing.Size(64, 13);
			this.lblLT1T.TabIndex = 88;
			this.lblLT1T.Text = "Link Type:";
			this.lblLT1T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSN1T
			// 
			this.lblSN1T.AutoSize = true;
			this.lblSN1T.BackColor = System.Drawing.Color.Transparent;
			this.lblSN1T.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSN1T.Location = new System.Drawing.Point(15, 90);
			this.lblSN1T.Name = "lblSN1T";
			this.lblSN1T.Size = new System.Drawing.Size(30, 13);
			this.lblSN1T.TabIndex = 87;
			this.lblSN1T.Text = "S/N:";
			this.lblSN1T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStatus1T
			// 
			this.lblStatus1T.AutoSize = true;
			this.lblStatus1T.BackColor = System.Drawing.Color.Transparent;
			this.lblStatus1T.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus1T.Location = new System.Drawing.Point(15, 70);
			this.lblStatus1T.Name = "lblStatus1T";
			this.lblStatus1T.Size = new System.Drawing.Size(47, 13);
			this.lblStatus1T.TabIndex = 86;
			this.lblStatus1T.Text = "Status:";
			this.lblStatus1T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdView1
			// 
			this.cmdView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
			this.cmdView1.BackColor = System.Drawing.SystemColors.Control;
			this.cmdView1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.cmdView1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.cmdView1.Location = new System.Drawing.Point(428, 138);
			this.cmdView1.Name = "cmdView1";
			this.cmdView1.Size = new System.Drawing.Size(100, 26);
			this.cmdView1.TabIndex = 15;
			this.cmdView1.Text = "View Data";
			this.cmdView1.UseVisualStyleBackColor = true;
			this.cmdView1.Click += new System.EventHandler(this.cmdView1_Click);
			// 
			// cmdImport1
			// 
			this.cmdImport1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
			this.cmdImport1.BackColor = System.Drawing.SystemColors.Control;
			this.cmdImport1.Enabled = false;
			this.cmdImport1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.cmdImport1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.cmdImport1.Location = new System.Drawing.Point(216, 138);
			this.cmdImport1.Name = "cmdImport1";
			this.cmdImport1.Size = new System.Drawing.Size(100, 26);
			this.cmdImport1.TabIndex = 14;
			this.cmdImport1.Text = "Import Data";
			this.cmdImport1.UseVisualStyleBackColor = true;
			this.cmdImport1.Click += new System.EventHandler(this.cmdImport1_Click);
			// 
			// tbcSystem
			// 
			this.tbcSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right))); ;
			this.tbcSystem.Controls.Add(this.tabSystem);
			this.tbcSystem.Location = new System.Drawing.Point(12, 11);
			this.tbcSystem.Name = "tbcSystem";
			this.tbcSystem.SelectedIndex = 0;
			this.tbcSystem.Size = new System.Drawing.Size(551, 111);
			this.tbcSystem.TabIndex = 16;
			// 
			// tabSystem
			// 
			this.tabSystem.Controls.Add(this.cmdDelete);
			this.tabSystem.Controls.Add(this.lblDownload);
			this.tabSystem.Controls.Add(this.lblStatus);
			this.tabSystem.Controls.Add(this.lblStatusT);
			this.tabSystem.Controls.Add(this.cmdView);
			this.tabSystem.Controls.Add(this.cmdImport);
			this.tabSystem.Location = new System.Drawing.Point(4, 22);
			this.tabSystem.Name = "tabSystem";
			this.tabSystem.Padding = new System.Windows.Forms.Padding(3);
			this.tabSystem.Size = new System.Drawing.Size(543, 85);
			this.tabSystem.TabIndex = 0;
			this.tabSystem.Text = "System";
			this.tabSystem.UseVisualStyleBackColor = true;
			// 
			// cmdDelete
			// 
			this.cmdDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
			this.cmdDelete.BackColor = System.Drawing.SystemColors.Control;
			this.cmdDelete.Enabled = false;
			this.cmdDelete.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.cmdDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.cmdDelete.Location = new System.Drawing.Point(322, 43);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(100, 26);
			this.cmdDelete.TabIndex = 92;
			this.cmdDelete.Tag = "delete";
			this.cmdDelete.Text = "Delete Data";
			this.cmdDelete.UseVisualStyleBackColor = true;
			this.cmdDelete.Click += new System.EventHandler(this.cmdImport_Click);
			// 
			// lblDownload
			// 
			this.lblDownload.AutoSize = true;
			this.lblDownload.BackColor = System.Drawing.Color.Transparent;
			this.lblDownload.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDownload.Location = new System.Drawing.Point(15, 50);
			this.lblDownload.Name = "lblDownload";
			this.lblDownload.Size = new System.Drawing.Size(101, 13);
			this.lblDownload.TabIndex = 91;
			this.lblDownload.Text = "Download/Show:";
			this.lblDownload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.Location = new System.Drawing.Point(213, 15);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(11, 13);
			this.lblStatus.TabIndex = 90;
			this.lblStatus.Text = "-";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStatusT
			// 
			this.lblStatusT.AutoSize = true;
			this.lblStatusT.BackColor = System.Drawing.Color.Transparent;
			this.lblStatusT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatusT.Location = new System.Drawing.Point(15, 15);
			this.lblStatusT.Name = "lblStatusT";
			this.lblStatusT.Size = new System.Drawing.Size(47, 13);
			this.lblStatusT.TabIndex = 86;
			this.lblStatusT.Text = "Status:";
			this.lblStatusT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdView
			// 
			this.cmdView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
			this.cmdView.BackColor = System.Drawing.SystemColors.Control;
			this.cmdView.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.cmdView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.cmdView.Location = new System.Drawing.Point(428, 43);
			this.cmdView.Name = "cmdView";
			this.cmdView.Size = new System.Drawing.Size(100, 26);
			this.cmdView.TabIndex = 15;
			this.cmdView.Text = "View Data";
			this.cmdView.UseVisualStyleBackColor = true;
			this.cmdView.Click += new System.EventHandler(this.cmdView_Click);
			// 
			// cmdImport
			// 
			this.cmdImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
			this.cmdImport.BackColor = System.Drawing.SystemColors.Control;
			this.cmdImport.Enabled = false;
			this.cmdImport.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.cmdImport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.cmdImport.Location = new System.Drawing.Point(216, 43);
			this.cmdImport.Name = "cmdImport";
			this.cmdImport.Size = new System.Drawing.Size(100, 26);
			this.cmdImport.TabIndex = 14;
			this.cmdImport.Text = "Import Data";
			this.cmdImport.UseVisualStyleBackColor = true;
			this.cmdImport.Click += new System.EventHandler(this.cmdImport_Click);
			// 
			// pnlWait
			// 
			this.pnlWait.BackColor = System.Drawing.SystemColors.ControlDark;
			this.pnlWait.Controls.Add(this.pnlWaitIn);
			this.pnlWait.Location = new System.Drawing.Point(103, 107);
			this.pnlWait.Name = "pnlWait";
			this.pnlWait.Padding = new System.Windows.Forms.Padding(1);
			this.pnlWait.Size = new System.Drawing.Size(350, 133);
			this.pnlWait.TabIndex = 17;
			this.pnlWait.Visible = false;
			// 
			// pnlWaitIn
			// 
			this.pnlWaitIn.BackColor = System.Drawing.SystemColors.Control;
			this.pnlWaitIn.Controls.Add(this.chkOpenDownload);
			this.pnlWaitIn.Controls.Add(this.pgbWait1);
			this.pnlWaitIn.Controls.Add(this.cmdCancel);
			this.pnlWaitIn.Controls.Add(this.pgbWait);
			this.pnlWaitIn.Controls.Add(this.lblWait);
			this.pnlWaitIn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlWaitIn.Location = new System.Drawing.Point(1, 1);
			this.pnlWaitIn.Name = "pnlWaitIn";
			this.pnlWaitIn.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
			this.pnlWaitIn.Size = new System.Drawing.Size(348, 131);
			this.pnlWaitIn.TabIndex = 18;
			// 
			// chkOpenDownload
			// 
			this.chkOpenDownload.AutoSize = true;
			this.chkOpenDownload.Location = new System.Drawing.Point(23, 97);
			this.chkOpenDownload.Name = "chkOpenDownload";
			this.chkOpenDownload.Size = new System.Drawing.Size(135, 17);
			this.chkOpenDownload.TabIndex = 17;
			this.chkOpenDownload.Text = "Open downloaded files";
			this.chkOpenDownload.UseVisualStyleBackColor = true;
			this.chkOpenDownload.CheckedChanged += new System.EventHandler(this.chkOpenDownload_CheckedChanged);
			// 
			// pgbWait1
			// 
			this.pgbWait1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right))); ;
			this.pgbWait1.Location = new System.Drawing.Point(23, 47);
			this.pgbWait1.Name = "pgbWait1";
			this.pgbWait1.Size = new System.Drawing.Size(302, 15);
			this.pgbWait1.TabIndex = 16;
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
			this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
			this.cmdCancel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.cmdCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.cmdCancel.Location = new System.Drawing.Point(225, 92);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(100, 26);
			this.cmdCancel.TabIndex = 15;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// pgbWait
			// 
			this.pgbWait.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right))); ;
			this.pgbWait.Location = new System.Drawing.Point(23, 65);
			this.pgbWait.Name = "pgbWait";
			this.pgbWait.Size = new System.Drawing.Size(302, 15);
			this.pgbWait.TabIndex = 1;
			// 
			// lblWait
			// 
			this.lblWait.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right))); ;
			this.lblWait.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblWait.Location = new System.Drawing.Point(70, 20);
			this.lblWait.Name = "lblWait";
			this.lblWait.Size = new System.Drawing.Size(227, 23);
			this.lblWait.TabIndex = 0;
			this.lblWait.Text = "Please wait...";
			this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "XML files (*.xml)| *.xml";
			this.openFileDialog1.Multiselect = true;
			// 
			// lblLoad
			// 
			this.lblLoad.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLoad.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLoad.Location = new System.Drawing.Point(10, 10);
			this.lblLoad.Name = "lblLoad";
			this.lblLoad.Size = new System.Drawing.Size(555, 301);
			this.lblLoad.TabIndex = 0;
			this.lblLoad.Text = "Please Wait";
			this.lblLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlLoad
			// 
			this.pnlLoad.Controls.Add(this.pgbWaitLoad);
			this.pnlLoad.Controls.Add(this.lblLoad);
			this.pnlLoad.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLoad.Location = new System.Drawing.Point(0, 0);
			this.pnlLoad.Name = "pnlLoad";
			this.pnlLoad.Padding = new System.Windows.Forms.Padding(10, 10, 10, 40);
			this.pnlLoad.Size = new System.Drawing.Size(575, 351);
			this.pnlLoad.TabIndex = 18;
			// 
			// pgbWaitLoad
			// 
			this.pgbWaitLoad.Location = new System.Drawing.Point(236, 185);
			this.pgbWaitLoad.Maximum = 18;
			this.pgbWaitLoad.Name = "pgbWaitLoad";
			this.pgbWaitLoad.Size = new System.Drawing.Size(100, 23);
			this.pgbWaitLoad.TabIndex = 1;
			// 
			// frmAuroraDeskLog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(575, 351);
			this.Controls.Add(this.pnlLoad);
			this.Controls.Add(this.pnlWait);
			this.Controls.Add(this.tbcSystem);
			this.Controls.Add(this.tbcInverters);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAuroraDeskLog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Data Logging";
			this.Load += new System.EventHandler(this.frmAuroraDeskLog_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAuroraDeskLog_FormClosing);
			this.tbcInverters.ResumeLayout(false);
			this.tabInverter1.ResumeLayout(false);
			this.tabInverter1.PerformLayout();
			this.tbcSystem.ResumeLayout(false);
			this.tabSystem.ResumeLayout(false);
			this.tabSystem.PerformLayout();
			this.pnlWait.ResumeLayout(false);
			this.pnlWaitIn.ResumeLayout(false);
			this.pnlWaitIn.PerformLayout();
			this.pnlLoad.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
