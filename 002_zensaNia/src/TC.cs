using System;

namespace zensaNia
{
	/// <summary>
	/// Success is ERR_NONE (-1), not 0. Zero is ERR_UNDEFINED, so a zero result must not be read as
	/// success. Every later member takes an implicit value one above the previous one:
	/// ERR_NOT_IMPLEMENT is 1, ERR_IMV_CORE_NOEXIST is 2, and so on.
	/// </summary>
	public enum MV_COORD_ERR
  {
    /// <summary>
    /// Inserting, removing or reordering any member below renumbers every code after it. Add new
    /// codes only directly before NUM_COORD_ERR, so existing numeric values stay fixed.
    /// </summary>
    ERR_NONE = -1,

    /*  If you got this error, most likely is the API call got 
      *   something wrong before it reach checkpoints. Please make sure 
      *   your program has call other API functions in proper ways.
      */
    ERR_UNDEFINED = 0,

    /*  If you are calling an API wrapper function with checkpoints,
      *   this is the standard error for all such un-implemented 
      *   wrapper functions.
      */
    ERR_NOT_IMPLEMENT,

    // Error codes with COM IF
    ERR_IMV_CORE_NOEXIST,
    ERR_IMV_CORE2_NOEXIST,
    ERR_IMV_CORE_FACTORY_NOEXIST,
    ERR_IMV_PDTN_SETTINGS_NOEXIST,
    ERR_IMV_PDTN_SETTINGS2_NOEXIST,
    ERR_IMV_SOURCE_COLL_NOEXIST,
    ERR_IMV_TITLECREDITS_NOEXIST,
    ERR_IMV_STYLE_COLL_NOEXIST,
    ERR_IMV_IMAGE_TARGETRECT_NOEXIST,
    ERR_IMV_CAPTION_NOEXIST,
    ERR_IMV_RENDERHX_NOEXIST,
    ERR_IMV_HLEX_NOEXIST,
    ERR_IMV_SYNC_HILITE_NOEXIST,
    ERR_IMV_STYLEEX_NOEXIST,
    ERR_IMV_STYLEEX2_NOEXIST,
    ERR_IMV_TEXTFMT_NOEXIST,
    ERR_IMV_TEXTFMT2_NOEXIST,
    ERR_IMV_COREFACTORY_NOEXIST,
    ERR_IMV_TWEAKTL_NOEXIST,
    ERR_IMV_HISTOGRAM_NOEXIST,
    ERR_IMV_AUDIOEXT_NOEXIST,
    ERR_IMV_USAGEINFO_NOEXIST,
    ERR_IMV_GLOBALENV_NOEXIST,
    ERR_IMV_TLQUERY_NOEXIST,
    /// <summary>
    /// The members with and without the IMV infix are separate codes with their own values.
    /// </summary>
    ERR_HELPER_NOEXIST,
    ERR_STYLE_GROUP_NOEXIST,
    ERR_IMAGE_ENHANCER_NOEXIST,
    ERR_PDTN_SETTINGS_NOEXIST,
    ERR_STYLEPARAM_ENUM_NOEXIST,

    /*  If you got this error, it is caused by some wrong input,
      *   most likely in wrong format.
      */
    ERR_INVALID_TYPE,
    ERR_INVALID_POINTER,
    ERR_INVALID_PARAM,
    ERR_INVALID_CLSID,

    /*  If you got this error, you are running out of memroy.
      *   Please close some programs before retry again.
      */
    ERR_ALLOCATE_MEMORY,
    ERR_OUT_OF_RANGE_INDEX,

    /*  Error code for mvEngineSetup */
    ERR_INIT_SETUP_APP_PATH,
    ERR_INIT_VERIFY_APP_CONFIG,
    ERR_INIT_START_ENGINE,
    ERR_INIT_VERIFY_ENGINE_MODULES,
    ERR_INIT_SETUP_APP_DATA,

    /*  If you got this error, it is caused by some file I/O errors.
      */
    ERR_FILE_UNDEFINED,
    ERR_FILE_GENERIC,
    ERR_FILE_NOTFOUND,
    ERR_FILE_BADPATH,
    ERR_FILE_TOOMANYOPEN,
    ERR_FILE_ACCESSDENIED,
    ERR_FILE_DIRFULL,
    ERR_FILE_HDDFAILURE,
    ERR_FILE_SHARINGVIOLATION,
    ERR_FILE_DISKFULL,
    ERR_FILE_SETACCESSFAILED,
    ERR_FILE_INVALIDFORMAT,

