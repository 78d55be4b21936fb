/*
 * Defines fixed integer codes for kinds of graphics issue, with zero as ISSUE_NONE.
 */
namespace zensaNia {
    
    
    public enum MES_GRAPHICS_ISSUE_TYPE {
        
        ISSUE_NONE = 0,
        
        GDI_GENERIC_RENDERER = 1,
        
        OPENGL_OLD_VERSION = 2,
        
        COLOR_DEPTH32 = 3,
    }
}
