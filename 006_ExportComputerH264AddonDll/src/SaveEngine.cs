/*
 * Holds the one static export engine instance that the settings dialog and addon control call.
 */
using ExportComputerH264AddonLib;

namespace ExportComputerH264AddonDll
{
    class SaveEngine
    {
        public static MVExportComputerH264Addon m_ExportComputerH264Engine = new MVExportComputerH264AddonClass();

        public SaveEngine()
        {
        }
    }
}
