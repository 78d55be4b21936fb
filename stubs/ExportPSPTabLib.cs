// Stand-in for the host engine's native PSP writer (COM library ExportPSPTabLib). The real device
// writer is not part of this project; this one lists the ready drives whose root holds a PSP
// folder, checks their free space and copies the exported files into the drive's VIDEO folder.
using System;
using System.Collections;
using System.IO;
using ExportComputerH264AddonLib;
using ExportIPodTabLib;

namespace ExportPSPTabLib
{
    public interface MVExportPSPTab
    {
        void GetAddonFlag(out uint lFlag);
        void SetTotalTalmedorDuration(float fDur);
        void SetLCID(uint nLCID);
        void SetLanguage(string sLang);
        void EnumDrives();
        uint GetDrivesCount();
        string GetDriveAt(uint nIndex);
        void SetDriveExportTo(string sDrive);
        bool EnoughSpaceCheck(bool bRealFiles);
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

    public class MVExportPSPTabClass : MVDeviceExport, MVExportPSPTab
    {
        private ArrayList m_arDrives = new ArrayList();
        private string m_sDrive = "";

        public MVExportPSPTabClass() : base("PSPTab")
        {
        }

        public void EnumDrives()
        {
            m_arDrives.Clear();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady && Directory.Exists(Path.Combine(drive.RootDirectory.FullName, "PSP")))
                    m_arDrives.Add(drive.RootDirectory.FullName);
            }
        }

        public uint GetDrivesCount()
        {
            return (uint)m_arDrives.Count;
        }

        public string GetDriveAt(uint nIndex)
        {
            return (string)m_arDrives[(int)nIndex];
        }

        public void SetDriveExportTo(string sDrive)
        {
            m_sDrive = sDrive;
        }

        /// <summary>
        /// With false, the free space must cover the estimate from the duration at the PSP's
        /// 480 x 272, 30 fps; with true, the total size of the added files.
        /// </summary>
        public bool EnoughSpaceCheck(bool bRealFiles)
        {
            double dNeeded = 0;
            if (bRealFiles)
            {
                foreach (string sFile in m_arExportFiles)
                    dNeeded += new FileInfo(sFile).Length;
            }
            else
            {
                dNeeded = MVExportComputerH264AddonClass.EstimateFileSize(480, 272, 30.0f, m_fTotalTalmedorDuration);
            }
            return new DriveInfo(m_sDrive).AvailableFreeSpace >= dNeeded;
        }

        public void StartExport()
        {
            CopyExportFiles(Path.Combine(m_sDrive, "VIDEO"));
        }

        public override void StoreSaveSettings()
        {
            base.StoreSaveSettings();
            File.AppendAllText(GetSaveSettingsFile(), "Drive=" + m_sDrive + "\r\n");
        }
    }
}
