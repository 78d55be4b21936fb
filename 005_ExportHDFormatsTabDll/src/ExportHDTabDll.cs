/*
 * Lists HD export format add-ons in a WPF tab and relays the host's settings and queries to
 * whichever add-on is selected. A native engine object supplies each add-on's title, description,
 * enabled flag, estimated size and UI assembly path, and each assembly is loaded by reflection to
 * create its settings control. Loading is deferred: the Loaded handler starts a DispatcherTimer
 * whose first tick runs InitEngine and whose second tick initialises the add-ons, refreshes their
 * sizes and aspect info, and disables rows for disabled add-ons. Values the host pushes in, such
 * as duration and aspect ratio, go to every loaded add-on through methods looked up by name.
 * Queries such as GetWriterCLSID go to the add-on at the list box's selected index, which matches
 * because m_OptionsList and the bound ExportHDTabList are filled together in the same order.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using System.Threading;

using System.Windows.Interop;

using AddonManagerLib;

using System.Runtime.CompilerServices;
using System.Windows.Threading;
using Toolbox;

namespace ExportHDFormatsTabDll
{
    /// <summary>
    /// Interaction logic for sharehdtab.xaml
    /// </summary>
    public partial class ExportHDTabDll : Toolbox.AddonUserControl
    {
        /// <summary>
        /// Fills three byte counts for the volume holding the given directory; only the bytes
        /// available to the caller are displayed, in UpdateFreeDiscSpace.
        /// </summary>
        [DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int GetDiskFreeSpaceEx(string lpDirectoryName, out UInt64 lpFreeBytesAvailable, out UInt64 lpTotalNumberOfBytes, out UInt64 lpTotalNumberOfFreeBytes);

        /// <summary>
        /// Created in the constructor but not initialised until InitEngine calls Init on the first
        /// timer tick.
        /// </summary>
        private AddonManagerLib.MVExportHDFormatsTab m_ExportHDTab;
        /// <summary>
        /// Taken from the control's XAML resources in InitEngine; row i describes the add-on at
        /// m_OptionsList[i].
        /// </summary>
        private ExportHDTabList m_ExportHDTabList;
        /// <summary>
        /// Add-on control instances in display order; it stays null until InitEngine runs, which is
        /// why every public query checks it first.
        /// </summary>
        private ArrayList m_OptionsList;
        /// <summary>
        /// Engine index of each loaded add-on, parallel to m_OptionsList; the two differ when
        /// add-ons are blocked or fail to load, e.g. if engine add-on 0 is skipped the first entry
        /// here is 1.
        /// </summary>
        private ArrayList m_arAddonsIndex = new ArrayList();
        private int m_nSelectedOption = 0;
        private float m_fTotalTalmedorDur = 0.0f;
        private int m_nAspectRatioType = 0;
        /// <summary>
        /// Bit flags read only inside InitEngine: 0x100 hides the WMV-HD add-on and 0x200 hides
        /// AVC-HD, so they must be set before the tab first loads.
        /// </summary>
        private uint m_uBlockList = 0;

        /// <summary>
        /// False until the first timer tick has run InitEngine; after that each tick only refreshes
        /// the loaded add-ons.
        /// </summary>
        private bool m_bOptionsLoaded = false;

        private DispatcherTimer m_timer = new DispatcherTimer();
        /// <summary>
        /// Created in InitEngine and used by GetSpaceAmtStr to format megabyte counts.
        /// </summary>
        private NumberFormatInfo m_NumberFormatInfo;

        public ExportHDTabDll()
        {
            InitializeComponent();

            m_ExportHDTab = new MVExportHDFormatsTabClass();
        }

        public void IsTabClass()
        {

        }

        public void GetAddonFlag(out UInt32 lFlag)
        {
            m_ExportHDTab.GetAddonFlag(out lFlag);
        }

        /// <summary>
        /// The flags are only stored here; add-ons already loaded are not removed when this is
        /// called later.
        /// </summary>
        public void SetBlockFeatureList(UInt32 uBlock)
        {
            m_uBlockList = uBlock;
        }

        /// <summary>
        /// Only the duration is kept; the count and name list are not read. Before InitEngine has
        /// run, UpdateEstSize does nothing, and the stored value reaches the add-ons on the timer's
        /// refresh tick.
        /// </summary>
        public void SetTotalTalmedorInfo(float fDur, int nTalmedorCount, ArrayList sFirstMvName)
        {
            m_fTotalTalmedorDur = fDur;
            UpdateEstSize();
        }

        /// <summary>
        /// As with the duration, the value is stored so that the refresh tick can apply it if no
        /// add-ons are loaded yet.
        /// </summary>
        public void SetTalmedorAspectInfo(int nARInfo)
        {
            m_nAspectRatioType = nARInfo;
            UpdateAspectRatioMessage();
        }

        /// <summary>
        /// Checks run in order: a row is selected, add-ons are loaded, the index is in range, the
        /// row is not a disabled MOV entry, the output folder exists or can be created, and finally
        /// the add-on's own check. Each failure shows a message and returns false.
        /// </summary>
        public Boolean CheckBeforeStartSave()
        {
            m_nSelectedOption = listboxExportHD.SelectedIndex;
            if (m_nSelectedOption < 0)
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllSelOptionText, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                return false;
            }
            if (m_OptionsList == null)
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllNoOptionText, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                return false;
            }
            int nAddons = m_OptionsList.Count;
            if (m_nSelectedOption >= nAddons)
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllOptionInvalidText, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                return false;
            }

            // The list box index doubles as the m_OptionsList index because both lists were filled
            // in the same order.
            object formatObject = (object)m_OptionsList[m_nSelectedOption];

            ExportHDTab exportTabInfo = (ExportHDTab)listboxExportHD.SelectedItem;

            // Only a disabled MOV row is refused here; other disabled rows pass this check.
            if (exportTabInfo.Enable == false && exportTabInfo.Format=="MOV")
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllMOVNotSupportedMessage,
                    Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                return false;
            }

            // A missing folder is created on the spot; any SystemException from CreateDirectory,
            // such as an invalid path or denied access, ends the check with false.
            if (!Directory.Exists(txtOutputPath.Text))
            {
                try
                {
                    Directory.CreateDirectory(txtOutputPath.Text);
                }
                catch (System.SystemException)
                {
                    MessageBox.Show("Failed to create directory", Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                    return false;
                }
            }

            Type formatType = formatObject.GetType();
            MethodInfo CheckBeforeStartSave = formatType.GetMethod("CheckBeforeStartSave");

            // The result is the add-on's own answer when it exposes CheckBeforeStartSave, and
            // false when it does not.
            if (CheckBeforeStartSave != null)
            {
                object objPassed = CheckBeforeStartSave.Invoke(formatObject, null);
                // A return value that is not a bool, such as null from a void method, counts as
                // passing.
                if ((objPassed is bool) && !(bool)objPassed)
                    return false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same selection checks as CheckBeforeStartSave, then asks the selected add-on
        /// for its settings file path, returning an empty string on any failure.
        /// </summary>
        public void GetSaveSettingsFile(out String sPath)
        {
            m_nSelectedOption = listboxExportHD.SelectedIndex;
            if (m_nSelectedOption < 0)
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllSelOptionText, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                sPath = "";
                return;
            }
            if (m_OptionsList == null)
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllNoOptionText, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                sPath = "";
                return;
            }
            int nAddons = m_OptionsList.Count;
            if (m_nSelectedOption >= nAddons)
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllOptionInvalidText, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                sPath = "";
                return;
            }
            object formatObject = (object)m_OptionsList[m_nSelectedOption];

            Type formatType = formatObject.GetType();
            MethodInfo GetSaveSettingsFile = formatType.GetMethod("GetSaveSettingsFile");

            if (GetSaveSettingsFile != null)
            {
                object[] args = new object[1];
                // The add-on's method returns the path through its single out parameter;
                // reflection copies that value back into args[0] after Invoke.
                GetSaveSettingsFile.Invoke(formatObject, args);
                sPath = args[0].ToString();
                return;
            }

            sPath = "";
            return;
        }
        /// <summary>
        /// Same selection checks, then returns the ToString of the selected add-on's parameterless
        /// GetSaveExtension result, or an empty string.
        /// </summary>
        public void GetSaveExtension(out String sExtension)
        {
            m_nSelectedOption = listboxExportHD.SelectedIndex;
            if (m_nSelectedOption < 0)
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllSelOptionText, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                sExtension = "";
                return;
            }
            if (m_OptionsList == null)
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllNoOptionText, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                sExtension = "";
                return;
            }
            int nAddons = m_OptionsList.Count;
            if (m_nSelectedOption >= nAddons)
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllOptionInvalidText, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                sExtension = "";
                return;
            }
            object formatObject = (object)m_OptionsList[m_nSelectedOption];

            Type formatType = formatObject.GetType();
            MethodInfo GetSaveSettingsFile = formatType.GetMethod("GetSaveExtension");

            if (GetSaveSettingsFile != null)
            {
                object outValue = GetSaveSettingsFile.Invoke(formatObject, null);
                sExtension = outValue.ToString();
                return;
            }

            sExtension = "";
            return;
        }
        /// <summary>
        /// Same selection checks, then returns the ToString of the selected add-on's parameterless
        /// GetWriterCLSID result, or an empty string.
        /// </summary>
        public void GetWriterCLSID(out String sWriterCLSID)
        {
            m_nSelectedOption = listboxExportHD.SelectedIndex;
            if (m_nSelectedOption < 0)
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllSelOptionText, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                sWriterCLSID = "";
                return;
            }
            if (m_OptionsList == null)
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllNoOptionText, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                sWriterCLSID = "";
                return;
            }
            int nAddons = m_OptionsList.Count;
            if (m_nSelectedOption >= nAddons)
            {
                MessageBox.Show(Properties.Resources.ExportHDFormatsTabDllOptionInvalidText, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                sWriterCLSID = "";
                return;
            }
            object formatObject = (object)m_OptionsList[m_nSelectedOption];

            Type formatType = formatObject.GetType();
            MethodInfo GetSaveSettingsFile = formatType.GetMethod("GetWriterCLSID");

            if (GetSaveSettingsFile != null)
            {
                object outValue = GetSaveSettingsFile.Invoke(formatObject, null);
                sWriterCLSID = outValue.ToString();
                return;
            }

            sWriterCLSID = "";
            return;
        }

        /// <summary>
        /// The free-space text is refreshed directly here, because the TextChanged handler skips
        /// the refresh until add-ons are loaded.
        /// </summary>
        public void SetSaveFolder(String sSaveFolder)
        {
            txtOutputPath.Text = sSaveFolder;
            UpdateFreeDiscSpace();
        }

        public void GetSaveFolder(out String sSaveFolder, out Boolean bAchive)
        {
            sSaveFolder = txtOutputPath.Text;
            // The flag is always true whatever the folder.
            bAchive = true;
        }

        public String GetFeatureLimitName()
        {
            return "HdSaveAddOnLimit";
        }

        /// <summary>
        /// Set the UI Resources culture
        /// </summary>
        /// <param name="ci">The current UI culture</param>
        public void SetResourcesCulture(CultureInfo ci)
        {
            // Also handed to each add-on through SetResourcesCulture when InitEngine creates it;
            // add-ons created before a later call keep the culture they were given.
            ExportHDFormatsTabDll.Properties.Resources.Culture = ci;
        }

        #region events
        private void ExportHDTabDll_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded comes again each time the tab is shown, so the handler is added only once.
            m_timer.Tick -= new EventHandler(UpdateTimer);
            m_timer.Tick += new EventHandler(UpdateTimer);
            // 10 ms delay, so the first real work runs after the Loaded handler has returned.
            m_timer.Interval = new TimeSpan(0, 0, 0, 0,10);
            m_timer.Start();
        }

        /// <summary>
        /// Two-phase handler. The timer is stopped first so each start gives one tick; the first
        /// tick loads the add-ons and restarts the timer, and the next tick refreshes them. On
        /// later Loaded events only the refresh runs, so add-ons are never loaded twice.
        /// </summary>
        private void UpdateTimer(object sender, EventArgs e)
        {
            m_timer.Stop();

            if (m_bOptionsLoaded)
            {
                Cursor = System.Windows.Input.Cursors.Wait;

                UpdateOptionUIs();
                UpdateEstSize();
                UpdateAspectRatioMessage();
                UpdateDisableOptions();

                Cursor = System.Windows.Input.Cursors.Arrow;

                return;
            }

            InitEngine();
            m_bOptionsLoaded = true;
            m_timer.Start();
        }

        /// <summary>
        /// Create Addon Engines
        /// </summary>
        private void InitEngine()
        {
            // Two decimal digits; used only by GetSpaceAmtStr.
            m_NumberFormatInfo = new NumberFormatInfo();
            m_NumberFormatInfo.NumberDecimalDigits = 2;

            m_ExportHDTab.Init();
            // The three-letter Windows language name, e.g. "ENU" for US English.
            m_ExportHDTab.SetLanguage(System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterWindowsLanguageName);

            m_OptionsList = new ArrayList();

            UInt32 nCount = 0;
            m_ExportHDTab.GetAddonCount(out nCount);

            m_ExportHDTabList = (ExportHDTabList)this.Resources["ExportHDTabList"];

            UInt32 a;
            for (a = 0; a < nCount; a++)
            {
                String sName = "";
                String sDescrition = "";
                String sUIPath = "";
                Boolean bIsEnabled = false;

                m_ExportHDTab.GetAddonTitleAt(a, out sName);
               // A blocked title is skipped before any assembly is loaded, so it has no row and no
               // m_arAddonsIndex entry.
               if ((m_uBlockList & 0x100)!= 0) // WMV-HD
               {
                   if (sName.Equals("WMV-HD"))
                   {
                       continue;
                   }
               }
                if ((m_uBlockList & 0x200) != 0) // AVC-HD
                {
                    if (sName.Equals("AVC-HD"))
                    {
                        continue;
                    }
                }

                m_ExportHDTab.GetAddonDescriptAt(a, out sDescrition);
                m_ExportHDTab.IsAddonEnabled(a, out bIsEnabled);

                float fTalmedorEstSize = 0.0f;
                // The engine's estimate is in bytes; it is shown in megabytes below.
                m_ExportHDTab.GetTalmedorEstSize(a, out fTalmedorEstSize);

                m_ExportHDTab.GetAddonUIPathAt(a, out sUIPath);
                // An add-on that fails to load, or whose type is not an AddonUserControl, adds
                // nothing, and the next one loads.
                try
                {
                    // Loads the add-on's UI assembly from the path the engine reports.
                    Assembly pAssembly = Assembly.LoadFrom(sUIPath);

                    Type[] types = pAssembly.GetExportedTypes();
                    // Only the first exported type with a public IsHDAddon method is used per
                    // assembly, because the break below ends the search. That type must derive from
                    // AddonUserControl or the cast below throws and the add-on is skipped.
                    for (int i = 0; i < types.GetLength(0); i++)
                    {
                        MethodInfo pInfo = types[i].GetMethod("IsHDAddon");
                        if (pInfo != null)
                        {
                            // Type.ToString gives the full type name, which CreateInstance needs
                            // to find the type.
                            object controlobject = pAssembly.CreateInstance(types[i].ToString()) as Object;

                            // The culture is passed before the control is cast and added, so its
                            // first display already uses it.
                            MethodInfo setCultureInfo = types[i].GetMethod("SetResourcesCulture");
                            if (setCultureInfo != null)
                            {
                                object[] param = new object[1];
                                param[0] = ExportHDFormatsTabDll.Properties.Resources.Culture;
                                setCultureInfo.Invoke(controlobject, param);
                            }

                            AddonUserControl usrCtrl = (AddonUserControl)controlobject;
                            m_OptionsList.Add(controlobject);
                        
                            // Any add-on that raises SettingsUpdated causes the estimated sizes of
                            // all add-ons to be recalculated.
                            usrCtrl.SettingsUpdated +=new EventHandler(usrCtrl_SettingsUpdated);

                            // Bytes to megabytes with two decimals, e.g. 52428800 bytes gives
                            // "50.00".
                            double fSize = fTalmedorEstSize / 1048576.0f;
                            NumberFormatInfo numInfo = new NumberFormatInfo();
                            numInfo.NumberDecimalDigits = 2;

                            string sSizeNumber = fSize.ToString("f", numInfo);
                            m_ExportHDTabList.Add(new ExportHDTab(sName, sDescrition, sSizeNumber,bIsEnabled, usrCtrl));
                            
                            m_arAddonsIndex.Add(a);

                            break;
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }

            // set selected
            if (listboxExportHD.Items.Count > 0)
            {
                listboxExportHD.SelectedIndex = 0;
                m_nSelectedOption = listboxExportHD.SelectedIndex;
            }
        }

        void usrCtrl_SettingsUpdated(object sender, EventArgs e)
        {
            UpdateEstSize();
            
        }

        /// <summary>
        /// Disables the generated ListBoxItem container of each row whose Enable flag is false, so
        /// those rows cannot be picked; enabled rows are left as they are.
        /// </summary>
        void UpdateDisableOptions()
        {
            for (int i = 0; i < listboxExportHD.Items.Count; i++)
            {
                ExportHDTab exportItem = (ExportHDTab)listboxExportHD.Items[i];

                if (exportItem.Enable==false)
                {
                    // ContainerFromIndex returns the ListBoxItem the list box generated for the
                    // row at index i.
                    ListBoxItem disableItem = (ListBoxItem)listboxExportHD.ItemContainerGenerator.ContainerFromIndex(i);
                    disableItem.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Initialise all formats' settings
        /// </summary>
        private void UpdateOptionUIs()
        {
            // Runs on every refresh tick, so each add-on's InitSettings is called each time the
            // tab is shown, not only once.
            if (m_OptionsList != null)
            {
                int nAddons = m_OptionsList.Count;
                for (int i = 0; i < nAddons; i++)
                {
                    UpdateOptionUI(i);
                }
            }
        }

        /// <summary>
        /// Initialise a format's settings
        /// </summary>
        private void UpdateOptionUI(int i)
        {
            // InitSettings is invoked with no arguments; an add-on without a public InitSettings
            // is left untouched.
            object formatObject = (object)m_OptionsList[i];
            Type formatType = formatObject.GetType();
            MethodInfo pInfo = formatType.GetMethod("InitSettings");

            if (pInfo != null)
            {
                pInfo.Invoke(formatObject, null);
            }
        }

        /// <summary>
        /// Set all formats' total talmedor duration and refresh their estimated sizes
        /// </summary>
        private void UpdateEstSize()
        {
            // For each add-on the duration is set before the estimate is read, so an add-on that
            // derives its estimate from the duration reports the new value.
            if (m_OptionsList != null)
            {
                int nAddons = m_OptionsList.Count;
                for (int i = 0; i < nAddons; i++)
                {
                    object formatObject = (object)m_OptionsList[i];
                    Type formatType = formatObject.GetType();
                    MethodInfo pInfo = formatType.GetMethod("SetTotalTalmedorDuration");

                    if (pInfo != null)
                    {
                        object[] args = new object[1];
                        args[0] = m_fTotalTalmedorDur;
                        pInfo.Invoke(formatObject, args);
                    }

                    MethodInfo est = formatType.GetMethod("GetEstimateTalmedorSize");
                    if (est != null)
                    {
                        object size = est.Invoke(formatObject, null);
                        Double fdSize =Convert.ToDouble(size);

                        fdSize = fdSize / 1048576.0;

                        NumberFormatInfo numInfo = new NumberFormatInfo();
                        numInfo.NumberDecimalDigits = 2;

                        String strSize = fdSize.ToString("f",numInfo);

                        // Row i pairs with add-on i; the TalmedorSize setter raises
                        // PropertyChanged, so the bound row redraws.
                        m_ExportHDTabList[i].TalmedorSize = strSize;
                    }
                }
            }
        }

        /// <summary>
        /// Pass the talmedor aspect ratio type to all formats
        /// </summary>
        private void UpdateAspectRatioMessage()
        {
            if (m_OptionsList != null)
            {
                int nAddons = m_OptionsList.Count;
                for (int i = 0; i < nAddons; i++)
                {
                    object formatObject = (object)m_OptionsList[i];
                    Type formatType = formatObject.GetType();
                    MethodInfo pInfo = formatType.GetMethod("SetTalmedorAspectInfo");

                    if (pInfo != null)
                    {
                        object[] args = new object[1];
                        // The aspect ratio type is boxed as an int, so the add-on's
                        // SetTalmedorAspectInfo must take one int parameter.
                        args[0] = m_nAspectRatioType;
                        pInfo.Invoke(formatObject, args);
                    }
                }
            }
        }

        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            // A Windows Forms folder dialog used from WPF.
            System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            folderBrowserDialog1.ShowNewFolderButton = true;

            folderBrowserDialog1.Description = Properties.Resources.ExportHDFormatsTabDllDestSelText;

            // Set initial selection only if the directory actually exists
            if (Directory.Exists(txtOutputPath.Text))
            {
                folderBrowserDialog1.SelectedPath = txtOutputPath.Text;
            }

            if (folderBrowserDialog1.ShowDialog() == 
                System.Windows.Forms.DialogResult.OK)
            {
                bool canaccess;
                // The engine decides whether the chosen folder can be used; the path box changes
                // only when it can.
                m_ExportHDTab.CheckFolderUsable(folderBrowserDialog1.SelectedPath, out canaccess);

                if (canaccess)
                    txtOutputPath.Text = folderBrowserDialog1.SelectedPath;
                else
                {
                    // The message is parented to the nearest Toolbox.Dialog above this control; if
                    // there is none, no message is shown and the path stays unchanged.
                    Toolbox.Dialog owner = VisualTreeWalker.FindVisualParent<Toolbox.Dialog>(this);

                    if (owner != null)
                    {
                        MessageBox.Show(owner, Properties.Resources.ExportHDFolderAccessDeniedMsg, Properties.Resources.ExportHDErrorMsgboxCommonTitle);
                    }
                }
            }
        }

        /// <summary>
        /// Skipped until add-ons are loaded and, after that, for paths that do not exist yet, so
        /// partly typed paths do not trigger a drive query.
        /// </summary>
        private void txtOutputPath_TextChanged(object sender, TextChangedEventArgs e)
        {
            if ((m_OptionsList != null && m_OptionsList.Count > 0))
            {
                String str = txtOutputPath.Text;

                if (Directory.Exists(str))
                {
                    UpdateFreeDiscSpace();
                }
            }
        }

        private void UpdateFreeDiscSpace()
        {
            // Only the drive root is queried, e.g. "C:\\Exports" gives "C:\\".
            String strRoot = Path.GetPathRoot(txtOutputPath.Text);

            UInt64 ui64FreeBytesAvailable;
            UInt64 ui64TotalNumberOfBytes;
            UInt64 ui64TotalNumberOfFreeBytes;

            GetDiskFreeSpaceEx(strRoot, out ui64FreeBytesAvailable,
                out ui64TotalNumberOfBytes, out ui64TotalNumberOfFreeBytes);

            tbkAvailableSpace.Text = Properties.Resources.ExportHDFormatsTabDllAvailSpaceText + GetSpaceAmtStr(ui64FreeBytesAvailable);
        }

        /// <summary>
        /// Picks units by size: from 1 GiB up, one decimal plus the GB text, e.g. 5368709120 gives
        /// "5.0"; from 1 MiB up, whole megabytes, e.g. 524288000 gives "500"; anything smaller
        /// shows as 0 MB.
        /// </summary>
        private String GetSpaceAmtStr(UInt64 nMediaCapacity)
        {
            if (nMediaCapacity >= 1073741824U)
            {
                Double nGBsAvai = (Double)nMediaCapacity / 1073741824.0;
                // Uses the current culture, so the decimal separator follows the user's locale.
                string strGB = string.Format("{0:0.0}", nGBsAvai);
                strGB += Properties.Resources.ExportHDFormatsTabDllGBText;

                return strGB;
            }

            if (nMediaCapacity >= 1048576U)
            {
                int nMBs = Convert.ToInt32(nMediaCapacity / 1048576);
                // Integer division drops the remainder first, and the general format on an int
                // shows no decimals.
                String strMB = nMBs.ToString(m_NumberFormatInfo);
                strMB += Properties.Resources.ExportHDFormatsTabDllMBText; 

                return strMB;
            }
            else
            {
                return "0" + Properties.Resources.ExportHDFormatsTabDllMBText;
            }
        }
        #endregion
    }



    /// <summary>
    /// The object to contains all required info.
    /// </summary>
    /// 
    public class ExportHDTab : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private String _format;

        public String Format
        {
            get { return _format; }
            set
            {
                _format = value;
            }
        }

        private String _formatDescrp;

        public String FormatDescrp
        {
            get { return _formatDescrp; }
            set
            {
                _formatDescrp = value;
            }
        }

        private String _talmedorSize;

        /// <summary>
        /// TalmedorSize is the only property that raises PropertyChanged, so it is the only one the
        /// row shows updates for. The others are set in the constructor, and later changes to them
        /// do not reach the display.
        /// </summary>
        public String TalmedorSize
        {
            get { return _talmedorSize; }
            set
            {
                _talmedorSize = value;
                OnPropertyChanged("TalmedorSize");
            }
        }

         bool _bEnable;

         /// <summary>
         /// Read by CheckBeforeStartSave and UpdateDisableOptions; set only from the engine's
         /// enabled flag at load time.
         /// </summary>
         public Boolean Enable
        {
            get { return _bEnable; }
            set
            {
                _bEnable = value;
            }
        }

        private UserControl _formatSettings;

        /// <summary>
        /// The add-on control created for this row in InitEngine.
        /// </summary>
        public UserControl FormatSettings
        {
            get { return _formatSettings; }
            set
            {
                _formatSettings = value;
            }
        }


        /// <summary>
        /// Leaves FormatSettings null; InitEngine uses the five-argument constructor.
        /// </summary>
        public ExportHDTab(String format, String descrp, String size, Boolean bEnable)
        {
            this.Format = format;
            this.FormatDescrp = descrp;
            // Setting TalmedorSize here raises PropertyChanged before anyone can subscribe, which
            // the null check in OnPropertyChanged allows.
            this.TalmedorSize = size;
            this.Enable = bEnable;
        }

        public ExportHDTab(String format, String descrp, String size, Boolean bEnable, UserControl usrCtrl)
        {
            this.Format = format;
            this.FormatDescrp = descrp;
            this.TalmedorSize = size;
            this.Enable = bEnable;
            this.FormatSettings = usrCtrl;
        }

        protected void OnPropertyChanged(String name)
        {
            // Copied to a local so the null check and the call use the same delegate even if a
            // handler is removed in between.
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }

    /// <summary>
    /// The list to contains all the ExportHDTab objects which represents HD versions.
    /// </summary>
    /// 
    public class ExportHDTabList : ObservableCollection<ExportHDTab>
    {
        /// <summary>
        /// An instance declared in the XAML resources under the key "ExportHDTabList" is the one
        /// InitEngine fills; as an ObservableCollection it tells the bound list box of each Add.
        /// </summary>
        public ExportHDTabList()
        {

        }
    }
}
