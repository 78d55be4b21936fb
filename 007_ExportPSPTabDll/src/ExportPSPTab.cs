/*
 * Hosts a WPF tab where the user picks a PSP memory stick drive and exports files to it, passing
 * each step to the shared engine object held in SaveEngine. The host calls the public methods in
 * turn. CheckBeforeStartSave validates the chosen drive and stores the settings, AddTalmedorFile
 * collects paths into m_talmedorList, and StartExporting hands that list to the engine and reports
 * the result. The drive list is filled when the tab loads and refilled by WindowMessageProc
 * whenever a device arrives or is removed. While the tab is being built it is disabled with a wait
 * cursor, and the Loaded handler undoes this.
 */
using System;
using System.Windows;
using System.Collections;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Win32;
using Toolbox;

using ExportPSPTabDll.Properties;

namespace ExportPSPTabDll
{
    /// <summary>
    /// Tab for exporting to a PSP memory stick.
    /// </summary>
    public partial class ExportPSPTab : UserControl
    {
        /// <summary>
        /// Windows device-change message and the two wParam events that WindowMessageProc reacts
        /// to.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        /// <summary>
        /// Setup the UI's culture
        /// </summary>
        public void SetResourcesCulture(System.Globalization.CultureInfo ci)
        {
            // Every resource string getter reads with this culture, so later messages follow ci; a
            // null culture makes ResourceManager use the thread's current UI culture.
            Properties.Resources.Culture = ci;
        }

        /// <summary>
        /// For C# call
        /// </summary>
        public void IsTabClass() { }

        /// <summary>
        /// For C# call
        /// </summary>
        public void WindowMessageProc(int msg, IntPtr wParam, IntPtr lParam)
        {
            // Only a device arrival or removal can change the memory sticks; other messages
            // leave the list and the user's choice as they are.
            if ((msg == WM_DEVICECHANGE) &&
                ((wParam.ToInt32() == DBT_DEVICEARRIVAL) || (wParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)))
                UpdateDrive();
        }

        /// <summary>
        /// Get add-on information from C++
        /// For C# call
        /// </summary>
        public void GetAddonFlag(out uint lFlag)
        {
            // Pure pass-through; the flag value comes entirely from the engine.
            SaveEngine.m_ExportPSPTab.GetAddonFlag(out lFlag);
        }

        /// <summary>
        /// For C# call
        /// </summary>
        public void SetTotalTalmedorInfo(float fDur, int nTalmedorCount, ArrayList sFirstMvName)
        {
            // Only the duration reaches the engine; the count and the name list are not used here.
            SaveEngine.m_ExportPSPTab.SetTotalTalmedorDuration(fDur);
        }

        /// <summary>
        /// For C# call
        /// </summary>
        public bool CheckBeforeStartSave()
        {
            bool bPressControl = false;
            // 0xA2 is the left Control key. GetKeyState sets the sign bit while a key is held and
            // the low bit for its toggle state, so -128 and -127 both mean held. Holding it skips
            // every drive and space check below.
            short lPressed = Win32API.GetKeyState(0xA2);
            if ((lPressed == -127) || (lPressed == -128))
                bPressControl = true;

            // avoid skipping the memory card checking
            if (false == bPressControl)
            {
                // An empty combo means UpdateDrive found no drives, so the user gets the no-PSP
                // message.
                if (this.ComboMemoryList.Items.Count <= 0)
                {
                    MessageBox.Show(Properties.Resources.ExportPSPTabDllNoPSPMsgText,Properties.Resources.GetMvAppTitle());
                    return false;
                }

                int nIndex = this.ComboMemoryList.SelectedIndex;
                if (nIndex < 0 ||
                    nIndex >= this.ComboMemoryList.Items.Count)
                {
                    MessageBox.Show(Properties.Resources.ExportPSPTabDllNoPSPSelMsgText, Properties.Resources.GetMvAppTitle());
                    return false;
                }

                // The combo items are the engine's own drive names from UpdateDrive, so the
                // selected text can be passed straight back.
                string bstDriveSelected = this.ComboMemoryList.SelectedItem.ToString();
                SaveEngine.m_ExportPSPTab.SetDriveExportTo(bstDriveSelected);

                // This call passes false; StartExporting repeats the check with true after the
                // export files have been registered.
                Boolean result = SaveEngine.m_ExportPSPTab.EnoughSpaceCheck(false);
                if (result == false)
                {
                    MessageBox.Show(Properties.Resources.ExportPSPTabDllNotEnoughSpaceText, Properties.Resources.GetMvAppTitle());
                    return false;
                }
            }

            // Also reached when Control skipped the checks, so the timer is stopped and settings
            // are stored on every true return.
            m_timer.Stop();

            // avoid skipping the storing part
            SaveEngine.m_ExportPSPTab.StoreSaveSettings();

            return true;
        }
        /// <summary>
        /// Get the setting files path
        /// </summary>
        public void GetSaveSettingsFile(out string sPath)
        {
            sPath = SaveEngine.m_ExportPSPTab.GetSaveSettingsFile();
        }

