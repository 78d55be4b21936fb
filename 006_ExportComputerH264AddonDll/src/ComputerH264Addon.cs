using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Toolbox;
using System.Globalization;
using ExportComputerH264AddonLib;

namespace ExportComputerH264AddonDll
{
    public partial class ComputerH264Addon : Toolbox.AddonUserControl
    {
        float m_fTotalTalmedorDuration;

        NumberFormatInfo nfInfo;
        AdvanceSettings advSettingsWin;

        private int m_nAspectRatio;

        public void IsComputerAddon()
        {
        }

        public void SetTotalTalmedorDuration(Single fDur)
        {
            m_fTotalTalmedorDuration = fDur;
        }

        /// <summary>
        /// Keeps the aspect value for DisplayTip and refreshes the tip from the engine's current
        /// frame width and height.
        /// </summary>
        public void SetTalmedorAspectInfo(int nARInfo)
        {
            m_nAspectRatio = nARInfo;

            uint uintHeight = 0, uintWidth = 0;

            SaveEngine.m_ExportComputerH264Engine.GetVideoFormatWidth(out uintWidth);
            SaveEngine.m_ExportComputerH264Engine.GetVideoFormatHeight(out uintHeight);

            DisplayTip(uintHeight, uintWidth);
        }


        // This is the method to get the total duration and use it to calculate the estimates file size
        // This method is optional.  If not implemented, addon doesn't need to return an estimated file size
        public Single GetEstimateTalmedorSize()
        {
            Single fEstimatedFileSize = 0.0F;
            SaveEngine.m_ExportComputerH264Engine.SetTotalTalmedorDuration(m_fTotalTalmedorDuration);
            SaveEngine.m_ExportComputerH264Engine.GetEstimateFileSize(out fEstimatedFileSize);
            return fEstimatedFileSize;
        }

        // This is function will be called before saving starts, the addon will check if any settings setup
        // is required by user.
        // Return value:
        //      true if there is no preconditioning by user
        //      false if there is some setting up required by user
        public Boolean CheckBeforeStartSave()
        {
            SaveEngine.m_ExportComputerH264Engine.StoreSaveSettings();
            return true;
        }

        // This method returns the full path of the addon save settings file.
        // The engine will pass this info to the CAF so that the CAF will know where to load the save settigns.
        // User is required to implement this method and return an empty string if save settings file does not exist.
        public void GetSaveSettingsFile(out string sPath)
        {
            SaveEngine.m_ExportComputerH264Engine.GetSaveSettingsFile(out sPath);
        }


        public string GetSaveExtension()
        {
            // Used only as the initial value passed into the engine call; the extension returned
            // is whatever the engine writes to the out parameter.
            string sSaveExtension = ".mp4";
            SaveEngine.m_ExportComputerH264Engine.GetTalmedorExtension(out sSaveExtension);
            return sSaveExtension;
        }

        public string GetWriterCLSID()
        {
            return "{56DC174B-9BFB-479A-A2DB-E56C04588D84}";
        }

        public void LogUsageProfile(uint nTalmedorCount, string bstFilePath)
        {
            SaveEngine.m_ExportComputerH264Engine.LogUsageProfile(nTalmedorCount, bstFilePath);
        }

        // Addon needs to implement this method so that addon's resources, such as dialog strings
        // will follow the host's UI culture setting.
        // Normally, you can set your addon's resource class's culture accordingly.
        public void SetResourcesCulture(CultureInfo ci)
        {
            ExportComputerH264AddonDll.Properties.Resources.Culture = ci;
        }


        public ComputerH264Addon()
        {
            InitializeComponent();

            // One decimal digit for the sample-rate text built with the "f" format.
            nfInfo = new NumberFormatInfo();
            nfInfo.NumberDecimalDigits = 1;
        }



        void hyplnkChangeSettings_Click(object sender, RoutedEventArgs e)
        {
            // Closes any dialog still held from an earlier click before a new one is made, so only
            // one instance is kept.
            if (advSettingsWin != null) advSettingsWin.Close();

            advSettingsWin = new AdvanceSettings();
            // The owner is found by walking up the visual tree, first to the enclosing UserControl
            // and then to the Dialog that holds it, so the settings window centres on the host
            // dialog.
            UserControl userctrl = VisualTreeWalker.FindVisualParent<UserControl>(this);
            Dialog window = VisualTreeWalker.FindVisualParent<Dialog>(userctrl);

            advSettingsWin.Owner = window;
            advSettingsWin.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            advSettingsWin.ShowInTaskbar = false;
            // ShowDialog blocks until the window closes, so blIsChanged is read only after the
            // user is done.
            advSettingsWin.ShowDialog();

            // Refresh the Settings info textbox
            if (advSettingsWin.blIsChanged)
            {
                uint uintCurrentSelected;
                SaveEngine.m_ExportComputerH264Engine.GetSelectedVideoSize(out uintCurrentSelected);

                string strVideoSizeDesc;
                SaveEngine.m_ExportComputerH264Engine.GetVideoSizeAt(uintCurrentSelected, out strVideoSizeDesc);
                VideoSettingLabel.Text = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllVideoText + strVideoSizeDesc;


                uint uintHeight = 0, uintWidth = 0;

                SaveEngine.m_ExportComputerH264Engine.GetVideoFormatHeight(out uintHeight);
                SaveEngine.m_ExportComputerH264Engine.GetVideoFormatWidth(out uintWidth);

                DisplayTip(uintHeight, uintWidth);

                // Change Audio
                string strAudioSetting;
                uint uintChannelType;
                uint uintSampleRate;
                SaveEngine.m_ExportComputerH264Engine.GetAudioFormatChannel(out uintChannelType);
                SaveEngine.m_ExportComputerH264Engine.GetAudioFormatSampleRate(out uintSampleRate);

                string strChannel;
                float fSampleRate;

                switch (uintChannelType)
                {
                    case 1:
                        strChannel = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllMonoText;
                        break;
                    case 2:
                        strChannel = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllStereoText;
                        break;
                    default:
                        strChannel = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllUnknownText;
                        break;
                }

                // Divides hertz by 1000 for display, so 44100 becomes 44.1 and 48000 becomes 48.0
                // with the one-decimal format set up in the constructor.
                fSampleRate = (float)((float)uintSampleRate / 1000.0f);
                strAudioSetting = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllAudioText + fSampleRate.ToString("f", nfInfo) + ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllkHzText + strChannel;
                LabelAudio.Text = strAudioSetting;
            }

            // Raise OnSettingsUpdated event so that the host will know to call updated methods
            OnSettingsUpdated(new EventArgs());
        }