    /*  If you got this error, you are most likely running 
      *   mismatch DLLs. Please make sure you have copied the 
      *   identical version of TC.DLL and zensaNia.DLL 
      *   from SDK directory.
      */
    ERR_LAUNCH_DLL_NOTFOUND,
    ERR_LAUNCH_DLL_INCOMPATIBLE,

    /*  If you got this error, it indicates that the
      *   input project file structure is corrupted.
      *   Please check your input file.
      */
    ERR_LOAD_PROJECT_FILE,
    ERR_READ_PROJECT_FILE,
    ERR_WRITE_PROJECT_FILE,
    ERR_PROJ_READER_NOTREADY,

    /*  Media Source handling errors
      */
    ERR_ADD_MEDIA,
    ERR_LOAD_MEDIA,
    ERR_CLONE_MEDIA,
    ERR_GET_MEDIA_INFO,
    ERR_GET_USABLE_DURATION,
    ERR_ADD_MEDIA_COLL,
    ERR_CLEAR_MEDIA_COLL,
    ERR_CONFLICT_INPUT,

    ERR_MAKE_TALMEDOR,

    /*  Make Talmedor Progress return codes
      */
    ERR_GET_MAKE_PROGRESS,
    ERR_MAKE_CANCEL,

    ERR_GET_PRVWTL_DURATION,

    /*  Common Live Preview case
      */
    ERR_SETUP_PREVIEW,
    ERR_START_PREVIEW,
    ERR_PAUSE_PREVIEW,
    ERR_STOP_PREVIEW,
    ERR_REFRESH_PREVIEW,
    ERR_SEEK_PREVIEW,
    ERR_GETPOS_PREVIEW,
    ERR_SHUTDOWN_PREVIEW,
    ERR_GET_PREVIEW_STATE,
    ERR_GET_PREVIEW_VOL,
    ERR_SET_PREVIEW_VOL,
    ERR_SWITCH_FULL_SCREEN,
    ERR_GET_SUPPORTED_FULLSCR_RES,

    ERR_RENDERDATA_NOEXIST,
    ERR_SET_RENDERFORMAT,

    ERR_WRITE_TALMEDOR,

    /*  Save Talmedor progress return codes 
      */
    ERR_GET_WRITE_TALMEDOR_PROGRESS,
    ERR_WRITE_CANCEL,
    ERR_GET_SAVETL_DURATION,

    /*  If you got this error, it's most likely a internal error. 
      */
    ERR_TYPE_INVALID,

    /*
      *  Caption Generation
      */
    ERR_INSUFFICIENT_BUFFER,

    /*  Corrupted project file (as it cannot get back the original input).
      */
    ERR_APPLY_VIDEO_SETTING,
    ERR_APPLY_AUDIO_SETTING,
    ERR_APPLY_DURATION_SETTING,
    ERR_APPLY_MIXER_SETTING,
    ERR_APPLY_TITLE_SETTING,
    ERR_APPLY_CREDITS_SETTING,
    ERR_APPLY_SEED_SETTING,
    ERR_APPLY_ASPECTRATIO_SETTING,
    ERR_RUN_NEW_SEED,

    ERR_MAKE_NOSTYLE,
    ERR_MAKE_NOVISUAL,
    ERR_MAKE_LIMITED_VISUAL,
    ERR_MAKE_INVALID_FLAGS,
    ERR_MAKE_NOTFOUND_VO,
    ERR_MAKE_NOTFOUND_TC,

    ERR_GET_STYLE_COUNT,
    ERR_GET_STYLE_DETAILS,
    ERR_GET_STYLE_INT_NAME,
    ERR_GET_TEXT_INT_NAME,
    ERR_GET_ACTIVE_STYLE,
    ERR_SET_ACTIVE_STYLE,
    ERR_SET_ACTIVE_TEXT,
    ERR_LOAD_STYLE_GROUP,
    ERR_GET_GROUP_DETAILS,

    /*  Thumbnail grab failure
      */
    ERR_GRAB_VIDEO_THUMBNAIL,
    ERR_GRAB_TALMEDOR_THUMBNAIL,