        /// <summary>
        /// Get the extension of the file for export..
        /// For C# call
        /// </summary>
        public void GetSaveExtension(out string sExtension)
        {
            SaveEngine.m_ExportPSPTab.GetTalmedorExtension(out sExtension);
        }

        /// <summary>
        /// Get the writer's CLSID.
        /// for C#  called 
        /// </summary>
        public void GetWriterCLSID(out string sWriterCLSID)
        {
            // Fixed identifier string returned unchanged to the host.
            sWriterCLSID = "{56DC174B-9BFB-479A-A2DB-E56C04588D84}";
        }

        public void GetSaveFolder(out string sSaveFolder, out bool bArchive)
        {
            // The engine receives the current UI culture's LCID and three-letter language name
            // before the folder is read; bArchive is always false.
            SaveEngine.m_ExportPSPTab.SetLCID(Convert.ToUInt32(Thread.CurrentThread.CurrentUICulture.LCID));
            SaveEngine.m_ExportPSPTab.SetLanguage(Thread.CurrentThread.CurrentUICulture.ThreeLetterWindowsLanguageName);

            sSaveFolder = SaveEngine.m_ExportPSPTab.GetSaveFolder();
            bArchive = false;
        }

        /// <summary>
        /// For C# call
        /// </summary>
        public void ClearTalmedorList()
        {
            m_talmedorList.Clear();
        }

        /// <summary>
        /// For C# call. AddTalmedorFile
        /// </summary>
        public void AddTalmedorFile(string sTalmedorPath)
        {
            // Paths are kept as given, duplicates included, until StartExporting copies them to
            // the engine.
            m_talmedorList.Add(sTalmedorPath);
        }

        /// <summary>
        /// Start export
        /// For C# call
        /// </summary>
        public void StartExporting()
        {
            // Only checks that a drive is selected. It does not send the drive to the engine; that
            // is done in CheckBeforeStartSave.
            int nIndex = this.ComboMemoryList.SelectedIndex;
            if(nIndex < 0 || nIndex >= this.ComboMemoryList.Items.Count)
            {
                MessageBox.Show(Properties.Resources.ExportPSPTabDllNoPSPMsgText, Properties.Resources.GetMvAppTitle());
                return;
            }

            int nCountMuvees = m_talmedorList.Count;
            // An empty list ends silently, with no message and no engine call.
            if(0 >= nCountMuvees)
            {
                return;
            }

            int i = 0;
            // Clearing first keeps files from an earlier export from being sent again; the loop
            // then copies the list in its order.
            SaveEngine.m_ExportPSPTab.ClearExportFiles();
            while (i < nCountMuvees)
            {
                SaveEngine.m_ExportPSPTab.AddExportFile(m_talmedorList[i].ToString());
                i++;
            }

            // The true form of the space check, run once the engine knows every file to export.
            Boolean result = SaveEngine.m_ExportPSPTab.EnoughSpaceCheck(true);
            if(result == false)
            {
                MessageBox.Show(Properties.Resources.ExportPSPTabDllNotEnoughSpaceText, Properties.Resources.GetMvAppTitle());
                return;
            }            

            // The outcome is read afterwards through GetExportErrorCode, where 0 means success and
            // any other value shows the error message.
            SaveEngine.m_ExportPSPTab.StartExport();

            int bretExportError = SaveEngine.m_ExportPSPTab.GetExportErrorCode();
            // The host dialog found in the visual tree is used as the owner of the result message
            // box.
            Dialog rootDlg = VisualTreeWalker.FindVisualParent<Dialog>(this);
            if (bretExportError == 0)
            {             
                MessageBox.Show(rootDlg, Properties.Resources.ExportPSPTabDllExportSuccMsg, Properties.Resources.GetMvAppTitle());
            }
            else
            {                
                MessageBox.Show(rootDlg, Properties.Resources.ExportPSPTabDllExportErrorMsg, Properties.Resources.GetMvAppTitle());
            }
        }

