/*
 * Loads the assembly named on the command line, picks its first exported type that has a tab or
 * add-on marker method, creates it and drives it only by method name through reflection, so any
 * call the type does not declare is skipped. A tab gets the duration, file count, file list and
 * save folder. An add-on page gets the duration and InitSettings, and its size estimate is shown
 * and refreshed on SettingsUpdated. Save asks CheckBeforeStartSave, shows the strings the type
 * reports, then hands over the file list and logs usage.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Toolbox;

namespace ExampleHost
{
    /// <summary>
    /// The shortest host: loads one tab or add-on assembly as the movie-making application does,
    /// shows it in a Toolbox.Dialog and makes the host's calls by name when Save is clicked.
    /// Usage: ExampleHost assembly [seconds] [movie file ...]
    /// </summary>
    public class ExampleHost
    {
        private static object m_Page;
        private static ArrayList m_arTalmedorFiles = new ArrayList();
        private static Dialog m_Dialog;
        private static TextBlock m_tbkEstimate;

        [STAThread]
        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                MessageBox.Show("ExampleHost assembly [seconds] [movie file ...]", "ExampleHost");
                return;
            }
            // Parsed with the invariant culture, so "12.5" means 12.5 seconds anywhere; a
            // malformed value throws before any window opens, and a missing one gives 0.
            float fDur = (args.Length > 1) ? float.Parse(args[1], CultureInfo.InvariantCulture) : 0.0f;
            // Paths from the third argument on are made absolute against the current directory, so
            // the page gets full paths.
            for (int i = 2; i < args.Length; i++)
                m_arTalmedorFiles.Add(Path.GetFullPath(args[i]));

            Application app = new Application();
            Assembly assem = Assembly.LoadFrom(Path.GetFullPath(args[0]));
            // A tab marker wins over any add-on; add-ons are then tried in the order computer,
            // mobile, HD.
            Type type = FindType(assem, "IsTabClass");
            bool bTab = (type != null);
            if (type == null)
                type = FindType(assem, "IsComputerAddon") ?? FindType(assem, "IsMobileAddon") ?? FindType(assem, "IsHDAddon");
            if (type == null)
            {
                MessageBox.Show("No tab or add-on in " + args[0], "ExampleHost");
                return;
            }

            // Needs a public parameterless constructor, since no arguments are given.
            m_Page = assem.CreateInstance(type.ToString());
            Call("SetResourcesCulture", Thread.CurrentThread.CurrentUICulture);
            m_tbkEstimate = new TextBlock();
            if (bTab)
            {
                Call("SetTotalTalmedorInfo", fDur, m_arTalmedorFiles.Count, m_arTalmedorFiles);
                Call("SetTalmedorAspectInfo", 0);
                Call("SetSaveFolder", Environment.CurrentDirectory);
            }
            else
            {
                // What the Advanced formats tab gives its add-on pages.
                Call("SetTotalTalmedorDuration", fDur);
                Call("SetTalmedorAspectInfo", 0);
                // Settings are initialised before the handler is attached and called once by hand,
                // so the estimate text is filled before the first change; the cast throws when the
                // add-on does not derive from AddonUserControl.
                Call("InitSettings");
                ((AddonUserControl)m_Page).SettingsUpdated += new EventHandler(Page_SettingsUpdated);
                Page_SettingsUpdated(m_Page, EventArgs.Empty);
            }

            Button btnSave = new Button();
            btnSave.Content = "Save";
            btnSave.Click += new RoutedEventHandler(btnSave_Click);
            // With the DockPanel's default last-child fill, the page is added last so it takes the
            // remaining space, and Save, added first, sits below the estimate.
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(btnSave, Dock.Bottom);
            DockPanel.SetDock(m_tbkEstimate, Dock.Bottom);
            panel.Children.Add(btnSave);
            panel.Children.Add(m_tbkEstimate);
            panel.Children.Add((UIElement)m_Page);

            m_Dialog = new Dialog();
            m_Dialog.Title = type.ToString();
            m_Dialog.Width = 640;
            m_Dialog.Height = 480;
            m_Dialog.Content = panel;
            // The window handle exists only once the source is initialised, so the hook is
            // attached from this event.
            m_Dialog.SourceInitialized += new EventHandler(Dialog_SourceInitialized);
            app.Run(m_Dialog);
        }

        private static Type FindType(Assembly assem, string sMarker)
        {
            foreach (Type type in assem.GetExportedTypes())
            {
                // Only public methods are seen, and a marker name with overloads throws
                // AmbiguousMatchException.
                if (type.GetMethod(sMarker) != null)
                    return type;
            }
            return null;
        }

        /// <summary>
        /// Calls a method by name, as the host does; null when the type has no such method.
        /// </summary>
        private static object Call(string sName, params object[] parameters)
        {
            // Lookup is by name alone, so an overloaded name throws; the boxed arguments must fit
            // the declared parameters, and exceptions from the method arrive wrapped in
            // TargetInvocationException.
            MethodInfo mi = m_Page.GetType().GetMethod(sName);
            if (mi == null)
                return null;
            return mi.Invoke(m_Page, parameters);
        }

        /// <summary>
        /// Reads a string that the type gives either as its first out parameter or as its return
        /// value, whichever it declares.
        /// </summary>
        private static string CallForString(string sName)
        {
            MethodInfo mi = m_Page.GetType().GetMethod(sName);
            if (mi == null)
                return null;
            // All-null arguments; Invoke writes out values back into this array, which is why
            // parameters[0] is read afterwards.
            object[] parameters = new object[mi.GetParameters().Length];
            object ret = mi.Invoke(m_Page, parameters);
            // Convert.ToString turns a null into "", so only a missing method yields null.
            return Convert.ToString((mi.ReturnType == typeof(void)) ? parameters[0] : ret);
        }

        /// <summary>
        /// Device changes are handed on to a tab that asks for window messages, as the host does.
        /// </summary>
        private static void Dialog_SourceInitialized(object sender, EventArgs e)
        {
            HwndSource.FromHwnd(new WindowInteropHelper(m_Dialog).Handle).AddHook(new HwndSourceHook(WndProc));
        }

        private static IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            const int WM_DEVICECHANGE = 0x0219;
            // Only device changes are forwarded; handled stays false and zero is returned, so WPF
            // still processes every message.
            if (msg == WM_DEVICECHANGE)
                Call("WindowMessageProc", msg, wParam, lParam);
            return IntPtr.Zero;
        }

        private static void Page_SettingsUpdated(object sender, EventArgs e)
        {
            // Bytes to MiB; a missing method gives null, which converts to 0. Example: 7,872,000
            // bytes / 1,048,576 gives "7.51".
            double dEstSize = Convert.ToDouble(Call("GetEstimateTalmedorSize")) / (1024.0 * 1024.0);
            m_tbkEstimate.Text = "Estimated size: " + dEstSize.ToString("f2") + " MB";
        }

        private static void btnSave_Click(object sender, RoutedEventArgs e)
        {
            object objPassed = Call("CheckBeforeStartSave");
            // Only an explicit false cancels; a missing method or a non-bool result lets Save go
            // on.
            if ((objPassed is bool) && !(bool)objPassed)
                return;

            string sResult = "";
            foreach (string sName in new string[] { "GetSaveFolder", "GetSaveExtension", "GetWriterCLSID", "GetSaveSettingsFile" })
            {
                string sValue = CallForString(sName);
                // Methods the type lacks leave no line in the message.
                if (sValue != null)
                    sResult += sName + ": " + sValue + "\n";
            }
            MessageBox.Show(m_Dialog, sResult, "ExampleHost");

            if (m_Page.GetType().GetMethod("StartExporting") != null)
            {
                // Clearing first keeps a repeated Save from sending the files twice.
                Call("ClearTalmedorList");
                foreach (string sFile in m_arTalmedorFiles)
                    Call("AddTalmedorFile", sFile);
                Call("StartExporting");
            }
            // Runs for tabs and add-ons alike; with no files the path is "".
            Call("LogUsageProfile", (uint)m_arTalmedorFiles.Count, (m_arTalmedorFiles.Count > 0) ? (string)m_arTalmedorFiles[0] : "");
        }
    }
}
