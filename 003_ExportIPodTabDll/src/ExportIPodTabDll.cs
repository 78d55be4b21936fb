/*
 * Hosts a tab control that a dialog frame drives through public calls, most of which forward to
 * one engine object held in iPodEngine's static field. The host clears and fills a path list, then
 * StartExporting copies those paths into the engine, runs the export, reads its error code and
 * reports success or failure in a message box. On load, a one-shot timer runs the engine's
 * IsITuneExist check and shows or collapses a border. The hyperlink handler builds an address from
 * the UI culture LCID and the id pair stored by SetOemvarid.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Toolbox;
using System.Resources;
using System.Threading;
using ExportIPodTabDll.Properties;
using MessageBox = System.Windows.MessageBox;

namespace ExportIPodTabDll
{
    /// <summary>
    /// Interaction logic for ShareIPodTab.xaml
    /// </summary>
    public partial class ShareIPodTab
    {
        /// <summary>
        /// Holds the path strings given to AddTalmedorFile; StartExporting reads each entry with
        /// ToString, so the order they were added is the order they are exported.
        /// </summary>
        ArrayList m_talmedorList = new ArrayList();
        Popup iTuneNotInstalledPopup = new Popup();

        /// <summary>
        /// One-shot timer: it is started on load and stopped in its first tick, so the check runs
        /// once per load.
        /// </summary>
        DispatcherTimer m_Timer = new DispatcherTimer();

        public ShareIPodTab()
        {
            InitializeComponent();
            // The tick handler and interval are attached once here, so later loads restart the
            // same timer without adding handlers.
            SetupTimer();
        }

        private const string STRITUNESGUIDEURI = "http://www.vendor.example/campaign/101?l=";

        private string m_sOemvarid;
        //it is called from dialog frame to check whether it is the tab class of add-on
        public void IsTabClass()
        {

        }

        public void GetAddonFlag(out UInt32 lFlag)
        {
             iPodEngine.m_ExportIPodTab.GetAddonFlag(out lFlag);
        }

        //The first movee info that generate during this project generate session.
        public void SetTotalTalmedorInfo(float fDur, int nTalmedorCount, ArrayList sFirstMvName)
        {
            iPodEngine.m_ExportIPodTab.SetTotalTalmedorDuration(fDur);
        }

        public bool CheckBeforeStartSave()
        {

            //save setting options and check to see if there is some error
            iPodEngine.m_ExportIPodTab.StoreSaveSettings();
            return true;
        }

        public void GetSaveSettingsFile(out string sPath)
        {
            
            sPath = iPodEngine.m_ExportIPodTab.GetSaveSettingsFile();
        }

        public void GetSaveExtension(out string sExtension)
        {
            iPodEngine.m_ExportIPodTab.GetTalmedorExtension(out sExtension);
        }

        //It will be invoked once main application is ready to call add-on writer in background.
        //Main app will call "CoCreateInstance" to create add-on writer object with the return CLSID
        public void GetWriterCLSID(out string sWriterCLSID)
        {
            sWriterCLSID = "{56DC174B-9BFB-479A-A2DB-E56C04588D84}";
        }


        public void GetSaveFolder(out string sSaveFolder, out bool bArchive)
        {
            // The culture's LCID and three-letter language name reach the engine before the save
            // folder is read; for example, en-US gives 1033 and "ENU".
            iPodEngine.m_ExportIPodTab.SetLCID((uint)Thread.CurrentThread.CurrentUICulture.LCID);
            iPodEngine.m_ExportIPodTab.SetLanguage(Thread.CurrentThread.CurrentUICulture.ThreeLetterWindowsLanguageName);

            sSaveFolder = iPodEngine.m_ExportIPodTab.GetSaveFolder();
            bArchive = false;
        }

        //This is the only API we can get oemid, varid that from the Tab class
        public void SetOemvarid(string oemid, string varid)
        {
            // Plain concatenation: for example, "0001" and "0010" give "00010010".
            // hypLinkiTunesGuide_Click appends the result as the w parameter.
            m_sOemvarid = oemid + varid;
        }



        public void ClearTalmedorList()
        {
            m_talmedorList.Clear();
        }
        public void AddTalmedorFile(string sTalmedorPath)
        {
            m_talmedorList.Add(sTalmedorPath);
        }
        //maybe useful for writer outside app in the future as external DLL
        public void StartExporting()
        {
            // When the engine's check fails, an error is shown and nothing is exported, before the
            // path list is even read.
            if (!iPodEngine.m_ExportIPodTab.IsITuneExist())
            {
                MessageBox.Show(ExportIPodTabDll.Properties.Resources.ExportIPodTabDllErrorMsg,
                    ExportIPodTabDll.Properties.Resources.GetMvAppTitle());
                return;
            }

            int iNumOfMuvees = m_talmedorList.Count;
            // An empty list returns silently, without any message.
            if (iNumOfMuvees <= 0)
            {
                return;
            }

            int nIndex = 0;
            // The engine's file list is cleared first so that paths from an earlier export are not
            // sent again.
            iPodEngine.m_ExportIPodTab.ClearExportFiles();

            for (nIndex = 0; nIndex < iNumOfMuvees; nIndex++)
            {
                iPodEngine.m_ExportIPodTab.AddExportFile(m_talmedorList[nIndex].ToString());
            }

            iPodEngine.m_ExportIPodTab.StartExport();

            // Only zero counts as success; any other code shows the error message.
            int pExportCode = iPodEngine.m_ExportIPodTab.GetExportErrorCode();

            // The message box is owned by the enclosing Dialog when one is found up the visual
            // tree; otherwise it has no owner.
            Dialog pDialog = VisualTreeWalker.FindVisualParent<Dialog>(this);

            if (pExportCode == 0)
            {
                if (pDialog != null)
                {
                    MessageBox.Show(pDialog, ExportIPodTabDll.Properties.Resources.ExportIPodTabDllSuccMsg,
                        ExportIPodTabDll.Properties.Resources.GetMvAppTitle());
                }
                else
                {
                    MessageBox.Show(ExportIPodTabDll.Properties.Resources.ExportIPodTabDllSuccMsg,
                        ExportIPodTabDll.Properties.Resources.GetMvAppTitle());
                }
            }
            else
            {
                if (pDialog != null)
                {
                    MessageBox.Show(pDialog, ExportIPodTabDll.Properties.Resources.ExportIPodTabDllErrorMsg,
                        ExportIPodTabDll.Properties.Resources.GetMvAppTitle());
                
                }
                else
                {
                    MessageBox.Show(ExportIPodTabDll.Properties.Resources.ExportIPodTabDllErrorMsg,
                        ExportIPodTabDll.Properties.Resources.GetMvAppTitle());
                }
            }
         }

        private static void WaitExportProcess(object param)
        {
            // Back ground thread to save.
            iPodEngine.m_ExportIPodTab.StartExport();
        }

        public void LogUsageProfile(uint nTalmedorCount, string bstFilePath)
        {
            iPodEngine.m_ExportIPodTab.LogUsageProfile(nTalmedorCount, bstFilePath);
        }

        public string GetFeatureLimitName()
        {
            return "iPodAddOnLimit";
        }

        public void SetResourcesCulture(CultureInfo ci)
        {
            ExportIPodTabDll.Properties.Resources.Culture = ci;
        }

        private void hypLinkiTunesGuide_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.WebBrowser m_webBrowser = new System.Windows.Forms.WebBrowser();

            if (m_sOemvarid == null)
            {
                // This fallback applies when SetOemvarid was never called, so the address always
                // carries a w value.
                m_sOemvarid = "00000010";
            }

            string szTargetURIString = STRITUNESGUIDEURI;
            int lcid = System.Threading.Thread.CurrentThread.CurrentUICulture.LCID;
            // For example, LCID 1033 yields the base address followed by "1033", then "&w=" and
            // the stored id.
            szTargetURIString = szTargetURIString + System.Convert.ToString(lcid);
            szTargetURIString = szTargetURIString + "&w=" + m_sOemvarid;

            // The second argument asks for a new browser window rather than navigating the hidden
            // control, which is never shown and is released once the window has the address.
            m_webBrowser.Navigate(szTargetURIString, true);
            m_webBrowser.Dispose();
        }

        private void OnTabLoaded(object sender, RoutedEventArgs e)
        {
            // Starting the timer instead of checking directly defers the check by at least the 10
            // ms interval, until after the load handler returns.
            m_Timer.Start();
        }

        private void SetupTimer()
        {
            m_Timer.Tick += new EventHandler(UpdateTimer);
            // The arguments are days, hours, minutes, seconds and milliseconds, so the interval is
            // 10 milliseconds.
            m_Timer.Interval = new TimeSpan(0, 0, 0, 0, 10);
        }

        void UpdateTimer(object Sender, EventArgs e)
        {
            // The timer is stopped first so that the check runs only once per start.
            m_Timer.Stop();
            CheckiTune();
        }

        private void CheckiTune()
        {
            // The border is made visible when the check fails and collapsed when it passes.
            if (!iPodEngine.m_ExportIPodTab.IsITuneExist())
            {
                border.Visibility = Visibility.Visible;
            }
            else
            {
                border.Visibility = Visibility.Collapsed;
            }
        }

    }


    internal class iPodEngine
    {
        public iPodEngine()
        {
        }
        /// <summary>
        /// This static field is shared by every ShareIPodTab instance and is created when
        /// iPodEngine's type is initialized, so all tabs use the same engine object.
        /// </summary>
        public static ExportIPodTabLib.MVExportIPodTab m_ExportIPodTab=new ExportIPodTabLib.MVExportIPodTabClass();
    }
}