    ERR_ENHANCE_PICTURE,

    /*  Source based functions
      */
    ERR_CREATE_SOURCE,
    ERR_MOVE_SOURCE,
    ERR_DELETE_SOURCE,
    ERR_GET_SOURCE,
    ERR_FIND_SOURCE,
    ERR_UNKNOWN_SOURCE_TYPE,
    ERR_SOURCE_TYPE_NOTMATCH,

    /*  Music analysis results.
      */
    ERR_ANALYSE_MEDIA,
    ERR_GET_ANALYSE_PROGRESS,
    ERR_ANALYSE_CANCEL,
    ERR_MIDST_ANALYSIS,

    /* Misc. error for string table
     */
    ERR_INVALID_STRING,
    ERR_MISSING_STRING_TABLE,

    /* Misc. error for Pre-make status handling
     */
    ERR_GET_PRE_MAKE_STATUS,
    ERR_GET_PRE_MAKE_STATUS_DATA,

    /* Misc. error for Post-make status handling
     */
    ERR_GET_POST_MAKE_STATUS,
    ERR_GET_POST_MAKE_STATUS_DATA,
    ERR_INVALID_POST_MAKE_STATUS_DATA,

    ERR_SET_ORIENTATION,
    ERR_GET_SAVE_PROXY_PATH,
    ERR_GET_PREVIEW_PROXY_PATH,
    ERR_SET_SAVE_PROXY_PATH,
    ERR_SET_PREVIEW_PROXY_PATH,
    ERR_GET_ENHANCE_PATH,
    ERR_GET_LAST_ENHANCE_FLAGS,
    ERR_CACHE_ENHANCE_FLAGS,
    ERR_GET_USR_DSCRP_PATH,
    ERR_SAVE_USR_DSCRP,
    ERR_LOAD_USR_DSCRP,
    ERR_LOAD_ANALYSED_DSCRP,
    ERR_GET_TARGETRECT,
    ERR_SET_TARGETRECT,
    ERR_GET_NUM_TARGETRECT,
    ERR_CLEAR_TARGETRECT,
    ERR_GET_ACTIVE_TARGETRECT,
    ERR_SET_ACTIVE_TARGETRECT,
    ERR_GET_ISANALYSED,
    ERR_GET_CAPTION,
    ERR_GET_IPTC,
    ERR_SET_CAPTION,
    ERR_GET_NUM_CAPTION,
    ERR_CLEAR_CAPTION,
    ERR_GET_CAPTION_DISPFMT,
    ERR_SET_CAPTION_DISPFMT,
    ERR_SET_PROFILE_PATH,
    ERR_GET_NUM_HXINFO,
    ERR_GET_HXINFO,
    ERR_ADD_HXINFO,
    ERR_CLEAR_HXINFO,
    ERR_HX_BRIEF,
    ERR_HX_EXTENDSTART,
    ERR_HX_EXTENDEND,
    ERR_HX_HELDSTART,
    ERR_HX_HELDDOWN,
    ERR_HX_HELDEND,
    ERR_HX_GET_HELDINTERVAL,
    ERR_EXCLUDE_SHOT,
    ERR_HX_SEEK,
    ERR_HX_UNDO,
    ERR_HX_REDO,
    ERR_GET_HILITE_STATUS,
    ERR_CREATE_RENDERHX,
    /// <summary>
    /// This is a separate member from ERR_IMV_RENDERHX_NOEXIST, with its own value.
    /// </summary>
    ERR_RENDERHX_NOEXIST,
    ERR_GET_RENDERHX,
    ERR_GET_RENDERHX2,
    ERR_RENDERHX_SETSOURCE,
    ERR_FINALIZE_HXINFO,
    ERR_RESET_HXINFO,
    ERR_HX_NEUTRALIZECURRENT,
    ERR_CAPTION_EXTENDSTART,
    ERR_CAPTION_EXTENDEND,
    ERR_CAPTION_NEUTRALIZECURRENT,
    ERR_GET_NUM_SYNC_HILITE,
    ERR_GET_SYNC_HILITE,
    ERR_SET_SYNC_HILITE,
    ERR_CLEAR_SYNC_HILITE,
    ERR_TL2XML,
    ERR_RESET_UID,
    ERR_REG_EXEPATH,
    ERR_REG_DEFAULTSTYLE,
    ERR_STYLE_NOT_AVAIL,
    ERR_SUPPORT_TEXTEFFECT,
    ERR_NO_CUSTOM_STYLEPARAM,
    ERR_IS_STYLE_MUSIFIED,
    ERR_GET_STYLE_SCM,
    ERR_GET_STYLEPARAM,
    ERR_SET_STYLEPARAM,
    ERR_APPLY_STYLEPARAM,
    ERR_GET_CORE_STYLEPARAM,
    ERR_DIFF_STYLEPARAM_ENUM,
    ERR_APPLY_PROJ_MEDIA,
    ERR_NULL_LOGPTR,
    ERR_SET_TEXT_FORMAT,
    ERR_ADDON_IMPORT_NOEXIST,
    ERR_ADDON_EXPORT_NOEXIST,
    ERR_ADDON_INIT_IMPORT,
    ERR_ADDON_ENUM_NEXT_IMPORT,
    ERR_ADDON_ENUM_ALL_IMPORT,
    ERR_ADDON_COUNT_IMPORT,
    ERR_ADDON_MENUSTR_IMPORT,
    ERR_ADDON_DLLPATH_IMPORT,
    ERR_ADDON_INIT_EXPORT,
    ERR_ADDON_ENUM_NEXT_EXPORT,
    ERR_ADDON_ENUM_ALL_EXPORT,
    ERR_ADDON_COUNT_EXPORT,
    ERR_ADDON_GETICON_EXPORT,
    ERR_ADDON_GETTITLE_EXPORT,
    ERR_ADDON_GETDESCRIPTION_EXPORT,
    ERR_ADDON_DLLPATH_EXPORT,
    ERR_ADDON_CHECKQT_INVALID_INPUT,
    ERR_GET_NUM_TLSEGMENT,
    ERR_GET_TLSEGMENT_BOUND,
    ERR_NO_TLSEGMENT,
    ERR_NO_TLDURATION,
    ERR_FIND_IN_SOURCE,
    ERR_TWEAK_TL_SEGMENT,
    ERR_CLEAR_TWEAKINFO,
    ERR_TWEAK_UNDO,
    ERR_TWEAK_REDO,
    ERR_TWEAK_STOCK_FOOTAGE,
    ERR_TWEAK_SOURCE_NONVISUAL,
    ERR_TWEAK_TITLE_SEGMENT,
    ERR_TWEAK_CREDITS_SEGMENT,
    ERR_TWEAK_INPUT_NEED_ANALYSE,
    ERR_TWEAK_SELECTOR_NOEXIST,
    ERR_TWEAK_CANDIDATE_NOTFOUND,
    ERR_TWEAK_CONTRAST_MODE,
    ERR_TWEAK_NEED_PAUSE_RENDER,
    ERR_GET_HISTOGRAM_COUNT,
    ERR_GET_HISTOGRAM_DATA,
    ERR_GET_TWEAK_COUNT,
    ERR_GET_TWEAK_INFO,
    ERR_BATCH_OPEN_INIFILE,
    ERR_BATCH_SAVE_INIFILE,
    ERR_BATCH_TALMEDOR_NODATA,
    ERR_BATCH_TALMEDOR_NOTFOUND,
    ERR_BATCH_VISUAL_NODATA,
    ERR_BATCH_VISUAL_NOTFOUND,
    ERR_GET_DES_TL,
    ERR_GET_TL_THUMBNAIL,
    ERR_SAVE_LASTTL_PROJECT,
    ERR_UPDATE_LASTTL_PROJECT,
    ERR_MEDIA_NOTANALYSED,
    ERR_NO_SUSPENDED_PROJ,
    ERR_ALREADY_SUSPENDED_PROJ,
    ERR_LOAD_SUSPENDED_MEDIA_TO_COLL,
    ERR_RECORD_DEVICE_NOTREADY,
    ERR_RECORD_DEVICE_CREATE,
    ERR_RECORD_DEVICE_INIT,
    ERR_RECORD_DEVICE_RENDER_GRAPH,
    ERR_RECORD_DEVICE_STOP_GRAPH,
    ERR_RECORD_DEVICE_PLAY_GRAPH,
    ERR_RECORD_DEVICE_RECORD_GRAPH,
    ERR_RECORD_DEVICE_DESTROY_GRAPH,
    ERR_GET_AMPLITUDE_DEVICE,
    ERR_GET_AMPLITUDE_LEVEL,
    ERR_MIDST_RECORDING,
    ERR_NOT_RECORDING,
    ERR_RECORD_TIMING,
    ERR_GET_NUM_AUDIOCLIPS,
    ERR_GET_AUDIOCLIP,
    ERR_ADD_AUDIOCLIP,
    ERR_REMOVE_AUDIOCLIP,
    ERR_CLEAR_AUDIOCLIPS,
    ERR_CACHE_AUDIOCLIPS,
    ERR_GET_CACHED_AUDIOCLIP,
    ERR_COPY_CACHED_AUDIOFILES,
    ERR_SET_SOURCE_CLIP_TIMING,
    ERR_GET_SOURCE_CLIP_TIMING,
    ERR_GET_SOURCE_USAGE_DURATION,
    ERR_GET_SOURCE_USAGE_COUNT,
    ERR_GET_SOURCE_USAGE_INFO,
    ERR_SET_WRITER_CLSID,
    ERR_SET_WRITER_CONFIG,
    ERR_OPEN_WRITER_CONFIG,
    ERR_LOG_EVENTS_TO_XML,
    ERR_HKBIN_READER_NOEXIST,
    ERR_HKBIN_SET_VALUE,
    ERR_HKBIN_GET_VALUE,
    ERR_SETUP_URLGEN,
    ERR_INVALID_URL,
    ERR_ARM_VERIFY_KEY,
    ERR_ARM_INSTALL_KEY,
    ERR_ARM_VERIFY_PERIOD,
    ERR_ARM_GET_TRIAL_PERIOD,
    ERR_ARM_FEATURE_LOCKED,
    ERR_ARM_MEDIA_LIMITS_UNDEFINED,
    ERR_HTTP_SERVICE_NOEXIST,
    ERR_HTTP_SERVICE_INIT,
    ERR_HTTP_CONNECT_NOEXIST,
    ERR_HTTP_CONNECT_INIT,
    ERR_HTTP_CONNECT_JOB_NOEXIST,
    ERR_HTTP_CONNECT_INET_ERR,
    ERR_HTTP_CONNECT_START_CALLIN,
    ERR_HTTP_CONNECT_START_UPLOAD,
    ERR_HTTP_CONNECT_TASK_BUSY,
    ERR_HTTP_CONNECT_TASK_CANCELLED,
    ERR_HTTP_CONNECT_TASK_TIMEDOUT,
    ERR_SET_LAST_STORAGE_PATH,
    ERR_GET_LAST_STORAGE_PATH,
    ERR_SET_COMMON_ROOT_PATH,
    ERR_SET_DSCRP_PATH,
    ERR_SET_MIN_PIC_DURATION,
    ERR_GET_MIN_PIC_DURATION,
    ERR_STR_TABLE_NOTAVAIL,
    ERR_STR_ENTRY_NOTFOUND,
    ERR_GDI_CREATE_IMAGE,
    ERR_GDI_DRAW_IMAGE,
    ERR_GDI_STREAM_IMAGE_BUFF,
    ERR_MEDIA_NOT_QUICKLOADED,
    ERR_THUMBNAIL_NOT_CACHED,
    ERR_LOAD_UNSUPPORTED_AC3,
    ERR_LOAD_UNSUPPORTED_H264,
    ERR_LOAD_UNSUPPORTED_HD,
    ERR_LOAD_UNSUPPORTED_MPEG2,
    ERR_LOAD_UNSUPPORTED_QT,
    ERR_UNSUPPORTED_MEDIA,
    ERR_MRU_OPEN_INIFILE,
    ERR_MRU_SAVE_INIFILE,
    ERR_APPLY_PREVIEW_AUDIOMIX,
    ERR_SETUP_TALMEDOR_FOLDERS,
    ERR_NOT_VISTA,
    ERR_SYSVOL_INIT_FAILED,
    ERR_SYSVOL_ADJUST_VOLUME,
    ERR_SYSVOL_MUTE,
    ERR_SYSVOL_GET_VOLUME,
    ERR_SYSVOL_GET_MUTE,
    ERR_SAVE_PRODUCT_KEY,
    ERR_SAVE_INPUT_LIMIT_MODE,
    ERR_CREATE_MVFILE,
    ERR_GET_MOCK_AUTO_RECTS,
    ERR_RELOCATE_MEDIA,
    ERR_GET_COMMON_MOD_BUILD,
    ERR_GET_SHELL_PATH,
    ERR_CREATE_SHELL_LINK,
    ERR_DRM_PROTECTED_MEDIA,
    /// <summary>
    /// Because numbering starts at ERR_UNDEFINED = 0, this holds the number of codes from
    /// ERR_UNDEFINED up to the last real one. It can serve as a range bound, and it must stay last.
    /// </summary>
    NUM_COORD_ERR
  }

