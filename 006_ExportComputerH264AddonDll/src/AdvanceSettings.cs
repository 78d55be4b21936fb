/*
 * Lets the user pick an output frame size from the list held by the shared export engine. On load
 * it reads the engine's stored advanced settings and fills the combo. OK writes the chosen index
 * back and saves. blIsChanged tells the caller whether anything was touched.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Toolbox;
using ExportComputerH264AddonLib;

namespace ExportComputerH264AddonDll
{
    public partial class AdvanceSettings : Toolbox.Dialog
    {
        /// <summary>
        /// Once set, it never returns to false for this instance; the caller checks it after the
        /// dialog closes.
        /// </summary>
        public Boolean blIsChanged;

        public AdvanceSettings()
        {
            InitializeComponent();
            blIsChanged = false;
        }

        private void FillComboFrameSizeRate()
        {
            uint uintFrameSizeCount;
            SaveEngine.m_ExportComputerH264Engine.GetVideoSizeCount(out uintFrameSizeCount);

            // Items are added in engine index order from zero, so a combo index is passed to and
            // from the engine without mapping.
            for (UInt32 i = 0; i < uintFrameSizeCount; i++)
            {
                string strVideoSize;
                SaveEngine.m_ExportComputerH264Engine.GetVideoSizeAt(i, out strVideoSize);
                ComboFrameSizeRate.Items.Add(strVideoSize);
            }

            uint uintCurrentSelected;
            SaveEngine.m_ExportComputerH264Engine.GetSelectedVideoSize(out uintCurrentSelected);
            ComboFrameSizeRate.SelectedIndex = (int)uintCurrentSelected;
        }

        void OnWindowLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // This must run first so the count, names and selection read below reflect the stored
            // settings.
            SaveEngine.m_ExportComputerH264Engine.LoadAdvancedSetting();
            FillComboFrameSizeRate();
        }

        void OnDefaultClicked(object sender, RoutedEventArgs e)
        {
            if (blIsChanged == false)
            {
                blIsChanged = true;
            }

            uint uintDefaultFrameSize = 0;
            SaveEngine.m_ExportComputerH264Engine.GetDefaultSelectedVideoSize(out uintDefaultFrameSize);
            // Only the combo moves here; the engine keeps its old size until OK is pressed.
            ComboFrameSizeRate.SelectedIndex = (int)uintDefaultFrameSize;
        }

        void OnOKClicked(object sender, System.Windows.RoutedEventArgs e)
        {
            int nSelectedIndex = ComboFrameSizeRate.SelectedIndex;
            SaveEngine.m_ExportComputerH264Engine.SetSelectedVideoSize((uint)nSelectedIndex);
            SaveEngine.m_ExportComputerH264Engine.SaveAdvancedSetting();

            Close();
        }

        private void ComboFrameSizeRate_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (blIsChanged == false)
            {
                blIsChanged = true;
            }
        }
    }
}
