/*
 * Shows a list of export-format add-ons in a WPF tab and forwards the host's save queries to the
 * add-on the user has selected. A DispatcherTimer loads the list step by step: it starts the
 * engine, loads one add-on per tick through reflection from a UI assembly path, then refreshes
 * every add-on. Two parallel collections are filled together, m_OptionsList with the add-on
 * objects and the bound row list with their display rows, so a list-box index points at the same
 * add-on in both. Host calls such as CheckBeforeStartSave, GetSaveExtension and GetWriterCLSID
 * each read the current selection, check it against m_OptionsList and then call a method of that
 * name on the add-on by reflection.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using System.Globalization;
using System.Threading;
using System.Reflection;
using Toolbox;
using AddonManagerLib;
using System.ComponentModel;
using ExportAdvancedFormatsTabDll.Properties;

namespace ExportAdvancedFormatsTabDll
{
	/// <summary>
	/// ShareAdvancedFormatsTab
	/// </summary>
	public partial class ShareAdvancedFormatsTab : Toolbox.AddonUserControl
    {
        /// <summary>
        /// Engine object that counts the add-ons, reports their titles, descriptions, enabled state
        /// and UI assembly paths, and checks whether a folder can be used.
        /// </summary>
        private MVExportAdvancedFormatsTab m_ExportAdvancedFormatsTab;
        /// <summary>
        /// Number of add-ons the engine reports; it bounds the loading loop in UpdateTimer and the
        /// index check in LoadOption.
        /// </summary>
        private uint m_nOptionCount;
        /// <summary>
        /// Engine index of the next add-on to load; UpdateTimer advances it by one on each loading
        /// tick.
        /// </summary>
        private uint m_nLoadingOptionIndex;
        private bool m_bEngineInited;
        private ExportAdvancedFormatsTabList m_ExportAdvancedFormatsTabList;
        /// <summary>
        /// Add-on UI objects in load order. It stays null until InitEngine runs, which is why every
        /// caller tests for null before using it.
        /// </summary>
        private ArrayList m_OptionsList;
        /// <summary>
        /// Cached from the list box's SelectedIndex by each save query, and used to index
        /// m_OptionsList.
        /// </summary>
        private int m_nSelectedOption;
        /// <summary>
        /// Total duration from the host; UpdateEstSize passes it to each add-on before asking for a
        /// size estimate.
        /// </summary>
        private float m_fTotalTalmedorDur = 0.0f;
        /// <summary>
        /// Engine index of each loaded add-on, in load order. Blocked or failed add-ons are
        /// skipped, so positions can differ: if engine index 1 is blocked, this holds 0, 2, … and
        /// m_OptionsList[1] is engine add-on 2.
        /// </summary>
        private ArrayList m_arAddonsIndex = new ArrayList();
        private int m_nAspectRatioType;
        private DispatcherTimer m_timer = new DispatcherTimer();
        /// <summary>
        /// Bit mask from the host; each bit tested in LoadOption hides one named format.
        /// </summary>
        private uint m_uBlockList;
        /// <summary>
        /// Set once loading has finished; from then on every timer tick only refreshes the add-ons.
        /// </summary>
        private bool m_bOptionsLoaded;

        /// <summary>
        /// Built with no culture, so its separators are culture-independent; GetSpaceAmtStr uses it
        /// for the MB figure.
        /// </summary>
        private NumberFormatInfo m_NumberFormatInfo;

#region Compoment shared functions
		public void IsTabClass()
		{
		}
        public void GetAddonFlag(out uint lFlag)
        {
            ((IMVExportAdvancedFormatsTab)m_ExportAdvancedFormatsTab).GetAddonFlag(out lFlag);
        }
        public void SetBlockFeatureList(uint uBlock)
        {
            m_uBlockList = uBlock;
        }

        /// <summary>
        /// Stores the duration and pushes it to the add-ons at once; before loading, UpdateEstSize
        /// returns without doing anything because m_OptionsList is null.
        /// </summary>
        public void SetTotalTalmedorInfo(float fDur, int nTalmedorCount, ArrayList sFirstMvName)
        {
            m_fTotalTalmedorDur = fDur;
            UpdateEstSize();
        }
        public void SetTalmedorAspectInfo(int nARInfo)
        {
            m_nAspectRatioType = nARInfo;
            UpdateAspectRatioMessage();
        }

        /// <summary>
        /// Runs its checks in order and stops at the first failure, showing a message: a selection
        /// exists, the add-ons are loaded, the index is in range, a disabled MOV, 3GP or MP4 row is
        /// refused, the output folder exists or can be created, and finally the add-on's own check.
        /// Disabled rows of other formats are not refused here.
        /// </summary>
        public bool CheckBeforeStartSave()
        {
            m_nSelectedOption = listboxExportAdvancedFormats.SelectedIndex;
            if (m_nSelectedOption < 0)
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabSelectSaveMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                return false;
            }
            if (m_OptionsList == null)
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabNoSaveOptionMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                return false;
            }

            int nOptionCount = m_OptionsList.Count;
            if (m_nSelectedOption >= nOptionCount)
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabNotValidOptionMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                return false;
            }

            // The list-box index is used directly on m_OptionsList, so the two must hold their
            // entries in the same order.
            object obj = m_OptionsList[m_nSelectedOption];
            ExportAdvancedFormatsTab item = (ExportAdvancedFormatsTab)listboxExportAdvancedFormats.SelectedItem;
            if (!item.Enable)
            {
                if (item.Format == "MOV" || item.Format == "3GP" || item.Format == "MP4")
                {
                    MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabMOVNotSupportedMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                    return false;
                }
            }

            // The folder is created before the add-on is asked, so it stays on disk even when the
            // add-on's check then fails.
            if (!Directory.Exists(txtOutputPath.Text))
            {
                try
                {
                    Directory.CreateDirectory(txtOutputPath.Text);
                }
                catch (System.SystemException)
                {
                    MessageBox.Show("Failed to create directory", ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                    return false;
                }
            }

            Type objType = obj.GetType();
            // The add-on method is called with no arguments. A type without this method, or an
            // add-on that answers false, fails the check.
            MethodInfo mi = objType.GetMethod("CheckBeforeStartSave");
            if (mi != null)
            {
                object objPassed = mi.Invoke(obj, null);
                // Any return value that is not a boolean false lets the save go on.
                if ((objPassed is bool) && !(bool)objPassed)
                    return false;
            }
            else
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabFailCheckingMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gives the host the selected add-on's settings-file path, or an empty string after
        /// showing a message when there is no valid selection or the add-on lacks the method.
        /// </summary>
        public void GetSaveSettingsFile(out string sPath)
        {
            m_nSelectedOption = listboxExportAdvancedFormats.SelectedIndex;
            if (m_nSelectedOption < 0)
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabSelectSaveMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                sPath = "";
                return;
            }
            if (m_OptionsList == null)
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabNoSaveOptionMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                sPath = "";
                return;
            }

            int nNum = m_OptionsList.Count;
            if (m_nSelectedOption >= nNum)
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabNotValidOptionMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                sPath = "";
                return;
            }
            object obj = m_OptionsList[m_nSelectedOption];
            Type objType = obj.GetType();

            MethodInfo mi = objType.GetMethod("GetSaveSettingsFile");
            if (mi != null)
            {
                // The single slot starts as null; Invoke copies an out or ref argument back into
                // the array, so the add-on's path is read from parameters[0] afterwards.
                object[] parameters = new object[1];
                mi.Invoke(obj, parameters);
                sPath = parameters[0].ToString();
            }
            else
            {
                sPath = "";

                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabFailCheckingMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
            }
        }

        /// <summary>
        /// Follows the same checks as GetSaveSettingsFile, but takes the extension from the add-on
        /// method's return value instead of an out argument.
        /// </summary>
        public void GetSaveExtension(out string sExtension)
        {
            m_nSelectedOption = listboxExportAdvancedFormats.SelectedIndex;
            if (m_nSelectedOption < 0)
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabSelectSaveMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                sExtension = "";
                return;
            }
            if (m_OptionsList == null)
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabNoSaveOptionMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                sExtension = "";
                return;
            }

            int nNum = m_OptionsList.Count;
            if (m_nSelectedOption >= nNum)
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabNotValidOptionMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                sExtension = "";
                return;
            }
            object obj = m_OptionsList[m_nSelectedOption];
            Type objType = obj.GetType();

            MethodInfo mi = objType.GetMethod("GetSaveExtension");
            if (mi != null)
            {
                object obj2 = mi.Invoke(obj, null);
                sExtension = obj2.ToString();
            }
            else
            {
                sExtension = "";

                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabFailFindSaveMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
            }
        }

        /// <summary>
        /// Follows the same checks again; the writer identifier is the ToString of whatever the
        /// add-on method returns.
        /// </summary>
        public void GetWriterCLSID(out string sWriterCLSID)
        {
            m_nSelectedOption = listboxExportAdvancedFormats.SelectedIndex;
            if (m_nSelectedOption < 0)
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabSelectSaveMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                sWriterCLSID = "";
                return;
            }
            if (m_OptionsList == null)
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabNoSaveOptionMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                sWriterCLSID = "";
                return;
            }

            int nNum = m_OptionsList.Count;
            if (m_nSelectedOption >= nNum)
            {
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabNotValidOptionMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                sWriterCLSID = "";
                return;
            }
            object obj = m_OptionsList[m_nSelectedOption];
            Type objType = obj.GetType();

            MethodInfo mi = objType.GetMethod("GetWriterCLSID");
            if (mi != null)
            {
                object obj2 = mi.Invoke(obj, null);
                sWriterCLSID = obj2.ToString();
            }
            else
            {
                sWriterCLSID = "";
                MessageBox.Show(ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabFailFindSaveMessageBoxMessage, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
            }
        }

        /// <summary>
        /// Unlike the other queries, it returns silently on an invalid selection or a missing
        /// method, so a failed logging call shows no message.
        /// </summary>
        public void LogUsageProfile(uint nTalmedorCount, string bstFilePath)
        {
            m_nSelectedOption = listboxExportAdvancedFormats.SelectedIndex;
            if (m_nSelectedOption < 0)
                return;
            if (m_OptionsList == null)
                return;

            int nNum = m_OptionsList.Count;
            if (m_nSelectedOption >= nNum)
                return;
            object obj = m_OptionsList[m_nSelectedOption];
            Type objType = obj.GetType();

            MethodInfo mi = objType.GetMethod("LogUsageProfile");
            if (mi != null)
            {
                object[] parameters = new object[2];
                parameters[0] = nTalmedorCount;
                parameters[1] = bstFilePath;

                mi.Invoke(obj, parameters);
            }
        }

        /// <summary>
        /// Sets the text box, which also raises txtOutputPath_TextChanged, then refreshes the
        /// free-space label directly, so it updates even before any add-on is loaded.
        /// </summary>
        public void SetSaveFolder(string sSaveFolder)
        {
            txtOutputPath.Text = sSaveFolder;
            UpdateFreeDiscSpace();
        }

        /// <summary>
        /// The second output is set to true on every call.
        /// </summary>
        public void GetSaveFolder(out string sSaveFolder, out bool bAchive)
        {
            sSaveFolder = txtOutputPath.Text;
            bAchive = true;
        }

        public string GetFeatureLimitName()
        {
            return "AdvancedSaveFormatAddOnLimit";
        }

        /// <summary>
        /// Sets the culture of this assembly's resources; LoadOption later hands the same culture
        /// to each add-on that has SetResourcesCulture.
        /// </summary>
        public void SetResourcesCulture(CultureInfo ci)
        {
            ExportAdvancedFormatsTabDll.Properties.Resources.Culture = ci;
        }
#endregion

        /// <summary>
        /// ShareAdvancedFormatsTab Constructor
        /// </summary>
        public ShareAdvancedFormatsTab()
        {
            InitializeComponent();
            // Only creates the engine object; Init and the add-on count wait for the first timer
            // tick in InitEngine.
            m_ExportAdvancedFormatsTab = new MVExportAdvancedFormatsTabClass();
            m_NumberFormatInfo = new NumberFormatInfo();
            // Two decimal digits do not affect the integer ToString in GetSpaceAmtStr; this object
            // mainly fixes the culture-independent number format.
            m_NumberFormatInfo.NumberDecimalDigits = 2;
        }

        /// <summary>
        /// Prepares loading: creates an empty m_OptionsList, initialises the engine, passes it the
        /// UI language, reads the add-on count and fetches the bound row list from the control's
        /// resources. It must run before LoadOption, which uses all of these.
        /// </summary>
        void InitEngine()
        {
            m_OptionsList = new ArrayList();
            m_ExportAdvancedFormatsTab.Init();

            string sLang;
            // A three-letter Windows code of the current UI culture, for example ENU for en-US.
            sLang = Thread.CurrentThread.CurrentUICulture.ThreeLetterWindowsLanguageName;
            m_ExportAdvancedFormatsTab.SetLanguage(sLang);

            m_ExportAdvancedFormatsTab.GetAddonCount(out m_nOptionCount);
            m_ExportAdvancedFormatsTabList = (ExportAdvancedFormatsTabList)Resources["ExportAdvancedFormatsTabList"];
        }

        /// <summary>
        /// Turns engine add-on i into one list row and one add-on object. It skips a blocked
        /// format, loads the add-on's UI assembly, makes an instance of the first exported type
        /// that has an IsComputerAddon method, and adds it to m_OptionsList, the row list and
        /// m_arAddonsIndex together. If no exported type has that method, nothing is added.
        /// </summary>
        void LoadOption(uint i)
        {
            if (i >= m_nOptionCount)
                return;

            string sFormat = "";
            string sDescrp = "";
            string sUIDll  = "";
            bool bEnable = false;

            m_ExportAdvancedFormatsTab.GetAddonTitleAt(i, out sFormat);

            // A set bit hides the add-on only when its title equals the paired name, so a bit has
            // no effect on add-ons with other titles. The check runs before the description and UI
            // assembly are requested.
            if (((m_uBlockList & 0x00000400) != 0) && (sFormat.Equals("WMV"))) return;
            if (((m_uBlockList & 0x00000800) != 0) && (sFormat.Equals("MOV"))) return;
            if (((m_uBlockList & 0x00001000) != 0) && (sFormat.Equals("MPEG-1"))) return;
            if (((m_uBlockList & 0x00002000) != 0) && (sFormat.Equals("AVI"))) return;
            if (((m_uBlockList & 0x00004000) != 0) && (sFormat.Equals("MPEG-2"))) return;
            if (((m_uBlockList & 0x00008000) != 0) && (sFormat.Equals("H.264"))) return;
            if (((m_uBlockList & 0x00010000) != 0) && (sFormat.Equals("3GP"))) return;

            m_ExportAdvancedFormatsTab.GetAddonDescriptAt(i, out sDescrp);
            m_ExportAdvancedFormatsTab.IsAddonEnabled(i, out bEnable);

            uint uSize = 0;
            m_ExportAdvancedFormatsTab.GetAddonUIPathAt(i, out sUIDll);

            // Loads the add-on's UI assembly from the path the engine supplies. A bad path throws,
            // and UpdateTimer skips the add-on.
            Assembly formatAssem = Assembly.LoadFrom(sUIDll);
            Type[] availableFmtTypes = formatAssem.GetExportedTypes();
            for (int j  = 0; j < availableFmtTypes.GetLength(0); j++)
            {
                MethodInfo mi = availableFmtTypes[j].GetMethod("IsComputerAddon");
                if (mi != null)
                {
                    // CreateInstance uses the type's full name and its public parameterless
                    // constructor.
                    object uiModule = formatAssem.CreateInstance(availableFmtTypes[j].ToString());

                    MethodInfo setResCultureMethod = availableFmtTypes[j].GetMethod("SetResourcesCulture");
                    if (setResCultureMethod != null)
                    {
                        Object[] parameter = new Object[1];
                        parameter[0] = ExportAdvancedFormatsTabDll.Properties.Resources.Culture;
                        setResCultureMethod.Invoke(uiModule, parameter);
                    }

                    // The instance must be an AddonUserControl; if it is not, the cast throws and
                    // UpdateTimer's catch drops this add-on before anything is added to the lists.
                    AddonUserControl fmtOptPage = (AddonUserControl)uiModule;
                    m_OptionsList.Add(uiModule);

                    // Every add-on reports changes to its settings through this handler, which
                    // then re-estimates the sizes of all rows.
                    fmtOptPage.SettingsUpdated += new EventHandler(usrCtrl_SettingsUpdated);

                    // uSize is 0 here, so every row starts with the size text 0.00 until
                    // UpdateEstSize replaces it.
                    double dSize = uSize / (1024 * 1024);
                    NumberFormatInfo nfi = new NumberFormatInfo();
                    nfi.NumberDecimalDigits = 2;
                    string szSize = dSize.ToString("f", nfi);

                    ExportAdvancedFormatsTab item = new ExportAdvancedFormatsTab(sFormat, sDescrp, szSize, bEnable, fmtOptPage);
                    m_ExportAdvancedFormatsTabList.Add(item);

                    m_arAddonsIndex.Add(i);

                    // Stops after the first matching type, so each engine add-on gives at most one
                    // row.
                    break;
                }
            }
        }

        /// <summary>
        /// Recomputes every row's estimate, not only the sender's.
        /// </summary>
        void usrCtrl_SettingsUpdated(object sender, EventArgs e)
        {
            AddonUserControl fmtOptPage = (AddonUserControl)sender;
            UpdateEstSize();
        }

        /// <summary>
        /// Each Loaded event restarts the timer. Once loading has finished, the restart runs only
        /// the refresh step, so showing the tab again re-initialises settings, sizes and aspect
        /// info.
        /// </summary>
        private void ShareAdvancedFormatsTab_Loaded(object sender, RoutedEventArgs e)
        {
            // The work is split across ticks so the dialog can paint between add-on loads.
            // Loaded comes again each time the tab is shown, so the handler is added only once.
            m_timer.Tick -= new EventHandler(UpdateTimer);
            m_timer.Tick += new EventHandler(UpdateTimer);
            m_timer.Interval = new TimeSpan(0, 0, 0, 0, 10);
            m_timer.Start();
        }

        /// <summary>
        /// State machine, one step per tick. The first tick runs InitEngine. Each later tick loads
        /// one add-on. After the last add-on, the first entry is selected. One more tick refreshes
        /// settings, sizes, aspect info and disabled rows, and the timer is then left stopped.
        /// Example: with 3 add-ons the timer ticks 6 times.
        /// </summary>
        private void UpdateTimer(object sender, EventArgs e)
        {
            // The timer is stopped first and restarted only by the branches that still have work,
            // so after the refresh branch it stays stopped.
            m_timer.Stop();

            if (m_bOptionsLoaded)
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;

                UpdateOptionUIs();
                UpdateEstSize();
                UpdateAspectRatioMessage();
                UpdateDisableOptions();

                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
            else
            { 
                if (m_bEngineInited)
                {
                    if (m_nLoadingOptionIndex < m_nOptionCount)
                    {
                        // An add-on that fails to load adds nothing, and the next one loads.
                        try
                        {
                            LoadOption(m_nLoadingOptionIndex);
                        }
                        catch (System.Exception)
                        {
                        }
                        m_nLoadingOptionIndex++;
                    }
                    else
                    {
                        // Selects the first row only if at least one add-on loaded; with none,
                        // nothing is selected and the save queries report that no option is
                        // selected.
                        if (listboxExportAdvancedFormats.Items.Count > 0)
                        {
                            listboxExportAdvancedFormats.SelectedIndex = 0;
                            m_nSelectedOption = listboxExportAdvancedFormats.SelectedIndex;
                        }
                        m_bOptionsLoaded = true;
                    }

                    m_timer.Start();
                }
                else
                {
                    InitEngine();
                    m_bEngineInited = true;
                    m_timer.Start();
                }
            }
        }

        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {            
            System.Windows.Forms.FolderBrowserDialog dlgFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            dlgFolderBrowser.ShowNewFolderButton = true;
            dlgFolderBrowser.Description = ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabfldBrowserDlgDescription;
            if (Directory.Exists(txtOutputPath.Text))
                dlgFolderBrowser.SelectedPath = txtOutputPath.Text;

            if (dlgFolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                bool bUseableFolder = false;
                m_ExportAdvancedFormatsTab.CheckFolderUsable(dlgFolderBrowser.SelectedPath, out bUseableFolder);
                if (bUseableFolder == true)
                {
                    txtOutputPath.Text = dlgFolderBrowser.SelectedPath;
                }
                else
                {
                    Toolbox.Dialog parentDialog = VisualTreeWalker.FindVisualParent<Dialog>(this);
                    if (parentDialog != null)
                        MessageBox.Show(parentDialog, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatFolderAccessDeniedMsg, ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatErrorMsgboxCommonTitle);
                }
            }
        }

        private void txtOutputPath_TextChanged(object sender, TextChangedEventArgs e)
        {
            if ((m_OptionsList != null) && (m_OptionsList.Count > 0))
            {                
                String posSelectedPath = txtOutputPath.Text;
                if (Directory.Exists(posSelectedPath))
                    UpdateFreeDiscSpace();
            }
        }

        void UpdateDisableOptions()
        {
            // Runs on the refresh tick, after all rows exist, and disables the list-box container
            // of each row whose Enable is false so it cannot be picked.
            for (int i = 0; i < listboxExportAdvancedFormats.Items.Count; i++)
            {
                ExportAdvancedFormatsTab item = (ExportAdvancedFormatsTab)listboxExportAdvancedFormats.Items[i];
                if (!item.Enable)
                {
                    ListBoxItem lbi = (ListBoxItem)this.listboxExportAdvancedFormats.ItemContainerGenerator.ContainerFromIndex(i);
                    lbi.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Calls InitSettings on each loaded add-on, where present, so each reloads its settings.
        /// </summary>
        void UpdateOptionUIs()
        {
            if ((m_OptionsList == null) || (m_OptionsList == null))
                return;
            
            int n = m_OptionsList.Count;
            for (int i = 0; i < n; i++)
            {
                UpdateOptionUI(i);
            }
        }

        void UpdateOptionUI(int i)
        {
            object obj = m_OptionsList[i];
            Type objType = obj.GetType();
            MethodInfo mi = objType.GetMethod("InitSettings");
            if (mi != null)
            {
                mi.Invoke(obj, null);
            }
        }


        /// <summary>
        /// For each add-on, in list order, passes the total duration and then converts the returned
        /// byte estimate to MB text with two decimals. For example, 5242880 bytes becomes 5.00. Row
        /// i gets add-on i's estimate, which holds because LoadOption adds to both lists at the
        /// same time.
        /// </summary>
        void UpdateEstSize()
        {
            if (m_OptionsList != null)
            {
                int n = m_OptionsList.Count;
                for (int i = 0; i < n; i++)
                {
                    object obj = m_OptionsList[i];
                    Type objType = obj.GetType();
                    MethodInfo mi = objType.GetMethod("SetTotalTalmedorDuration");
                    if (mi != null)
                    {
                        object[] parameters = new object[1];
                        parameters[0] = m_fTotalTalmedorDur;
                        mi.Invoke(obj, parameters);
                    }

                    mi = objType.GetMethod("GetEstimateTalmedorSize");
                    if (mi != null)
                    {
                        object objEstSize = mi.Invoke(obj, null);
                        double dEstSize = Convert.ToDouble(objEstSize);
                        dEstSize = dEstSize / (1024.0 * 1024.0);
                        
                        NumberFormatInfo nfi = new NumberFormatInfo();
                        nfi.NumberDecimalDigits = 2;
                        // The separator comes from a NumberFormatInfo created with no culture, so
                        // the text always uses a period as the decimal point.
                        string strEstSize = dEstSize.ToString("f", nfi);

                        m_ExportAdvancedFormatsTabList[i].TalmedorSize = strEstSize;
                    }
                }
            }
        }

        /// <summary>
        /// Passes the aspect-ratio type to every add-on that exposes SetTalmedorAspectInfo.
        /// </summary>
        void UpdateAspectRatioMessage()
        {
            if (m_OptionsList != null)
            {
                int n = m_OptionsList.Count;
                for (int i = 0; i < n; i++)
                {
                    object obj = m_OptionsList[i];
                    Type objType = obj.GetType();
                    MethodInfo mi = objType.GetMethod("SetTalmedorAspectInfo");
                    if (mi != null)
                    {
                        object[] parameters = new object[1];
                        parameters[0] = m_nAspectRatioType;
                        mi.Invoke(obj, parameters);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the free space on the drive that holds the output folder; GetPathRoot turns a
        /// folder such as C:\Exports into C:\, and only the first out value of the Win32 call is
        /// used.
        /// </summary>
        void UpdateFreeDiscSpace()
        {
            string root = System.IO.Path.GetPathRoot(txtOutputPath.Text);

            ulong ldiskFreeSpace;
            ulong blockSize;
            ulong ldiskFreeSpaceU;

            GetDiskFreeSpaceEx(root, out ldiskFreeSpace, out blockSize, out ldiskFreeSpaceU);

            tbkAvailableSpace.Text = ExportAdvancedFormatsTabDll.Properties.Resources.ShareAdvancedFormatsTabtbkAvailableSpaceTextFormat(GetSpaceAmtStr(ldiskFreeSpace));
        }

        /// <summary>
        /// Picks a unit by size: at least 1 GiB gives one decimal in GB, at least 1 MiB gives whole
        /// MB, anything smaller gives 0 MB. For example, 1610612736 bytes gives 1.5 GB and
        /// 524288000 bytes gives 500 MB.
        /// </summary>
        private String GetSpaceAmtStr(ulong nMediaCapacity)
        {
            String strSize;
            if (nMediaCapacity >= 1024 * 1024 * 1024)
            {
                //Convert to GB
                double capa = (double)nMediaCapacity / (double)(1024 * 1024 * 1024);
                // This uses the current culture, so the decimal separator follows the user's
                // settings, unlike the MB branch and the row sizes.
                strSize = String.Format("{0:0.0}", capa);
                strSize += " GB";
                return strSize;
            }
            else if (nMediaCapacity >= 1024 * 1024)
            {
                //Convert to MB
                int capa = (int)(nMediaCapacity / (1024 * 1024));
                strSize = capa.ToString(m_NumberFormatInfo);
                strSize += " MB";
                return strSize;
            }
            else
            {
                return "0 MB";
            }
        }

        private void tbkAvailableSpace_loaded(object sender, RoutedEventArgs e)
        {
            UpdateFreeDiscSpace();
        }

        /// <summary>
        /// Win32 call that fills the three byte counts for the given root; CharSet.Auto picks the
        /// Unicode form on current Windows.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        private static extern int GetDiskFreeSpaceEx(
            string lpDirectoryName,
            out ulong lpFreeBytesAvailable,
            out ulong lpTotalNumberOfBytes,
            out ulong lpTotalNumberOfFreeBytes
            );
	}
}