  /// <summary>
  /// These values are single bits and may be OR'd together. For example, MAKE_HAD2REPEAT |
  /// MAKE_MUSIC_CLIPPED is 0x0208. The enum carries no Flags attribute, so ToString on a combined
  /// value prints a number rather than names. Test members with a bitwise AND, not with ==.
  /// </summary>
  public enum POST_MAKE_STATUS
  {
    /// <summary>
    /// Zero means no bit is set. It is also the value of default(POST_MAKE_STATUS).
    /// </summary>
    MAKE_NO_STATUS = 0x0000,
    MAKE_ALL_OK = 0x0001,         // Everything is ok.
    MAKE_NOT_ALL_IMAGES = 0x0002,       // Couldn't use all given images.
    MAKE_NOT_ALL_HL = 0x0004,         // Couldn't use all given highlights
    MAKE_HAD2REPEAT = 0x0008,         // Had to repeat images.
    MAKE_HAD2REPEATMUSIC = 0x0010,        // Had to repeat music.
    MAKE_COULDNT_USEEACHPICONCE = 0x0020, // Couldn't use each pic once
    MAKE_COULDNT_USEMINPICDUR = 0x0040,     // Couldn't use minimum pic durn
    MAKE_NOT_ALL_VIDS = 0x0080,     // Couldn't use all video shots
    MAKE_ALL_VIDS_DROPPED = 0x0100,     // No video shots could be used, even voiceover
    MAKE_MUSIC_CLIPPED = 0x0200,      // Movie maker had to clip a portion music.
    MAKE_PICS_TOO_FAST = 0x0400,      // Some pics is < 1 sec
    MAKE_PICS_TOO_SLOW = 0x0800,      // Some pics is > 7 sec
    MAKE_JUMP_CUT_VIDEO_SUMMARY = 0x1000
  }

