// Stand-in for the host engine's native add-on manager (COM library AddonManagerLib). The real
// engine is not part of this project; this one reads the installed add-ons from a plain text list
// beside its own assembly, one add-on a line: title, description, enabled (1 or 0) and the UI
// assembly's file name, separated by tabs. A missing list means no add-on is installed.
using System;
using System.Collections;
using System.IO;

namespace AddonManagerLib
{
    public interface IMVExportAdvancedFormatsTab
    {
        void Init();
        void SetLanguage(string sLang);
        void GetAddonCount(out uint nCount);
        void GetAddonTitleAt(uint nIndex, out string sTitle);
        void GetAddonDescriptAt(uint nIndex, out string sDescript);
        void IsAddonEnabled(uint nIndex, out bool bEnable);
        void GetAddonUIPathAt(uint nIndex, out string sUIPath);
        void CheckFolderUsable(string sFolder, out bool bUsable);
        void GetAddonFlag(out uint lFlag);
    }

    public interface MVExportAdvancedFormatsTab : IMVExportAdvancedFormatsTab
    {
    }

    public interface MVExportHDFormatsTab : IMVExportAdvancedFormatsTab
    {
        void GetTalmedorEstSize(uint nIndex, out float fSize);
    }

    /// <summary>
    /// The add-on list shared by both tabs' engines; each engine names its own list file.
    /// </summary>
    public class MVAddonManager
    {
        private string m_sListFile;
        private string m_sLanguage;
        private ArrayList m_arAddons = new ArrayList();

        public MVAddonManager(string sListFile)
        {
            m_sListFile = sListFile;
        }

        public void Init()
        {
            m_arAddons.Clear();
            string sFolder = Path.GetDirectoryName(typeof(MVAddonManager).Assembly.Location);
            string sList = Path.Combine(sFolder, m_sListFile);
            if (!File.Exists(sList))
                return;

            foreach (string sLine in File.ReadAllLines(sList))
            {
                string[] arFields = sLine.Split('\t');
                if (arFields.Length < 4)
                    continue;
                arFields[3] = Path.Combine(sFolder, arFields[3].Trim());
                m_arAddons.Add(arFields);
            }
        }

        public void SetLanguage(string sLang)
        {
            m_sLanguage = sLang;
        }

        public void GetAddonCount(out uint nCount)
        {
            nCount = (uint)m_arAddons.Count;
        }

        public void GetAddonTitleAt(uint nIndex, out string sTitle)
        {
            sTitle = ((string[])m_arAddons[(int)nIndex])[0];
        }

        public void GetAddonDescriptAt(uint nIndex, out string sDescript)
        {
            sDescript = ((string[])m_arAddons[(int)nIndex])[1];
        }

        public void IsAddonEnabled(uint nIndex, out bool bEnable)
        {
            bEnable = ((string[])m_arAddons[(int)nIndex])[2].Trim() == "1";
        }

        public void GetAddonUIPathAt(uint nIndex, out string sUIPath)
        {
            sUIPath = ((string[])m_arAddons[(int)nIndex])[3];
        }

        /// <summary>
        /// A folder is usable when a file can be created and deleted in it.
        /// </summary>
        public void CheckFolderUsable(string sFolder, out bool bUsable)
        {
            try
            {
                string sProbe = Path.Combine(sFolder, Path.GetRandomFileName());
                File.WriteAllText(sProbe, "");
                File.Delete(sProbe);
                bUsable = true;
            }
            catch (Exception)
            {
                bUsable = false;
            }
        }

        /// <summary>
        /// The stand-in sets no flag.
        /// </summary>
        public void GetAddonFlag(out uint lFlag)
        {
            lFlag = 0;
        }
    }

    public class MVExportAdvancedFormatsTabClass : MVAddonManager, MVExportAdvancedFormatsTab
    {
        public MVExportAdvancedFormatsTabClass() : base("AdvancedFormatsAddons.txt")
        {
        }
    }

    public class MVExportHDFormatsTabClass : MVAddonManager, MVExportHDFormatsTab
    {
        public MVExportHDFormatsTabClass() : base("HDFormatsAddons.txt")
        {
        }

        /// <summary>
        /// The stand-in makes no estimate of its own.
        /// </summary>
        public void GetTalmedorEstSize(uint nIndex, out float fSize)
        {
            fSize = 0;
        }
    }
}
