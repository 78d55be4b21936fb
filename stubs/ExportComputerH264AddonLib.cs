// Stand-in for the host engine's native H.264 encoder settings (COM library
// ExportComputerH264AddonLib). The real encoder is not part of this project; this one keeps a short
// list of video sizes, stores the chosen one in a settings file and estimates sizes from the
// frame size, frame rate and duration it is given.
using System;
using System.Globalization;
using System.IO;

namespace ExportComputerH264AddonLib
{
    public interface MVExportComputerH264Addon
    {
        void InitSaveSettings();
        void LoadAdvancedSetting();
        void SaveAdvancedSetting();
        void GetVideoSizeCount(out uint nCount);
        void GetVideoSizeAt(uint nIndex, out string sVideoSize);
        void GetSelectedVideoSize(out uint nIndex);
        void SetSelectedVideoSize(uint nIndex);
        void GetDefaultSelectedVideoSize(out uint nIndex);
        void GetVideoFormatWidth(out uint nWidth);
        void GetVideoFormatHeight(out uint nHeight);
        void GetVideoFormatFrameRate(out float fRate);
        void GetAudioFormatChannel(out uint nChannel);
        void GetAudioFormatSampleRate(out uint nSampleRate);
        void SetTotalTalmedorDuration(float fDur);
        void GetEstimateFileSize(out float fSize);
        void StoreSaveSettings();
        void GetSaveSettingsFile(out string sPath);
        void GetTalmedorExtension(out string sExtension);
        void LogUsageProfile(uint nTalmedorCount, string bstFilePath);
    }

    public class MVExportComputerH264AddonClass : MVExportComputerH264Addon
    {
        // The first two sizes are 4:3, the others 16:9.
        private static readonly uint[] m_arWidths = { 320, 640, 854, 1280 };
        private static readonly uint[] m_arHeights = { 240, 480, 480, 720 };
        private static readonly float[] m_arRates = { 30.0f, 30.0f, 30.0f, 30.0f };
        private const uint DEFAULT_VIDEO_SIZE = 1;

        private uint m_nSelected = DEFAULT_VIDEO_SIZE;
        private float m_fTotalTalmedorDuration;
        private string m_sSettingsFile = SettingsPath("ComputerH264Addon.ini");

        public void InitSaveSettings()
        {
            LoadAdvancedSetting();
        }

        /// <summary>
        /// Reads the selected size back from the settings file; the default when there is none.
        /// </summary>
        public void LoadAdvancedSetting()
        {
            m_nSelected = DEFAULT_VIDEO_SIZE;
            if (!File.Exists(m_sSettingsFile))
                return;
            foreach (string sLine in File.ReadAllLines(m_sSettingsFile))
            {
                uint nIndex;
                if (sLine.StartsWith("SelectedVideoSize=") && uint.TryParse(sLine.Substring(18), out nIndex) && nIndex < m_arWidths.Length)
                    m_nSelected = nIndex;
            }
        }

        public void SaveAdvancedSetting()
        {
            StoreSaveSettings();
        }

        public void GetVideoSizeCount(out uint nCount)
        {
            nCount = (uint)m_arWidths.Length;
        }

        public void GetVideoSizeAt(uint nIndex, out string sVideoSize)
        {
            sVideoSize = String.Format(CultureInfo.InvariantCulture, "{0} x {1}, {2} fps", m_arWidths[nIndex], m_arHeights[nIndex], m_arRates[nIndex]);
        }

        public void GetSelectedVideoSize(out uint nIndex)
        {
            nIndex = m_nSelected;
        }

        public void SetSelectedVideoSize(uint nIndex)
        {
            m_nSelected = nIndex;
        }

        public void GetDefaultSelectedVideoSize(out uint nIndex)
        {
            nIndex = DEFAULT_VIDEO_SIZE;
        }

        public void GetVideoFormatWidth(out uint nWidth)
        {
            nWidth = m_arWidths[m_nSelected];
        }

        public void GetVideoFormatHeight(out uint nHeight)
        {
            nHeight = m_arHeights[m_nSelected];
        }

        public void GetVideoFormatFrameRate(out float fRate)
        {
            fRate = m_arRates[m_nSelected];
        }

        public void GetAudioFormatChannel(out uint nChannel)
        {
            nChannel = 2;
        }

        public void GetAudioFormatSampleRate(out uint nSampleRate)
        {
            nSampleRate = 48000;
        }

        public void SetTotalTalmedorDuration(float fDur)
        {
            m_fTotalTalmedorDuration = fDur;
        }

        public void GetEstimateFileSize(out float fSize)
        {
            fSize = EstimateFileSize(m_arWidths[m_nSelected], m_arHeights[m_nSelected], m_arRates[m_nSelected], m_fTotalTalmedorDuration);
        }

        public void StoreSaveSettings()
        {
            File.WriteAllText(m_sSettingsFile, String.Format(CultureInfo.InvariantCulture,
                "SelectedVideoSize={0}\r\nWidth={1}\r\nHeight={2}\r\nFrameRate={3}\r\nChannels=2\r\nSampleRate=48000\r\n",
                m_nSelected, m_arWidths[m_nSelected], m_arHeights[m_nSelected], m_arRates[m_nSelected]));
        }

        public void GetSaveSettingsFile(out string sPath)
        {
            sPath = m_sSettingsFile;
        }

        public void GetTalmedorExtension(out string sExtension)
        {
            sExtension = ".mp4";
        }

        public void LogUsageProfile(uint nTalmedorCount, string bstFilePath)
        {
            LogUsage(m_sSettingsFile, nTalmedorCount, bstFilePath);
        }

        /// <summary>
        /// Full path of a settings file in the stand-ins' own folder of the user's application data.
        /// </summary>
        internal static string SettingsPath(string sName)
        {
            string sFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "talmedor");
            Directory.CreateDirectory(sFolder);
            return Path.Combine(sFolder, sName);
        }

        /// <summary>
        /// Bytes for the duration in seconds: a video bit rate of 0.1 bit a pixel a frame plus
        /// 128 kbit/s of audio. Example: 640 x 480 at 30 fps for 60 s gives 7,872,000 bytes.
        /// </summary>
        internal static float EstimateFileSize(uint nWidth, uint nHeight, float fRate, float fDur)
        {
            double dBitRate = nWidth * nHeight * fRate * 0.1 + 128000.0;
            return (float)(fDur * dBitRate / 8.0);
        }

        /// <summary>
        /// Appends one line (count, file) to the usage log beside the settings file.
        /// </summary>
        internal static void LogUsage(string sSettingsFile, uint nTalmedorCount, string bstFilePath)
        {
            string sLog = Path.Combine(Path.GetDirectoryName(sSettingsFile), "UsageProfile.log");
            File.AppendAllText(sLog, nTalmedorCount + "\t" + bstFilePath + Environment.NewLine);
        }
    }
}