  /// <summary>
    /// Talmedor Live Preview State
    /// </summary>
  public enum PREVIEW_STATE
  {
    PREVIEW_UNKNOWN = 0x0000,
    PREVIEW_STOPPED = 0x0001,
    PREVIEW_PLAYING = 0x0002,
    PREVIEW_PAUSED = 0x0003
  }

  /// <summary>
  /// Talmedor Rendering Source Type
  /// </summary>
  public enum RENDER_TYPE
  {
    RENDER_NONE = 0x0000,
    PREVIEW_VIDEO = 0x0001,
    PREVIEW_AUDIO = 0x0002,
    PREVIEW_TALMEDOR = 0x0003,
    PREVIEW_TITLE = 0x0004,
    PREVIEW_CREDITS = 0x0005,
    PREVIEW_HXVIDEO = 0x0006,
    PREVIEW_TWEAK = 0x0007,
    PREVIEW_VOICEOVER = 0x0008
  }


  /// <summary>
  /// Multiplying the value by 90 gives the angle in degrees. For example, ROTATE_270 is 3, and 3 ×
  /// 90 = 270.
  /// </summary>
  public enum ROTATION_ORDER
  {
    ROTATE_0 = 0,
    ROTATE_90,
    ROTATE_180,
    ROTATE_270
  }

