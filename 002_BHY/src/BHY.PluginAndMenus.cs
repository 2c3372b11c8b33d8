/*
 * Implements the host plugin interface for the BHY sensor view and manages the tool windows that
 * its menu items open and close. Each menu handler flips its item's check mark and lets that new
 * state decide the action. On open, it builds the window on first use or after disposal,
 * subscribes a callback that lets the window set the check mark, and shows it. ControlStatus and
 * EnableDisableMenu pass the streaming flag to this form's controls and to the windows already
 * open. DisposeAll unhooks and closes every window, stops the background worker, disposes the
 * views and docking manager, and finally closes the form.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using BaseMasterView;
using Syncfusion.Windows.Forms.Tools;
using GarmeZo;
using BSTMVDLLInterface;
using VelviRex;
using RenviBex;
using PRILAVO;
using System.Drawing;

namespace BHY
{
	public partial class BHY : BaseMasterView.BaseSensorView, IMVDLLPlugin
	{
		/// <summary>
		/// Each window block removes this form's menu callback before calling Close. Any menu-state
		/// callback the window raises while closing then no longer reaches menu items of a form
		/// that is shutting down.
		/// </summary>
		void IMVDLLPlugin.DisposeAll()
		{
			// A thread cannot finish while it joins itself, so this always waits the full 500 ms
			// before teardown starts.
			Thread.CurrentThread.Join(500);

			// Set before any window is closed, so code that checks it during the closes below
			// already sees the shutdown.
			_isDisposing = true;

			if (_objRegisterAccess != null)
			{
				_objRegisterAccess.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				// Every window that has a menu callback gets CloseForm = true before Close.
				// BHY_KeyDown also reads this flag on the debug window.
				_objRegisterAccess.CloseForm = true;
				_objRegisterAccess.Close();
			}

			if (_objParameterAccess != null)
			{
				_objParameterAccess.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				_objParameterAccess.CloseForm = true;
				_objParameterAccess.Close();
			}

			if (_objBinaryViewI2CRegisterMap != null)
			{
				_objBinaryViewI2CRegisterMap.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				_objBinaryViewI2CRegisterMap.CloseForm = true;
				_objBinaryViewI2CRegisterMap.Close();
			}

			if (_objBinaryViewSystemPage != null)
			{
				_objBinaryViewSystemPage.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				_objBinaryViewSystemPage.CloseForm = true;
				_objBinaryViewSystemPage.Close();
			}

			if (_objBinaryViewAlgoPage != null)
			{
				_objBinaryViewAlgoPage.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				_objBinaryViewAlgoPage.CloseForm = true;
				_objBinaryViewAlgoPage.Close();
			}

			if (_objBinaryViewSensorPage != null)
			{
				_objBinaryViewSensorPage.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				_objBinaryViewSensorPage.CloseForm = true;
				_objBinaryViewSensorPage.Close();
			}

			if (_objSoftPassThrough != null)
			{
				_objSoftPassThrough.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				_objSoftPassThrough.CloseForm = true;
				_objSoftPassThrough.Close();
			}

			if (ObjDataExport != null)
			{
				ObjDataExport.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				ObjDataExport.CloseForm = true;
				ObjDataExport.Close();
			}

			if (_objFirmwareUpgrade != null)
			{
				_objFirmwareUpgrade.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				_objFirmwareUpgrade.CloseForm = true;
				_objFirmwareUpgrade.Close();
			}

			if (_objBatchingPanel != null)
			{
				_objBatchingPanel.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				_objBatchingPanel.CloseForm = true;
				_objBatchingPanel.Close();
			}

			if (_objSelfTest != null)
			{
				_objSelfTest.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				_objSelfTest.CloseForm = true;
				_objSelfTest.Close();
			}

			if (_objCompass != null)
			{
				// The compass was subscribed with UpdateToolStripMenuEvent in
				// CompassToolstripMenuItem_Click, not SetToolStripMenuItemState, so that is the
				// handler removed here.
				_objCompass.UpdateToolStripMenuEvent -= UpdateToolStripMenuEvent;
				_objCompass.CloseForm = true;
				_objCompass.Close();
			}

			if (ObjSensorEventsMetaEvent != null)
			{
				ObjSensorEventsMetaEvent.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				ObjSensorEventsMetaEvent.CloseForm = true;
				ObjSensorEventsMetaEvent.Close();
			}


			if (_objCustomSensorPanel != null)
			{
				_objCustomSensorPanel.UpdateToolStripMenuEvent -= SetToolStripMenuItemState;
				_objCustomSensorPanel.CloseForm = true;
				_objCustomSensorPanel.Close();
			}

			if (_objDebugInformation != null)
			{
				// The debug window never gets a menu callback in btnDebug_Click, so nothing is
				// unsubscribed. Its datalog file is closed before the form.
				_objDebugInformation.CloseDatalogFile();
				_objDebugInformation.CloseForm = true;
				_objDebugInformation.Close();
			}

			if (_objInterfaceSelection != null)
			{
				_objInterfaceSelection.Close();
			}

			// If the process is no longer alive, neither the Close nor the removal of
			// Shark_processClosed runs.
			if (_objExternalProcess != null && _objExternalProcess.Alive)
			{
				_objExternalProcess.Close();
				_objExternalProcess._processClosed -= Shark_processClosed;
			}

			// The flag is cleared first, then the thread sleeps 250 ms before cancelling, so
			// anything polling the flag has that long to see it.
			_RunBGWorker = false;
			System.Threading.Thread.Sleep(250);
			// BackgroundWorker.CancelAsync throws InvalidOperationException when cancellation is
			// not supported, hence the check.
			if (_bgw.WorkerSupportsCancellation)
			{
				_bgw.CancelAsync();
			}
			// Both handlers are removed before the worker is disposed, so neither stays attached
			// to a worker or protocol that is going away.
			_bgw.DoWork -= Bgw_DoWork;
			Protocol.MemoryMapUpdate -= Protocol_MemoryMapUpdate;

			// An exception from any disposal step is written to the trace at info level, not
			// rethrown. The finally block still closes the form.
			try
			{
				_bgw.Dispose();
				DisposeViewManager(false);
				//these are not BST components
				//so are not disposed with the disposeviewmanager 
				//must be done manually
				dockingManager1.Dispose();
			}
			catch (Exception ex)
			{
				BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in BNO IMVDLLPlugin.DisposeAll \n" + ex.Message);
			}
			finally
			{
				this.Close();
			}
		}

		/// <summary>
		/// Returns null for any file name; the XML file is never opened.
		/// </summary>
		string IMVDLLPlugin.GetChipId(string xmlFileName)
		{
			// in BHYs we return null
			return null;
		}

		void IMVDLLPlugin.SetFocus()
		{
			Focus();
		}
		/// <summary>
		/// Only writes a trace line; the interface byte is ignored.
		/// </summary>
		void IMVDLLPlugin.CommunicationInterfaceChanged(byte CInterface)
		{
			BSTTraceLog.WriteLine("Not implemented");
		}
		void IMVDLLPlugin.ResizeViews()
		{
			ResizePanels();
		}

		/// <summary>
		/// Only writes a trace line; no file is read.
		/// </summary>
		void IMVDLLPlugin.LoadSensorSettings(string filename)
		{
			BSTTraceLog.WriteLine("Load sensor settings {0}" + filename);
		}


		void IMVDLLPlugin.SaveSensorSettings(string filename)
		{
			// Only writes a trace line; no file is written.
			BSTTraceLog.WriteLine("Save sensor settings {0}" + filename);
		}
		private bool _RunBGWorker { get; set; }
		/// <summary>
		/// Runs one parameter read and then starts streaming, whatever happened to the read.
		/// </summary>
		private void StreamingSettings()
		{
			// Set before the request goes out, so it is in place whenever the reply is handled.
			CurrentReadType = ReadRequestType.GeneralSettings;
			// Resetting before the request means a signal left over from an earlier read cannot
			// end this wait early.
			_refreshResetEvent.Reset();
			_objBhySensor.ReadParameter(1, 31, 15);
			// Waits at most one second. The false return on timeout is not checked, so streaming
			// is enabled either way.
			_refreshResetEvent.WaitOne(1000);
			_objBhySensor.EnableStreaming();
		}
		/// <summary>
		/// True means streaming. Buttons go through EnableDisableButton with the flag as "disable";
		/// every other control is enabled only when the flag is false.
		/// </summary>
		private void ControlStatus(bool streamingStatus)
		{
			EnableDisableButton(btnResetSystem, streamingStatus);
			EnableDisableButton(btnResetInterrupt, streamingStatus);
			txtMaxLatency.Enabled = !streamingStatus;
			EnableDisableButton(btnRefresh, streamingStatus);
			EnableDisableButton(BtnWriteInfo, streamingStatus);
			EnableDisableButton(btnReadInfo, streamingStatus);

			firmwareUpgradeToolStripMenuItem.Enabled = !streamingStatus;
			binaryViewAlgoParamToolStripMenuItem.Enabled = !streamingStatus;
			binaryViewSensorParamToolStripMenuItem.Enabled = !streamingStatus;
			binaryViewSystemParamToolStripMenuItem.Enabled = !streamingStatus;
			SoftPassThroughToolStripMenuItem.Enabled = !streamingStatus;

			chkApStatus.Enabled = !streamingStatus;
			numWakeupWaterMark.Enabled = !streamingStatus;
			numNonWakeupWaterMark.Enabled = !streamingStatus;
			// The FIFO write button is handled apart from the others so that its state from before
			// streaming can be restored afterwards.
			EnableDisableFifoWriteButton(streamingStatus);
		}

		/// <summary>
		/// True disables the button and greys it, and false enables it with the dark blue
		/// background. ControlStatus passes the streaming flag straight through.
		/// </summary>
		private void EnableDisableButton(System.Windows.Forms.Button button, bool disable)
		{
			if (disable)
			{
				button.Enabled = false;
				button.BackColor = SystemColors.ControlDark;
				button.ForeColor = Color.White;
			}
			else
			{
				button.Enabled = true;
				button.BackColor = Color.FromArgb(0, 59, 106);
				button.ForeColor = Color.White;
			}
		}

		/// <summary>
		/// On true, records whether the button was enabled and disables it only if it was. On
		/// false, restores that record. Example: enabled at start, so saved true and greyed; on
		/// stop, EnableDisableButton(btn, false) enables it. Disabled at start, so saved false; on
		/// stop it is passed true and stays disabled, now with the grey colours. Two true calls in
		/// a row overwrite the record with the already-disabled state.
		/// </summary>
		private void EnableDisableFifoWriteButton(bool streamingStatus)
		{
			if (streamingStatus)
			{
				previousFifoButtonState = btnFIFOWrite.Enabled;
				if (btnFIFOWrite.Enabled)
					EnableDisableButton(btnFIFOWrite, streamingStatus);
			}
			else
			{
				EnableDisableButton(btnFIFOWrite, !previousFifoButtonState);
			}
		}

		/// <summary>
		/// Inverting the rate to a period and dividing by it amounts to seconds times rate, rounded
		/// with Math.Round's default round-half-to-even. Example: 100 Hz for 5 s gives 5 / 0.01 =
		/// 500. 12.5 Hz for 3 s gives 37.5, which rounds to 38. A rate of 0 gives an infinite
		/// period and a result of 0.
		/// </summary>
		private double NumberOfSamples(double samplingRate, short seconds)
		{
			samplingRate = 1 / samplingRate;
			double result = Math.Round(seconds / samplingRate);
			return result;
		}

		/// <summary>
		/// Sends the streaming flag to the windows that accept UpdateButtonStatus. Only null is
		/// checked, not IsDisposed. Data export, compass, firmware upgrade and the custom sensor
		/// panel get no update here. Windows created later receive IsStreaming through their
		/// constructors instead.
		/// </summary>
		private void EnableDisableMenu(bool isStreaming)
		{
			if (ObjSensorEventsMetaEvent != null)
			{
				ObjSensorEventsMetaEvent.UpdateButtonStatus(isStreaming);
			}
			if (_objBinaryViewI2CRegisterMap != null)
			{
				_objBinaryViewI2CRegisterMap.UpdateButtonStatus(isStreaming);
			}

			if (_objBinaryViewSensorPage != null)
			{
				_objBinaryViewSensorPage.UpdateButtonStatus(isStreaming);
			}

			if (_objBinaryViewSystemPage != null)
			{
				_objBinaryViewSystemPage.UpdateButtonStatus(isStreaming);
			}

			if (_objBinaryViewAlgoPage != null)
			{
				_objBinaryViewAlgoPage.UpdateButtonStatus(isStreaming);
			}

			if (_objParameterAccess != null)
			{
				_objParameterAccess.UpdateButtonStatus(isStreaming);
			}

			if (_objRegisterAccess != null)
			{
				_objRegisterAccess.UpdateButtonStatus(isStreaming);
			}

			if (_objBatchingPanel != null)
			{
				_objBatchingPanel.UpdateButtonStatus(isStreaming);
			}

			if (_objSoftPassThrough != null)
			{
				_objSoftPassThrough.UpdateButtonStatus(isStreaming);
			}

			if (_objSelfTest != null)
			{
				_objSelfTest.UpdateButtonStatus(isStreaming);
			}

			// The virtual sensor selector can be changed only while not streaming.
			CmbVirtualSensor.Enabled = !isStreaming;
		}

		/// <summary>
		/// Callback that each window gets on creation, letting the window set its own menu check
		/// mark. A SelectedView value without a case here is ignored.
		/// </summary>
		private void SetToolStripMenuItemState(SelectedView dialogName, bool state)
		{
			switch (dialogName)
			{
				case SelectedView.RegisterAccess:
					registerAccessRegisterToolStripMenuItem.Checked = state;
					break;
				case SelectedView.DataExport:
					dataExportToolStripMenuItem.Checked = state;
					break;
				case SelectedView.SelfTest:
					selfTestMenuItem.Checked = state;
					break;
				case SelectedView.Compass:
					compassToolstripMenuItem.Checked = state;
					break;
				case SelectedView.FirmwareUpgrade:
					firmwareUpgradeToolStripMenuItem.Checked = state;
					break;
				case SelectedView.ParamterAccess:
					registerAccessParamToolStripMenuItem.Checked = state;
					break;
				case SelectedView.BinaryViewI2CRegister:
					binaryViewI2cAddressMapToolStripMenuItem.Checked = state;
					break;
				case SelectedView.BinaryViewSystemParameterPage:
					binaryViewSystemParamToolStripMenuItem.Checked = state;
					break;
				case SelectedView.BinaryViewAlgoParameterPage:
					binaryViewAlgoParamToolStripMenuItem.Checked = state;
					break;
				case SelectedView.BinaryViewSensorParameterPage:
					binaryViewSensorParamToolStripMenuItem.Checked = state;
					break;
				case SelectedView.BinaryViewSoftPassThroughPage:
					SoftPassThroughToolStripMenuItem.Checked = state;
					break;
				case SelectedView.BatchingPanel:
					batchingPanelMenuItem.Checked = state;
					break;
				case SelectedView.InterruptsAndMetaEvents:
					sensorEventsAndMetaEventsToolStripMenuItem.Checked = state;
					break;
				case SelectedView.CustomSensorPanel:
					customSensorPanelMenuItem.Checked = state;
					break;
			}
		}

		/// <summary>
		/// Matches on the runtime type name of the sender, so only a sender whose class is named
		/// exactly "Compass" has an effect. A null sender returns at once.
		/// </summary>
		private void UpdateToolStripMenuEvent(object sender, bool state)
		{
			if (sender == null) return;

			Type type = sender.GetType();

			switch (type.Name)
			{
				case "Compass":
					compassToolstripMenuItem.Checked = state;
					break;
			}
		}

		#region Event Handler
		private void DefaultViewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetDefaultViewAlignment();
		}

		private void DataExportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Flipping the check first makes the new check state decide whether the window opens
			// or closes.
			dataExportToolStripMenuItem.Checked = !dataExportToolStripMenuItem.Checked;

			if (dataExportToolStripMenuItem.Checked)
			{
				// A closed form is disposed, so a new window replaces it. Otherwise the existing
				// window is reused and only shown again.
				if (ObjDataExport == null || ObjDataExport.IsDisposed)
				{
					ObjDataExport = new Datalog(_objBhySensor, this);
					ObjDataExport.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
				}
				ObjDataExport.Show();
				// Restores a minimized or maximized window to normal size when it is opened again
				// from the menu.
				if (ObjDataExport.WindowState != FormWindowState.Normal)
					ObjDataExport.WindowState = FormWindowState.Normal;
			}
			else
			{
				ObjDataExport.Close();
			}
		}

		private void RegisterAccessToolStripMenuItem_Click(object sender, EventArgs e)
		{
			registerAccessRegisterToolStripMenuItem.Checked = !registerAccessRegisterToolStripMenuItem.Checked;

			if (registerAccessRegisterToolStripMenuItem.Checked)
			{
				if (_objRegisterAccess == null || _objRegisterAccess.IsDisposed)
				{
					_objRegisterAccess = new RegisterAccess(this);
					_objRegisterAccess.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
				}
				// Initialize runs on every open, including for a reused window, so it always gets
				// the current sensor object and _start.
				_objRegisterAccess.Initialize(_objBhySensor, _start);
				_objRegisterAccess.Show();
				if (_objRegisterAccess.WindowState != FormWindowState.Normal)
					_objRegisterAccess.WindowState = FormWindowState.Normal;
			}
			else
			{
				_objRegisterAccess.Close();
			}
		}

		private void ParameterAccessToolStripMenuItem_Click(object sender, EventArgs e)
		{
			registerAccessParamToolStripMenuItem.Checked = !registerAccessParamToolStripMenuItem.Checked;

			if (registerAccessParamToolStripMenuItem.Checked)
			{
				if (_objParameterAccess == null || _objParameterAccess.IsDisposed)
				{
					_objParameterAccess = new ParamAccess(this);
					_objParameterAccess.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
				}
				_objParameterAccess.Initialize(_objBhySensor, _start);
				_objParameterAccess.Show();
				if (_objParameterAccess.WindowState != FormWindowState.Normal)
					_objParameterAccess.WindowState = FormWindowState.Normal;
			}
			else
			{
				_objParameterAccess.Close();
			}
		}

		private void BinaryViewI2CRegistersToolStripMenuItem_Click(object sender, EventArgs e)
		{
			binaryViewI2cAddressMapToolStripMenuItem.Checked = !binaryViewI2cAddressMapToolStripMenuItem.Checked;

			if (binaryViewI2cAddressMapToolStripMenuItem.Checked)
			{
				if (_objBinaryViewI2CRegisterMap == null || _objBinaryViewI2CRegisterMap.IsDisposed)
				{
					_objBinaryViewI2CRegisterMap = new BinaryViewI2CAddressPage(this, _objBhySensor);
					_objBinaryViewI2CRegisterMap.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
				}
				_objBinaryViewI2CRegisterMap.Show();
				if (_objBinaryViewI2CRegisterMap.WindowState != FormWindowState.Normal)
					_objBinaryViewI2CRegisterMap.WindowState = FormWindowState.Normal;
			}
			else
			{
				_objBinaryViewI2CRegisterMap.Close();
			}
		}

		private void BinaryViewSystemParamToolStripMenuItem_Click(object sender, EventArgs e)
		{
			binaryViewSystemParamToolStripMenuItem.Checked = !binaryViewSystemParamToolStripMenuItem.Checked;

			if (binaryViewSystemParamToolStripMenuItem.Checked)
			{
				if (_objBinaryViewSystemPage == null || _objBinaryViewSystemPage.IsDisposed)
				{
					// The final argument is the only difference between the system, algo and
					// sensor windows here. IsStreaming is passed as it stands at construction
					// time.
					_objBinaryViewSystemPage = new BinaryViewParameterPage(this, _objBhySensor, IsStreaming, 1);
					_objBinaryViewSystemPage.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
				}
				else
				{
					// A reused window rereads its parameters on each reopen; a new window gets its
					// data through construction.
					_objBinaryViewSystemPage.ReadParameter();
				}
				_objBinaryViewSystemPage.Show();
				if (_objBinaryViewSystemPage.WindowState != FormWindowState.Normal)
					_objBinaryViewSystemPage.WindowState = FormWindowState.Normal;
			}
			else
			{
				_objBinaryViewSystemPage.Close();
			}
		}

		private void BinaryViewAlgoParamToolStripMenuItem_Click(object sender, EventArgs e)
		{
			binaryViewAlgoParamToolStripMenuItem.Checked = !binaryViewAlgoParamToolStripMenuItem.Checked;

			if (binaryViewAlgoParamToolStripMenuItem.Checked)
			{
				if (_objBinaryViewAlgoPage == null || _objBinaryViewAlgoPage.IsDisposed)
				{
					_objBinaryViewAlgoPage = new BinaryViewParameterPage(this, _objBhySensor, IsStreaming, 2);
					_objBinaryViewAlgoPage.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
				}
				else
				{
					_objBinaryViewAlgoPage.ReadParameter();
				}
				_objBinaryViewAlgoPage.Show();
				if (_objBinaryViewAlgoPage.WindowState != FormWindowState.Normal)
					_objBinaryViewAlgoPage.WindowState = FormWindowState.Normal;
			}
			else
			{
				_objBinaryViewAlgoPage.Close();
			}
		}

		private void BinaryViewSensorParamToolStripMenuItem_Click(object sender, EventArgs e)
		{
			binaryViewSensorParamToolStripMenuItem.Checked = !binaryViewSensorParamToolStripMenuItem.Checked;

			if (binaryViewSensorParamToolStripMenuItem.Checked)
			{
				if (_objBinaryViewSensorPage == null || _objBinaryViewSensorPage.IsDisposed)
				{
					_objBinaryViewSensorPage = new BinaryViewParameterPage(this, _objBhySensor, IsStreaming, 3);
					_objBinaryViewSensorPage.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
				}
				else
				{
					_objBinaryViewSensorPage.ReadParameter();
				}
				_objBinaryViewSensorPage.Show();
				if (_objBinaryViewSensorPage.WindowState != FormWindowState.Normal)
					_objBinaryViewSensorPage.WindowState = FormWindowState.Normal;
			}
			else
			{
				_objBinaryViewSensorPage.Close();
			}
		}

		/// <summary>
		/// Opened by a button, not a menu item, so there is no check mark to flip and no callback
		/// to subscribe; repeated clicks just show the window again.
		/// </summary>
		private void btnDebug_Click(object sender, EventArgs e)
		{
			if (_objDebugInformation == null || _objDebugInformation.IsDisposed)
			{
				_objDebugInformation = new DebugInformation(_objBhySensor, this);
			}
			_objDebugInformation.Show();
			if (_objDebugInformation.WindowState != FormWindowState.Normal)
				_objDebugInformation.WindowState = FormWindowState.Normal;
		}

		private void BinaryViewSoftPassThroughToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SoftPassThroughToolStripMenuItem.Checked = !SoftPassThroughToolStripMenuItem.Checked;

			if (SoftPassThroughToolStripMenuItem.Checked)
			{
				if (_objSoftPassThrough == null || _objSoftPassThrough.IsDisposed)
				{
					// Same pattern as the binary parameter pages: a new window gets IsStreaming,
					// and a reused one rereads its parameters.
					_objSoftPassThrough = new SoftPassThroughPage(this, _objBhySensor, IsStreaming, 15);
					_objSoftPassThrough.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
				}
				else
				{
					_objSoftPassThrough.ReadParameter();
				}
				_objSoftPassThrough.Show();
				if (_objSoftPassThrough.WindowState != FormWindowState.Normal)
					_objSoftPassThrough.WindowState = FormWindowState.Normal;
			}
			else
			{
				_objSoftPassThrough.Close();
			}
		}

		/// <summary>
		/// Shows or hides a docked panel, not a separate window.
		/// DockingManager1_DockVisibilityChanged clears the check when the panel is hidden some
		/// other way.
		/// </summary>
		private void GeneralSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			generalSettingsToolStripMenuItem.Checked = !generalSettingsToolStripMenuItem.Checked;
			dockingManager1.SetDockVisibility(panGeneralSettings, generalSettingsToolStripMenuItem.Checked);
			PanelLocation(panGeneralSettings, false);
		}

		private void CompassToolstripMenuItem_Click(object sender, EventArgs e)
		{
			compassToolstripMenuItem.Checked = !compassToolstripMenuItem.Checked;

			if (compassToolstripMenuItem.Checked)
			{
				if (_objCompass == null || _objCompass.IsDisposed)
				{
					// The wait cursor covers both construction and Initialize, which can take a
					// while for this window.
					Cursor = Cursors.WaitCursor;
					// Built from Host, not from the sensor object the other windows receive. Its
					// calibration control is hidden before Initialize runs.
					_objCompass = new Compass(Host);
					_objCompass.MagCalibrationVisible = false;
					_objCompass.UpdateToolStripMenuEvent += UpdateToolStripMenuEvent;
					_objCompass.Initialize();
					Cursor = Cursors.Default;
				}
				_objCompass.Show();
				if (_objCompass.WindowState != FormWindowState.Normal)
					_objCompass.WindowState = FormWindowState.Normal;
			}
			else
			{
				_objCompass.Close();
			}
		}

		private void SharkToolstripMenuItem_Click(object sender, EventArgs e)
		{
			sharkToolstripMenuItem.Checked = !sharkToolstripMenuItem.Checked;

			// Starting or stopping follows the new check state.
			StartStopShark(sharkToolstripMenuItem.Checked);
		}

		private void SelfTestMenuItem_Click(object sender, System.EventArgs e)
		{
			selfTestMenuItem.Checked = !selfTestMenuItem.Checked;

			if (selfTestMenuItem.Checked)
			{
				if (_objSelfTest == null || _objSelfTest.IsDisposed)
				{
					Cursor = Cursors.WaitCursor;
					_objSelfTest = new SelfTest(this, _objBhySensor, IsStreaming);
					_objSelfTest.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
					Cursor = Cursors.Default;
				}
				_objSelfTest.Show();
				if (_objSelfTest.WindowState != FormWindowState.Normal)
					_objSelfTest.WindowState = FormWindowState.Normal;
			}
			else
			{
				_objSelfTest.Close();
			}
		}

		private void BatchingPanelToolstripMenuItem_Click(object sender, EventArgs e)
		{
			batchingPanelMenuItem.Checked = !batchingPanelMenuItem.Checked;

			if (batchingPanelMenuItem.Checked)
			{
				if (_objBatchingPanel == null || _objBatchingPanel.IsDisposed)
				{
					Cursor = Cursors.WaitCursor;
					_objBatchingPanel = new BatchingPanel(_objBhySensor, IsStreaming);
					_objBatchingPanel.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
					Cursor = Cursors.Default;
				}
				_objBatchingPanel.Show();
				if (_objBatchingPanel.WindowState != FormWindowState.Normal)
					_objBatchingPanel.WindowState = FormWindowState.Normal;
			}
			else
			{
				_objBatchingPanel.Close();
			}
		}


		private void CustomSensorPanelToolstripMenuItem_Click(object sender, EventArgs e)
		{
			customSensorPanelMenuItem.Checked = !customSensorPanelMenuItem.Checked;

			if (customSensorPanelMenuItem.Checked)
			{
				if (_objCustomSensorPanel == null || _objCustomSensorPanel.IsDisposed)
				{
					Cursor = Cursors.WaitCursor;
					_objCustomSensorPanel = new CustomSensorPanel(_objBhySensor, this, IsStreaming);
					_objCustomSensorPanel.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
					Cursor = Cursors.Default;
				}
				_objCustomSensorPanel.Show();
				if (_objCustomSensorPanel.WindowState != FormWindowState.Normal)
					_objCustomSensorPanel.WindowState = FormWindowState.Normal;
			}
			else
			{
				_objCustomSensorPanel.Close();
			}
		}


		private void FirmwareUpgradeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			firmwareUpgradeToolStripMenuItem.Checked = !firmwareUpgradeToolStripMenuItem.Checked;

			if (firmwareUpgradeToolStripMenuItem.Checked)
			{
				if (_objFirmwareUpgrade == null || _objFirmwareUpgrade.IsDisposed)
				{
					_objFirmwareUpgrade = new FirmwareUpgrade(_objBhySensor, this);
					_objFirmwareUpgrade.UpdateToolStripMenuEvent += SetToolStripMenuItemState;
				}
				// ShowDialog blocks until the dialog closes, so IsFirmwareUpgraded is read only
				// after the user finishes.
				_objFirmwareUpgrade.ShowDialog();
				if (_objFirmwareUpgrade.IsFirmwareUpgraded)
				{
					// After a successful upgrade, the form's controls are reset.
					ResetUIControls();
				}
			}
			else
			{
				_objFirmwareUpgrade.Close();
			}
		}

		/// <summary>
		/// This window is never created here; the existing object is shown or closed as it stands.
		/// </summary>
		private void SensorEventsAndMetaEventsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			sensorEventsAndMetaEventsToolStripMenuItem.Checked = !sensorEventsAndMetaEventsToolStripMenuItem.Checked;

			if (sensorEventsAndMetaEventsToolStripMenuItem.Checked)
			{
				ObjSensorEventsMetaEvent.Show();

				// Sized to the full working area of the primary screen before it is positioned.
				ObjSensorEventsMetaEvent.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
				if (ObjSensorEventsMetaEvent.WindowState == FormWindowState.Minimized)
				{
					ObjSensorEventsMetaEvent.WindowState = FormWindowState.Normal;
					ObjSensorEventsMetaEvent.Location = new Point(0, 0);
				}
				else
				{
					// Places the bottom-right corner at the working area's bottom-right. Once the
					// form has taken the full working-area size, this works out to (0, 0), e.g.
					// 1920 - 1920 and 1040 - 1040.
					ObjSensorEventsMetaEvent.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - ObjSensorEventsMetaEvent.Width, Screen.PrimaryScreen.WorkingArea.Height - ObjSensorEventsMetaEvent.Height);
				}
			}
			else
			{
				ObjSensorEventsMetaEvent.Close();
			}
		}

		/// <summary>
		/// Reacts only when a control becomes hidden, and matches the control by its Name string.
		/// Renaming one of these panels drops its menu or checkbox sync silently.
		/// </summary>
		private void DockingManager1_DockVisibilityChanged(object sender, DockVisibilityChangedEventArgs arg)
		{
			if (!dockingManager1.GetDockVisibility(arg.Control))
			{
				switch (arg.Control.Name)
				{
					case "panGeneralSettings":
						generalSettingsToolStripMenuItem.Checked = false;
						break;
					case "panPlotter1":
						chkPlot1.Checked = false;
						break;
					case "panPlotter2":
						chkPlot2.Checked = false;
						break;
					case "panPlotter3":
						chkPlot3.Checked = false;
						break;
				}
			}
		}

		// Hidden Trace level setter
		private void BHY_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.Shift && e.KeyCode == Keys.W)
			{
				// making it visible will allow changing the verbosity for the trace
				cmbWorkingMode.Visible = !cmbWorkingMode.Visible;
				// Toggles the label together with the combo, so both show or hide at the same
				// time.
				label31.Visible = !label31.Visible;
			}
			// Control is not checked here, so Ctrl+Shift+D toggles the debug button as well as
			// Shift+D.
			if (e.Shift && e.KeyCode == Keys.D)
			{
				btnDebug.Visible = !btnDebug.Visible;
				// Hiding the button also hides the debug window, unless its CloseForm flag is set.
				if (!btnDebug.Visible && _objDebugInformation != null && !_objDebugInformation.CloseForm)
					_objDebugInformation.Hide();
			}
		}
		#endregion
	}
}
