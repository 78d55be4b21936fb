/*
 * Gives managed code access to a native COM object. Creating MVCoordinatorClass makes the runtime
 * instantiate the coclass named by the Guid attribute, and the extern members, which have no
 * managed body, forward to that object. The class declares no fields, so any state kept between
 * calls lives natively. That includes the position of the EnumNext members and the style whose
 * parameters the GetStyle*Param members read. Most members report success through a trailing out
 * int pbRet flag instead of throwing, and a few return an int directly. Many members name a media
 * item by the lUniqueID that the Load*Src members hand out.
 */
namespace zensaNia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with Guid and FCanCreate lets a plain new create the native object.
    /// ClassInterfaceType.None adds no generated class interface, so callers reach members through
    /// IMVCoordinator and MVCoordinator. ComSourceInterfaces names _IMVCoordinatorEvents as the
    /// outgoing interface, so handlers added through the _IMVCoordinatorEvents_Event members are
    /// hooked to the object's connection point. The string uses the attribute's null-separated,
    /// double-null-terminated list form. Because the class implements IMVCoordinator, each
    /// signature here has to agree with the interface member it implements.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("47644FF9-14E0-4565-9F5F-FDCE90076E3D"), ComSourceInterfaces("zensaNia._IMVCoordinatorEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class MVCoordinatorClass : IMVCoordinator, MVCoordinator, _IMVCoordinatorEvents_Event
    {
        /// <summary>
        /// dwLang is an unsigned language value and success comes back in pbRet. Nothing on the
        /// managed side forces this call to come before the others, so any required order is
        /// enforced natively, if at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Initialize([In] uint dwLang, out int pbRet);
        /// <summary>
        /// Takes no index or cursor argument, so which style the five BSTR outputs describe is
        /// decided by position state held in the native object. The only end or failure signal a
        /// caller can read here is pbRet. GetStyleDetails returns the same five strings for a group
        /// name and index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void EnumNextStyle([MarshalAs(UnmanagedType.BStr)] out string pbsIntName, [MarshalAs(UnmanagedType.BStr)] out string pbsDispName, [MarshalAs(UnmanagedType.BStr)] out string pbsDesc, [MarshalAs(UnmanagedType.BStr)] out string pbsIconPath, [MarshalAs(UnmanagedType.BStr)] out string pbsSamplePath, out int pbRet);
        /// <summary>
        /// Like EnumNextStyle, it keeps its position natively but yields only the internal name,
        /// with pbRet as the caller's only stop signal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void EnumNextTextStyle([MarshalAs(UnmanagedType.BStr)] out string pbsIntName, out int pbRet);
        /// <summary>
        /// Returns its int result directly instead of through pbRet, like the other parameterless
        /// int-returning members, so a caller must read the return value to learn the outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern int EnumerateStyleGroups();
        /// <summary>
        /// Has no pbRet; it reads failure details rather than performing work. MarshalAs Error
        /// marks phrCore as an HRESULT, but it arrives as a plain int and is not turned into an
        /// exception, so a failing HRESULT must be checked by the caller. No argument names the
        /// failed call, so the result reflects whatever the native object recorded last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void GetLastError(out uint pdwErr, [MarshalAs(UnmanagedType.Error)] out int phrCore);
        /// <summary>
        /// The BSTR returned natively is copied into a managed string and released by the
        /// marshaller, so the caller receives an ordinary string with no BSTR to free.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastErrorDetails();
        /// <summary>
        /// Uses the same BSTR return marshalling as GetLastErrorDetails and, like it, takes no
        /// argument naming a call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastCoreError();
        /// <summary>
        /// Supplies the count that bounds the ulDataIdx passed to GetMakeErrorDetails; both report
        /// success separately through pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void GetMakeErrorCount(out uint pulCount, out int pbRet);
        /// <summary>
        /// One entry comes back per index, as a numeric error code, a numeric datum and a string
        /// datum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void GetMakeErrorDetails([In] uint ulDataIdx, out uint pdwError, out uint pdwData, [MarshalAs(UnmanagedType.BStr)] out string pbsData, out int pbRet);
        /// <summary>
        /// Returns a status code, an alert flag and a tip string together; pbAlert is an int used
        /// as a flag, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void GetPostMakeStatus(out uint pdwStatus, out int pbAlert, [MarshalAs(UnmanagedType.BStr)] out string pbsTip, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void NewProject(out int pbRet);
        /// <summary>
        /// bApplyToCore is an input flag typed as int, so C# callers pass a number rather than true
        /// or false. The two out flags report how the opened file compares with the current format,
        /// older or newer, in addition to pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void OpenProject([In, MarshalAs(UnmanagedType.BStr)] string bsProjFile, out int pbIsOlderProj, out int pbIsNewerProj, [In] int bApplyToCore, out int pbRet);
        /// <summary>
        /// Reports the same older and newer flags as OpenProject but takes no apply flag. The
        /// ...ForSaveProj members below take their items by lUniqueID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void SaveProject([In, MarshalAs(UnmanagedType.BStr)] string bsProjFile, out int pbIsOlderProj, out int pbIsNewerProj, out int pbRet);
        /// <summary>
        /// Visual and music counts come back separately, matching the separate GetVisualSrcInProj
        /// and GetMusicSrcInProj getters that take a uIdx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void GetSrcCountInProj(out uint pulVisual, out uint pulMusic, out int pbRet);
        /// <summary>
        /// One call returns the whole record for one visual entry: a flag in bVideo, the file path,
        /// its lUniqueID, start and stop locations, a split flag and a thumbnail path. bVideo is an
        /// output despite having no p prefix, so it must be passed with out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void GetVisualSrcInProj([In] uint uIdx, out int bVideo, [MarshalAs(UnmanagedType.BStr)] out string pbsFile, out int plUniqueID, out double pdStartLoc, out double pdStopLoc, out int pbSplitted, [MarshalAs(UnmanagedType.BStr)] out string pbsThumbnail, out int pbRet);
        /// <summary>
        /// Mirrors GetVisualSrcInProj for music entries, without the video flag or thumbnail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void GetMusicSrcInProj([In] uint uIdx, [MarshalAs(UnmanagedType.BStr)] out string pbsFile, out int plUniqueID, out double pdStartLoc, out double pdStopLoc, out int pbSplitted, out int pbRet);
        /// <summary>
        /// Indexed like the visual getter; the three enhancement flags and the rotation value use
        /// the same int encoding that AddImageForSaveProj and EnhanceImage take as inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void GetSrcImageInfoInProj([In] uint uIdx, out int pbRedEye, out int pbAutoEnhance, out int pbNoiseRemove, out int pnRotation, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern void GetStyleInProj([MarshalAs(UnmanagedType.BStr)] out string pbsStyName, out int pbRet);
        /// <summary>
        /// plUniqueID is [In, Out] and passed by ref. The caller's value goes in and the native
        /// side may replace it, so callers must read the variable back afterwards instead of
        /// reusing the value they sent. bsRelocatedPath supplies a path alongside the index, and
        /// bVisual is the same visual flag that ClearSrcForSaveProj takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern void LoadSrcInProj([In] uint uIdx, [In] int bVisual, [In, MarshalAs(UnmanagedType.BStr)] string bsRelocatedPath, [In, Out] ref int plUniqueID, out int pbRet);
        /// <summary>
        /// Takes the same bVisual flag as LoadSrcInProj; the Add...ForSaveProj members that follow
        /// identify items only by lUniqueID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void ClearSrcForSaveProj([In] int bVisual, out int pbRet);
        /// <summary>
        /// Videos are added with a thumbnail path, while music is added by ID alone and images with
        /// their three enhancement flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern void AddVideoForSaveProj([In] int lUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string bsThumbpath, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        public virtual extern void AddMusicForSaveProj([In] int lUniqueID, out int pbRet);
        /// <summary>
        /// The three enhancement flags are ints in the same order as in GetImageInfo and
        /// EnhanceImage: red eye, auto enhance, noise removal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern void AddImageForSaveProj([In] int lUniqueID, [In] int bRedEye, [In] int bAutoEnhance, [In] int bNoiseRemove, out int pbRet);
        /// <summary>
        /// bCheckSupported is an int flag. The new identifier comes back in plUniqueID, and that
        /// value is what GetVideoInfo, DeleteMedia, the HX members and the preview members take as
        /// lUniqueID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern void LoadVideoSrc([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [In] int bCheckSupported, out int plUniqueID, out int pbRet);
        /// <summary>
        /// Same shape as LoadVideoSrc; the resulting ID feeds the image members such as
        /// GetImageInfo, EnhanceImage and the orientation and caption calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern void LoadImageSrc([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [In] int bCheckSupported, out int plUniqueID, out int pbRet);
        /// <summary>
        /// Same shape as LoadVideoSrc; the resulting ID feeds GetMusicInfo and GetAlbumArtData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern void LoadMusicSrc([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [In] int bCheckSupported, out int plUniqueID, out int pbRet);
        /// <summary>
        /// Returns a thumbnail path, timing values as doubles, an aspect ratio as a uint type code,
        /// and pixel dimensions as ints, all in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern void GetVideoInfo([In] int lUniqueID, [MarshalAs(UnmanagedType.BStr)] out string pbsThumbnail, out double pdStartLoc, out double pdStopLoc, out double pdDuration, out double pdFramerate, out uint pdwAspectRatioType, out int plWidth, out int plHeight, out int pbRet);
        /// <summary>
        /// Mixes inputs and outputs. The enhancement flags and maximum thumbnail size go in, so the
        /// result depends on the settings passed. ppThumbBuffer, aliased to ULONG_PTR, comes back
        /// as a bare number beside pulBufSize, and the marshaller copies no bytes into managed
        /// memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern void GetImageInfo([In] int lUniqueID, [In] int bRedEye, [In] int bAutoEnhance, [In] int bNoiseRemove, [MarshalAs(UnmanagedType.BStr)] out string pbsEnhancedFile, out int plWidth, out int plHeight, [MarshalAs(UnmanagedType.BStr)] out string pbsTakenTime, [In] int nMaxThumbWidth, [In] int nMaxThumbHeight, [ComAliasName("zensaNia.ULONG_PTR")] out uint ppThumbBuffer, out uint pulBufSize, out int pbRet);
        /// <summary>
        /// Returns timing, DRM bit rate and protection flag, plus album, song and artist strings;
        /// pbDRMProtected is an int flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void GetMusicInfo([In] int lUniqueID, out double pdStartLoc, out double pdStopLoc, out double pdDuration, out int plDRMBitRate, out int pbDRMProtected, [MarshalAs(UnmanagedType.BStr)] out string pbsAlbumTitle, [MarshalAs(UnmanagedType.BStr)] out string pbsSongTitle, [MarshalAs(UnmanagedType.BStr)] out string pbsArtisteName, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        public virtual extern void DeleteMedia([In] int lUniqueID, out int pbRet);
        /// <summary>
        /// Takes no ID and returns its int result directly rather than through pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        public virtual extern int DeleteAllMedia();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        public virtual extern void AddMediaToCollection([In] int lUniqueID, out int pbRet);
        /// <summary>
        /// Clears by the bVisual flag rather than by ID, while AddMediaToCollection adds one
        /// lUniqueID at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        public virtual extern void ClearMediaCollection([In] int bVisual, out int pbRet);
        /// <summary>
        /// Folders are stored and read per uint type key, so GetLastStoreFolder returns what
        /// SetLastStoreFolder saved only when both use the same type value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        public virtual extern void GetLastStoreFolder([In] uint type, [MarshalAs(UnmanagedType.BStr)] out string pbsFolder, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        public virtual extern void SetLastStoreFolder([In] uint type, [In, MarshalAs(UnmanagedType.BStr)] string bsFolder, out int pbRet);
        /// <summary>
        /// Takes the same enhancement flags and thumbnail limits as GetImageInfo and returns an
        /// enhanced file path plus a thumbnail buffer given as a bare number and a byte size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        public virtual extern void EnhanceImage([In] int lUniqueID, [In] int bRedEye, [In] int bAutoEnhance, [In] int bNoiseRemove, [MarshalAs(UnmanagedType.BStr)] out string pbsEnhancedFile, [In] int nThumbMaxWidth, [In] int nThumbMaxHeight, [ComAliasName("zensaNia.ULONG_PTR")] out uint ppThumbBuffer, out uint pulBufSize, out int pbRet);
        /// <summary>
        /// The trailing result flag here is named pRet instead of pbRet but sits in the same last
        /// position and is read the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        public virtual extern void GetLastEnhanceFlags([In] int lUniqueID, out int pbRedEye, out int pbAutoEnhance, out int pbNoiseRemove, out int pRet);
        /// <summary>
        /// Load, Get and Set share the int nRotateOrder encoding; only SetImageOrientation takes it
        /// as input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        public virtual extern void LoadImageOrientation([In] int lUniqueID, out int pnRotateOrder, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern void GetImageOrientation([In] int lUniqueID, out int pnRotateOrder, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        public virtual extern void SetImageOrientation([In] int lUniqueID, [In] int nRotateOrder, out int pbRet);
        /// <summary>
        /// Two int flags choose which rectangle sources are loaded before GetTargetRectInfo reads
        /// them back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        public virtual extern void LoadDscrpTargetRects([In] int lUniqueID, [In] int bAnalyseDscrp, [In] int bUserDscrp, out int pbRet);
        /// <summary>
        /// Returns five rectangles of four doubles each, in X1, Y1, X2, Y2 order: automatic, user
        /// crop, user fixed, motion start and motion end, which is 5 × 4 = 20 doubles, followed by
        /// an active type code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
        public virtual extern void GetTargetRectInfo([In] int lUniqueID, out double pdAutoRectX1, out double pdAutoRectY1, out double pdAutoRectX2, out double pdAutoRectY2, out double pdUsrCropRectX1, out double pdUsrCropRectY1, out double pdUsrCropRectX2, out double pdUsrCropRectY2, out double pdUsrFixedRectX1, out double pdUsrFixedRectY1, out double pdUsrFixedRectX2, out double pdUsrFixedRectY2, out double pdUsrMotionStartRectX1, out double pdUsrMotionStartRectY1, out double pdUsrMotionStartRectX2, out double pdUsrMotionStartRectY2, out double pdUsrMotionEndRectX1, out double pdUsrMotionEndRectY1, out double pdUsrMotionEndRectX2, out double pdUsrMotionEndRectY2, out uint pdwActiveType, out int pbRet);
        /// <summary>
        /// Takes only the four user rectangles, 16 doubles, in the same order GetTargetRectInfo
        /// returns them, because the automatic rectangle has no input. The 20 arguments are
        /// positional, so swapping any two compiles silently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(44)]
        public virtual extern void SetTargetRectInfo([In] int lUniqueID, [In] double dUsrCropRectX1, [In] double dUsrCropRectY1, [In] double dUsrCropRectX2, [In] double dUsrCropRectY2, [In] double dUsrFixedRectX1, [In] double dUsrFixedRectY1, [In] double dUsrFixedRectX2, [In] double dUsrFixedRectY2, [In] double dUsrMotionStartRectX1, [In] double dUsrMotionStartRectY1, [In] double dUsrMotionStartRectX2, [In] double dUsrMotionStartRectY2, [In] double dUsrMotionEndRectX1, [In] double dUsrMotionEndRectY1, [In] double dUsrMotionEndRectX2, [In] double dUsrMotionEndRectY2, [In] uint dwActiveType, out int pbRet);
        /// <summary>
        /// Returns the IPTC data as one BSTR; LoadImageCaption can draw on it when bUseIPTC is
        /// nonzero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(45)]
        public virtual extern void GetImageIPTC([In] int lUniqueID, [MarshalAs(UnmanagedType.BStr)] out string pbsIPTC, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(46)]
        public virtual extern void LoadImageCaption([In] int lUniqueID, [In] int bUseIPTC, out int pbRet);
        /// <summary>
        /// Uses a caption layout shared with SetImageCaption and the video caption members: text,
        /// font color, a font description string, offset and size as doubles, and alignment and
        /// aspect-ratio values as uints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(47)]
        public virtual extern void GetImageCaption([In] int lUniqueID, [MarshalAs(UnmanagedType.BStr)] out string pbsCaption, out uint pdwFontColor, [MarshalAs(UnmanagedType.BStr)] out string pbsLogfont, out double pdOffsetX, out double pdOffsetY, out double pdWidth, out double pdHeight, out uint pdwAlign, out uint pdwForAR, out int pbRet);
        /// <summary>
        /// Takes the same ten caption fields, in the same order, that GetImageCaption returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
        public virtual extern void SetImageCaption([In] int lUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string bsCaption, [In] uint dwFontColor, [In, MarshalAs(UnmanagedType.BStr)] string bsLogfont, [In] double dOffsetX, [In] double dOffsetY, [In] double dWidth, [In] double dHeight, [In] uint dwAlign, [In] uint dwForAR, out int pbRet);
        /// <summary>
        /// The duration is a double for the image's minimum segment, set through SetImageMinSegDur.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(49)]
        public virtual extern void GetImageMinSegDur([In] int lUniqueID, out double pdDuration, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        public virtual extern void SetImageMinSegDur([In] int lUniqueID, [In] double dDuration, out int pbRet);
        /// <summary>
        /// The count bounds the ulIdx passed to GetShotboundInfo, which returns one location per
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
        public virtual extern void GetShotboundCount([In] int lUniqueID, out uint pulCount, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
        public virtual extern void GetShotboundInfo([In] int lUniqueID, [In] uint ulIdx, out double pdLoc, out int pbRet);
        /// <summary>
        /// Two int flags pick which kinds of HX data, HL and EX, are cleared for the item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(53)]
        public virtual extern void ClearAllHXInfo([In] int lUniqueID, [In] int bClearHL, [In] int bClearEX, out int pbRet);
        /// <summary>
        /// Counts are per dwHXType, and GetHXInfo takes the same type, so an index read against one
        /// type's count applies only to that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(54)]
        public virtual extern void GetHXInfoCount([In] int lUniqueID, [In] uint dwHXType, out uint pulCount, out int pbRet);
        /// <summary>
        /// Returns the start and end of one HX entry as doubles, for the given type and index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(55)]
        public virtual extern void GetHXInfo([In] int lUniqueID, [In] uint dwHXType, [In] uint ulIdx, out double pdStart, out double pdEnd, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(56)]
        public virtual extern void LoadHXInfo([In] int lUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(57)]
        public virtual extern void SaveHXInfo([In] int lUniqueID, out int pbRet);
        /// <summary>
        /// The Do... HX members edit an item's HX data in place; CanUndoRedoHX, UndoHX and RedoHX
        /// work on the same per-ID data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(58)]
        public virtual extern void DoHXBrief([In] int lUniqueID, [In] uint dwHXType, out int pbRet);
        /// <summary>
        /// Takes both ends of the interval even though only the start is being adjusted;
        /// DoHXAdjustEnd has the identical parameter list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(59)]
        public virtual extern void DoHXAdjustStart([In] int lUniqueID, [In] uint dwHXType, [In] double dHXStart, [In] double dHXEnd, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        public virtual extern void DoHXAdjustEnd([In] int lUniqueID, [In] uint dwHXType, [In] double dHXStart, [In] double dHXEnd, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(61)]
        public virtual extern void DoExcludeShot([In] int lUniqueID, out int pbRet);
        /// <summary>
        /// The Held members run as Start, Down and End by name; only this one takes a time value,
        /// dReactTime, and GetHXHeldInterval reads the span that results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(62)]
        public virtual extern void DoHXHeldStart([In] int lUniqueID, [In] uint dwHXType, [In] double dReactTime, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(63)]
        public virtual extern void DoHXHeldDown([In] int lUniqueID, [In] uint dwHXType, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(64)]
        public virtual extern void DoHXHeldEnd([In] int lUniqueID, [In] uint dwHXType, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(65)]
        public virtual extern void GetHXHeldInterval([In] int lUniqueID, [In] uint dwHXType, out double pdHXStart, out double pdHXEnd, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(66)]
        public virtual extern void DoHXNeutralizeCurrent([In] int lUniqueID, [In] uint dwHXType, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(67)]
        public virtual extern void GetHXType([In] int lUniqueID, out uint pdwHXType, out int pbRet);
        /// <summary>
        /// Two flags come back about the most recent highlight, too long and crossing a shot,
        /// alongside pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(68)]
        public virtual extern void CheckLastHiliteStatus([In] int lUniqueID, out int pbTooLong, out int pbCrossShot, out int pbRet);
        /// <summary>
        /// Reports both undo and redo availability for one item's HX history in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(69)]
        public virtual extern void CanUndoRedoHX([In] int lUniqueID, out int pbCanUndo, out int pbCanRedo, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(70)]
        public virtual extern void UndoHX([In] int lUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(71)]
        public virtual extern void RedoHX([In] int lUniqueID, out int pbRet);
        /// <summary>
        /// Returns the highlighted and excluded durations separately for the item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(72)]
        public virtual extern void GetHXDuration([In] int lUniqueID, out double pdHilitedDur, out double pdExcludedDur, out int pbRet);
        /// <summary>
        /// bSeekNext is an int flag that sets the seek direction; SeekHXFrame takes the same flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(73)]
        public virtual extern void SeekHXSnappoint([In] int lUniqueID, [In] int bSeekNext, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(74)]
        public virtual extern void SeekHXFrame([In] int lUniqueID, [In] int bSeekNext, out int pbRet);
        /// <summary>
        /// Returns the caption layout without a time range; GetVideoCaption adds start and end
        /// times for indexed entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(75)]
        public virtual extern void GetCurVideoCaption([In] int lUniqueID, [MarshalAs(UnmanagedType.BStr)] out string pbsCaption, out uint pdwFontColor, [MarshalAs(UnmanagedType.BStr)] out string pbsLogfont, out double pdOffsetX, out double pdOffsetY, out double pdWidth, out double pdHeight, out uint pdwAlign, out uint pdwForAR, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(76)]
        public virtual extern void GetVideoCaptionCount([In] int lUniqueID, out uint pulCount, out int pbRet);
        /// <summary>
        /// Each indexed entry carries its start and end plus the full caption layout, so one
        /// caption can be read back into DoVideoCaptionBrief's arguments field for field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(77)]
        public virtual extern void GetVideoCaption([In] int lUniqueID, [In] uint ulIdx, out double pdStart, out double pdEnd, [MarshalAs(UnmanagedType.BStr)] out string pbsCaption, out uint pdwFontColor, [MarshalAs(UnmanagedType.BStr)] out string pbsLogfont, out double pdOffsetX, out double pdOffsetY, out double pdWidth, out double pdHeight, out uint pdwAlign, out uint pdwForAR, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(78)]
        public virtual extern void DoVideoCaptionBrief([In] int lUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string bsCaption, [In] uint dwFontColor, [In, MarshalAs(UnmanagedType.BStr)] string bsLogfont, [In] double dOffsetX, [In] double dOffsetY, [In] double dWidth, [In] double dHeight, [In] uint dwAlign, [In] uint dwForAR, out int pbRet);
        /// <summary>
        /// Returns the caption count in the same call that loads, so a caller can index
        /// GetVideoCaption from this value without calling GetVideoCaptionCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(79)]
        public virtual extern void LoadVideoCaption([In] int lUniqueID, out uint pulCount, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80)]
        public virtual extern void SaveVideoCaption([In] int lUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(81)]
        public virtual extern void ClearAllVideoCaption([In] int lUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(82)]
        public virtual extern void ResetCaptionHXInfo([In] int lUniqueID, out int pbRet);
        /// <summary>
        /// ResetCaptionHXInfo and FinalizeCaptionHXInfo both take only an ID; which state they
        /// reset or finalize is held natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(83)]
        public virtual extern void FinalizeCaptionHXInfo([In] int lUniqueID, out int pbRet);
        /// <summary>
        /// The thumbnail arrives as a ULONG_PTR-aliased number and a byte size, not as a managed
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(84)]
        public virtual extern void GrabVideoThumbnail([In] int lUniqueID, [ComAliasName("zensaNia.ULONG_PTR")] out uint ppBuffer, out uint pulBufSize, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(85)]
        public virtual extern void GetVideoUsableDuration([In] int lUniqueID, out double pdDuration, out int pbRet);
        /// <summary>
        /// Like the HX adjust pair, both caption adjust members take the start and the end
        /// together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(86)]
        public virtual extern void DoCaptionAdjustStart([In] int lUniqueID, [In] double dHXStart, [In] double dHXEnd, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(87)]
        public virtual extern void DoCaptionAdjustEnd([In] int lUniqueID, [In] double dHXStart, [In] double dHXEnd, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(88)]
        public virtual extern void DoCaptionNeutralizeCurrent([In] int lUniqueID, out int pbRet);
        /// <summary>
        /// Returns a codec code with a buffer given as a bare number and its size in bytes, so
        /// reading the art means copying pulBufSize bytes from that address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(89)]
        public virtual extern void GetAlbumArtData([In] int lUniqueID, out uint pdwCodec, [ComAliasName("zensaNia.ULONG_PTR")] out uint ppdwBuffer, out uint pulBufSize, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(90)]
        public virtual extern void IsMediaAnalysed([In] int lUniqueID, out int pbIsAnalysed, out int pbRet);
        /// <summary>
        /// Takes an owner window handle as a ULONG_PTR-aliased uint plus a rectangle as x, y, width
        /// and height; RefreshAnalysisPreview takes the same layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(91)]
        public virtual extern void AnalyseMedia([In] int lUniqueID, [In, ComAliasName("zensaNia.ULONG_PTR")] uint hWndOwner, [In] int x, [In] int y, [In] int width, [In] int height, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(92)]
        public virtual extern void RefreshAnalysisPreview([In] int lUniqueID, [In, ComAliasName("zensaNia.ULONG_PTR")] uint hWndOwner, [In] int x, [In] int y, [In] int width, [In] int height, out int pbRet);
        /// <summary>
        /// Progress is a double read per item; CancelAnalysis takes the same ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(93)]
        public virtual extern void GetAnalysisProgress([In] int lUniqueID, out double pdProg, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(94)]
        public virtual extern void CancelAnalysis([In] int lUniqueID, out int pbRet);
        /// <summary>
        /// Despite its name, this returns a count in pulCount, which bounds the uIdx passed to
        /// GetFailedAnalysisMedia.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(95)]
        public virtual extern void EnumFailedAnalysisMedia(out uint pulCount, out int pbRet);
        /// <summary>
        /// Each failed entry gives its ID, file path and an HRESULT marked by MarshalAs Error,
        /// which arrives as an int and is not thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(96)]
        public virtual extern void GetFailedAnalysisMedia([In] uint uIdx, out int plUniqueID, [MarshalAs(UnmanagedType.BStr)] out string pbsFile, [MarshalAs(UnmanagedType.Error)] out int pErrHR, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(97)]
        public virtual extern void SetActiveStyle([In, MarshalAs(UnmanagedType.BStr)] string bsStyName, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(98)]
        public virtual extern void GetActiveStyle([MarshalAs(UnmanagedType.BStr)] out string pbsStyName, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(99)]
        public virtual extern void GetDefaultStyle([MarshalAs(UnmanagedType.BStr)] out string pbsStyName, out int pbRet);
        /// <summary>
        /// Both the duration and the minimum picture duration are ints here, though
        /// SetDurationSettings names its duration dDur.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        public virtual extern void GetDurationSettings(out uint pnDurationType, out int plDur, out int pnPicMinDur, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(101)]
        public virtual extern void SetDurationSettings([In] uint nDurationType, [In] int dDur, [In] int nPicMinDur, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(102)]
        public virtual extern void GetAudioSettings(out int pbSmartJoin, out int pbUseAllSongs, out int pbNormalizeMusic, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(103)]
        public virtual extern void SetAudioSettings([In] int bSmartJoin, [In] int bUseAllSongs, [In] int bNormalizeMusic, out int pbRet);
        /// <summary>
        /// Returns 14 settings in a fixed order. The face, motion and brightness values each come
        /// as an enable flag followed by a double. SetVideoSettings takes the same 14 values in the
        /// same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(104)]
        public virtual extern void GetVideoSettings(out uint pnVideoSequenceType, out double pdShuffle, out int pbInterleavePict, out int pbIsNotRepeatOrDropPic, out int pbUseDefaultValue, out int pbEnableFaceDescriptor, out double pdFaceDescriptorValue, out int pbEnableMotionDescriptor, out double pdMotionDescriptorValue, out int pbEnableBrightnessDescriptor, out double pdBrightnessDescriptorValue, out int pbEnableVarVideoSpeed, out int pbEnableKenBurns, out int pbEnableZoomfit, out int pbRet);
        /// <summary>
        /// Positional mirror of GetVideoSettings; the three descriptor pairs are flag then value,
        /// so a swapped pair still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(105)]
        public virtual extern void SetVideoSettings([In] uint nVideoSequenceType, [In] double dShuffle, [In] int bInterleavePict, [In] int bIsNotRepeatOrDropPic, [In] int bUseDefaultValue, [In] int bEnableFaceDescriptor, [In] double dFaceDescriptorValue, [In] int bEnableMotionDescriptor, [In] double dMotionDescriptorValue, [In] int bEnableBrightnessDescriptor, [In] double dBrightnessDescriptorValue, [In] int bEnableVarVideoSpeed, [In] int bEnableKenBurns, [In] int bEnableZoomfit, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(106)]
        public virtual extern void GetAspectRatio(out uint pdwAspectRatioType, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(107)]
        public virtual extern void ApplyAspectRatio([In] uint dwAspectRatioType, out int pbRet);
        /// <summary>
        /// bTitle picks which of two text blocks is read. Ten values come back: text, font type and
        /// color, a font description, background type, color and image, default-effect flag, effect
        /// type and enable flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(108)]
        public virtual extern void GetTextSettings([In] int bTitle, [MarshalAs(UnmanagedType.BStr)] out string pbsText, out uint pdwFontType, out uint pdwFontColor, [MarshalAs(UnmanagedType.BStr)] out string pbsLogfont, out uint pdwBkgrdType, out uint pdwBkgrdColor, [MarshalAs(UnmanagedType.BStr)] out string pbsBkgrdImage, out int pbUseDefaultTextEffect, out uint pdwTextEffectType, out int pbEnable, out int pbRet);
        /// <summary>
        /// Takes the same ten values as GetTextSettings plus bRender as a final input flag before
        /// pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(109)]
        public virtual extern void ApplyTextSettings([In] int bTitle, [In, MarshalAs(UnmanagedType.BStr)] string bsText, [In] uint dwFontType, [In] uint dwFontColor, [In, MarshalAs(UnmanagedType.BStr)] string bsLogfont, [In] uint dwBkgrdType, [In] uint dwBkgrdColor, [In, MarshalAs(UnmanagedType.BStr)] string bsBkgrdImage, [In] int bUseDefaultTextEffect, [In] uint dwTextEffectType, [In] int bEnable, [In] int bRender, out int pbRet);
        /// <summary>
        /// bDefault is an input flag picking which set of levels is read; four doubles come back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
        public virtual extern void GetAudioMix([In] int bDefault, out double pdMusicLvl, out double pdSoundtrackLvl, out double pdSoundFXLvl, out double pdVoiceOverLvl, out int pbRet);
        /// <summary>
        /// Takes four levels in the order GetAudioMix returns them, plus a uint dwApplyTLType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(111)]
        public virtual extern void ApplyAudioMix([In] double dMusicLvl, [In] double dSoundtrackLvl, [In] double dSoundFXLvl, [In] double dVoiceOverLvl, [In] uint dwApplyTLType, out int pbRet);
        /// <summary>
        /// Takes no arguments and returns its result as an int instead of through pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(112)]
        public virtual extern int PreMakeCheck();
        /// <summary>
        /// The preview make takes two flags, while MakeTalmedorForWriting takes none and returns an
        /// int directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(113)]
        public virtual extern void MakeTalmedorForPreview([In] int bCacheForBatch, [In] int bIncludeAllTracks, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(114)]
        public virtual extern int MakeTalmedorForWriting();
        /// <summary>
        /// bPreviewMake selects which make's progress is read, preview or writing, and progress
        /// comes back as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(115)]
        public virtual extern void GetMakeProgress([In] int bPreviewMake, out double pdProg, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(116)]
        public virtual extern int CancelMakeTalmedor();
        /// <summary>
        /// Preview and writing durations are read by separate members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(117)]
        public virtual extern void GetTalmedorForPreviewDuration(out double pdDur, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(118)]
        public virtual extern void GetTalmedorForWritingDuration(out double pdDur, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(119)]
        public virtual extern void GetLastMadeTalmedorProject([MarshalAs(UnmanagedType.BStr)] out string pbsProjFile, out int pbRet);
        /// <summary>
        /// Takes a configuration path; WriteTalmedorToFile then takes the output file plus an owner
        /// window and rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
        public virtual extern void PrepareWriter([In, MarshalAs(UnmanagedType.BStr)] string bsCfgPath, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(121)]
        public virtual extern void WriteTalmedorToFile([In, MarshalAs(UnmanagedType.BStr)] string bsOutfile, [In, ComAliasName("zensaNia.ULONG_PTR")] uint hWndOwner, [In] int x, [In] int y, [In] int width, [In] int height, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(122)]
        public virtual extern void RefreshWritingPreview([In, ComAliasName("zensaNia.ULONG_PTR")] uint hWndOwner, [In] int x, [In] int y, [In] int width, [In] int height, out int pbRet);
        /// <summary>
        /// Progress comes back as a double; CancelWriteTalmedor returns its result as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(123)]
        public virtual extern void GetWritingProgress(out double pdProg, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(124)]
        public virtual extern int CancelWriteTalmedor();
        /// <summary>
        /// The preview members share a uint type and an lUniqueID, and Setup and Refresh add the
        /// owner window and rectangle in the same order as AnalyseMedia.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(125)]
        public virtual extern void SetupPreview([In] uint nType, [In, ComAliasName("zensaNia.ULONG_PTR")] uint hWndOwner, [In] int x, [In] int y, [In] int width, [In] int height, [In] int lUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(126)]
        public virtual extern void StartPreview([In] uint type, [In] int lUniqueID, out int pbRet);
        /// <summary>
        /// Argument order mixes directions: the out pdProg sits before the input lUniqueID. C#
        /// callers must follow this declared order, and GetPreviewPos and GetPreviewVolume do the
        /// same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(127)]
        public virtual extern void PausePreview([In] uint type, out double pdProg, [In] int lUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(128)]
        public virtual extern void StopPreview([In] uint type, [In] int lUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(129)]
        public virtual extern void RefreshPreview([In] uint nType, [In, ComAliasName("zensaNia.ULONG_PTR")] uint hWndOwner, [In] int x, [In] int y, [In] int width, [In] int height, [In] int lUniqueID, out int pbRet);
        /// <summary>
        /// The position to seek to is a double, in the same form that PausePreview and
        /// GetPreviewPos report.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(130)]
        public virtual extern void SeekPreviewToPos([In] uint type, [In] double dProg, [In] int lUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(131)]
        public virtual extern void GetPreviewPos([In] uint type, out double pdProg, [In] int lUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(132)]
        public virtual extern void ShutdownPreview([In] uint type, [In] int lUniqueID, out int pbRet);
        /// <summary>
        /// The state comes back as a uint code for the given type and ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(133)]
        public virtual extern void GetPreviewStatus([In] uint type, [In] int lUniqueID, out uint pdwState, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(134)]
        public virtual extern void GetPreviewVolume([In] uint type, out double pdVol, [In] int lUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(135)]
        public virtual extern void SetPreviewVolume([In] uint type, [In] double dVol, [In] int lUniqueID, out int pbRet);
        /// <summary>
        /// Takes the preview type and an on flag; GetFullScreenRects reports the screen size and
        /// preview rectangle for an aspect ratio type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(136)]
        public virtual extern void SwitchMESFullScreen([In] uint type, [In] int bOn, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(137)]
        public virtual extern void GetFullScreenRects([In] uint dwAspectRatioType, out int pnScreenWidth, out int pnScreenHeight, out int pnPreviewRectLeft, out int pnPreviewRectTop, out int pnPreviewRectWidth, out int pnPreviewRectHeight, out int pbRet);
        /// <summary>
        /// Gives the count of style groups; GetStyleGroupName returns one group name per ulIdx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(138)]
        public virtual extern void GetStyleGroupCount(out uint pulSize, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(139)]
        public virtual extern void GetStyleGroupName([In] uint ulIdx, [MarshalAs(UnmanagedType.BStr)] out string pbsStyGroup, out int pbRet);
        /// <summary>
        /// The count is per group name, and GetStyleDetails takes the same name with an index,
        /// returning the same five strings as EnumNextStyle without relying on native position
        /// state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(140)]
        public virtual extern void GetStyleCount([In, MarshalAs(UnmanagedType.BStr)] string bsStyGroup, out uint pulSize, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(141)]
        public virtual extern void GetStyleDetails([In, MarshalAs(UnmanagedType.BStr)] string bsStyGroup, [In] uint ulIdx, [MarshalAs(UnmanagedType.BStr)] out string pbsIntName, [MarshalAs(UnmanagedType.BStr)] out string pbsDispName, [MarshalAs(UnmanagedType.BStr)] out string pbsDesc, [MarshalAs(UnmanagedType.BStr)] out string pbsIconPath, [MarshalAs(UnmanagedType.BStr)] out string pbsSamplePath, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(142)]
        public virtual extern void IsStyleInGroup([In, MarshalAs(UnmanagedType.BStr)] string bsGroupName, [In, MarshalAs(UnmanagedType.BStr)] string bsIntStyle, out int pbInGroup, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(143)]
        public virtual extern void SupportTextEffect([In] int bTitle, out int pbSupport, out int pbRet);
        /// <summary>
        /// Returns an artist flag together with a stock file path for the given internal style
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(144)]
        public virtual extern void IsArtistStyle([In, MarshalAs(UnmanagedType.BStr)] string bsIntStyle, out int pbArtist, [MarshalAs(UnmanagedType.BStr)] out string pbsStockFile, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(145)]
        public virtual extern void SupportStyleParameter([In, MarshalAs(UnmanagedType.BStr)] string bsIntStyle, out int pbSupport, out int pbRet);
        /// <summary>
        /// The typed parameter getters below take only a ulIdx and no style name, so they read
        /// whatever style this call last loaded natively; pulSize gives the size loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(146)]
        public virtual extern void LoadStyleParameter([In, MarshalAs(UnmanagedType.BStr)] string bsIntStyle, out uint pulSize, out int pbRet);
        /// <summary>
        /// Returns a uint type code and a name for the parameter at ulIdx. SetStyleParam takes the
        /// same kind of code, and the typed getters below read checkbox, slider, combo, radio and
        /// color parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(147)]
        public virtual extern void GetStyleBasicParam([In] uint ulIdx, out uint pdwParamType, [MarshalAs(UnmanagedType.BStr)] out string pbsParamName, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(148)]
        public virtual extern void GetStyleCheckboxParam([In] uint ulIdx, out int pnDefaultVal, out int pnSelectedVal, [MarshalAs(UnmanagedType.BStr)] out string pbsLocLabel, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(149)]
        public virtual extern void GetStyleDiscreteSliderParam([In] uint ulIdx, out int pnDefaultVal, out int pnSelectedVal, out int pnMinVal, out int pnMaxVal, [MarshalAs(UnmanagedType.BStr)] out string pbsMinLabel, [MarshalAs(UnmanagedType.BStr)] out string pbsMaxLabel, [MarshalAs(UnmanagedType.BStr)] out string pbsLocLabel, out int pbRet);
        /// <summary>
        /// Unlike the other typed getters, this one uses float for its default, selected, minimum
        /// and maximum values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(150)]
        public virtual extern void GetStyleContinuousSliderParam([In] uint ulIdx, out float pfDefaultVal, out float pfSelectedVal, out float pfMinVal, out float pfMaxVal, [MarshalAs(UnmanagedType.BStr)] out string pbsMinLabel, [MarshalAs(UnmanagedType.BStr)] out string pbsMaxLabel, [MarshalAs(UnmanagedType.BStr)] out string pbsLocLabel, out int pbRet);
        /// <summary>
        /// Returns an option count in pulOptions; GetStyleParamOption then takes the parameter
        /// index and an option index to read each label.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(151)]
        public virtual extern void GetStyleComboParam([In] uint ulIdx, out int pnDefaultVal, out int pnSelectedVal, out uint pulOptions, [MarshalAs(UnmanagedType.BStr)] out string pbsLocLabel, out int pbRet);
        /// <summary>
        /// Shares its shape with GetStyleComboParam, including the option count read through
        /// GetStyleParamOption.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(152)]
        public virtual extern void GetStyleRadioParam([In] uint ulIdx, out int pnDefaultVal, out int pnSelectedVal, out uint pulOptions, [MarshalAs(UnmanagedType.BStr)] out string pbsLocLabel, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(153)]
        public virtual extern void GetStyleParamOption([In] uint ulIdx, [In] uint ulOptionIdx, [MarshalAs(UnmanagedType.BStr)] out string pbsOptionLabel, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(154)]
        public virtual extern void GetStyleColorParam([In] uint ulIdx, out int pnDefaultVal, out int pnSelectedVal, [MarshalAs(UnmanagedType.BStr)] out string pbsLocLabel, out int pbRet);
        /// <summary>
        /// The value goes in as a float whatever the parameter type, so an int setting such as a
        /// checkbox selection of 1 is passed as 1.0f.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(155)]
        public virtual extern void SetStyleParam([In] uint ulIdx, [In] uint dwParamType, [In] float fValue, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(156)]
        public virtual extern void GetStyleUseDefaultParam(out int pbUseDefault, out int pbRet);
        /// <summary>
        /// The use-default flag is an int and pairs with GetStyleUseDefaultParam; ApplyStyleParams
        /// takes the internal style name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(157)]
        public virtual extern void SetStyleUseDefaultParam([In] int bUseDefault, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(158)]
        public virtual extern void ApplyStyleParams([In, MarshalAs(UnmanagedType.BStr)] string bsIntStyle, out int pbRet);
        /// <summary>
        /// The count bounds lTLSegIdx for GetTLSegBoundInfo, which returns one location per index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(159)]
        public virtual extern void GetTLSegBoundCount(out uint pulCount, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(160)]
        public virtual extern void GetTLSegBoundInfo([In] uint lTLSegIdx, out double pdLoc, out int pbRet);
        /// <summary>
        /// Reports the current segment's source ID, the TL location and the source location and
        /// range, with a video flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(161)]
        public virtual extern void GetTLSegCurInfo(out int plSrcID, out double pdTLLoc, out double pdSrcLoc, out double pdSrcStart, out double pdSrcEnd, out int pbIsVideo, out int pbRet);
        /// <summary>
        /// Same outputs as GetTLSegCurInfo but looked up by a given TL location instead of the
        /// current one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(162)]
        public virtual extern void GetTLSegSrcInfo([In] double dTLLoc, out int plSrcID, out double pdSrcLoc, out double pdSrcStart, out double pdSrcEnd, out int pbIsVideo, out int pbRet);
        /// <summary>
        /// bContrast is an input flag; the candidate comes back as a source ID and range that match
        /// the parameters ManualTweak takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(163)]
        public virtual extern void GetBestTweakCandidate([In] int bContrast, out int plSrcID, out double pdSrcStart, out double pdSrcEnd, out int pbIsVideo, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(164)]
        public virtual extern void AutoTweak([In] int bContrast, out int pbRet);
        /// <summary>
        /// Takes a new source ID and start and end; tweaks can then be undone, redone, or settled
        /// together by ConfirmAllTweaks with bAccept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(165)]
        public virtual extern void ManualTweak([In] int lNewSrcID, [In] double dNewSrcSt, [In] double dNewSrcEn, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(166)]
        public virtual extern void CanUndoRedoTweak(out int pbCanUndo, out int pbCanRedo, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(167)]
        public virtual extern void UndoTweak(out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(168)]
        public virtual extern void RedoTweak(out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(169)]
        public virtual extern void ConfirmAllTweaks([In] int bAccept, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(170)]
        public virtual extern void GetTLSrcUsageDur([In] int lUniqueID, out double pDur, out int pbRet);
        /// <summary>
        /// The segment count per ID bounds lTLSegIdx in GetTLSrcUsageSegInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(171)]
        public virtual extern void GetTLSrcUsageSegCount([In] int lUniqueID, out uint pulCount, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(172)]
        public virtual extern void GetTLSrcUsageSegInfo([In] int lUniqueID, [In] uint lTLSegIdx, out double pdStart, out double pdEnd, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(173)]
        public virtual extern void GetRecordClipsCount(out uint pulCount, out int pbRet);
        /// <summary>
        /// Each clip gives its record start and end and a file path, and the index is bounded by
        /// GetRecordClipsCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(174)]
        public virtual extern void GetRecordClipsInfo([In] uint uCliplIdx, out double pdRecordStart, out double pdRecordEnd, [MarshalAs(UnmanagedType.BStr)] out string pbsRecordFile, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(175)]
        public virtual extern void SetupRecordDevice(out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(176)]
        public virtual extern void StartRecord(out int pbRet);
        /// <summary>
        /// Returns the recorded duration and an overlap flag. CancelRecord, further down, is the
        /// other way to end a recording session.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(177)]
        public virtual extern void StopRecord(out double pdRecordDur, out int pbOverlapped, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(178)]
        public virtual extern void AddRecordClip(out int pbRet);
        /// <summary>
        /// Returns a TL location in pdTLLoc together with pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(179)]
        public virtual extern void RemoveRecordClip(out double pdTLLoc, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(180)]
        public virtual extern void CanUndoRedoRecord(out int pbCanUndo, out int pbCanRedo, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(181)]
        public virtual extern void UndoRecord(out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(182)]
        public virtual extern void RedoRecord(out int pbRet);
        /// <summary>
        /// bAccept settles all pending record changes together, like ConfirmAllTweaks and
        /// ConfirmAllBatchSelection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(183)]
        public virtual extern void ConfirmAllRecords([In] int bAccept, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(184)]
        public virtual extern void ClearAllRecords(out int pbRet);
        /// <summary>
        /// The amplitude comes back as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(185)]
        public virtual extern void GetMicAmplitude(out int pnAmp, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(186)]
        public virtual extern void Timeline2XML([In, MarshalAs(UnmanagedType.BStr)] string bsXMLfile, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(187)]
        public virtual extern void SnapshotLog([In, MarshalAs(UnmanagedType.BStr)] string bsLogfile, out int pbRet);
        /// <summary>
        /// Takes a log file path and an enable flag; SnapshotLog takes only a path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(188)]
        public virtual extern void EnableTracing([In, MarshalAs(UnmanagedType.BStr)] string bsLogfile, [In] int bEnable, out int pbRet);
        /// <summary>
        /// Takes the language as a string and returns an int directly; the import enumeration
        /// members after it also return int, while the indexed getters use pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(189)]
        public virtual extern int InitImportAddonManager([In, MarshalAs(UnmanagedType.BStr)] string bsLang);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(190)]
        public virtual extern int EnumNextImportAddon();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(191)]
        public virtual extern int EnumAllImportAddon();
        /// <summary>
        /// The count bounds uIndex for GetManagerMenuStr, GetImportUIDllPath, GetImportedMediaType
        /// and GetImportAddonIdAt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(192)]
        public virtual extern void GetImportAddonManagerCount(out uint pulCount, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(193)]
        public virtual extern void GetManagerMenuStr([In] uint uIndex, [MarshalAs(UnmanagedType.BStr)] out string pbsMenuStr, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(194)]
        public virtual extern void GetImportUIDllPath([In] uint uIndex, [MarshalAs(UnmanagedType.BStr)] out string pbsDllPath, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(195)]
        public virtual extern void GetImportedMediaType([In] uint uIndex, out uint pulMediaType, out int pbRet);
        /// <summary>
        /// The export side mirrors the import side: initialise with a language string, enumerate,
        /// then read by uIndex bounded by GetExportAddonTabsCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(196)]
        public virtual extern int InitExportAddonManager([In, MarshalAs(UnmanagedType.BStr)] string bsLang);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(197)]
        public virtual extern int EnumNextExportAddon();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(198)]
        public virtual extern int EnumAllExportAddon();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(199)]
        public virtual extern void GetExportAddonTabsCount(out uint pulCount, out int pbRet);
        /// <summary>
        /// Returns three icon paths for one index, for the default, hover and disabled states.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(200)]
        public virtual extern void GetExportAddonIconAt([In] uint uIndex, [MarshalAs(UnmanagedType.BStr)] out string pbsTabIconDefault, [MarshalAs(UnmanagedType.BStr)] out string pbsTabIconHover, [MarshalAs(UnmanagedType.BStr)] out string pbsTabIconDisable, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
        public virtual extern void GetExportAddonTitleAt([In] uint uIndex, [MarshalAs(UnmanagedType.BStr)] out string pbsTitle, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        public virtual extern void GetExportAddonDescriptionAt([In] uint uIndex, [MarshalAs(UnmanagedType.BStr)] out string pbsDescription, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        public virtual extern void GetExportAddonUIPathAt([In] uint uIndex, [MarshalAs(UnmanagedType.BStr)] out string pbsUIDllPath, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
        public virtual extern void GetExportAddonFlag([In] uint uIndex, out uint pulAddonFlag, out int pbRet);
        /// <summary>
        /// Takes a name prefix and a flag; the results are read through GetBatchTalmedorCount and
        /// GetBatchTalmedorInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
        public virtual extern void EnumBatchMuvees([In, MarshalAs(UnmanagedType.BStr)] string bsNamePrefix, [In] int bEnumSource, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
        public virtual extern void GetBatchTalmedorCount(out uint pulCount, out int pbRet);
        /// <summary>
        /// The index is an int while GetBatchTalmedorCount returns a uint, so a loop over the count
        /// needs a conversion. A single call returns six strings, a duration, an aspect ratio code
        /// and three flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
        public virtual extern void GetBatchTalmedorInfo([In] int nIdx, [MarshalAs(UnmanagedType.BStr)] out string pbsName, [MarshalAs(UnmanagedType.BStr)] out string pbsProjPath, [MarshalAs(UnmanagedType.BStr)] out string pbsOutputPath, [MarshalAs(UnmanagedType.BStr)] out string pbsThumbPath, [MarshalAs(UnmanagedType.BStr)] out string pbsDateCreated, [MarshalAs(UnmanagedType.BStr)] out string pbsStyleUsed, out int plDuration, out uint pdwAspectRatioType, out int pbSelected, out int pbBurnt, out int pbRet);
        /// <summary>
        /// Entries are identified by project path here, not by the index that GetBatchTalmedorInfo
        /// uses; SelectBatchTalmedor also keys on the path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
        public virtual extern void ModifyBatchTalmedorInfo([In, MarshalAs(UnmanagedType.BStr)] string bsProjPath, [In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.BStr)] string bsOutputPath, [In] int bBurnt, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
        public virtual extern void SelectBatchTalmedor([In, MarshalAs(UnmanagedType.BStr)] string bsProjPath, [In] int bSelected, [In] int bUpdateSrcList, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern void ClearBatchTalmedorList(out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(211)]
        public virtual extern void AddTalmedorToBatchList([In, MarshalAs(UnmanagedType.BStr)] string bsProjPath, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(212)]
        public virtual extern void EnumBatchSources(out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(213)]
        public virtual extern void GetBatchSrcCount(out uint pulCount, out int pbRet);
        /// <summary>
        /// Several outputs carry two meanings in their names (pbsThumb_AltFile, pllSize_Dur,
        /// plWidth_VideoFmt, plHeight_TVSystem) and come back with pbIsVideo in the same call.
        /// pllSize_Dur is a 64-bit long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(214)]
        public virtual extern void GetBatchSrcInfo([In] int nIdx, [MarshalAs(UnmanagedType.BStr)] out string pbsName, [MarshalAs(UnmanagedType.BStr)] out string pbsFilePath, [MarshalAs(UnmanagedType.BStr)] out string pbsThumb_AltFile, [MarshalAs(UnmanagedType.BStr)] out string pbsProxyFile, out int pbIsVideo, out long pllSize_Dur, out int plWidth_VideoFmt, out int plHeight_TVSystem, out int pnRotation, out int pbSelected, out int pbBurnt, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(215)]
        public virtual extern void ModifyBatchSrcInfo([In] int nIdx, [In, MarshalAs(UnmanagedType.BStr)] string bsName, [In] int bBurnt, out int pbRet);
        /// <summary>
        /// Selects by int index; ConfirmAllBatchSelection then settles the selection with bAccept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(216)]
        public virtual extern void SelectBatchSrc([In] int nIdx, [In] int bSelected, out int pbRet);
        /// <summary>
        /// Totals come back as three 64-bit longs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(217)]
        public virtual extern void GetBatchTotalDurSize(out long pllTalmedorDur, out long pllVideoDur, out long pllImageSize, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(218)]
        public virtual extern void ConfirmAllBatchSelection([In] int bAccept, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(219)]
        public virtual extern void SuspendSession(out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
        public virtual extern void ResumeSession(out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(221)]
        public virtual extern void GetSyncSoundHighlightCount([In] int lUniqueID, out uint pulCount, out int pbRet);
        /// <summary>
        /// Each highlight gives a start, end and volume level as doubles, and the index is bounded
        /// by GetSyncSoundHighlightCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(222)]
        public virtual extern void GetSyncSoundHighlight([In] int lUniqueID, [In] uint ulIdx, out double pdStart, out double pdEnd, out double pdVolLevel, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(223)]
        public virtual extern void SetSyncSoundHighlight([In] int lUniqueID, [In] double dStart, [In] double dEnd, [In] double dVolLevel, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(224)]
        public virtual extern void ClearAllSyncSoundHighlight([In] int lUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(225)]
        public virtual extern void LoadSyncSoundHighlight([In] int lUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(226)]
        public virtual extern void SaveSyncSoundHighlight([In] int lUniqueID, out int pbRet);
        /// <summary>
        /// Splits at dClipLoc and returns the current clip's new end plus the new clip's ID, which
        /// the other lUniqueID members then accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(227)]
        public virtual extern void SplitSourceToClips([In] int lUniqueID, [In] double dClipLoc, out double pdCurClipNewEnd, out int plNewClipUniqueID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(228)]
        public virtual extern void SetSourceClipTiming([In] int lUniqueID, [In] double dStartLoc, [In] double dStopLoc, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(229)]
        public virtual extern void InitServerConnect(out int pbRet);
        /// <summary>
        /// Takes a uint URL type and an extra string and returns the URL as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
        public virtual extern void GetServerURL([In] uint dwURLType, [In, MarshalAs(UnmanagedType.BStr)] string bsExtra, [MarshalAs(UnmanagedType.BStr)] out string pbsURL, out int pbRet);
        /// <summary>
        /// Returns three flags, due, query user and enabled, in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(231)]
        public virtual extern void IsCallinDue(out int pbDue, out int pbQueryUser, out int pbEnabled, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(232)]
        public virtual extern void SetCallinPreference([In] uint dwPref, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(233)]
        public virtual extern void GetCallinPreference(out uint pdwPref, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(234)]
        public virtual extern void InvokeCallin([In] int bAuto, out int pbRet);
        /// <summary>
        /// Returns a numeric response code and a redirect URL string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(235)]
        public virtual extern void GetCallinServerResponse(out uint pdwResponse, [MarshalAs(UnmanagedType.BStr)] out string pbsRedirectURL, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(236)]
        public virtual extern void EnableEventsLogging([In] int bEnable, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(237)]
        public virtual extern void IsEventsLogEnabled(out int pbEnabled, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(238)]
        public virtual extern void GenerateEventLogPath([MarshalAs(UnmanagedType.BStr)] out string pbsPath, out int pbRet);
        /// <summary>
        /// Takes a picture count, a video duration as a double and a device description string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(239)]
        public virtual extern void GenerateImportMediaLog([In] int nNumPic, [In] double dVideoDur, [In, MarshalAs(UnmanagedType.BStr)] string bsDeviceDscrp, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(240)]
        public virtual extern void UploadEventsLog(out int pbRet);
        /// <summary>
        /// lEnumFeature is an int feature selector and the limited flag comes back as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(241)]
        public virtual extern void IsLimited([In] int lEnumFeature, out int pbLimited, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(242)]
        public virtual extern void IsLimitsLifted(out int pbLifted, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(243)]
        public virtual extern void IsPurchased(out int pbPurchased, out int pbRet);
        /// <summary>
        /// Takes two strings and returns a numeric error in plError as well as pbRet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(244)]
        public virtual extern void EnterKey([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrKey, out int plError, out int pbRet);
        /// <summary>
        /// Returns an expired flag, days left and a period, all as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(245)]
        public virtual extern void GetTrialPeriod(out int pbExpired, out int pDaysLeft, out int plPeriod, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(246)]
        public virtual extern void GetSKU(out int plSKU, out int pbRet);
        /// <summary>
        /// Returns three uint maximums, for images, videos and music.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(247)]
        public virtual extern void GetMaxMediaLimit(out uint pnMaxImage, out uint pnMaxVideo, out uint pnMaxMusic, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(248)]
        public virtual extern void GetStyleNumber(out uint pnLtdStyles, out uint pnFullStyles, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(249)]
        public virtual extern void GetFirstTrialKey([MarshalAs(UnmanagedType.BStr)] out string bstrKey, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(250)]
        public virtual extern void GetAppLaunchCount(out uint pdwCount, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(251)]
        public virtual extern void GetAppOEMInfo([MarshalAs(UnmanagedType.BStr)] out string pbstrOEMVarID, [MarshalAs(UnmanagedType.BStr)] out string pbstrPartnerID, out int pbFromTalmedorSite, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(252)]
        public virtual extern void SetAppDataCacheFolder([In, MarshalAs(UnmanagedType.BStr)] string bsFolder, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(253)]
        public virtual extern void GetAppVersionInfo([MarshalAs(UnmanagedType.BStr)] out string pbsVersion, [MarshalAs(UnmanagedType.BStr)] out string pbsBuildID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(254)]
        public virtual extern void GetCommonModulesVersionInfo(out uint pdwBuildID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(255)]
        public virtual extern void GetSavedTalmedorAspectRatio([In, MarshalAs(UnmanagedType.BStr)] string bsSaveXMLPath, [In] uint nUserAspectRatio, out uint pnAspectRatioType, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(256)]
        public virtual extern void GetInputLimit(out int pbLimit, out int pbRet);
        /// <summary>
        /// pbHDExist is a C# bool without MarshalAs. In COM interop that marshals as a two-byte
        /// VARIANT_BOOL, unlike the int flags used elsewhere, so changing it to int would alter the
        /// marshalled layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(257)]
        public virtual extern void IsHDAddonExist(out bool pbHDExist, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(258)]
        public virtual extern void IsQTExist(out bool pbQTExist, out int pbRet);
        /// <summary>
        /// Takes a uint for unsupported formats and returns a supported flag; GetQuickloadVideoInfo
        /// then reads details for the same path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(259)]
        public virtual extern void QuickloadVideo([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [In] uint dwUnsupportedFmt, out int pbSupported, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(260)]
        public virtual extern void GetQuickloadVideoInfo([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [MarshalAs(UnmanagedType.BStr)] out string pbsThumbnail, out double pdDuration, out uint pdwAspectRatioType, out int plWidth, out int plHeight, out int pbRet);
        /// <summary>
        /// The start location is part of the input, so different positions in one video can map to
        /// different cached thumbnails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(261)]
        public virtual extern void GetCachedVideoThumbnail([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [In] double dStartLoc, [MarshalAs(UnmanagedType.BStr)] out string pbstrCachedThumb, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(262)]
        public virtual extern void GetCachedImageThumbnail([In, MarshalAs(UnmanagedType.BStr)] string bsFile, [MarshalAs(UnmanagedType.BStr)] out string pbstrCachedThumb, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(263)]
        public virtual extern void GetMRUCount(out uint pulCount, out int pbRet);
        /// <summary>
        /// Uses an int index while GetMRUCount returns a uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(264)]
        public virtual extern void GetMRUInfo([In] int nIdx, [MarshalAs(UnmanagedType.BStr)] out string pbsProjPath, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(265)]
        public virtual extern void ClearMRUList(out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(266)]
        public virtual extern void AddMRUToList([In, MarshalAs(UnmanagedType.BStr)] string bsProjPath, out int pbRet);
        /// <summary>
        /// Pause and resume take no arguments and return int directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(267)]
        public virtual extern int PauseBackgroundAnalysis();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(268)]
        public virtual extern int ResumeBackgroundAnalysis();
        /// <summary>
        /// Returns the caption layout without caption text or the aspect-ratio value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(269)]
        public virtual extern void GetGlobalTextFormat(out uint pdwFontColor, [MarshalAs(UnmanagedType.BStr)] out string pbsLogfont, out double pdOffsetX, out double pdOffsetY, out double pdWidth, out double pdHeight, out uint pdwAlign, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(270)]
        public virtual extern void IsFolderOkForWriting([In, MarshalAs(UnmanagedType.BStr)] string bsFolder, out int pbUsable, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(271)]
        public virtual extern void IsFirstTimeExpired(out int pbFirstTimeExpired, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(272)]
        public virtual extern void GetAppLanguage([MarshalAs(UnmanagedType.BStr)] out string pbsFile, out int pbRet);
        /// <summary>
        /// The two callback names are passed as BSTR strings, not delegates, so this call keeps no
        /// managed callback object alive.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(273)]
        public virtual extern void SetupVistaAppMixerVolume([In, MarshalAs(UnmanagedType.BStr)] string bsVolMuteCB, [In, MarshalAs(UnmanagedType.BStr)] string bsVolChangeCB, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(274)]
        public virtual extern void AdjustVistaAppMixerVolume([In] double dVol, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(275)]
        public virtual extern void MuteVistaAppMixerVolume([In] int bMute, out int pbRet);
        /// <summary>
        /// Returns the mute flag and the volume together; AdjustVistaAppMixerVolume and
        /// MuteVistaAppMixerVolume set them separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(276)]
        public virtual extern void GetVistaAppMixerVolume(out int pbMute, out double pdVol, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(277)]
        public virtual extern void ForWhom([MarshalAs(UnmanagedType.BStr)] out string pbsWhom, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(278)]
        public virtual extern void SetAskForRegAgain([In] uint dwAsk, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(279)]
        public virtual extern void GetAskForRegAgain(out uint pdwAsk, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(280)]
        public virtual extern void CancelRecord(out int pbRet);
        /// <summary>
        /// Like IsHDAddonExist, the out bool marshals as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(281)]
        public virtual extern void IsAC3AddonExist(out bool pbAC3Exist, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(282)]
        public virtual extern void Shutdown(out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(283)]
        public virtual extern void CreateMVFile([In, MarshalAs(UnmanagedType.BStr)] string bsFile, out int pbRet);
        /// <summary>
        /// Takes one reference rectangle of four doubles and returns two rectangles, start and end,
        /// as eight doubles in X1, Y1, X2, Y2 order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(284)]
        public virtual extern void GetMockPreviewForAutoTargetRect([In] int lUniqueID, [In] double dRefRectX1, [In] double dRefRectY1, [In] double dRefRectX2, [In] double dRefRectY2, out double pdMockStartRectX1, out double pdMockStartRectY1, out double pdMockStartRectX2, out double pdMockStartRectY2, out double pdMockEndRectX1, out double pdMockEndRectY1, out double pdMockEndRectX2, out double pdMockEndRectY2, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(285)]
        public virtual extern void SkipCheckForMakeTalmedor([In] uint dwSkipCheckType, out int pbRet);
        /// <summary>
        /// Changes the path of an already loaded item by lUniqueID, whereas ResetMissingPath works
        /// by missing-file index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(286)]
        public virtual extern void ResetSourcePath([In] int lUniqueID, [In, MarshalAs(UnmanagedType.BStr)] string bsFile, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(287)]
        public virtual extern void GetAddonIdAt([In] uint uIndex, out uint pulAddonID, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(288)]
        public virtual extern void GetImportAddonIdAt([In] uint uIndex, out uint pulAddonID, out int pbRet);
        /// <summary>
        /// Returns a count of missing files for the project path that bounds nIdx in GetMissingFile
        /// and ResetMissingPath, although the count is a uint and the index an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(289)]
        public virtual extern void CheckForMissingFiles([In, MarshalAs(UnmanagedType.BStr)] string bsProjFile, out uint pulMissing, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(290)]
        public virtual extern void GetMissingFile([In] int nIdx, [MarshalAs(UnmanagedType.BStr)] out string pbsFile, out uint pType, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(291)]
        public virtual extern void ResetMissingPath([In] int nIdx, [In, MarshalAs(UnmanagedType.BStr)] string bsFile, out int pbRet);
        /// <summary>
        /// Takes an int flag for removing voiceover before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(292)]
        public virtual extern void SaveMissingFileProject([In] int bRemoveVoiceover, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(293)]
        public virtual extern void ResetAppLaunchCount(out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(294)]
        public virtual extern void LoadStyleParamsInProj(out int pbRet);
        /// <summary>
        /// Returns an issue code as a uint; GuideToUpgradeGraphics takes no input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(295)]
        public virtual extern void IsGraphicsOK(out uint pdwIssue, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(296)]
        public virtual extern void GuideToUpgradeGraphics(out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(297)]
        public virtual extern void IsAutoRecoveryEnabled(out int pbEnable, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(298)]
        public virtual extern void SetEnableAutoRecovery([In] int bEnable, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(299)]
        public virtual extern void IsLastExitOK(out int pbExitOK, out int pbRet);
        /// <summary>
        /// Takes a directory and an int trace flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(300)]
        public virtual extern void CreateDebugLogs([In, MarshalAs(UnmanagedType.BStr)] string bsLogDir, [In] int bTrace, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
        public virtual extern void GetCrashRecoveryProject([MarshalAs(UnmanagedType.BStr)] out string pbsCachedProj, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
        public virtual extern void GetCrashUploadURL([MarshalAs(UnmanagedType.BStr)] out string pbsURL, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        public virtual extern void GetStylesBlockedList([MarshalAs(UnmanagedType.BStr)] out string pbsList, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        public virtual extern void LaunchQuickTour([In] uint dwLang, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
        public virtual extern void CreateDesktopShortcut([In, MarshalAs(UnmanagedType.BStr)] string bsLang, out int pbRet);
        /// <summary>
        /// The asked value is a uint, read back through GetAskForCreateShortcut.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        public virtual extern void SetAskForCreateShortcut([In] uint dwAsked, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
        public virtual extern void GetAskForCreateShortcut(out uint pdwAsked, out int pbRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(308)]
        public virtual extern void ShortcutAlreadyExist(out int pbExist, out int pbRet);
    }
}
