/*
 * Declares the User32 GetKeyState import used to read Control key state.
 */
using System.Runtime.InteropServices;

namespace ExportPSPTabDll
{
    class Win32API
    {
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        internal static extern short GetKeyState(int nVirtKey);

    }
}