  /// <summary>
  /// The valid members run from 0 to 7, so NUM_STORAGE_TYPE is 8 and can size an array indexed by
  /// this enum. UNKNOWN_TYPE (-1) lies outside that range and must be rejected before any indexing.
  /// </summary>
  public enum STORAGE_TYPE
  {
    UNKNOWN_TYPE = -1,
    LAST_VIDEO = 0,
    LAST_IMAGE,
    LAST_MUSIC,
    LAST_TALMEDOR,
    LAST_PROJECT,
    LAST_SNAPSHOT,
    LAST_BURNSRC,
    LAST_CAPTUREMEDIA,
    /// <summary>
    /// This must stay last so that it keeps equal to the member count.
    /// </summary>
    NUM_STORAGE_TYPE
  }

  /// <summary>
  /// STYPARAM_UNKNOWN (-1) sits below the valid range. STYPARAM_COLOR takes the value 5.
  /// </summary>
  public enum STYPARAM_TYPE
  {
    STYPARAM_UNKNOWN = -1,

    STYPARAM_CONTINUOUSSLIDER = 0,
    STYPARAM_DISCRETESLIDER,
    STYPARAM_CHECKBOX,
    STYPARAM_COMBOBOX,
    STYPARAM_RADIOBUTTON,

    STYPARAM_COLOR
  }

