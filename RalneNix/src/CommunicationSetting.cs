/*
 * Finds which serial ports have the device attached and lets the user pick one, running each probe
 * on a worker thread while the UI thread keeps pumping messages. The constructor arms a timer, and
 * its tick scans every port through testCommunication, filling the combo box with the ports that
 * answered. Choosing another entry re-probes that one port through detectEcoboxOnCOMPort.
 * comPortName, isAstrobox, isTesting and testingThread carry each probe's request and result
 * between the two threads, and testingLock guards the handoff. Cancel, closing the window and OK
 * all finish in serialPortName, which the caller reads through SerialPortName once the dialog has
 * closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Threading;
using System.IO.Ports;

namespace RalneNix
{
    /// <summary>
    /// Setup dialog that probes each serial port for the device and lists the ports that answer.
    /// SerialPortName holds the chosen port after OK, or an empty string when the user cancels or
    /// continues without the device.
    /// </summary>
    public class CommunicationSetting : Form
    {
        /// <summary>
        /// Stays null until OK, Cancel, the decline path of the not-found prompt or FormClosing
        /// sets it, so after the dialog closes it holds either a port name or an empty string.
        /// </summary>
        public string SerialPortName
        {
            get { return serialPortName; }
            set { serialPortName = value; }
        }
        private string deviceName = "Astrobox";
        /// <summary>
        /// Replaced by the constructor argument and used as the caption of every message box the
        /// dialog shows.
        /// </summary>
        string applicationName = "ALVOTO Programmer";

        /// <summary>
        /// Supplies every localized string, and language is passed into each of its getters.
        /// </summary>
        Languages languageClass;
        string language;

        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the scan it starts can update
        /// controls directly.
        /// </summary>
        System.Windows.Forms.Timer startTimerForChooseComPort = new System.Windows.Forms.Timer();
        string serialPortName;
        /// <summary>
        /// Written only by the UI thread before a probe thread starts, and then read once by that
        /// thread when it builds its device object.
        /// </summary>
        string comPortName = ""; 
        /// <summary>
        /// Written by a worker only under testingLock and only while it is still the awaited probe,
        /// then read by the UI thread after the wait ends.
        /// </summary>
        bool isAstrobox = false;
        /// <summary>
        /// Both the worker and the Cancel handler clear it, and either one ends whichever wait loop
        /// is running.
        /// </summary>
        bool isTesting = false;
        /// <summary>
        /// Nothing in the shown code clears it again, so once it is set no further port is probed.
        /// </summary>
        bool isClosedCOMPortsDetecting = false;
        bool isSettingCOMPortToComboBox = false;
        // The probe whose answer is waited for. A probe that answers after its wait has ended
        // belongs to an earlier port and reports nothing.
        Thread testingThread;
        /// <summary>
        /// Taken around every write of testingThread and around the worker's result write, so a
        /// result and the retirement of its probe cannot interleave.
        /// </summary>
        object testingLock = new object();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox serialPortsComboBox;
        private System.Windows.Forms.Label serialPortLabel;
        private CustomControls.GradientPanelCustom gradientPanelCustom1;
        private CustomControls.GradientPanelCustom mainPanel;
        private CustomControls.GradientPanelCustom closePanel;
        private System.Windows.Forms.Label detectionOfEcoboxLabel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label infoMessageForTakingItSeveralMinutesLabel;
        private CustomControls.ButtonCustom OKbutton;
        private CustomControls.ButtonCustom cancelButton;

        public CommunicationSetting(string language, string applicationName, string deviceName)
        {
            InitializeComponent();

            this.applicationName = applicationName;
            languageClass = new Languages(true);
            languageClass.DeviceName = deviceName;
            this.language = language;
            this.Text = languageClass.getCommunicationSettingFormTextText(language);
            serialPortLabel.Text = languageClass.getSerialPortLabelText(language);
            infoMessageForTakingItSeveralMinutesLabel.Text = languageClass.getMessageForThisActionMayTakeSeveralMinutes(language);

            cancelButton.Text = languageClass.getCancelButtonText(this.language);
            // Attached here in code rather than in InitializeComponent.
            this.FormClosing += new FormClosingEventHandler(CommunicationSetting_FormClosing);

            // The scan is started from a 10 ms timer rather than from the constructor, so it runs
            // on the first tick once the dialog is shown and pumping messages.
            startTimerForChooseComPort.Interval = 10;
            startTimerForChooseComPort.Tick += new EventHandler(startTimerForChooseComPort_Tick);
            startTimerForChooseComPort.Start();
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            // The list is drop-down only and holds only ports that answered the scan. The value
            // taken is whatever entry is selected, even if its last re-probe failed.
            serialPortName = (string)serialPortsComboBox.SelectedItem;
            // Setting DialogResult lets a caller using ShowDialog tell OK apart from the Cancel
            // result that the designer gives the cancel button.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Ends the current wait loop at its next check, which counts as a timeout, so only a
            // result the worker already wrote is used.
            isTesting = false;
            // Tells the scan loop in the tick handler to stop after the current port and return
            // without touching the controls. This handler runs inside that loop's DoEvents call.
            isClosedCOMPortsDetecting = true;
            progressBar1.Visible = false;
            detectionOfEcoboxLabel.Visible = false;
            statusLabel.Text = "Detekcia pripojenia zrušená.";
            statusLabel.ForeColor = Color.Red;
            statusLabel.Visible = true;
            // Shown while the scan loop is still suspended inside DoEvents. The loop resumes only
            // after this handler returns.
            MessageBox.Show(languageClass.getMessageForContinueApplicationWithoutConnectedEcobox(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // An empty name means the application continues without a connected device.
            serialPortName = "";
            Close();
        }

        /// <summary>
        /// Closing the window by any means stops the scan as Cancel does. Without OK no port is
        /// chosen.
        /// </summary>
        private void CommunicationSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs after OK. The flag then matters only if a scan is still suspended in
            // DoEvents.
            isClosedCOMPortsDetecting = true;
            // A port already set by OK is not null, so it is kept.
            if (serialPortName == null) serialPortName = "";
        }

        /// <summary>
        /// Probes every port in GetPortNames order on a worker thread, waiting up to 1.5 s each
        /// while pumping messages. Four silent ports take about 6 s. With no ports at all, it goes
        /// straight to the not-found prompt.
        /// </summary>
        private void startTimerForChooseComPort_Tick(object sender, EventArgs e)
        {
            // Stopped first, because DoEvents below would otherwise dispatch further ticks and
            // re-enter this handler.
            startTimerForChooseComPort.Stop();
            // Cleared so a repeated scan does not list ports twice.
            serialPortsComboBox.Items.Clear();
            serialPortsComboBox.Enabled = false;
            OKbutton.Enabled = false;
            // An empty array skips the loop, leaves isEcoboxFound false and goes straight to the
            // repeat prompt.
            string[] availablePorts = SerialPort.GetPortNames();
            bool isEcoboxFound = false;
            for (int i = 0; i < availablePorts.Length; i++)
            {
                // Reset per port so a previous port's result cannot carry over if this probe times
                // out.
                this.isAstrobox = false;
                // The worker thread reads the port from this field, so it must be set before the
                // thread starts.
                this.comPortName = availablePorts[i];
                detectionOfEcoboxLabel.Text = languageClass.getMessageForDetectionOfDeviceEcoboxOnPort(language, comPortName);
                isTesting = true;
                // A new thread is created for every port, so a probe still running after its
                // timeout overlaps the next one but cannot report into it.
                testingThread = new Thread(testCommunication);
                testingThread.Start();
                // The wall-clock start of this port's 1500 ms budget.
                DateTime time = DateTime.Now;
                // Ends when the worker clears isTesting or after 1500 ms. After a timeout, the
                // port is only counted if isAstrobox is already true.
                while (isTesting)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                    if (DateTime.Now > time.AddMilliseconds(1500))
                    {
                        break;
                    }
                }
                // Retires this probe, so a late worker finds it no longer matches and leaves
                // isAstrobox and isTesting alone.
                lock (testingLock) testingThread = null;
                // Read only after the probe is retired, so the value cannot change underneath this
                // check.
                if (isAstrobox)
                {
                    serialPortsComboBox.Items.Add(availablePorts[i]);
                    isEcoboxFound = true;
                }
                // Checked after the port is handled, so the port under test when Cancel came is
                // still added before the loop exits.
                if (isClosedCOMPortsDetecting)
                {
                    break;
                }
            }
            // Cancel or closing the window already ended the dialog, so no status is shown.
            if (isClosedCOMPortsDetecting)
            {
                return;
            }
            if (!isEcoboxFound)
            {
                progressBar1.Visible = false;
                detectionOfEcoboxLabel.Visible = false;
                infoMessageForTakingItSeveralMinutesLabel.Visible = false;
                statusLabel.Text = languageClass.getMessageForEcoboxDeviceNotFound(language);
                statusLabel.ForeColor = Color.Red;
                statusLabel.Visible = true;
                // Yes re-arms the timer, and No ends the dialog with no port, the same outcome as
                // Cancel.
                DialogResult result = MessageBox.Show(languageClass.getMessageForRepeatEcoboxDeviceDetection(language), applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    progressBar1.Visible = true;
                    detectionOfEcoboxLabel.Visible = true;
                    infoMessageForTakingItSeveralMinutesLabel.Visible = true;
                    statusLabel.Visible = false;
                    // Repeats the whole scan on the next tick. The list is cleared at its start.
                    startTimerForChooseComPort.Start();
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForContinueApplicationWithoutConnectedEcobox(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    serialPortName = "";
                    Close();
                }
            }
            else
            {              
                progressBar1.Visible = false;
                detectionOfEcoboxLabel.Visible = false;
                infoMessageForTakingItSeveralMinutesLabel.Visible = false;
                // Suppresses SelectedIndexChanged so selecting the first found port does not probe
                // it a second time.
                isSettingCOMPortToComboBox = true;
                // Index 0 is the first responding port in GetPortNames order. For example, if COM3
                // and COM7 answered, COM3 is preselected and named in the status text.
                serialPortsComboBox.SelectedIndex = 0;
                isSettingCOMPortToComboBox = false;
                statusLabel.Text = languageClass.getMessageForEcoboxDeviceFoundOnPort(language, serialPortsComboBox.Items[0].ToString());
                statusLabel.ForeColor = Color.Green;
                statusLabel.Visible = true;
                serialPortsComboBox.Enabled = true;
                OKbutton.Enabled = true;
            }
        }

        /// <summary>
        /// Picking a different port re-probes it on its own.
        /// </summary>
        private void serialPortsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires only when the selection actually changes, so picking the entry already shown
            // does not probe again.
            if (!isSettingCOMPortToComboBox)
                detectEcoboxOnCOMPort((string)serialPortsComboBox.SelectedItem);
        }

        /// <summary>
        /// Worker-thread probe. A port counts as the device only if it opens and GetDateTime
        /// returns without throwing. Any exception counts as not found. isTesting is cleared last,
        /// so the waiting loop sees the final isAstrobox; both are left alone once the loop has
        /// stopped waiting for this probe.
        /// </summary>
        private void testCommunication()
        {
            bool isFound = false;
            // Built from the shared field as it stands when the thread runs, which the UI thread
            // set before Start.
            Astrobox.USB astrobox = new Astrobox.USB(comPortName, 1000);
            try
            {
                // A false return counts as not found without trying GetDateTime.
                if (astrobox.Open())
                {
                    bool dateTimeReceived = false;
                    try
                    {
                        astrobox.GetDateTime();
                        dateTimeReceived = true;
                    }
                    catch { }
                    // Closed before reporting, so the port is released before the next probe
                    // starts.
                    astrobox.Close();
                    isFound = dateTimeReceived ? true : false;
                }
                else
                {
                    isFound = false;
                }
            }
            catch (Exception)
            {
                isFound = false;
            }
            lock (testingLock)
            {
                // Only the probe the UI is still waiting for may report. Any earlier thread has
                // been replaced or set to null.
                if (testingThread == Thread.CurrentThread)
                {
                    this.isAstrobox = isFound;
                    isTesting = false;
                }
            }
        }

        /// <summary>
        /// Probes a single port with a 10 s limit instead of 1.5 s. The combo box and OK are
        /// re-enabled whatever the result, so a port that did not answer can still be confirmed.
        /// </summary>
        private void detectEcoboxOnCOMPort(string comPortName)
        {
            // Disabling the list keeps the user from starting a second probe through DoEvents
            // while this one runs.
            serialPortsComboBox.Enabled = false;
            OKbutton.Enabled = false;
            // Cleared first so a timeout reads false instead of the previous port's result.
            isAstrobox = false;
            detectionOfEcoboxLabel.Text = languageClass.getMessageForDetectionOfDeviceEcoboxOnPort(language, comPortName);
            progressBar1.Visible = true;
            detectionOfEcoboxLabel.Visible = true;
            infoMessageForTakingItSeveralMinutesLabel.Visible = true;
            statusLabel.Visible = false;
            // The parameter hides the field, so this. is needed to hand the port to the worker.
            this.comPortName = comPortName;
            isTesting = true;
            testingThread = new Thread(testCommunication);
            testingThread.Start();
            DateTime time = DateTime.Now;
            while (isTesting)
            {
                Thread.Sleep(10);
                Application.DoEvents();
                // The wait is longer than the scan's 1500 ms and is measured from the thread's
                // start.
                if (DateTime.Now > time.AddSeconds(10))
                {
                    break;
                }
            }
            // Retires the probe exactly as the scan does, so a late answer cannot change the
            // outcome reported below.
            lock (testingLock) testingThread = null;
            if (isAstrobox)
            {
                progressBar1.Visible = false;
                detectionOfEcoboxLabel.Visible = false;
                infoMessageForTakingItSeveralMinutesLabel.Visible = false;
                statusLabel.Visible = true;
                statusLabel.Text = languageClass.getMessageForEcoboxDeviceFoundOnPort(language, comPortName);
                statusLabel.ForeColor = Color.Green;
            }
            else
            {
                progressBar1.Visible = false;
                detectionOfEcoboxLabel.Visible = false;
                infoMessageForTakingItSeveralMinutesLabel.Visible = false;
                statusLabel.Visible = true;
                statusLabel.Text = languageClass.getMessageForEcoboxDeviceNotFoundOnPort(language, comPortName);
                statusLabel.ForeColor = Color.Red;
            }
            // Runs on both branches, so the user can pick another port or confirm this one.
            serialPortsComboBox.Enabled = true;
            OKbutton.Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so Dispose otherwise only passes
            // the call on to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationSetting));
            this.serialPortsComboBox = new System.Windows.Forms.ComboBox();
            this.serialPortLabel = new System.Windows.Forms.Label();
            this.gradientPanelCustom1 = new CustomControls.GradientPanelCustom();
            this.closePanel = new CustomControls.GradientPanelCustom();
            this.OKbutton = new CustomControls.ButtonCustom();
            this.cancelButton = new CustomControls.ButtonCustom();
            this.mainPanel = new CustomControls.GradientPanelCustom();
            this.statusLabel = new System.Windows.Forms.Label();
            this.infoMessageForTakingItSeveralMinutesLabel = new System.Windows.Forms.Label();
            this.detectionOfEcoboxLabel = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.gradientPanelCustom1.SuspendLayout();
            this.closePanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPortsComboBox
            // 
            this.serialPortsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serialPortsComboBox.FormattingEnabled = true;
            this.serialPortsComboBox.Location = new System.Drawing.Point(177, 16);
            this.serialPortsComboBox.Name = "serialPortsComboBox";
            this.serialPortsComboBox.Size = new System.Drawing.Size(93, 21);
            this.serialPortsComboBox.TabIndex = 0;
            this.serialPortsComboBox.SelectedIndexChanged += new System.EventHandler(this.serialPortsComboBox_SelectedIndexChanged);
            // 
            // serialPortLabel
            // 
            this.serialPortLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.serialPortLabel.Location = new System.Drawing.Point(60, 19);
            this.serialPortLabel.Name = "serialPortLabel";
            this.serialPortLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.serialPortLabel.Size = new System.Drawing.Size(112, 13);
            this.serialPortLabel.TabIndex = 5;
            this.serialPortLabel.Text = "Sériový port:";
            this.serialPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gradientPanelCustom1
            // 
            this.gradientPanelCustom1.BlendEnabled = true;
            this.gradientPanelCustom1.BlendFactor01 = 40;
            this.gradientPanelCustom1.BlendFactor02 = 85;
            this.gradientPanelCustom1.BlendFactor03 = 75;
            this.gradientPanelCustom1.BlendFactor04 = 65;
            this.gradientPanelCustom1.BlendFactor05 = 55;
            this.gradientPanelCustom1.BlendFactor06 = 45;
            this.gradientPanelCustom1.BlendFactor07 = 25;
            this.gradientPanelCustom1.BlendFactor08 = 15;
            this.gradientPanelCustom1.BlendFactor09 = 10;
            this.gradientPanelCustom1.BlendFactor10 = 5;
            this.gradientPanelCustom1.BlendFactor11 = 0;
            this.gradientPanelCustom1.BorderColor = System.Drawing.Color.Gray;
            this.gradientPanelCustom1.CenterPoint_X = 50;
            this.gradientPanelCustom1.CenterPoint_Y = 50;
            this.gradientPanelCustom1.Controls.Add(this.closePanel);
            this.gradientPanelCustom1.Controls.Add(this.mainPanel);
            this.gradientPanelCustom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanelCustom1.GradientColorEnd = System.Drawing.Color.DarkGray;
            this.gradientPanelCustom1.GradientColorStart = System.Drawing.Color.White;
            this.gradientPanelCustom1.GradientMode = CustomControls.GradientMode.Center;
            this.gradientPanelCustom1.Image = null;
            this.gradientPanelCustom1.ImageLocation = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom1.Location = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom1.Name = "gradientPanelCustom1";
            this.gradientPanelCustom1.RoundCornerRadius = 0;
            this.gradientPanelCustom1.ShadowOffSet = 0;
            this.gradientPanelCustom1.Size = new System.Drawing.Size(359, 199);
            this.gradientPanelCustom1.TabIndex = 16;
            // 
            // closePanel
            // 
            this.closePanel.BlendEnabled = true;
            this.closePanel.BlendFactor01 = 50;
            this.closePanel.BlendFactor02 = 75;
            this.closePanel.BlendFactor03 = 85;
            this.closePanel.BlendFactor04 = 100;
            this.closePanel.BlendFactor05 = 100;
            this.closePanel.BlendFactor06 = 100;
            this.closePanel.BlendFactor07 = 100;
            this.closePanel.BlendFactor08 = 100;
            this.closePanel.BlendFactor09 = 100;
            this.closePanel.BlendFactor10 = 100;
            this.closePanel.BorderColor = System.Drawing.Color.Black;
            this.closePanel.BorderWidth = 2;
            this.closePanel.CenterPoint_X = 50;
            this.closePanel.CenterPoint_Y = 50;
            this.closePanel.Controls.Add(this.OKbutton);
            this.closePanel.Controls.Add(this.cancelButton);
            this.closePanel.GradientColorEnd = System.Drawing.Color.Gray;
            this.closePanel.GradientColorStart = System.Drawing.Color.White;
            this.closePanel.GradientMode = CustomControls.GradientMode.Center;
            this.closePanel.Image = null;
            this.closePanel.ImageLocation = new System.Drawing.Point(0, 0);
            this.closePanel.Location = new System.Drawing.Point(84, 132);
            this.closePanel.Name = "closePanel";
            this.closePanel.RoundCornerRadius = 8;
            this.closePanel.Size = new System.Drawing.Size(200, 50);
            this.closePanel.TabIndex = 52;
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.Color.Gray;
            this.OKbutton.BackColorBottom = System.Drawing.Color.Silver;
            this.OKbutton.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.OKbutton.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.OKbutton.BackColorOverButton = System.Drawing.Color.White;
            this.OKbutton.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.OKbutton.BorderColor = System.Drawing.Color.DimGray;
            this.OKbutton.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.OKbutton.BubbleHeight = 18;
            this.OKbutton.Enabled = false;
            this.OKbutton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.OKbutton.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.OKbutton.Location = new System.Drawing.Point(20, 10);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 25);
            this.OKbutton.TabIndex = 9;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.Color.Gray;
            this.cancelButton.BackColorBottom = System.Drawing.Color.Silver;
            this.cancelButton.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.cancelButton.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.cancelButton.BackColorOverButton = System.Drawing.Color.White;
            this.cancelButton.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.cancelButton.BorderColor = System.Drawing.Color.DimGray;
            this.cancelButton.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.cancelButton.BubbleHeight = 18;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancelButton.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.cancelButton.Location = new System.Drawing.Point(101, 10);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 10;
            this.cancelButton.Text = "Zrušiť";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.Transparent;
            this.mainPanel.BlendEnabled = true;
            this.mainPanel.BlendFactor01 = 65;
            this.mainPanel.BlendFactor02 = 75;
            this.mainPanel.BlendFactor03 = 85;
            this.mainPanel.BlendFactor04 = 100;
            this.mainPanel.BlendFactor05 = 100;
            this.mainPanel.BlendFactor06 = 100;
            this.mainPanel.BlendFactor07 = 100;
            this.mainPanel.BlendFactor08 = 100;
            this.mainPanel.BlendFactor09 = 100;
            this.mainPanel.BlendFactor10 = 100;
            this.mainPanel.BorderColor = System.Drawing.Color.Black;
            this.mainPanel.BorderWidth = 2;
            this.mainPanel.CenterPoint_X = 50;
            this.mainPanel.CenterPoint_Y = 50;
            this.mainPanel.Controls.Add(this.statusLabel);
            this.mainPanel.Controls.Add(this.infoMessageForTakingItSeveralMinutesLabel);
            this.mainPanel.Controls.Add(this.detectionOfEcoboxLabel);
            this.mainPanel.Controls.Add(this.progressBar1);
            this.mainPanel.Controls.Add(this.serialPortsComboBox);
            this.mainPanel.Controls.Add(this.serialPortLabel);
            this.mainPanel.GradientColorEnd = System.Drawing.Color.Gray;
            this.mainPanel.GradientColorStart = System.Drawing.Color.White;
            this.mainPanel.GradientMode = CustomControls.GradientMode.Center;
            this.mainPanel.Image = null;
            this.mainPanel.ImageLocation = new System.Drawing.Point(0, 0);
            this.mainPanel.Location = new System.Drawing.Point(14, 20);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RoundCornerRadius = 8;
            this.mainPanel.ShadowOffSet = 10;
            this.mainPanel.Size = new System.Drawing.Size(340, 100);
            this.mainPanel.TabIndex = 13;
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.ForeColor = System.Drawing.Color.Green;
            this.statusLabel.Location = new System.Drawing.Point(12, 39);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(306, 35);
            this.statusLabel.TabIndex = 9;
            this.statusLabel.Text = "√ Zariadenie Astrobox nájdene na porte COM12";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.statusLabel.Visible = false;
            // 
            // infoMessageForTakingItSeveralMinutesLabel
            // 
            this.infoMessageForTakingItSeveralMinutesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infoMessageForTakingItSeveralMinutesLabel.Location = new System.Drawing.Point(14, 57);
            this.infoMessageForTakingItSeveralMinutesLabel.Name = "infoMessageForTakingItSeveralMinutesLabel";
            this.infoMessageForTakingItSeveralMinutesLabel.Size = new System.Drawing.Size(303, 13);
            this.infoMessageForTakingItSeveralMinutesLabel.TabIndex = 10;
            this.infoMessageForTakingItSeveralMinutesLabel.Text = "Táto akcia môže trvať niekoľko minút...";
            this.infoMessageForTakingItSeveralMinutesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // detectionOfEcoboxLabel
            // 
            this.detectionOfEcoboxLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.detectionOfEcoboxLabel.Location = new System.Drawing.Point(14, 42);
            this.detectionOfEcoboxLabel.Name = "detectionOfEcoboxLabel";
            this.detectionOfEcoboxLabel.Size = new System.Drawing.Size(303, 13);
            this.detectionOfEcoboxLabel.TabIndex = 7;
            this.detectionOfEcoboxLabel.Text = "Detekcia zariadenia Astrobox (COM12)";
            this.detectionOfEcoboxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(178, 16);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(93, 21);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 8;
            // 
            // CommunicationSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 199);
            this.Controls.Add(this.gradientPanelCustom1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CommunicationSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenie komunikácie";
            this.gradientPanelCustom1.ResumeLayout(false);
            this.closePanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
