/*
 * A modal dialog lets the user pick the video frame size and frame rate for the export. It reads
 * the current values from the shared SaveEngine engine when it loads and writes them back when OK
 * is clicked. Each combo index maps to a fixed value in both directions, so the order of items
 * added in Window_Loaded must match the index checks in OnOkClicked. The caller reads
 * m_bSettingChanged after ShowDialog returns to decide whether to refresh its own display.
 */
using System.Windows;
using System.Windows.Controls;

namespace ExportMobileMp4AddonDll
{
    public partial class AdvanceSettings : Toolbox.Dialog
    {
        /// <summary>
        /// Stays false unless OK is clicked; closing the dialog any other way leaves both this flag
        /// and the engine values unchanged.
        /// </summary>
        public bool m_bSettingChanged;
        
        public AdvanceSettings()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.FrameSizeCombo.Items.Add("176 x 144");
            this.FrameSizeCombo.Items.Add("320 x 240");
            this.FrameSizeCombo.Items.Add("352 x 288");
            uint nWidth = 320;
            // A width not in the list, for example 640, falls to the default case and selects 320
            // x 240.
            SaveEngine.m_ExportComputermp4Engine.GetVideoFormatWidth(out nWidth);
            switch(nWidth)
            {
                case 176:
                    this.FrameSizeCombo.SelectedIndex = 0;
                    break;
                case 320:
                    this.FrameSizeCombo.SelectedIndex = 1;
                    break;
                case 352:
                    this.FrameSizeCombo.SelectedIndex = 2;
                    break;
                default:
                    this.FrameSizeCombo.SelectedIndex=1;
                    break;
            }

            this.FrameRateCombo.Items.Add("15.00");
            this.FrameRateCombo.Items.Add("30.00");
            float fRate = (float)15.0;
            SaveEngine.m_ExportComputermp4Engine.GetVideoFormatFrameRate(out fRate);
            // This is an exact comparison: only a stored rate of exactly 30 selects 30.00, and
            // every other rate, such as 25, shows as 15.00.
            if (fRate == (float)30.0)
            {
                this.FrameRateCombo.SelectedIndex = 1;
            }
            else
            {
                this.FrameRateCombo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The default settings are: 320x240,30 fps.
        /// </summary>
        private void OnDefaultClick(object sender, RoutedEventArgs e)
        {
            this.FrameSizeCombo.SelectedIndex = 1;
            this.FrameRateCombo.SelectedIndex = 1;
        }

        /// <summary>
        /// 1. Store settings to the COM object.
        /// 2. Set m_bSettingChanged to true, so the caller refreshes the displayed settings.
        /// </summary>
        private void OnOkClicked(object sender, RoutedEventArgs e)
        {
            uint nWidth = 320;
            uint nHeight = 240;
            float fRate = (float)15.0;
            // Index 1 keeps the initial 320 x 240, so each combo index maps back to the size
            // listed at that position in Window_Loaded.
            if (this.FrameSizeCombo.SelectedIndex == 0)
            {
                nWidth = 176;
                nHeight = 144;
            }
            else if (2 == this.FrameSizeCombo.SelectedIndex)
            {
                nWidth = 352;
                nHeight = 288;
            }

            if (1 == this.FrameRateCombo.SelectedIndex)
            {
                fRate =(float)30.0;
            }
            SaveEngine.m_ExportComputermp4Engine.SetVideoFormatWidth(nWidth);
            SaveEngine.m_ExportComputermp4Engine.SetVideoFormatHeight(nHeight);
            SaveEngine.m_ExportComputermp4Engine.SetVideoFormatFrameRate(fRate);
            // Called after all three setters, so the stored settings include the new width, height
            // and rate together.
            SaveEngine.m_ExportComputermp4Engine.StoreSaveSettings();
            this.m_bSettingChanged = true;
            this.Close();
        }
    }
}