  /// <summary>
  /// These are sequential values despite the hex notation. Compare with == rather than with bit
  /// tests.
  /// </summary>
  public enum TARGET_TYPE
  {
    TARGET_ANALYSED = 0x0000,
    TARGET_FIXED_CROP = 0x0001,
    TARGET_MOTION_CROP = 0x0002,
    TARGET_MOTION_CLIPS = 0x0003
  }

  /// <summary>
  /// The FADE and ZOOM members are bits. FADEINOUT is FADEIN | FADEOUT (1 | 2 = 3), and ZOOMINOUT
  /// is ZOOMIN | ZOOMOUT (4 | 8 = 0x0C). TYPEWRITER, COLORREVERSE and ROLLING are single bits as
  /// well.
  /// </summary>
  public enum TC_TXTEFFECTS_TYPE
  {
        /// <summary>
        /// In two's complement, -1 has every bit set. An AND test against any flag will match it,
        /// so check for this value with == before doing any bit test.
        /// </summary>
        TXTEFFECTS_STYLEDEFAULT    =-1,
        /// <summary>
        /// Zero has no bits set, so it is what remains when no effect flag is OR'd in.
        /// </summary>
        TXTEFFECTS_BASIC            =0x0000,
        TXTEFFECTS_FADEIN           =0x0001,
        TXTEFFECTS_FADEOUT          =0x0002,
        TXTEFFECTS_FADEINOUT        =0x0003,
        TXTEFFECTS_ZOOMIN           =0x0004,
        TXTEFFECTS_ZOOMOUT          =0x0008,
        TXTEFFECTS_ZOOMINOUT        =0x000C,
        TXTEFFECTS_TYPEWRITER       =0x0010,
        TXTEFFECTS_COLORREVERSE     =0x0020,
        TXTEFFECTS_ROLLING          =0x0040
  }

  /// <summary>
  /// Define text box background options (mutually exclusive)
  /// </summary>
  public enum TEXT_BACKGROUND_TYPE
  {
    TEXT_BACKGROUND_TYPE_AUTO = 0x0000,
    TEXT_BACKGROUND_TYPE_COLOR = 0x0001,
    TEXT_BACKGROUND_TYPE_IMAGE = 0x0002
  }

  public enum TEXT_FONT_TYPE
  {
    TEXT_FONT_TYPE_AUTO = 0x0000,
    TEXT_FONT_TYPE_MANUAL = 0x0001
  }

  /// <summary>
  /// PERIOD_INVALID (-1) lies outside the range. The rest run PURCHASED 0, BEFORE_TRIAL 1, FIRST 2,
  /// SECOND 3.
  /// </summary>
  public enum TRIAL_PERIOD
  {
    PERIOD_INVALID = -1,
    PERIOD_PURCHASED = 0,
    PERIOD_BEFORE_TRIAL,
    PERIOD_FIRST,
    PERIOD_SECOND
  }

  /// <summary>
  /// Only NTSC (0) and PAL (1) are real systems. -1 marks an unknown value.
  /// </summary>
  public enum TV_SYSTEM_TYPE
  {
    TV_SYSTEM_UNKNOWN = -1,
    TV_SYSTEM_NTSC = 0,
    TV_SYSTEM_PAL
  }

