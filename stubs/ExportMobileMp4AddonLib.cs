// Stand-in for the host engine's native mobile MP4 encoder settings (COM library
// ExportMobileMp4AddonLib). The real encoder is not part of this project; this one keeps the
// frame size and rate as they are set, stores them in a settings file and estimates sizes from
// them and the duration it is given.
using System;
using System.Globalization;
using System.IO;
using ExportComputerH264AddonLib;

namespace ExportMobileMp4AddonLib
{
    /// <summary>
    /// Keeps the settings of a mobile MP4 export. Width, height and rate start at 320 x 240, 30 fps
    /// and change only through the setters, and the audio getters return fixed values. The estimate
    /// and settings path use the H.264 class's shared helpers, and StoreSaveSettings writes the
    /// current values to that file.
    /// </summary>
    public interface MVExportMobileMp4Addon
    {
        void GetVideoFormatWidth(out uint nWidth);
        void GetVideoFormatHeight(out uint nHeight);
        void GetVideoFormatFrameRate(out float fRate);
        void SetVideoFormatWidth(uint nWidth);
        void SetVideoFormatHeight(uint nHeight);
        void SetVideoFormatFrameRate(float fRate);
        void GetAudioFormatChannel(out uint nChannel);
        void GetAudioFormatSampleRate(out uint nSampleRate);
        void GetAudioFormatSampleSize(out uint nSampleSize);
        void SetTotalTalmedorDuration(float fDur);
        void GetEstimateFileSize(out float fSize);
        void StoreSaveSettings();
        void GetSaveSettingsFile(out string sPath);
        void GetTalmedorExtension(out string sExtension);
        void LogUsageProfile(uint nTalmedorCount, string bstFilePath);
    }

    public class MVExportMobileMp4AddonClass : MVExportMobileMp4Addon
    {
        private uint m_nWidth = 320;
        private uint m_nHeight = 240;
        private float m_fFrameRate = 30.0f;
        private float m_fTotalTalmedorDuration;
        private string m_sSettingsFile = MVExportComputerH264AddonClass.SettingsPath("MobileMp4Addon.ini");

        public void GetVideoFormatWidth(out uint nWidth)
        {
            nWidth = m_nWidth;
        }

        public void GetVideoFormatHeight(out uint nHeight)
        {
            nHeight = m_nHeight;
        }

        public void GetVideoFormatFrameRate(out float fRate)
        {
            fRate = m_fFrameRate;
        }

        public void SetVideoFormatWidth(uint nWidth)
        {
            m_nWidth = nWidth;
        }

        public void SetVideoFormatHeight(uint nHeight)
        {
            m_nHeight = nHeight;
        }

        public void SetVideoFormatFrameRate(float fRate)
        {
            m_fFrameRate = fRate;
        }

        public void GetAudioFormatChannel(out uint nChannel)
        {
            nChannel = 2;
        }

        public void GetAudioFormatSampleRate(out uint nSampleRate)
        {
            nSampleRate = 44100;
        }

        public void GetAudioFormatSampleSize(out uint nSampleSize)
        {
            nSampleSize = 16;
        }

        public void SetTotalTalmedorDuration(float fDur)
        {
            m_fTotalTalmedorDuration = fDur;
        }

        public void GetEstimateFileSize(out float fSize)
        {
            fSize = MVExportComputerH264AddonClass.EstimateFileSize(m_nWidth, m_nHeight, m_fFrameRate, m_fTotalTalmedorDuration);
        }

        public void StoreSaveSettings()
        {
            File.WriteAllText(m_sSettingsFile, String.Format(CultureInfo.InvariantCulture,
                "Width={0}\r\nHeight={1}\r\nFrameRate={2}\r\nChannels=2\r\nSampleRate=44100\r\nSampleSize=16\r\n",
                m_nWidth, m_nHeight, m_fFrameRate));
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
            MVExportComputerH264AddonClass.LogUsage(m_sSettingsFile, nTalmedorCount, bstFilePath);
        }
    }
}
