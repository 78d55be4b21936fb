/*
 * Declares the managed view of a native COM object that exposes a whole media-editing engine. Its
 * methods load video, image and music sources; edit highlights, captions and crops; choose styles
 * and settings; build, preview and write output; and handle batch lists, voice recording, add-ons,
 * logging and licensing queries. No managed logic runs here: every call is forwarded to the COM
 * object, which keeps all state between calls. Per-media calls are tied together by an int unique
 * ID that the Load...Src methods hand out. Lists are read by asking for a count and then fetching
 * entries by index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace zensaNia
{
    /// <summary>
    /// The GUID is the interface ID the runtime passes to QueryInterface when a COM object is cast
    /// to this type, so it must match the native object exactly. Because of ComImport, no managed
    /// class implements these methods. FDual means callers can reach each method through the vtable
    /// or through IDispatch using its DispId. Vtable calls use declaration order, so reordering,
    /// inserting or removing methods shifts every later slot and silently calls the wrong native
    /// function. For late-bound callers, the DispId numbers must stay as they are.
    /// </summary>
    [Guid("FE0F0EEA-6837-4380-B542-230A6A79EAB9")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IMVCoordinator
    {
        /// <summary>
        /// InternalCall marks that there is no managed body; the call goes straight into the COM
        /// vtable. Like most void methods here, success is reported in the trailing out int pbRet,
        /// read as a C-style flag (zero or non-zero). Because PreserveSig is absent, a failing
        /// HRESULT from the native side is also thrown as an exception, so callers have two failure
        /// paths to handle. The language arrives as a uint here but as a string in the add-on Init
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Initialize([In] uint dwLang, out int pbRet);

        /// <summary>
        /// Returns one style entry per call as five strings. Each out BSTR is copied into a new
        /// managed string and the native BSTR is released by the marshaler. The same five fields
        /// come back from GetStyleDetails, which reads an entry by group and index instead of
        /// through this enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void EnumNextStyle([MarshalAs(UnmanagedType.BStr), Out] out string pbsIntName, [MarshalAs(UnmanagedType.BStr), Out] out string pbsDispName, [MarshalAs(UnmanagedType.BStr), Out] out string pbsDesc, [MarshalAs(UnmanagedType.BStr), Out] out string pbsIconPath, [MarshalAs(UnmanagedType.BStr), Out] out string pbsSamplePath, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void EnumNextTextStyle([MarshalAs(UnmanagedType.BStr)] out string pbsIntName, out int pbRet);

        /// <summary>
        /// There is no pbRet here: the managed int return maps to the native [out, retval] value,
        /// and a failing HRESULT becomes an exception rather than a flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        int EnumerateStyleGroups();

        /// <summary>
        /// phrCore is marked UnmanagedType.Error, so it carries an HRESULT value as plain data. A
        /// failure code placed there is returned to the caller and is not thrown. pdwErr is a
        /// separate numeric code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void GetLastError(out uint pdwErr, [MarshalAs(UnmanagedType.Error)] out int phrCore);

        /// <summary>
        /// Returns the string directly as the managed return value, with no status flag. Failure
        /// can only show up as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastErrorDetails();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastCoreError();

        /// <summary>
        /// Gives the count that bounds the uint index passed to GetMakeErrorDetails. For example, a
        /// count of 3 yields calls with indices 0, 1 and 2, assuming a zero base.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void GetMakeErrorCount(out uint pulCount, out int pbRet);

        /// <summary>
        /// Each entry pairs two numeric codes (pdwError, pdwData) with a string payload, so callers
        /// needing full detail must read all three.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void GetMakeErrorDetails([In] uint ulDataIdx, out uint pdwError, out uint pdwData, [MarshalAs(UnmanagedType.BStr), Out] out string pbsData, out int pbRet);

        /// <summary>
        /// pbAlert is a separate flag from pbRet: a successful call (pbRet set) can still report an
        /// alert, along with a tip string and a numeric status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void GetPostMakeStatus(out uint pdwStatus, out int pbAlert, [MarshalAs(UnmanagedType.BStr), Out] out string pbsTip, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void NewProject(out int pbRet);

        /// <summary>
        /// Reports two independent flags, pbIsOlderProj and pbIsNewerProj, so the caller can tell
        /// how the file's format compares. bApplyToCore is an input flag that controls whether the
        /// loaded project is also applied. SaveProject returns the same pair of flags without that
        /// input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void OpenProject([In, MarshalAs(UnmanagedType.BStr)] string bsProjFile, out int pbIsOlderProj, out int pbIsNewerProj, [In] int bApplyToCore, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void SaveProject([In, MarshalAs(UnmanagedType.BStr)] string bsProjFile, out int pbIsOlderProj, out int pbIsNewerProj, out int pbRet);

        /// <summary>
        /// Returns visual and music counts separately. The visual and music index lists are
        /// therefore distinct, and the uIdx values for GetVisualSrcInProj, GetSrcImageInfoInProj
        /// and GetMusicSrcInProj use the same uint type as these counts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void GetSrcCountInProj(out uint pulVisual, out uint pulMusic, out int pbRet);

        /// <summary>
        /// Reads one visual source by index. bVideo tells whether the entry is a video; start and
        /// stop are given as doubles, along with a split flag, a thumbnail path and the unique ID
        /// the engine uses in later per-media calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void GetVisualSrcInProj([In] uint uIdx, out int bVideo, [MarshalAs(UnmanagedType.BStr), Out] out string pbsFile, out int plUniqueID, out double pdStartLoc, out double pdStopLoc, out int pbSplitted, [MarshalAs(UnmanagedType.BStr), Out] out string pbsThumbnail, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void GetMusicSrcInProj([In] uint uIdx, [MarshalAs(UnmanagedType.BStr), Out] out string pbsFile, out int plUniqueID, out double pdStartLoc, out double pdStopLoc, out int pbSplitted, out int pbRet);

        /// <summary>
        /// Returns, for a visual entry index, the same three enhancement flags that
        /// AddImageForSaveProj, GetImageInfo and EnhanceImage take as inputs, plus a rotation
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void GetSrcImageInfoInProj([In] uint uIdx, out int pbRedEye, out int pbAutoEnhance, out int pbNoiseRemove, out int pnRotation, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void GetStyleInProj([MarshalAs(UnmanagedType.BStr), Out] out string pbsStyName, out int pbRet);

        /// <summary>
        /// plUniqueID is ref rather than out, so the caller must pass an initialised value and
        /// reads back the value the native side leaves there. bsRelocatedPath lets the caller
        /// supply a different location for the source file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void LoadSrcInProj([In] uint uIdx, [In] int bVisual, [In, MarshalAs(UnmanagedType.BStr)] string bsRelocatedPath, [In, Out] ref int plUniqueID, out int pbRet);

        /// <summary>
        /// Clears the visual or non-visual list selected by bVisual. The three Add...ForSaveProj
        /// methods then each add one item by unique ID. Images also carry their three enhancement
        /// flags, and videos carry a thumbnail path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void ClearSrcForSaveProj([In] int bVisual, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void AddVideoForSaveProj([In] int lUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string bsThumbpath, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void AddMusicForSaveProj([In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void AddImageForSaveProj([In] int lUniqueID, [In] int bRedEye, [In] int bAutoEnhance, [In] int bNoiseRemove, out int pbRet);

        /// <summary>
        /// LoadVideoSrc, LoadImageSrc and LoadMusicSrc share one shape: a file path, a
        /// bCheckSupported input flag, and an out unique ID. That unique ID is what almost every
        /// per-media method below takes as lUniqueID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void LoadVideoSrc([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [In] int bCheckSupported, out int plUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void LoadImageSrc([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [In] int bCheckSupported, out int plUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void LoadMusicSrc([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [In] int bCheckSupported, out int plUniqueID, out int pbRet);

        /// <summary>
        /// Returns, for one loaded video, its thumbnail path, its start, stop and duration as
        /// doubles, its frame rate, an aspect-ratio type code, and its width and height.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void GetVideoInfo([In] int lUniqueID, [MarshalAs(UnmanagedType.BStr), Out] out string pbsThumbnail, out double pdStartLoc, out double pdStopLoc, out double pdDuration, out double pdFramerate, out uint pdwAspectRatioType, out int plWidth, out int plHeight, out int pbRet);

        /// <summary>
        /// ppThumbBuffer arrives as a bare number tagged with the ULONG_PTR alias, together with a
        /// byte size in pulBufSize. The marshaler copies no pixel data into managed memory, so the
        /// buffer must be read through unmanaged access. The thumbnail is bounded by nMaxThumbWidth
        /// and nMaxThumbHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        void GetImageInfo([In] int lUniqueID, [In] int bRedEye, [In] int bAutoEnhance, [In] int bNoiseRemove, [MarshalAs(UnmanagedType.BStr), Out] out string pbsEnhancedFile, out int plWidth, out int plHeight, [MarshalAs(UnmanagedType.BStr), Out] out string pbsTakenTime, [In] int nMaxThumbWidth, [In] int nMaxThumbHeight, [ComAliasName("zensaNia.ULONG_PTR"), Out] out uint ppThumbBuffer, out uint pulBufSize, out int pbRet);

        /// <summary>
        /// Returns music timing as doubles, a DRM flag and bit rate, and three text tags (album,
        /// song and artist) as separate BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        void GetMusicInfo([In] int lUniqueID, out double pdStartLoc, out double pdStopLoc, out double pdDuration, out int plDRMBitRate, out int pbDRMProtected, [MarshalAs(UnmanagedType.BStr), Out] out string pbsAlbumTitle, [MarshalAs(UnmanagedType.BStr), Out] out string pbsSongTitle, [MarshalAs(UnmanagedType.BStr), Out] out string pbsArtisteName, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void DeleteMedia([In] int lUniqueID, out int pbRet);

        /// <summary>
        /// Takes no ID and returns an int retval instead of a pbRet flag, unlike DeleteMedia above
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        int DeleteAllMedia();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void AddMediaToCollection([In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        void ClearMediaCollection([In] int bVisual, out int pbRet);

        /// <summary>
        /// GetLastStoreFolder and SetLastStoreFolder use the same uint type key, so a folder stored
        /// under one type value is read back with that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        void GetLastStoreFolder([In] uint type, [MarshalAs(UnmanagedType.BStr), Out] out string pbsFolder, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        void SetLastStoreFolder([In] uint type, [In, MarshalAs(UnmanagedType.BStr)] string bsFolder, out int pbRet);

        /// <summary>
        /// Takes the same three enhancement flags as GetImageInfo and returns an enhanced file path
        /// and a thumbnail buffer address and size in the same form. Swapping the positions of the
        /// int flags would go unnoticed at compile time, because they share one type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        void EnhanceImage([In] int lUniqueID, [In] int bRedEye, [In] int bAutoEnhance, [In] int bNoiseRemove, [MarshalAs(UnmanagedType.BStr), Out] out string pbsEnhancedFile, [In] int nThumbMaxWidth, [In] int nThumbMaxHeight, [ComAliasName("zensaNia.ULONG_PTR"), Out] out uint ppThumbBuffer, out uint pulBufSize, out int pbRet);

        /// <summary>
        /// Returns the three enhancement flags for an ID. The status flag here is named pRet rather
        /// than pbRet, but it is used the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        void GetLastEnhanceFlags([In] int lUniqueID, out int pbRedEye, out int pbAutoEnhance, out int pbNoiseRemove, out int pRet);

        /// <summary>
        /// Load, Get and Set share an int rotate-order value per unique ID. A value read from
        /// GetImageOrientation can be passed back to SetImageOrientation unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        void LoadImageOrientation([In] int lUniqueID, out int pnRotateOrder, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        void GetImageOrientation([In] int lUniqueID, out int pnRotateOrder, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        void SetImageOrientation([In] int lUniqueID, [In] int nRotateOrder, out int pbRet);

        /// <summary>
        /// bAnalyseDscrp and bUserDscrp are separate input flags, so the caller chooses which
        /// rectangle sources are loaded before GetTargetRectInfo is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        void LoadDscrpTargetRects([In] int lUniqueID, [In] int bAnalyseDscrp, [In] int bUserDscrp, out int pbRet);

        /// <summary>
        /// Returns five rectangles as twenty doubles, four per rectangle (X1, Y1, X2, Y2): an auto
        /// rectangle, a user crop, a user fixed rectangle, and motion start and end. pdwActiveType
        /// tells which is active. The argument order must match the native order exactly, because
        /// every coordinate is a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        void GetTargetRectInfo([In] int lUniqueID, out double pdAutoRectX1, out double pdAutoRectY1, out double pdAutoRectX2, out double pdAutoRectY2, out double pdUsrCropRectX1, out double pdUsrCropRectY1, out double pdUsrCropRectX2, out double pdUsrCropRectY2, out double pdUsrFixedRectX1, out double pdUsrFixedRectY1, out double pdUsrFixedRectX2, out double pdUsrFixedRectY2, out double pdUsrMotionStartRectX1, out double pdUsrMotionStartRectY1, out double pdUsrMotionStartRectX2, out double pdUsrMotionStartRectY2, out double pdUsrMotionEndRectX1, out double pdUsrMotionEndRectY1, out double pdUsrMotionEndRectX2, out double pdUsrMotionEndRectY2, out uint pdwActiveType, out int pbRet);

        /// <summary>
        /// Takes only the four user rectangles (sixteen doubles) and the active type. The auto
        /// rectangle from GetTargetRectInfo cannot be written through this call. To round-trip,
        /// drop the first four values read from GetTargetRectInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        void SetTargetRectInfo([In] int lUniqueID, [In] double dUsrCropRectX1, [In] double dUsrCropRectY1, [In] double dUsrCropRectX2, [In] double dUsrCropRectY2, [In] double dUsrFixedRectX1, [In] double dUsrFixedRectY1, [In] double dUsrFixedRectX2, [In] double dUsrFixedRectY2, [In] double dUsrMotionStartRectX1, [In] double dUsrMotionStartRectY1, [In] double dUsrMotionStartRectX2, [In] double dUsrMotionStartRectY2, [In] double dUsrMotionEndRectX1, [In] double dUsrMotionEndRectY1, [In] double dUsrMotionEndRectX2, [In] double dUsrMotionEndRectY2, [In] uint dwActiveType, out int pbRet);

        /// <summary>
        /// Returns the image's IPTC metadata as one BSTR. LoadImageCaption's bUseIPTC flag controls
        /// whether that metadata feeds the caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        void GetImageIPTC([In] int lUniqueID, [MarshalAs(UnmanagedType.BStr), Out] out string pbsIPTC, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        void LoadImageCaption([In] int lUniqueID, [In] int bUseIPTC, out int pbRet);

        /// <summary>
        /// The caption fields are text, font colour, a font description string, an offset, a size,
        /// an alignment code and dwForAR. SetImageCaption takes the same fields in the same order,
        /// so values read here can be passed back directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        void GetImageCaption([In] int lUniqueID, [MarshalAs(UnmanagedType.BStr), Out] out string pbsCaption, out uint pdwFontColor, [MarshalAs(UnmanagedType.BStr), Out] out string pbsLogfont, out double pdOffsetX, out double pdOffsetY, out double pdWidth, out double pdHeight, out uint pdwAlign, out uint pdwForAR, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        void SetImageCaption([In] int lUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string bsCaption, [In] uint dwFontColor, [In, MarshalAs(UnmanagedType.BStr)] string bsLogfont, [In] double dOffsetX, [In] double dOffsetY, [In] double dWidth, [In] double dHeight, [In] uint dwAlign, [In] uint dwForAR, out int pbRet);

        /// <summary>
        /// Get and Set exchange a minimum segment duration as a double for one image ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        void GetImageMinSegDur([In] int lUniqueID, out double pdDuration, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        void SetImageMinSegDur([In] int lUniqueID, [In] double dDuration, out int pbRet);

        /// <summary>
        /// Returns the count for the uint ulIdx taken by GetShotboundInfo. Each entry yields one
        /// location as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        void GetShotboundCount([In] int lUniqueID, out uint pulCount, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        void GetShotboundInfo([In] int lUniqueID, [In] uint ulIdx, out double pdLoc, out int pbRet);

        /// <summary>
        /// bClearHL and bClearEX are independent, so either list can be cleared alone.
        /// GetHXDuration reports the two matching totals, highlighted and excluded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        void ClearAllHXInfo([In] int lUniqueID, [In] int bClearHL, [In] int bClearEX, out int pbRet);

        /// <summary>
        /// dwHXType selects which list is counted; GetHXInfo takes the same type together with an
        /// index below that count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        void GetHXInfoCount([In] int lUniqueID, [In] uint dwHXType, out uint pulCount, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        void GetHXInfo([In] int lUniqueID, [In] uint dwHXType, [In] uint ulIdx, out double pdStart, out double pdEnd, out int pbRet);

        /// <summary>
        /// LoadHXInfo and SaveHXInfo take only the unique ID. The edits made between them live in
        /// the COM object, not in managed state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        void LoadHXInfo([In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        void SaveHXInfo([In] int lUniqueID, out int pbRet);

        /// <summary>
        /// The DoHX... editing calls all take dwHXType. The two Adjust calls take both a start and
        /// an end, so both bounds are always sent even when only one moves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        void DoHXBrief([In] int lUniqueID, [In] uint dwHXType, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        void DoHXAdjustStart([In] int lUniqueID, [In] uint dwHXType, [In] double dHXStart, [In] double dHXEnd, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        void DoHXAdjustEnd([In] int lUniqueID, [In] uint dwHXType, [In] double dHXStart, [In] double dHXEnd, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        void DoExcludeShot([In] int lUniqueID, out int pbRet);

        /// <summary>
        /// DoHXHeldStart, DoHXHeldDown and DoHXHeldEnd form a press-hold-release trio. Only the
        /// start call carries dReactTime. GetHXHeldInterval then returns the resulting start and
        /// end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        void DoHXHeldStart([In] int lUniqueID, [In] uint dwHXType, [In] double dReactTime, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        void DoHXHeldDown([In] int lUniqueID, [In] uint dwHXType, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        void DoHXHeldEnd([In] int lUniqueID, [In] uint dwHXType, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        void GetHXHeldInterval([In] int lUniqueID, [In] uint dwHXType, out double pdHXStart, out double pdHXEnd, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        void DoHXNeutralizeCurrent([In] int lUniqueID, [In] uint dwHXType, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        void GetHXType([In] int lUniqueID, out uint pdwHXType, out int pbRet);

        /// <summary>
        /// Returns two separate warning flags, pbTooLong and pbCrossShot, for the most recent
        /// highlight, independent of pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        void CheckLastHiliteStatus([In] int lUniqueID, out int pbTooLong, out int pbCrossShot, out int pbRet);

        /// <summary>
        /// Reports whether undo and redo are available before UndoHX or RedoHX is called. The tweak
        /// and record groups later follow the same three-call pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(69)]
        void CanUndoRedoHX([In] int lUniqueID, out int pbCanUndo, out int pbCanRedo, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        void UndoHX([In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(71)]
        void RedoHX([In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        void GetHXDuration([In] int lUniqueID, out double pdHilitedDur, out double pdExcludedDur, out int pbRet);

        /// <summary>
        /// SeekHXSnappoint and SeekHXFrame take a bSeekNext flag. Zero and non-zero choose the two
        /// directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        void SeekHXSnappoint([In] int lUniqueID, [In] int bSeekNext, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(74)]
        void SeekHXFrame([In] int lUniqueID, [In] int bSeekNext, out int pbRet);

        /// <summary>
        /// Returns the caption at the current position with the same fields as GetImageCaption.
        /// DoVideoCaptionBrief takes those fields as inputs, and GetVideoCaption adds a start and
        /// end for an indexed entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        void GetCurVideoCaption([In] int lUniqueID, [MarshalAs(UnmanagedType.BStr), Out] out string pbsCaption, out uint pdwFontColor, [MarshalAs(UnmanagedType.BStr), Out] out string pbsLogfont, out double pdOffsetX, out double pdOffsetY, out double pdWidth, out double pdHeight, out uint pdwAlign, out uint pdwForAR, out int pbRet);

        /// <summary>
        /// The count here bounds the uint ulIdx for GetVideoCaption. LoadVideoCaption also returns
        /// a count, so either call can set the loop limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        void GetVideoCaptionCount([In] int lUniqueID, out uint pulCount, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        void GetVideoCaption([In] int lUniqueID, [In] uint ulIdx, out double pdStart, out double pdEnd, [MarshalAs(UnmanagedType.BStr), Out] out string pbsCaption, out uint pdwFontColor, [MarshalAs(UnmanagedType.BStr), Out] out string pbsLogfont, out double pdOffsetX, out double pdOffsetY, out double pdWidth, out double pdHeight, out uint pdwAlign, out uint pdwForAR, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        void DoVideoCaptionBrief([In] int lUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string bsCaption, [In] uint dwFontColor, [In, MarshalAs(UnmanagedType.BStr)] string bsLogfont, [In] double dOffsetX, [In] double dOffsetY, [In] double dWidth, [In] double dHeight, [In] uint dwAlign, [In] uint dwForAR, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        void LoadVideoCaption([In] int lUniqueID, out uint pulCount, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        void SaveVideoCaption([In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        void ClearAllVideoCaption([In] int lUniqueID, out int pbRet);

        /// <summary>
        /// ResetCaptionHXInfo and FinalizeCaptionHXInfo take only the ID; any work between them is
        /// held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        void ResetCaptionHXInfo([In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        void FinalizeCaptionHXInfo([In] int lUniqueID, out int pbRet);

        /// <summary>
        /// Returns a thumbnail buffer address as a bare number plus its size, in the same form as
        /// the image calls, so no bytes are copied into managed memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        void GrabVideoThumbnail([In] int lUniqueID, [ComAliasName("zensaNia.ULONG_PTR"), Out] out uint ppBuffer, out uint pulBufSize, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        void GetVideoUsableDuration([In] int lUniqueID, out double pdDuration, out int pbRet);

        /// <summary>
        /// Caption start/end adjustment mirrors DoHXAdjustStart and DoHXAdjustEnd, but without a
        /// type selector, and sends both bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(86)]
        void DoCaptionAdjustStart([In] int lUniqueID, [In] double dHXStart, [In] double dHXEnd, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        void DoCaptionAdjustEnd([In] int lUniqueID, [In] double dHXStart, [In] double dHXEnd, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        void DoCaptionNeutralizeCurrent([In] int lUniqueID, out int pbRet);

        /// <summary>
        /// pdwCodec identifies the encoding of the bytes at ppdwBuffer. The caller gets only an
        /// address and a size in pulBufSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        void GetAlbumArtData([In] int lUniqueID, out uint pdwCodec, [ComAliasName("zensaNia.ULONG_PTR"), Out] out uint ppdwBuffer, out uint pulBufSize, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(90)]
        void IsMediaAnalysed([In] int lUniqueID, out int pbIsAnalysed, out int pbRet);

        /// <summary>
        /// AnalyseMedia and RefreshAnalysisPreview take an owner window value and an x, y, width,
        /// height rectangle. The same five-value group appears in the writing and preview calls
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(91)]
        void AnalyseMedia([In] int lUniqueID, [In, ComAliasName("zensaNia.ULONG_PTR")] uint hWndOwner, [In] int x, [In] int y, [In] int width, [In] int height, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        void RefreshAnalysisPreview([In] int lUniqueID, [In, ComAliasName("zensaNia.ULONG_PTR")] uint hWndOwner, [In] int x, [In] int y, [In] int width, [In] int height, out int pbRet);

        /// <summary>
        /// Returns analysis progress as a double. CancelAnalysis stops the work for the same ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        void GetAnalysisProgress([In] int lUniqueID, out double pdProg, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        void CancelAnalysis([In] int lUniqueID, out int pbRet);

        /// <summary>
        /// Sets the count used to bound the uint index for GetFailedAnalysisMedia.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(95)]
        void EnumFailedAnalysisMedia(out uint pulCount, out int pbRet);

        /// <summary>
        /// pErrHR is marked UnmanagedType.Error, so each failed item's HRESULT arrives as data
        /// alongside its ID and file path, and is not thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(96)]
        void GetFailedAnalysisMedia([In] uint uIdx, out int plUniqueID, [MarshalAs(UnmanagedType.BStr), Out] out string pbsFile, [MarshalAs(UnmanagedType.Error), Out] out int pErrHR, out int pbRet);

        /// <summary>
        /// SetActiveStyle, GetActiveStyle and GetDefaultStyle exchange style names as strings;
        /// these are the internal-name strings the enumeration calls return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(97)]
        void SetActiveStyle([MarshalAs(UnmanagedType.BStr), In] string bsStyName, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(98)]
        void GetActiveStyle([MarshalAs(UnmanagedType.BStr), Out] out string pbsStyName, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        void GetDefaultStyle([MarshalAs(UnmanagedType.BStr), Out] out string pbsStyName, out int pbRet);

        /// <summary>
        /// Get and Set share a uint duration type, an int duration and an int picture minimum. The
        /// setter's int parameter is named dDur, but it is an int, not a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        void GetDurationSettings(out uint pnDurationType, out int plDur, out int pnPicMinDur, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        void SetDurationSettings([In] uint nDurationType, [In] int dDur, [In] int nPicMinDur, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        void GetAudioSettings(out int pbSmartJoin, out int pbUseAllSongs, out int pbNormalizeMusic, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        void SetAudioSettings([In] int bSmartJoin, [In] int bUseAllSongs, [In] int bNormalizeMusic, out int pbRet);

        /// <summary>
        /// Returns fourteen settings in the exact order SetVideoSettings takes them: a sequence
        /// type, a shuffle double, then flags and doubles for face, motion and brightness, followed
        /// by speed, pan-and-zoom and zoom-fit flags. Because ints and doubles alternate, a
        /// misplaced argument is caught only where the types differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(104)]
        void GetVideoSettings(out uint pnVideoSequenceType, out double pdShuffle, out int pbInterleavePict, out int pbIsNotRepeatOrDropPic, out int pbUseDefaultValue, out int pbEnableFaceDescriptor, out double pdFaceDescriptorValue, out int pbEnableMotionDescriptor, out double pdMotionDescriptorValue, out int pbEnableBrightnessDescriptor, out double pdBrightnessDescriptorValue, out int pbEnableVarVideoSpeed, out int pbEnableKenBurns, out int pbEnableZoomfit, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(105)]
        void SetVideoSettings([In] uint nVideoSequenceType, [In] double dShuffle, [In] int bInterleavePict, [In] int bIsNotRepeatOrDropPic, [In] int bUseDefaultValue, [In] int bEnableFaceDescriptor, [In] double dFaceDescriptorValue, [In] int bEnableMotionDescriptor, [In] double dMotionDescriptorValue, [In] int bEnableBrightnessDescriptor, [In] double dBrightnessDescriptorValue, [In] int bEnableVarVideoSpeed, [In] int bEnableKenBurns, [In] int bEnableZoomfit, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(106)]
        void GetAspectRatio(out uint pdwAspectRatioType, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(107)]
        void ApplyAspectRatio([In] uint dwAspectRatioType, out int pbRet);

        /// <summary>
        /// bTitle chooses which text block is read. ApplyTextSettings takes the same fields in the
        /// same order plus a trailing bRender flag, so read values can be written back with only
        /// that flag added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(108)]
        void GetTextSettings([In] int bTitle, [MarshalAs(UnmanagedType.BStr), Out] out string pbsText, out uint pdwFontType, out uint pdwFontColor, [MarshalAs(UnmanagedType.BStr), Out] out string pbsLogfont, out uint pdwBkgrdType, out uint pdwBkgrdColor, [MarshalAs(UnmanagedType.BStr), Out] out string pbsBkgrdImage, out int pbUseDefaultTextEffect, out uint pdwTextEffectType, out int pbEnable, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(109)]
        void ApplyTextSettings([In] int bTitle, [In, MarshalAs(UnmanagedType.BStr)] string bsText, [In] uint dwFontType, [In] uint dwFontColor, [In, MarshalAs(UnmanagedType.BStr)] string bsLogfont, [In] uint dwBkgrdType, [In] uint dwBkgrdColor, [In, MarshalAs(UnmanagedType.BStr)] string bsBkgrdImage, [In] int bUseDefaultTextEffect, [In] uint dwTextEffectType, [In] int bEnable, [In] int bRender, out int pbRet);

        /// <summary>
        /// bDefault chooses between default and current levels. ApplyAudioMix takes the four levels
        /// plus dwApplyTLType, which has no counterpart in the getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        void GetAudioMix([In] int bDefault, out double pdMusicLvl, out double pdSoundtrackLvl, out double pdSoundFXLvl, out double pdVoiceOverLvl, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        void ApplyAudioMix([In] double dMusicLvl, [In] double dSoundtrackLvl, [In] double dSoundFXLvl, [In] double dVoiceOverLvl, [In] uint dwApplyTLType, out int pbRet);

        /// <summary>
        /// PreMakeCheck, MakeTalmedorForWriting and CancelMakeTalmedor return an int retval with no
        /// pbRet. MakeTalmedorForPreview uses the flag form and takes cache and all-tracks inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(112)]
        int PreMakeCheck();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(113)]
        void MakeTalmedorForPreview([In] int bCacheForBatch, [In] int bIncludeAllTracks, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(114)]
        int MakeTalmedorForWriting();

        /// <summary>
        /// bPreviewMake picks which build's progress is returned, so one method serves both the
        /// preview and the writing builds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(115)]
        void GetMakeProgress([In] int bPreviewMake, out double pdProg, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(116)]
        int CancelMakeTalmedor();

        /// <summary>
        /// Preview and writing durations come from separate calls, each as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(117)]
        void GetTalmedorForPreviewDuration(out double pdDur, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(118)]
        void GetTalmedorForWritingDuration(out double pdDur, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(119)]
        void GetLastMadeTalmedorProject([MarshalAs(UnmanagedType.BStr), Out] out string pbsProjFile, out int pbRet);

        /// <summary>
        /// PrepareWriter takes a configuration path. WriteTalmedorToFile then takes the output path
        /// and the owner/rectangle group, and GetWritingProgress and CancelWriteTalmedor follow
        /// that call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        void PrepareWriter([In, MarshalAs(UnmanagedType.BStr)] string bsCfgPath, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(121)]
        void WriteTalmedorToFile([In, MarshalAs(UnmanagedType.BStr)] string bsOutfile, [In, ComAliasName("zensaNia.ULONG_PTR")] uint hWndOwner, [In] int x, [In] int y, [In] int width, [In] int height, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(122)]
        void RefreshWritingPreview([In, ComAliasName("zensaNia.ULONG_PTR")] uint hWndOwner, [In] int x, [In] int y, [In] int width, [In] int height, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(123)]
        void GetWritingProgress(out double pdProg, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(124)]
        int CancelWriteTalmedor();

        /// <summary>
        /// The preview calls share a uint type selector and an int unique ID. SetupPreview and
        /// RefreshPreview also take the owner/rectangle group, and each later call for the same
        /// preview must repeat the same type and ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(125)]
        void SetupPreview([In] uint nType, [In, ComAliasName("zensaNia.ULONG_PTR")] uint hWndOwner, [In] int x, [In] int y, [In] int width, [In] int height, [In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(126)]
        void StartPreview([In] uint type, [In] int lUniqueID, out int pbRet);

        /// <summary>
        /// The out pdProg sits before the in lUniqueID. Arguments are matched by position, so this
        /// order must stay as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(127)]
        void PausePreview([In] uint type, out double pdProg, [In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(
            128)]
        void StopPreview([In] uint type, [In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(129)]
        void RefreshPreview([In] uint nType, [In, ComAliasName("zensaNia.ULONG_PTR")] uint hWndOwner, [In] int x, [In] int y, [In] int width, [In] int height, [In] int lUniqueID, out int pbRet);

        /// <summary>
        /// SeekPreviewToPos takes a position in the same double form that GetPreviewPos and
        /// PausePreview return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(130)]
        void SeekPreviewToPos([In] uint type, [In] double dProg, [In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(131)]
        void GetPreviewPos([In] uint type, out double pdProg, [In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(132)]
        void ShutdownPreview([In] uint type, [In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(133)]
        void GetPreviewStatus([In] uint type, [In] int lUniqueID, out uint pdwState, out int pbRet);

        /// <summary>
        /// Get and Set exchange a double volume for one preview type and ID. The out parameter sits
        /// before the ID here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(134)]
        void GetPreviewVolume([In] uint type, out double pdVol, [In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(135)]
        void SetPreviewVolume([In] uint type, [In] double dVol, [In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(136)]
        void SwitchMESFullScreen([In] uint type, [In] int bOn, out int pbRet);

        /// <summary>
        /// For an aspect-ratio type, returns the screen size and a preview rectangle as left, top,
        /// width and height ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(137)]
        void GetFullScreenRects([In] uint dwAspectRatioType, out int pnScreenWidth, out int pnScreenHeight, out int pnPreviewRectLeft, out int pnPreviewRectTop, out int pnPreviewRectWidth, out int pnPreviewRectHeight, out int pbRet);

        /// <summary>
        /// Style browsing chains by value: the group count bounds the index for GetStyleGroupName,
        /// that name feeds GetStyleCount, and the name plus an index below that count feeds
        /// GetStyleDetails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(138)]
        void GetStyleGroupCount(out uint pulSize, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(139)]
        void GetStyleGroupName([In] uint ulIdx, [MarshalAs(UnmanagedType.BStr), Out] out string pbsStyGroup, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(140)]
        void GetStyleCount([In, MarshalAs(UnmanagedType.BStr)] string bsStyGroup, out uint pulSize, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(141)]
        void GetStyleDetails([In, MarshalAs(UnmanagedType.BStr)] string bsStyGroup, [In] uint ulIdx, [MarshalAs(UnmanagedType.BStr), Out] out string pbsIntName, [MarshalAs(UnmanagedType.BStr), Out] out string pbsDispName, [MarshalAs(UnmanagedType.BStr), Out] out string pbsDesc, [MarshalAs(UnmanagedType.BStr), Out] out string pbsIconPath, [MarshalAs(UnmanagedType.BStr), Out] out string pbsSamplePath, out int pbRet);

        /// <summary>
        /// Takes a group name and an internal style name and returns pbInGroup as its own flag,
        /// separate from pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(142)]
        void IsStyleInGroup([In, MarshalAs(UnmanagedType.BStr)] string bsGroupName, [In, MarshalAs(UnmanagedType.BStr)] string bsIntStyle, out int pbInGroup, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(143)]
        void SupportTextEffect([In] int bTitle, out int pbSupport, out int pbRet);

        /// <summary>
        /// Returns an artist flag and a stock file path for one internal style name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(144)]
        void IsArtistStyle([In, MarshalAs(UnmanagedType.BStr)] string bsIntStyle, out int pbArtist, [MarshalAs(UnmanagedType.BStr), Out] out string pbsStockFile, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(145)]
        void SupportStyleParameter([In, MarshalAs(UnmanagedType.BStr)] string bsIntStyle, out int pbSupport, out int pbRet);

        /// <summary>
        /// Returns the parameter count for one style. The parameter getters that follow take only
        /// an index and no style name, so they rely on what this call loaded into the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(146)]
        void LoadStyleParameter([In, MarshalAs(UnmanagedType.BStr)] string bsIntStyle, out uint pulSize, out int pbRet);

        /// <summary>
        /// Returns a parameter type code and name for an index. The code tells the caller which of
        /// the typed getters (checkbox, sliders, combo, radio, colour) fits that index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(147)]
        void GetStyleBasicParam([In] uint ulIdx, out uint pdwParamType, [MarshalAs(UnmanagedType.BStr), Out] out string pbsParamName, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(148)]
        void GetStyleCheckboxParam([In] uint ulIdx, out int pnDefaultVal, out int pnSelectedVal, [MarshalAs(UnmanagedType.BStr), Out] out string pbsLocLabel, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(149)]
        void GetStyleDiscreteSliderParam([In] uint ulIdx, out int pnDefaultVal, out int pnSelectedVal, out int pnMinVal, out int pnMaxVal, [MarshalAs(UnmanagedType.BStr), Out] out string pbsMinLabel, [MarshalAs(UnmanagedType.BStr), Out] out string pbsMaxLabel, [MarshalAs(UnmanagedType.BStr), Out] out string pbsLocLabel, out int pbRet);

        /// <summary>
        /// Only the continuous slider uses floats for its default, selected, minimum and maximum.
        /// The other typed getters use ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(150)]
        void GetStyleContinuousSliderParam([In] uint ulIdx, out float pfDefaultVal, out float pfSelectedVal, out float pfMinVal, out float pfMaxVal, [MarshalAs(UnmanagedType.BStr), Out] out string pbsMinLabel, [MarshalAs(UnmanagedType.BStr), Out] out string pbsMaxLabel, [MarshalAs(UnmanagedType.BStr), Out] out string pbsLocLabel, out int pbRet);

        /// <summary>
        /// pulOptions gives the option count. GetStyleParamOption then takes the same parameter
        /// index plus an option index below that count to read each label.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(151)]
        void GetStyleComboParam([In] uint ulIdx, out int pnDefaultVal, out int pnSelectedVal, out uint pulOptions, [MarshalAs(UnmanagedType.BStr), Out] out string pbsLocLabel, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(152)]
        void GetStyleRadioParam([In] uint ulIdx, out int pnDefaultVal, out int pnSelectedVal, out uint pulOptions, [MarshalAs(UnmanagedType.BStr), Out] out string pbsLocLabel, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(153)]
        void GetStyleParamOption([In] uint ulIdx, [In] uint ulOptionIdx, [MarshalAs(UnmanagedType.BStr), Out] out string pbsOptionLabel, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(154)]
        void GetStyleColorParam([In] uint ulIdx, out int pnDefaultVal, out int pnSelectedVal, [MarshalAs(UnmanagedType.BStr), Out] out string pbsLocLabel, out int pbRet);

        /// <summary>
        /// The value is always passed as a float, whatever the parameter type, so int values from
        /// the checkbox, slider, combo, radio or colour getters must be converted first.
        /// dwParamType is sent along with the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(155)]
        void SetStyleParam([In] uint ulIdx, [In] uint dwParamType, [In] float fValue, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(156)]
        void GetStyleUseDefaultParam(out int pbUseDefault, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(157)]
        void SetStyleUseDefaultParam([In] int bUseDefault, out int pbRet);

        /// <summary>
        /// ApplyStyleParams takes the internal style name, while the parameter getters do not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(158)]
        void ApplyStyleParams([In, MarshalAs(UnmanagedType.BStr)] string bsIntStyle, out int pbRet);

        /// <summary>
        /// The segment count bounds the uint index for GetTLSegBoundInfo. Each entry returns one
        /// location as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(159)]
        void GetTLSegBoundCount(out uint pulCount, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(160)]
        void GetTLSegBoundInfo([In] uint lTLSegIdx, out double pdLoc, out int pbRet);

        /// <summary>
        /// GetTLSegCurInfo reads the current segment; GetTLSegSrcInfo reads the segment at a given
        /// double location. Both return a source ID, a source position and range, and a video flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(161)]
        void GetTLSegCurInfo(out int plSrcID, out double pdTLLoc, out double pdSrcLoc, out double pdSrcStart, out double pdSrcEnd, out int pbIsVideo, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(162)]
        void GetTLSegSrcInfo([In] double dTLLoc, out int plSrcID, out double pdSrcLoc, out double pdSrcStart, out double pdSrcEnd, out int pbIsVideo, out int pbRet);

        /// <summary>
        /// bContrast selects the candidate criterion. GetBestTweakCandidate and AutoTweak take that
        /// same flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(163)]
        void GetBestTweakCandidate([In] int bContrast, out int plSrcID, out double pdSrcStart, out double pdSrcEnd, out int pbIsVideo, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(164)]
        void AutoTweak([In] int bContrast, out int pbRet);

        /// <summary>
        /// ManualTweak sets a new source ID and range. Undo, redo and the CanUndoRedo query work as
        /// for highlights, and ConfirmAllTweaks with bAccept settles the pending tweaks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(165)]
        void ManualTweak([In] int lNewSrcID, [In] double dNewSrcSt, [In] double dNewSrcEn, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(166)]
        void CanUndoRedoTweak(out int pbCanUndo, out int pbCanRedo, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(167)]
        void UndoTweak(out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(168)]
        void RedoTweak(out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(169)]
        void ConfirmAllTweaks([In] int bAccept, out int pbRet);

        /// <summary>
        /// For one source ID, returns its total usage as a double and a segment count. That count
        /// bounds the uint index for GetTLSrcUsageSegInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(170)]
        void GetTLSrcUsageDur([In] int lUniqueID, out double pDur, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(171)]
        void GetTLSrcUsageSegCount([In] int lUniqueID, out uint pulCount, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(172)]
        void GetTLSrcUsageSegInfo([In] int lUniqueID, [In] uint lTLSegIdx, out double pdStart, out double pdEnd, out int pbRet);

        /// <summary>
        /// The clip count bounds the uint index for GetRecordClipsInfo, which returns start, end
        /// and file path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(173)]
        void GetRecordClipsCount(out uint pulCount, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(174)]
        void GetRecordClipsInfo([In] uint uCliplIdx, out double pdRecordStart, out double pdRecordEnd, [MarshalAs(UnmanagedType.BStr), Out] out string pbsRecordFile, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(175)]
        void SetupRecordDevice(out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(176)]
        void StartRecord(out int pbRet);

        /// <summary>
        /// Returns the recorded duration and a pbOverlapped flag, separate from pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(177)]
        void StopRecord(out double pdRecordDur, out int pbOverlapped, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(178)]
        void AddRecordClip(out int pbRet);

        /// <summary>
        /// RemoveRecordClip takes no index and returns a location as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(179)]
        void RemoveRecordClip(out double pdTLLoc, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(180)]
        void CanUndoRedoRecord(out int pbCanUndo, out int pbCanRedo, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(181)]
        void UndoRecord(out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(182)]
        void RedoRecord(out int pbRet);

        /// <summary>
        /// ConfirmAllRecords with bAccept settles pending recording changes, in the same way
        /// ConfirmAllTweaks does for tweaks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(183)]
        void ConfirmAllRecords([In] int bAccept, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(184)]
        void ClearAllRecords(out int pbRet);

        /// <summary>
        /// Returns the microphone amplitude as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(185)]
        void GetMicAmplitude(out int pnAmp, out int pbRet);

        /// <summary>
        /// Timeline2XML, SnapshotLog and EnableTracing each take a file path. EnableTracing also
        /// takes an on/off flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(186)]
        void Timeline2XML([In, MarshalAs(UnmanagedType.BStr)] string bsXMLfile, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(187)]
        void SnapshotLog([In, MarshalAs(UnmanagedType.BStr)] string bsLogfile, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(188)]
        void EnableTracing([In, MarshalAs(UnmanagedType.BStr)] string bsLogfile, [In] int bEnable, out int pbRet);

        /// <summary>
        /// The add-on managers take the language as a string, unlike Initialize and
        /// LaunchQuickTour, which take a uint. Their Init and Enum calls return an int retval with
        /// no pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(189)]
        int InitImportAddonManager([In, MarshalAs(UnmanagedType.BStr)] string bsLang);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(190)]
        int EnumNextImportAddon();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(191)]
        int EnumAllImportAddon();

        /// <summary>
        /// The manager count bounds the uint index used by GetManagerMenuStr, GetImportUIDllPath,
        /// GetImportedMediaType and GetImportAddonIdAt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(192)]
        void GetImportAddonManagerCount(out uint pulCount, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(193)]
        void GetManagerMenuStr([In] uint uIndex, [MarshalAs(UnmanagedType.BStr), Out] out string pbsMenuStr, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(194)]
        void GetImportUIDllPath([In] uint uIndex, [MarshalAs(UnmanagedType.BStr), Out] out string pbsDllPath, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(195)]
        void GetImportedMediaType([In] uint uIndex, out uint pulMediaType, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(196)]
        int InitExportAddonManager([In, MarshalAs(UnmanagedType.BStr)] string bsLang);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(197)]
        int EnumNextExportAddon();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(198)]
        int EnumAllExportAddon();

        /// <summary>
        /// The tab count bounds the uint index for the ...At getters, GetExportAddonFlag and
        /// GetAddonIdAt. GetExportAddonIconAt returns three icon paths, one each for default, hover
        /// and disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(199)]
        void GetExportAddonTabsCount(out uint pulCount, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(200)]
        void GetExportAddonIconAt([In] uint uIndex, [MarshalAs(UnmanagedType.BStr), Out] out string pbsTabIconDefault, [MarshalAs(UnmanagedType.BStr), Out] out string pbsTabIconHover, [MarshalAs(UnmanagedType.BStr), Out] out string pbsTabIconDisable, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void GetExportAddonTitleAt([In] uint uIndex, [MarshalAs(UnmanagedType.BStr), Out] out string pbsTitle, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void GetExportAddonDescriptionAt([In] uint uIndex, [MarshalAs(UnmanagedType.BStr), Out] out string pbsDescription, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        void GetExportAddonUIPathAt([In] uint uIndex, [MarshalAs(UnmanagedType.BStr), Out] out string pbsUIDllPath, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        void GetExportAddonFlag([In] uint uIndex, out uint pulAddonFlag, out int pbRet);

        /// <summary>
        /// bsNamePrefix and bEnumSource are inputs; the resulting lists are then read through the
        /// batch count and info calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        void EnumBatchMuvees([In, MarshalAs(UnmanagedType.BStr)] string bsNamePrefix, [In] int bEnumSource, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        void GetBatchTalmedorCount(out uint pulCount, out int pbRet);

        /// <summary>
        /// nIdx is an int, while GetBatchTalmedorCount returns a uint, so the count must be
        /// converted before it is used as an index. Entries return paths, a created text, a style,
        /// a duration, an aspect type and selected and burnt flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(207)]
        void GetBatchTalmedorInfo([In] int nIdx, [MarshalAs(UnmanagedType.BStr), Out] out string pbsName, [MarshalAs(UnmanagedType.BStr), Out] out string pbsProjPath, [MarshalAs(UnmanagedType.BStr), Out] out string pbsOutputPath, [MarshalAs(UnmanagedType.BStr), Out] out string pbsThumbPath, [MarshalAs(UnmanagedType.BStr), Out] out string pbsDateCreated, [MarshalAs(UnmanagedType.BStr), Out] out string pbsStyleUsed, out int plDuration, out uint pdwAspectRatioType, out int pbSelected, out int pbBurnt, out int pbRet);

        /// <summary>
        /// Batch entries are modified and selected by project path rather than by index.
        /// SelectBatchTalmedor also takes bUpdateSrcList.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        void ModifyBatchTalmedorInfo([In, MarshalAs(UnmanagedType.BStr)] string bsProjPath, [In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.BStr)] string bsOutputPath, [In] int bBurnt, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(209)]
        void SelectBatchTalmedor([In, MarshalAs(UnmanagedType.BStr)] string bsProjPath, [In] int bSelected, [In] int bUpdateSrcList, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        void ClearBatchTalmedorList(out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        void AddTalmedorToBatchList([In, MarshalAs(UnmanagedType.BStr)] string bsProjPath, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(212)]
        void EnumBatchSources(out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        void GetBatchSrcCount(out uint pulCount, out int pbRet);

        /// <summary>
        /// Source entries also use an int nIdx against a uint count from GetBatchSrcCount.
        /// pllSize_Dur comes back as a long, and pbIsVideo comes back alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(214)]
        void GetBatchSrcInfo([In] int nIdx, [MarshalAs(UnmanagedType.BStr), Out] out string pbsName, [MarshalAs(UnmanagedType.BStr), Out] out string pbsFilePath, [MarshalAs(UnmanagedType.BStr), Out] out string pbsThumb_AltFile, [MarshalAs(UnmanagedType.BStr), Out] out string pbsProxyFile, out int pbIsVideo, out long pllSize_Dur, out int plWidth_VideoFmt, out int plHeight_TVSystem, out int pnRotation, out int pbSelected, out int pbBurnt, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(215)]
        void ModifyBatchSrcInfo([In] int nIdx, [In, MarshalAs(UnmanagedType.BStr)] string bsName, [In] int bBurnt, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(216)]
        void SelectBatchSrc([In] int nIdx, [In] int bSelected, out int pbRet);

        /// <summary>
        /// Returns three totals as longs. ConfirmAllBatchSelection with bAccept settles selection
        /// changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        void GetBatchTotalDurSize(out long pllTalmedorDur, out long pllVideoDur, out long pllImageSize, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(218)]
        void ConfirmAllBatchSelection([In] int bAccept, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(219)]
        void SuspendSession(out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        void ResumeSession(out int pbRet);

        /// <summary>
        /// The sync-sound count bounds the uint index for GetSyncSoundHighlight. Each entry returns
        /// start, end and a volume level as doubles. The setter takes the same three values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        void GetSyncSoundHighlightCount([In] int lUniqueID, out uint pulCount, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(222)]
        void GetSyncSoundHighlight([In] int lUniqueID, [In] uint ulIdx, out double pdStart, out double pdEnd, out double pdVolLevel, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        void SetSyncSoundHighlight([In] int lUniqueID, [In] double dStart, [In] double dEnd, [In] double dVolLevel, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        void ClearAllSyncSoundHighlight([In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(225)]
        void LoadSyncSoundHighlight([In] int lUniqueID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        void SaveSyncSoundHighlight([In] int lUniqueID, out int pbRet);

        /// <summary>
        /// Splits one clip at dClipLoc and returns both the new end of the current clip and the
        /// unique ID of the new clip, which later per-media calls use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(227)]
        void SplitSourceToClips([In] int lUniqueID, [In] double dClipLoc, out double pdCurClipNewEnd, out int plNewClipUniqueID, out int pbRet);

        /// <summary>
        /// Sets start and stop doubles for a clip ID, the same pair GetVideoInfo and GetMusicInfo
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(228)]
        void SetSourceClipTiming([In] int lUniqueID, [In] double dStartLoc, [In] double dStopLoc, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(229)]
        void InitServerConnect(out int pbRet);

        /// <summary>
        /// Returns a URL string chosen by dwURLType, with bsExtra passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        void GetServerURL([In] uint dwURLType, [In, MarshalAs(UnmanagedType.BStr)] string bsExtra, [MarshalAs(UnmanagedType.BStr), Out] out string pbsURL, out int pbRet);

        /// <summary>
        /// Returns three independent flags (due, query user, enabled) besides pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(231)]
        void IsCallinDue(out int pbDue, out int pbQueryUser, out int pbEnabled, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(232)]
        void SetCallinPreference([In] uint dwPref, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(233)]
        void GetCallinPreference(out uint pdwPref, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(234)]
        void InvokeCallin([In] int bAuto, out int pbRet);

        /// <summary>
        /// Returns a numeric response code and a redirect URL string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(235)]
        void GetCallinServerResponse(out uint pdwResponse, [MarshalAs(UnmanagedType.BStr), Out] out string pbsRedirectURL, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(236)]
        void EnableEventsLogging([In] int bEnable, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(237)]
        void IsEventsLogEnabled(out int pbEnabled, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(238)]
        void GenerateEventLogPath([MarshalAs(UnmanagedType.BStr), Out] out string pbsPath, out int pbRet);

        /// <summary>
        /// Takes a picture count, a video duration and a device description string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(239)]
        void GenerateImportMediaLog([In] int nNumPic, [In] double dVideoDur, [In, MarshalAs(UnmanagedType.BStr)] string bsDeviceDscrp, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(240)]
        void UploadEventsLog(out int pbRet);

        /// <summary>
        /// IsLimited takes an int feature value and returns pbLimited as its own flag, separate
        /// from pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(241)]
        void IsLimited([In] int lEnumFeature, out int pbLimited, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(242)]
        void IsLimitsLifted(out int pbLifted, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(243)]
        void IsPurchased(out int pbPurchased, out int pbRet);

        /// <summary>
        /// plError is a separate code from pbRet, so a call can complete and still report a key
        /// error in plError.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(244)]
        void EnterKey([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrKey, out int plError, out int pbRet);

        /// <summary>
        /// Returns an expired flag, days left and a period length as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(245)]
        void GetTrialPeriod(out int pbExpired, out int pDaysLeft, out int plPeriod, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(246)]
        void GetSKU(out int plSKU, out int pbRet);

        /// <summary>
        /// Returns separate uint limits for images, videos and music.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(247)]
        void GetMaxMediaLimit(out uint pnMaxImage, out uint pnMaxVideo, out uint pnMaxMusic, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(248)]
        void GetStyleNumber(out uint pnLtdStyles, out uint pnFullStyles, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(249)]
        void GetFirstTrialKey([MarshalAs(UnmanagedType.BStr), Out] out string bstrKey, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(250)]
        void GetAppLaunchCount(out uint pdwCount, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(251)]
        void GetAppOEMInfo([MarshalAs(UnmanagedType.BStr), Out] out string pbstrOEMVarID, [MarshalAs(UnmanagedType.BStr), Out] out string pbstrPartnerID, out int pbFromTalmedorSite, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(252)]
        void SetAppDataCacheFolder([In, MarshalAs(UnmanagedType.BStr)] string bsFolder, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(253)]
        void GetAppVersionInfo([MarshalAs(UnmanagedType.BStr), Out] out string pbsVersion, [MarshalAs(UnmanagedType.BStr), Out] out string pbsBuildID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(254)]
        void GetCommonModulesVersionInfo(out uint pdwBuildID, out int pbRet);

        /// <summary>
        /// Takes a saved XML path and a user aspect-ratio value and returns an aspect-ratio type
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(255)]
        void GetSavedTalmedorAspectRatio([In, MarshalAs(UnmanagedType.BStr)] string bsSaveXMLPath, [In] uint nUserAspectRatio, out uint pnAspectRatioType, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(256)]
        void GetInputLimit(out int pbLimit, out int pbRet);

        /// <summary>
        /// These presence checks use out bool, which COM interop marshals as VARIANT_BOOL, unlike
        /// the int flags elsewhere. The native side must therefore write a VARIANT_BOOL here.
        /// IsAC3AddonExist has the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        void IsHDAddonExist(out bool pbHDExist, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(258)]
        void IsQTExist(out bool pbQTExist, out int pbRet);

        /// <summary>
        /// dwUnsupportedFmt is an input; pbSupported comes back as its own flag.
        /// GetQuickloadVideoInfo then reads details by the same file path rather than by unique ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(259)]
        void QuickloadVideo([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [In] uint dwUnsupportedFmt, out int pbSupported, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(260)]
        void GetQuickloadVideoInfo([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [MarshalAs(UnmanagedType.BStr), Out] out string pbsThumbnail, out double pdDuration, out uint pdwAspectRatioType, out int plWidth, out int plHeight, out int pbRet);

        /// <summary>
        /// Both cached-thumbnail calls are keyed by file path. The video form also takes a start
        /// location as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(261)]
        void GetCachedVideoThumbnail([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [In] double dStartLoc, [MarshalAs(UnmanagedType.BStr), Out] out string pbstrCachedThumb, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(262)]
        void GetCachedImageThumbnail([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [MarshalAs(UnmanagedType.BStr), Out] out string pbstrCachedThumb, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(263)]
        void GetMRUCount(out uint pulCount, out int pbRet);

        /// <summary>
        /// nIdx is an int, while GetMRUCount returns a uint, so the count must be converted before
        /// indexing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(264)]
        void GetMRUInfo([In] int nIdx, [MarshalAs(UnmanagedType.BStr), Out] out string pbsProjPath, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(265)]
        void ClearMRUList(out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(266)]
        void AddMRUToList([In, MarshalAs(UnmanagedType.BStr)] string bsProjPath, out int pbRet);

        /// <summary>
        /// PauseBackgroundAnalysis and ResumeBackgroundAnalysis return an int retval with no pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(267)]
        int PauseBackgroundAnalysis();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268)]
        int ResumeBackgroundAnalysis();

        /// <summary>
        /// Returns the caption formatting fields of GetImageCaption without the caption text or
        /// dwForAR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(269)]
        void GetGlobalTextFormat(out uint pdwFontColor, [MarshalAs(UnmanagedType.BStr), Out] out string pbsLogfont, out double pdOffsetX, out double pdOffsetY, out double pdWidth, out double pdHeight, out uint pdwAlign, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(270)]
        void IsFolderOkForWriting([In, MarshalAs(UnmanagedType.BStr)] string bsFolder, out int pbUsable, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(271)]
        void IsFirstTimeExpired(out int pbFirstTimeExpired, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(272)]
        void GetAppLanguage([MarshalAs(UnmanagedType.BStr), Out] out string pbsFile, out int pbRet);

        /// <summary>
        /// The mute and volume-change callbacks are passed as strings. The Adjust, Mute and Get
        /// calls that follow exchange the volume as a double and mute as an int flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(273)]
        void SetupVistaAppMixerVolume([In, MarshalAs(UnmanagedType.BStr)] string bsVolMuteCB, [In, MarshalAs(UnmanagedType.BStr)] string bsVolChangeCB, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(274)]
        void AdjustVistaAppMixerVolume([In] double dVol, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(275)]
        void MuteVistaAppMixerVolume([In] int bMute, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(276)]
        void GetVistaAppMixerVolume(out int pbMute, out double pdVol, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(277)]
        void ForWhom([MarshalAs(UnmanagedType.BStr), Out] out string pbsWhom, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(278)]
        void SetAskForRegAgain([In] uint dwAsk, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(279)]
        void GetAskForRegAgain(out uint pdwAsk, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(280)]
        void CancelRecord(out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(281)]
        void IsAC3AddonExist(out bool pbAC3Exist, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(282)]
        void Shutdown(out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(283)]
        void CreateMVFile([In, MarshalAs(UnmanagedType.BStr)] string bsFile, out int pbRet);

        /// <summary>
        /// Takes a reference rectangle as four doubles and returns mock start and end rectangles as
        /// eight doubles, all in X1, Y1, X2, Y2 order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(284)]
        void GetMockPreviewForAutoTargetRect([In] int lUniqueID, [In] double dRefRectX1, [In] double dRefRectY1, [In] double dRefRectX2, [In] double dRefRectY2, out double pdMockStartRectX1, out double pdMockStartRectY1, out double pdMockStartRectX2, out double pdMockStartRectY2, out double pdMockEndRectX1, out double pdMockEndRectY1, out double pdMockEndRectX2, out double pdMockEndRectY2, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(285)]
        void SkipCheckForMakeTalmedor([In] uint dwSkipCheckType, out int pbRet);

        /// <summary>
        /// Points an existing unique ID at a new file path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(286)]
        void ResetSourcePath([In] int lUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string bsFile, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(287)]
        void GetAddonIdAt([In] uint uIndex, out uint pulAddonID, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(288)]
        void GetImportAddonIdAt([In] uint uIndex, out uint pulAddonID, out int pbRet);

        /// <summary>
        /// Returns the missing count for a project file. GetMissingFile and ResetMissingPath take
        /// an int nIdx against that uint count, so the count must be converted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(289)]
        void CheckForMissingFiles([In, MarshalAs(UnmanagedType.BStr)] string bsProjFile, out uint pulMissing, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(290)]
        void GetMissingFile([In] int nIdx, [MarshalAs(UnmanagedType.BStr), Out] out string pbsFile, out uint pType, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(291)]
        void ResetMissingPath([In] int nIdx, [In, MarshalAs(UnmanagedType.BStr)] string bsFile, out int pbRet);

        /// <summary>
        /// bRemoveVoiceover is an input flag applied when the project is saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(292)]
        void SaveMissingFileProject([In] int bRemoveVoiceover, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(293)]
        void ResetAppLaunchCount(out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(294)]
        void LoadStyleParamsInProj(out int pbRet);

        /// <summary>
        /// Returns a uint issue code. GuideToUpgradeGraphics takes no input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(295)]
        void IsGraphicsOK(out uint pdwIssue, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(296)]
        void GuideToUpgradeGraphics(out int pbRet);

        /// <summary>
        /// Get and Set exchange the auto-recovery flag as an int. IsLastExitOK and
        /// GetCrashRecoveryProject report on the previous run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(297)]
        void IsAutoRecoveryEnabled(out int pbEnable, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(298)]
        void SetEnableAutoRecovery([In] int bEnable, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(299)]
        void IsLastExitOK(out int pbExitOK, out int pbRet);

        /// <summary>
        /// Takes a log folder and a bTrace flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(300)]
        void CreateDebugLogs([In, MarshalAs(UnmanagedType.BStr)] string bsLogDir, [In] int bTrace, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        void GetCrashRecoveryProject([MarshalAs(UnmanagedType.BStr), Out] out string pbsCachedProj, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        void GetCrashUploadURL([MarshalAs(UnmanagedType.BStr), Out] out string pbsURL, out int pbRet);

        /// <summary>
        /// Returns the blocked styles as a single string rather than a count and index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        void GetStylesBlockedList([MarshalAs(UnmanagedType.BStr), Out] out string pbsList, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(304)]
        void LaunchQuickTour([In] uint dwLang, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(305)]
        void CreateDesktopShortcut([In, MarshalAs(UnmanagedType.BStr)] string bsLang, out int pbRet);

        /// <summary>
        /// Set and Get exchange the same uint value, so a value written can be read back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(306)]
        void SetAskForCreateShortcut([In] uint dwAsked, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(307)]
        void GetAskForCreateShortcut(out uint pdwAsked, out int pbRet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(308)]
        void ShortcutAlreadyExist(out int pbExist, out int pbRet);
    }
}