  /// <summary>
  /// Numbering starts at 1, so 0 is not a member, even though default(TYPE_OF_SKU) is 0.
  /// </summary>
  public enum TYPE_OF_SKU
  {
    SKU_TRY_AND_DIE = 1,
    SKU_TRY_AND_BUY = 2,
    SKU_PERPETUAL_TRIAL = 3,
    SKU_FIT = 4
  }

  /// <summary>
  /// These values are single bits and may be combined. For example, HD | AC3 is 0x0009. No member
  /// has the value 0, so "none unsupported" is an unnamed zero.
  /// </summary>
  public enum UNSUPPORTED_MEDIA_FORMAT
  {
    UNSUPPORT_FORMAT_HD   = 0x0001,
    UNSUPPORT_FORMAT_MPEG2  = 0x0002,
    UNSUPPORT_FORMAT_QT   = 0x0004,
    UNSUPPORT_FORMAT_AC3  = 0x0008,
    UNSUPPORT_FORMAT_H264  = 0x0010
  }

  /// <summary>
  /// Values are implicit, running from URL_CALLIN = 0 up to URL_HDAC3_INPUT_BUY = 32. Inserting a
  /// member shifts every member after it, so append new members at the end. The trailing comma
  /// after the last member is legal C#.
  /// </summary>
  public enum URL_TYPE
  {
    URL_CALLIN = 0,
    URL_QUICKTOUR,
    URL_SUPPORT,
    URL_TRIAL21,
    URL_TRIAL7,
    URL_UPGRADE_FROM_ARM,
    URL_UPGRADE_FROM_BUYNOW_BTN,
    URL_UPGRADE_FROM_MENU,
    URL_GET_MORE_STYLES,
    URL_REGISTER,
    URL_ADDONS,
    URL_ARTIST,
    URL_USEREVENT,
    URL_SHWUP,
    URL_FIRST_LAUNCH_SCREEN_BUY,
    URL_CONTINUE_TRIAL_BUY,
    URL_TRIAL_EXPIRED_BUY,
    URL_DYNAMIC_HTML_BUY,
    URL_HD_INPUT_BUY,
    URL_HD_INPUT_ALT_BUY,
    URL_HD_OUTPUT,
    URL_MEDIA_INPUT_BUY,
    URL_MPEG2_BUY,
    URL_FULL_SCREEN_PREVIEW_BUY,
    URL_MUVEESHARE_BUY,
    URL_MORE_STYLES_GUI_BUY,
    URL_MORE_STYLES_DROPDOWN_BUY,
    URL_MORE_STYLES_HELP,
    URL_HELP_BUY,
    URL_APPLE,
    URL_TRIAL_EXPIRED,
    URL_PERSONALIZE_BUY,
    URL_HDAC3_INPUT_BUY,
  }


  /// <summary>
  /// Enumeration for the supported video input formats
  /// </summary>
  public enum VIDEO_FORMAT
  {
    /// <summary>
    /// VID_FORMAT_UNKNOWN (-1) lies outside the range. Numbering continues across the flavour
    /// groups, from VID_FORMAT_DVD = 0 to VID_FORMAT_QT = 10. The group comments are labels only
    /// and restart nothing, so inserting a member into one group renumbers all later groups.
    /// </summary>
    VID_FORMAT_UNKNOWN = -1,

    // MPEG-2 flavour 
    VID_FORMAT_DVD = 0,
    VID_FORMAT_SVCD,
    VID_FORMAT_VCD,
    VID_FORMAT_MPEG1,
    VID_FORMAT_MPEG2,

    // AVI flavour 
    VID_FORMAT_DV,
    VID_FORMAT_AVI,

    // MOV flavour 
    VID_FORMAT_MOV,

    // ASF flavour  
    VID_FORMAT_WMV,

    // AVCHD 
    VID_FORMAT_HD,

    // QT flavour 
    VID_FORMAT_QT

  };

  /// <summary>
  /// Value 0 leaves shot order to the style. The other two members explicitly keep or shuffle the
  /// shots.
  /// </summary>
  public enum VIDEO_SEQ_TYPE
  {
    VIDEO_SEQ_STYLE_DEFAULT = 0,
    VIDEO_SEQ_KEEP_SHOTS_SEQUENCE,
    VIDEO_SEQ_SHUFFLE_SHOTS
  }

}
