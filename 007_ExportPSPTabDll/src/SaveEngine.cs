using ExportPSPTabLib;

namespace ExportPSPTabDll
{
    /// <summary>
    /// One static engine instance is shared by every tab instance and all calls in this assembly.
    /// </summary>
    class SaveEngine
    {
        /// <summary>
        /// Make the Save engine as public.
        ///  Other classes can access it , when they know there instance..
        /// </summary>
        public static MVExportPSPTab m_ExportPSPTab = new ExportPSPTabLib.MVExportPSPTabClass();
    }
}
