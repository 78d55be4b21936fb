using System;
using System.Windows.Controls;

namespace Toolbox
{
    /// <summary>
    /// Base of every export tab and format add-on page. An add-on raises SettingsUpdated when its
    /// settings change, so the tab that hosts it re-estimates the sizes.
    /// </summary>
    public class AddonUserControl : UserControl
    {
        public event EventHandler SettingsUpdated;

        protected void OnSettingsUpdated(EventArgs e)
        {
            EventHandler handler = SettingsUpdated;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