        /// <summary>
        /// Display tips according to the source talmedor size
        /// </summary>
        /// <param name="uintFrameSizeHeight">source talmedor height</param>
        /// <param name="uintFrameSizeWidth">source talmedor width</param>
        /// 
        private void DisplayTip(uint uintFrameSizeHeight, uint uintFrameSizeWidth)
        {
            string strTip = "";
            bool blFrameQVGA = false;

            // Only the frame width is tested; any height counts, so 320 or 640 wide marks the
            // frame as the 4:3-style size that picks the tip below.
            if (uintFrameSizeWidth == 320 || uintFrameSizeWidth == 640)
            {
                blFrameQVGA = true;
            }

            // get display tip            
            switch (m_nAspectRatio)
            {
                case 0: // 16:9                    
                    if (blFrameQVGA)
                    {
                        strTip = "";
                    }
                    else
                    {
                        strTip = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDll169Text;
                    }
                    break;

                case 1:  // 4:3
                    if (blFrameQVGA)
                    {
                        strTip = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDll43Text;
                    }
                    else
                    {
                        strTip = "";
                    }
                    break;

                case 2: // Mixed            
                    if (blFrameQVGA)
                    {
                        strTip = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDll43Text;
                    }
                    else
                    {
                        strTip = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDll169Text;
                    }
                    break;

                case 3:  // Unknow     
                    strTip = "";
                    break;
            }

            // display
            if (strTip == "")
            {
                Thickness thick = new Thickness(5, 0, 0, 5);
                LabelFormat.Padding = thick;
                LabelAudio.Padding = thick;
                VideoSettingLabel.Padding = thick;

                TxtBlkTip.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                Thickness thick = new Thickness(5, 0, 0, 0);
                LabelFormat.Padding = thick;
                LabelAudio.Padding = thick;
                VideoSettingLabel.Padding = thick;

                TxtBlkTip.Visibility = System.Windows.Visibility.Visible;
            }
            TxtBlkTip.Text = strTip;
        }

        void OnTabLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
        }


        // This method is called before all addon has been constructed, addon can initilize its own settings
        // in this method
        public void InitSettings()
        {
            // Init the engine and add all supported format
            SaveEngine.m_ExportComputerH264Engine.InitSaveSettings();

            string strSettings;
            uint uintCurrentSelected;
            SaveEngine.m_ExportComputerH264Engine.GetSelectedVideoSize(out uintCurrentSelected);

            string strVideoSizeDesc;
            SaveEngine.m_ExportComputerH264Engine.GetVideoSizeAt(uintCurrentSelected, out strVideoSizeDesc);
            // When the engine has no description for the selected size, the label is built from
            // the raw width, height and frame rate instead, e.g. "640 x 480, 30 fps".
            if (strVideoSizeDesc == null || strVideoSizeDesc.Trim() == "")
            {
                uint uintFrameSizeHeight;
                uint uintFrameSizeWidth;
                float fFrameRate;
                SaveEngine.m_ExportComputerH264Engine.GetVideoFormatHeight(out uintFrameSizeHeight);
                SaveEngine.m_ExportComputerH264Engine.GetVideoFormatWidth(out uintFrameSizeWidth);
                SaveEngine.m_ExportComputerH264Engine.GetVideoFormatFrameRate(out fFrameRate);
                VideoSettingLabel.Text = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllVideoText + uintFrameSizeWidth + " x " + uintFrameSizeHeight + ", " + fFrameRate + " fps";
            }
            else
            {
                VideoSettingLabel.Text = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllVideoText + strVideoSizeDesc;
            }

            // Format the audio string and put that to UI
            uint uintChannelType;
            uint uintSampleRate;
            SaveEngine.m_ExportComputerH264Engine.GetAudioFormatChannel(out uintChannelType);
            SaveEngine.m_ExportComputerH264Engine.GetAudioFormatSampleRate(out uintSampleRate);

            string strChannel;
            float fSampleRate;
            switch (uintChannelType)
            {
                case 1:
                    strChannel = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllMonoText;
                    break;
                case 2:
                    strChannel = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllStereoText;
                    break;
                default:
                    strChannel = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllUnknownText;
                    break;
            }

            fSampleRate = (float)((float)uintSampleRate / 1000.0f);
            strSettings = ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllAudioText + fSampleRate.ToString("f", nfInfo) + ExportComputerH264AddonDll.Properties.Resources.ExportComputerH264AddonDllkHzText + strChannel;
            LabelAudio.Text = strSettings;
        }
    }
}
