/*
 * A settings panel for the mobile MP4 export shows the current video size, frame rate and audio
 * format, a wide screen tip, and an estimated output size. All export state lives in the single
 * static engine held by SaveEngine, which this control and the AdvanceSettings dialog both read
 * and write. The host passes in the aspect ratio and total duration, calls InitSettings to lay out
 * and fill the labels, and queries the engine through the size, extension and settings file
 * methods. The change settings link opens AdvanceSettings and, if OK was clicked there, rereads
 * the engine to refresh the video label.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Toolbox;
using ExportMobileMp4AddonDll.Properties;
using System.Globalization;
namespace ExportMobileMp4AddonDll
{
    public partial class Mobilemp4Addon : AddonUserControl
    {
        
        public void SetResourcesCulture(CultureInfo ci)
        {
            ExportMobileMp4AddonDll.Properties.Resources.Culture = ci;
        }
        
        public void IsMobileAddon()
        {
        }
        
        
        public Mobilemp4Addon()
        {
            InitializeComponent();
            // One formatter is shared by every "f" format call in this control. Methods that
            // change NumberDecimalDigits set it back to 2 before returning, so frame rates show
            // as, for example, 15.00.
            m_NumberFormatInfo = new NumberFormatInfo();
            m_NumberFormatInfo.NumberDecimalDigits = 2;
        }
        /// <summary>
        /// Read only by GetEstimateTalmedorSize; it stays 0 until SetTotalTalmedorDuration is
        /// called.
        /// </summary>
        float m_fTotalTalmedorDuration;
        

        public void SetTotalTalmedorDuration(float fDur)
        {
            m_fTotalTalmedorDuration = fDur;
        }

        private NumberFormatInfo m_NumberFormatInfo;
        /// <summary>
        /// Set by SetTalmedorAspectInfo: false for the values 0 and 3, and true for any other
        /// value, including values outside 0 to 4.
        /// </summary>
        private bool m_bHasWideScreen;
        public void SetTalmedorAspectInfo(int nARInfo)
        {
            // nARInfo = 0, internal default 
            // nARInfo = 1, 4:3, Wide Screen Filter (WSF) applied
            // nARInfo = 2, 16:9, WSF applied
            // nARInfo = 3, 16:9, no WSF applied (Letter box)
            // nARInfo = 4, 3:2, WSF applied
            if(nARInfo==0 ||3==nARInfo)
            {
                m_bHasWideScreen = false;
            }
            else
            {
                m_bHasWideScreen = true;
            }
            // Refreshes only the tip text right away; padding and tip visibility change when
            // InitSettings runs.
            UpdateWideScreenTips();
        }


        /// <summary>
        /// It will be called when presenting the estimated size to users.
        /// </summary>
       public new float GetEstimateTalmedorSize()
        {
            float fEstimateSize = (float)0.0;
            // give a default value, in case we failed to get a real size.

            SaveEngine.m_ExportComputermp4Engine.SetTotalTalmedorDuration(m_fTotalTalmedorDuration);
            // The duration is handed to the engine just before the estimate is requested, so the
            // estimate uses the latest value given to SetTotalTalmedorDuration.
            SaveEngine.m_ExportComputermp4Engine.GetEstimateFileSize(out fEstimateSize);
            return fEstimateSize;
        }


        /// <summary>
        /// We can change the common save settings or do some more clever work here 
        /// before starting saving.
        /// </summary>
        public new bool CheckBeforeStartSave()
        { 
           // Saves the current settings to the engine's store and always lets the save proceed.
           SaveEngine.m_ExportComputermp4Engine.StoreSaveSettings();

            return true;
        }


        
        public  new void GetSaveSettingsFile(out string sPath)
        {
            SaveEngine.m_ExportComputermp4Engine.GetSaveSettingsFile(out sPath);
        }

        public new string GetSaveExtension()
        {
            string sExtension =  ".mp4";
            SaveEngine.m_ExportComputermp4Engine.GetTalmedorExtension(out sExtension);
            return sExtension;
        }





        /// <summary>
        /// Returns a fixed class identifier string; it does not query the engine.
        /// </summary>
        public new string GetWriterCLSID()
        {
            return "{56DC174B-9BFB-479A-A2DB-E56C04588D84}";
        }
        public new void LogUsageProfile(uint nTalmedorCount, string bstFilePath)
        {
            SaveEngine.m_ExportComputermp4Engine.LogUsageProfile(nTalmedorCount, bstFilePath);
            return;
        }
        private void UpdateWideScreenTips()
        {
            if (m_bHasWideScreen)
            {
                TxtBlkTip.Text = ExportMobileMp4AddonDll.Properties.Resources.ExportMobileMp4AddonDllTipsText;
            }
            else
            {
                TxtBlkTip.Text = "";
            }
            return;
        }
        private void hyplnkChangeSettings_Click(object sender, RoutedEventArgs e)
        {
            AdvanceSettings advSettings = new AdvanceSettings();
            // Walks up to the enclosing UserControl and then to its Dialog, which becomes the
            // owner, so the settings window is centered over it and kept out of the taskbar.
            UserControl parentUC = VisualTreeWalker.FindVisualParent<UserControl>(this);
            Dialog dialogMC = VisualTreeWalker.FindVisualParent<Dialog>(parentUC);
            advSettings.Owner = dialogMC;
            advSettings.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            advSettings.ShowInTaskbar = false;
            advSettings.ShowDialog();
            // Only an OK click sets this flag; otherwise the label and the engine are left
            // untouched.
            if (true == advSettings.m_bSettingChanged)
            {
                uint nWidth = 320;
                uint nHeight = 240;
                float fRate = (float)30.0;
                SaveEngine.m_ExportComputermp4Engine.GetVideoFormatFrameRate(out fRate);
                SaveEngine.m_ExportComputermp4Engine.GetVideoFormatHeight(out nHeight);
                SaveEngine.m_ExportComputermp4Engine.GetVideoFormatWidth(out nWidth);
                string sVideoSettingText = ExportMobileMp4AddonDll.Properties.Resources.ExportMobileMp4AddonDllVideoText;
                // With zero decimals the "f" format prints whole numbers, so 320 and 240 give "320
                // x 240". The digits go back to 2 before the rate is formatted, so 30 prints as
                // "30.00".
                m_NumberFormatInfo.NumberDecimalDigits = 0;
                sVideoSettingText += nWidth.ToString("f", m_NumberFormatInfo);
                sVideoSettingText += " x ";
                sVideoSettingText += nHeight.ToString("f", m_NumberFormatInfo);
                sVideoSettingText += ", ";
                m_NumberFormatInfo.NumberDecimalDigits = 2;
                sVideoSettingText += fRate.ToString("f", m_NumberFormatInfo);
                sVideoSettingText += ExportMobileMp4AddonDll.Properties.Resources.ExportMobileMp4AddonDllfpsText;
                this.VideoSettingLabel.Text = sVideoSettingText;
                // Raised only when the settings actually changed, after the label already shows
                // the new values.
                OnSettingsUpdated(EventArgs.Empty);
            }
        }
        private void OnTabLoaded(object sender, RoutedEventArgs e)
        {
        }
        public void InitSettings()
        {
            // The wide screen layout drops the bottom padding of the three labels and shows the
            // tip. Otherwise a 5 unit bottom padding is kept and the tip is collapsed.
            if (m_bHasWideScreen)
            {
                Thickness ss = new Thickness(5, 0, 0, 0);
                LabelFormat.Padding = ss;
                LabelAudio.Padding = ss;
                VideoSettingLabel.Padding = ss;
                this.TxtBlkTip.Text = ExportMobileMp4AddonDll.Properties.Resources.ExportMobileMp4AddonDllTipsText;
                TxtBlkTip.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                Thickness ss = new Thickness(5, 0, 0, 5);
                LabelFormat.Padding = ss;
                LabelAudio.Padding = ss;
                VideoSettingLabel.Padding = ss;
                this.TxtBlkTip.Text = "";
                TxtBlkTip.Visibility = System.Windows.Visibility.Collapsed;
            }
            // The labels are filled last, from the engine's current values.
            DisplayAudioVideoSettings();
        }
        private void DisplayAudioVideoSettings()
        {
            string sVideo;
            string sAudio;
            string sChannel;
            UInt32 nWidth = 176;
            SaveEngine.m_ExportComputermp4Engine.GetVideoFormatWidth(out nWidth);
            uint nHeight = 144;
            SaveEngine.m_ExportComputermp4Engine.GetVideoFormatHeight(out nHeight);
		    float fFrameRate = 15;
		    SaveEngine.m_ExportComputermp4Engine.GetVideoFormatFrameRate( out fFrameRate);

		    uint nnChannel = 2;
		    uint nSampleRate = 44100;
		    uint nSampleType = 16;
		    SaveEngine.m_ExportComputermp4Engine.GetAudioFormatChannel(out nnChannel);
		    SaveEngine.m_ExportComputermp4Engine.GetAudioFormatSampleRate(out nSampleRate );
		    SaveEngine.m_ExportComputermp4Engine.GetAudioFormatSampleSize(out nSampleType );
		    // Channel counts other than 1 or 2 show the unknown text.
		    switch(nnChannel)
		    {
		    case 1:
                    sChannel = ExportMobileMp4AddonDll.Properties.Resources.ExportMobileMp4AddonDllMonoText;
                    break;
		    case 2:
                    sChannel = ExportMobileMp4AddonDll.Properties.Resources.ExportMobileMp4AddonDllStereoText;
                    break;
		    default:
                    sChannel = ExportMobileMp4AddonDll.Properties.Resources.ExportMobileMp4AddonDllUnknownText;
			    break;
		    }
             // Converts Hz to kHz; for example, 44100 gives 44.1.
             float fSampleRate = (float)nSampleRate / (float)1000.0;

           string strFrameSize="";
           strFrameSize  = ExportMobileMp4AddonDll.Properties.Resources.ExportMobileMp4AddonDllVideoText + nWidth.ToString() + " x " + nHeight.ToString() + ", ";
           
            // Uses the 2 decimal setting, so 15 frames per second prints as 15.00.
            strFrameSize += fFrameRate.ToString("f", m_NumberFormatInfo);
            strFrameSize += ExportMobileMp4AddonDll.Properties.Resources.ExportMobileMp4AddonDllfpsText;
            // One decimal is used for the sample rate, so 44.1 prints as 44.1 and 48000 Hz as
            // 48.0. The setting is reset to 2 right after, keeping the shared formatter at its
            // usual two decimals.
            m_NumberFormatInfo.NumberDecimalDigits = 1;
            sVideo = strFrameSize;
            sAudio = ExportMobileMp4AddonDll.Properties.Resources.ExportMobileMp4AddonDllAudioText + fSampleRate.ToString("f", m_NumberFormatInfo) + ExportMobileMp4AddonDll.Properties.Resources.ExportMobileMp4AddonDllKHzText + sChannel;
            m_NumberFormatInfo.NumberDecimalDigits = 2;
            this.VideoSettingLabel.Text = sVideo;
            this.LabelAudio.Text = sAudio;
            return;
        }
    }

    internal class SaveEngine
    {
        public SaveEngine()
        {
        }
        /// <summary>
        /// The field is static and created once for the class, so every Mobilemp4Addon and
        /// AdvanceSettings instance works on this same engine and sees the changes the others make.
        /// </summary>
        public static ExportMobileMp4AddonLib.MVExportMobileMp4Addon m_ExportComputermp4Engine = new ExportMobileMp4AddonLib.MVExportMobileMp4AddonClass();
    }
}
