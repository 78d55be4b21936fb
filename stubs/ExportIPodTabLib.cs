// Stand-in for the host engine's native iPod writer (COM library ExportIPodTabLib). The real
// device writer is not part of this project; this one copies the exported files into the iTunes
// folder of the user's music folder, and keeps its settings in a plain settings file.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using ExportComputerH264AddonLib;

namespace ExportIPodTabLib
{
    public interface MVExportIPodTab
    {
        void GetAddonFlag(out uint lFlag);
        void SetTotalTalmedorDuration(float fDur);
        void SetLCID(uint nLCID);
        void SetLanguage(string sLang);
        bool IsITuneExist();
        void ClearExportFiles();
        void AddExportFile(string sFile);
        void StartExport();
        int GetExportErrorCode();
        string GetSaveFolder();
        void StoreSaveSettings();
        string GetSaveSettingsFile();
        void GetTalmedorExtension(out string sExtension);
        void LogUsageProfile(uint nTalmedorCount, string bstFilePath);
    }

    /// <summary>
    /// What the iPod and PSP writers share: the file list, the copy into a target folder, the
    /// error code, the save folder and the settings file.
    /// </summary>
    public class MVDeviceExport
    {
        protected ArrayList m_arExportFiles = new ArrayList();
        protected float m_fTotalTalmedorDuration;
        protected uint m_nLCID;
        protected string m_sLanguage = "";
        protected int m_nExportErrorCode;
        private string m_sName;

        public MVDeviceExport(string sName)
        {
            m_sName = sName;
        }

        public void GetAddonFlag(out uint lFlag)
        {
            // The stand-in sets no flag.
            lFlag = 0;
        }

        public void SetTotalTalmedorDuration(float fDur)
        {
            m_fTotalTalmedorDuration = fDur;
        }

        public void SetLCID(uint nLCID)
        {
            m_nLCID = nLCID;
        }

        public void SetLanguage(string sLang)
        {
            m_sLanguage = sLang;
        }

        public void ClearExportFiles()
        {
            m_arExportFiles.Clear();
        }

        public void AddExportFile(string sFile)
        {
            m_arExportFiles.Add(sFile);
        }

        /// <summary>
        /// 0 when every file of the last export was copied, else the number that failed.
        /// </summary>
        public int GetExportErrorCode()
        {
            return m_nExportErrorCode;
        }

        public string GetSaveFolder()
        {
            string sFolder = Path.Combine(Path.Combine(Path.GetTempPath(), "talmedor"), m_sName);
            Directory.CreateDirectory(sFolder);
            return sFolder;
        }

        public virtual void StoreSaveSettings()
        {
            File.WriteAllText(GetSaveSettingsFile(), String.Format(CultureInfo.InvariantCulture,
                "Language={0}\r\nLCID={1}\r\nDuration={2}\r\n", m_sLanguage, m_nLCID, m_fTotalTalmedorDuration));
        }

        public string GetSaveSettingsFile()
        {
            return MVExportComputerH264AddonClass.SettingsPath(m_sName + ".ini");
        }

        public void GetTalmedorExtension(out string sExtension)
        {
            sExtension = ".mp4";
        }

        public void LogUsageProfile(uint nTalmedorCount, string bstFilePath)
        {
            MVExportComputerH264AddonClass.LogUsage(GetSaveSettingsFile(), nTalmedorCount, bstFilePath);
        }

        /// <summary>
        /// Copies each added file into the folder and counts the ones that fail.
        /// </summary>
        protected void CopyExportFiles(string sTargetFolder)
        {
            m_nExportErrorCode = 0;
            foreach (string sFile in m_arExportFiles)
            {
                try
                {
                    Directory.CreateDirectory(sTargetFolder);
                    File.Copy(sFile, Path.Combine(sTargetFolder, Path.GetFileName(sFile)), true);
                }
                catch (Exception)
                {
                    m_nExportErrorCode++;
                }
            }
        }
    }

    public class MVExportIPodTabClass : MVDeviceExport, MVExportIPodTab
    {
        public MVExportIPodTabClass() : base("IPodTab")
        {
        }

        private static string GetITunesFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic), "iTunes");
        }

        public bool IsITuneExist()
        {
            return Directory.Exists(GetITunesFolder());
        }

        public void StartExport()
        {
            CopyExportFiles(GetITunesFolder());
        }
    }
}