        public void LogUsageProfile(uint nTalmedorCount, string bstFilePath)
        {
            SaveEngine.m_ExportPSPTab.LogUsageProfile(nTalmedorCount, bstFilePath);
        }

        /// <summary>
        ///  Returns the name of the FeatureLimit
        /// For C# call
        /// </summary>
        public string GetFeatureLimitName()
        {
            // Constant name returned to the host as the feature limit for this tab.
            return "PspAddOnLimit";
        }

        /// <summary>
        /// Holds the paths given by AddTalmedorFile until StartExporting passes them to the engine.
        /// </summary>
        ArrayList m_talmedorList = new ArrayList();  
        /// <summary>
        /// SetupTimer gives it a 5 second interval and the UpdateTimer handler;
        /// CheckBeforeStartSave stops it.
        /// </summary>
        DispatcherTimer m_timer = new DispatcherTimer();

        /// <summary>
        /// Construct a new instance of ExportPSPTab
        /// </summary>
        public ExportPSPTab()
        {
            InitializeComponent();

            // Disables the control with a wait cursor until OnExportToPSPTabLoaded has filled the
            // drive list.
            PopupWaitDialog(Properties.Resources.ExportPSPTabDllSaveToPSPContent, 
                Properties.Resources.ExportPSPTabDllWaitDialogMessage);            
        }

        private void OnExportToPSPTabLoaded(object sender, RoutedEventArgs e)
        {
            // The drive list is filled before the control is re-enabled, so the user never sees an
            // empty, enabled combo while drives are listed.
            UpdateDrive();
            CloseWaitDialog();
        }
        private void SetupTimer()
        {
            m_timer.Tick += new EventHandler(UpdateTimer);
            m_timer.Interval = new System.TimeSpan(0, 0, 0, 5);
        }

        private void UpdateTimer(object sender, System.EventArgs e)
        {
        }

        private void UpdateDrive()
        {            
            // Clearing first keeps repeated device-change calls from adding the same drives twice.
            this.ComboMemoryList.Items.Clear();
            SaveEngine.m_ExportPSPTab.EnumDrives();

            uint uDriveCount = SaveEngine.m_ExportPSPTab.GetDrivesCount();
            for (uint i = 0; i < uDriveCount; i++)
            {
                string driveName = SaveEngine.m_ExportPSPTab.GetDriveAt(i);
                this.ComboMemoryList.Items.Add(driveName);
            }

            // Selects the last drive: with 3 drives the index is 2, and with none it is -1, which
            // leaves nothing selected for the checks to reject.
            this.ComboMemoryList.SelectedIndex = (int)(uDriveCount)-1;
        }

        private void PopupWaitDialog(string title, string message)
        {
            // When no Dialog ancestor is found, only this control's own cursor and enabled state
            // change.
            Dialog hostDlg = VisualTreeWalker.FindVisualParent<Dialog>(this);
            if (hostDlg != null)
            {
                hostDlg.Cursor = System.Windows.Input.Cursors.Wait;
            }
            this.IsEnabled = false;
            this.Cursor = System.Windows.Input.Cursors.Wait;
        }

        private void CloseWaitDialog()
        {            
            // Reverses PopupWaitDialog for both this control and the host dialog.
            this.IsEnabled = true;
            this.Cursor = System.Windows.Input.Cursors.Arrow;

            Dialog hostDlg = VisualTreeWalker.FindVisualParent<Dialog>(this);
            if (hostDlg != null)
            {
                hostDlg.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }
    }
}
