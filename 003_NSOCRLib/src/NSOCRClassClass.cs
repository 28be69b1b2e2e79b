#pragma warning disable 1591

namespace NSOCRLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComImport with ClassInterfaceType.None means the type exposes no generated class interface,
    /// so callers reach the engine through the implemented interfaces, and constructing it asks COM
    /// to create the object registered under the Guid. ComSourceInterfaces names the outgoing event
    /// interface in a null-terminated list, and the runtime connects it through
    /// _INSOCRClassEvents_Event so engine callbacks surface as .NET events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C428DD94-A519-4FDB-BD43-10E1B86CE59C")]
    [ComSourceInterfaces("NSOCRLib._INSOCRClassEvents\0\0")]
    [ComImport()]
    public class NSOCRClassClass : INSOCRClass, NSOCRClass, _INSOCRClassEvents_Event
    {
        /// <summary>
        /// The extern declaration with InternalCall leaves the body to the runtime's COM dispatch.
        /// DispId fixes the dispatch identifier, so these numbers must match the engine's type
        /// library and must stay attached to the same methods if members are reordered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int Engine_Initialize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int Engine_Uninitialize();

        /// <summary>
        /// The new configuration handle arrives only through CfgObj. It is the value later passed
        /// to the Cfg_* methods, Ocr_Create, Svr_Create and Scan_Create, and Cfg_Destroy takes the
        /// same handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int Cfg_Create(out int CfgObj); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int Cfg_Destroy([In] int CfgObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int Cfg_LoadOptions([In] int CfgObj, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int Cfg_SaveOptions([In] int CfgObj, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// BlockType and OptionPath together select the option, and its value comes back as a BSTR
        /// through OptionValue. Cfg_SetOption and Cfg_DeleteOption address options with the same
        /// pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int Cfg_GetOption([In] int CfgObj, [In] int BlockType, [In, MarshalAs(UnmanagedType.BStr)] string OptionPath, [MarshalAs(UnmanagedType.BStr)] out string OptionValue); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int Cfg_SetOption([In] int CfgObj, [In] int BlockType, [In, MarshalAs(UnmanagedType.BStr)] string OptionPath, [In, MarshalAs(UnmanagedType.BStr)] string OptionValue);

        /// <summary>
        /// Takes a configuration handle from Cfg_Create and returns an OCR handle in OcrObj.
        /// Img_Create in turn requires that handle, so these calls have to run in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int Ocr_Create([In] int CfgObj, out int OcrObj); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int Ocr_Destroy([In] int OcrObj);

        /// <summary>
        /// The image handle written to ImgObj is the hub for most later calls: loading through
        /// Img_LoadFile, Img_LoadFromMemory or Img_LoadBmpData, Img_OCR, block access, and saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int Img_Create([In] int OcrObj, out int ImgObj); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int Img_Destroy([In] int ImgObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int Img_LoadFile([In] int ImgObj, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern int Img_DeleteAllBlocks([In] int ImgObj);

        /// <summary>
        /// Xpos, Ypos, Width and Height describe the block rectangle, and the new block handle is
        /// returned in BlkObj for use with the Blk_* methods. Blk_GetRect and Blk_SetRect read and
        /// write the same four values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern int Img_AddBlock([In] int ImgObj, [In] int Xpos, [In] int Ypos, [In] int Width, [In] int Height, out int BlkObj); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern int Img_DeleteBlock([In] int ImgObj, [In] int BlkObj);

        /// <summary>
        /// The block count is the direct return value, unlike most methods here, which hand data
        /// back through out parameters. Img_GetBlock then takes a BlockIndex alongside the image
        /// handle to fetch one block handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern int Img_GetBlockCnt([In] int ImgObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern int Img_GetBlock([In] int ImgObj, [In] int BlockIndex, out int BlkObj); // VB 'ByRef'

        /// <summary>
        /// The text is returned as a BSTR through the out parameter, and Flags is passed to the
        /// engine as given. Blk_GetText has the same shape at block level.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int Img_GetImgText([In] int ImgObj, [MarshalAs(UnmanagedType.BStr)] out string TextStr, [In] int Flags); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern int Blk_GetRect([In] int BlkObj, out int Xpos, out int Ypos, out int Width, out int Height); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int Blk_GetText([In] int BlkObj, [MarshalAs(UnmanagedType.BStr)] out string TextStr, [In] int Flags); // VB 'ByRef'

        /// <summary>
        /// Line, word and character accessors nest by parameter: Blk_GetWordCnt adds a LineIndex,
        /// Blk_GetCharCnt adds a WordIndex, and the character methods add a CharIndex. Reading one
        /// character therefore means passing the same LineIndex and WordIndex that were given to
        /// Blk_GetCharCnt, plus a CharIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern int Blk_GetLineCnt([In] int BlkObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int Blk_GetLineText([In] int BlkObj, [In] int LineIndex, [MarshalAs(UnmanagedType.BStr)] out string TextStr); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern int Blk_GetWordCnt([In] int BlkObj, [In] int LineIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern int Blk_GetWordText([In] int BlkObj, [In] int LineIndex, [In] int WordIndex, [MarshalAs(UnmanagedType.BStr)] out string TextStr); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int Blk_GetCharCnt([In] int BlkObj, [In] int LineIndex, [In] int WordIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern int Blk_GetCharRect([In] int BlkObj, [In] int LineIndex, [In] int WordIndex, [In] int CharIndex, out int Xpos, out int Ypos, out int Width, out int Height); // VB 'ByRef'

        /// <summary>
        /// ResultIndex is an extra coordinate after CharIndex and is shared with Blk_GetCharQual,
        /// so the text and quality of one character result are addressed by the same five
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern int Blk_GetCharText([In] int BlkObj, [In] int LineIndex, [In] int WordIndex, [In] int CharIndex, [In] int ResultIndex, [MarshalAs(UnmanagedType.BStr)] out string TextStr); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern int Img_GetSize([In] int ImgObj, out int Width, out int Height); // VB 'ByRef'

        /// <summary>
        /// HandleDC carries the device context as a 32-bit int. Width and Height are [In, Out]
        /// refs: the caller's values are sent to the engine, and whatever the engine leaves in them
        /// is copied back, so they may differ after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern int Img_DrawToDC([In] int ImgObj, [In] int HandleDC, [In] int X, [In] int Y, [In, Out] ref int Width, [In, Out] ref int Height, [In] int Flags); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern int Engine_SetDataDirectory([In, MarshalAs(UnmanagedType.BStr)] string DirectoryPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern int Img_GetPageCount([In] int ImgObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern int Img_SetPage([In] int ImgObj, [In] int PageIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern int Blk_GetCharQual([In] int BlkObj, [In] int LineIndex, [In] int WordIndex, [In] int CharIndex, [In] int ResultIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern int Blk_GetType([In] int BlkObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern int Blk_SetType([In] int BlkObj, [In] int BlockType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern int Cfg_DeleteOption([In] int CfgObj, [In] int BlockType, [In, MarshalAs(UnmanagedType.BStr)] string OptionPath);

        /// <summary>
        /// Bytes receives a COM SAFEARRAY marshalled to System.Array, and Width and Height travel
        /// both ways, as in Img_DrawToDC. The element type is not fixed by this signature, so
        /// callers cast the array themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern int Img_GetBmpData([In] int ImgObj, out Array Bytes, [In, Out] ref int Width, [In, Out] ref int Height, [In] int Flags); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern int Blk_GetTextRect([In] int BlkObj, [In] int LineIndex, [In] int WordIndex, out int Xpos, out int Ypos, out int Width, out int Height); // VB 'ByRef'

        /// <summary>
        /// Bytes is passed by reference but marked [In], so the marshaller sends the array to the
        /// engine without copying any changes back. Width, Height, Flags and Stride are passed
        /// alongside it by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern int Img_LoadBmpData([In] int ImgObj, [In] ref Array Bytes, [In] int Width, [In] int Height, [In] int Flags, [In] int Stride);

        /// <summary>
        /// DataSize is passed as a separate count next to the array reference, which is marked [In]
        /// as in Img_LoadBmpData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern int Img_LoadFromMemory([In] int ImgObj, [In] ref Array Bytes, [In] int DataSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern int Engine_GetVersion([MarshalAs(UnmanagedType.BStr)] out string VerStr); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern int Img_OCR([In] int ImgObj, [In] int FirstStep, [In] int LastStep, [In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern int Blk_Inversion([In] int BlkObj, [In] int Inversion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern int Blk_Rotation([In] int BlkObj, [In] int Rotation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern int Blk_Mirror([In] int BlkObj, [In] int Mirror);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern int Blk_IsWordInDictionary([In] int BlkObj, [In] int LineIndex, [In] int WordIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern int Blk_SetRect([In] int BlkObj, [In] int Xpos, [In] int Ypos, [In] int Width, [In] int Height);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern int Img_SaveBlocks([In] int ImgObj, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern int Img_LoadBlocks([In] int ImgObj, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern int Img_GetSkewAngle([In] int ImgObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern int Img_GetPixLineCnt([In] int ImgObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern int Img_GetPixLine([In] int ImgObj, [In] int LineInd, out int X1pos, out int Y1pos, out int X2pos, out int Y2pos, out int Width); // VB 'ByRef'

        /// <summary>
        /// Takes a configuration handle rather than an OCR or image handle, plus a Format int. It
        /// returns its own handle in SvrObj, which the Svr_* calls and Ocr_ProcessPages use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern int Svr_Create([In] int CfgObj, [In] int Format, out int SvrObj); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern int Svr_Destroy([In] int SvrObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern int Svr_NewDocument([In] int SvrObj);

        /// <summary>
        /// Joins the two handle families: a saver handle and an image handle are passed together,
        /// so both must already exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern int Svr_AddPage([In] int SvrObj, [In] int ImgObj, [In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern int Svr_SaveToFile([In] int SvrObj, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern int Img_GetScaleFactor([In] int ImgObj);

        /// <summary>
        /// Xpos and Ypos are [In, Out]: the point is sent in, and after the call the caller's
        /// variables hold the engine's output values. Mode is passed alongside by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern int Img_CalcPointPosition([In] int ImgObj, [In, Out] ref int Xpos, [In, Out] ref int Ypos, [In] int Mode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern int Blk_GetWordQual([In] int BlkObj, [In] int LineIndex, [In] int WordIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern int Scan_Create([In] int CfgObj, out int ScanObj); // VB 'ByRef'

        /// <summary>
        /// All scanner names come back together in one BSTR. Scan_ScanToImg and Scan_ScanToFile
        /// choose a device by ScannerIndex, not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern int Scan_Enumerate([In] int ScanObj, [MarshalAs(UnmanagedType.BStr)] out string ScannerNames, [In] int Flags); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern int Scan_ScanToImg([In] int ScanObj, [In] int ImgObj, [In] int ScannerIndex, [In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern int Scan_Destroy([In] int ScanObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern int Scan_ScanToFile([In] int ScanObj, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int ScannerIndex, [In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern int Blk_GetWordFontColor([In] int BlkObj, [In] int LineIndex, [In] int WordIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern int Blk_GetWordFontSize([In] int BlkObj, [In] int LineIndex, [In] int WordIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern int Blk_GetWordFontStyle([In] int BlkObj, [In] int LineIndex, [In] int WordIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(71)]
        public virtual extern int Blk_GetBackgroundColor([In] int BlkObj);

        /// <summary>
        /// Takes a source and a destination image handle plus Flags. The call creates neither
        /// handle, so both must be existing image handles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern int Img_CopyCurrentPage([In] int ImgObjSrc, [In] int ImgObjDst, [In] int Flags);

        /// <summary>
        /// Takes an image handle and a saver handle together with PageIndexStart, PageIndexEnd and
        /// OcrObjCnt. Flags has no [In] attribute, but a by-value int is marshalled inbound by
        /// default, so it behaves like the other arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern int Ocr_ProcessPages([In] int ImgObj, [In] int SvrObj, [In] int PageIndexStart, [In] int PageIndexEnd, [In] int OcrObjCnt, int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern int Img_GetProperty([In] int ImgObj, [In] int PropertyID);

        /// <summary>
        /// Returns three handles at once through out parameters, the same kinds that Cfg_Create,
        /// Ocr_Create and Img_Create otherwise produce one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern int Engine_InitializeAdvanced(out int CfgObj, out int OcrObj, out int ImgObj); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern int Svr_GetText([In] int SvrObj, [In] int PageIndex, [MarshalAs(UnmanagedType.BStr)] out string TextStr); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern int Img_Unload([In] int ImgObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern int Blk_SetWordRegEx([In] int BlkObj, [In] int LineIndex, [In] int WordIndex, [In, MarshalAs(UnmanagedType.BStr)] string RegEx, [In] int Flags);

        /// <summary>
        /// Unlike the other methods, it returns an Array directly. InputVars is an object
        /// marshalled as UnmanagedType.Struct, which COM interop sends as a VARIANT, so any value
        /// that fits in a VARIANT can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern Array Engine_CallFunction([In, MarshalAs(UnmanagedType.BStr)] string FuncName, [In, MarshalAs(UnmanagedType.Struct)] object InputVars);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern int Svr_SetDocumentInfo([In] int SvrObj, [In] int InfoID, [In, MarshalAs(UnmanagedType.BStr)] string InfoStr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern int Cfg_LoadOptionsFromString([In] int CfgObj, [In, MarshalAs(UnmanagedType.BStr)] string XMLString);

        /// <summary>
        /// The options come back in one BSTR through XMLString, the string counterpart of
        /// Cfg_SaveOptions writing to a file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern int Cfg_SaveOptionsToString([In] int CfgObj, [MarshalAs(UnmanagedType.BStr)] out string XMLString); // VB 'ByRef'

        /// <summary>
        /// Barcode accessors use a BarcodeInd in the same way the line and word accessors use their
        /// indexes: the count is the return value, and each barcode's text, rectangle and type is
        /// fetched by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern int Blk_GetBarcodeCnt([In] int BlkObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern int Blk_GetBarcodeText([In] int BlkObj, [In] int BarcodeInd, [MarshalAs(UnmanagedType.BStr)] out string TextStr); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern int Blk_GetBarcodeRect([In] int BlkObj, [In] int BarcodeInd, out int Xpos, out int Ypos, out int Width, out int Height); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern int Blk_GetBarcodeType([In] int BlkObj, [In] int BarcodeInd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern int Img_SaveToFile([In] int ImgObj, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Format, [In] int Flags);

        /// <summary>
        /// Returns the saved document as a COM array in Bytes instead of writing a file as
        /// Svr_SaveToFile does. Img_SaveToMemory does the same for an image, taking Format and
        /// Flags as in Img_SaveToFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern int Svr_SaveToMemory([In] int SvrObj, out Array Bytes); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern int Img_SaveToMemory([In] int ImgObj, out Array Bytes, [In] int Format, [In] int Flags); // VB 'ByRef'

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern int Blk_SetWordText([In] int BlkObj, [In] int LineIndex, [In] int WordIndex, [In, MarshalAs(UnmanagedType.BStr)] string TextStr);

        /// <summary>
        /// The key string has no [In] attribute, but a by-value string parameter is marshalled
        /// inbound only, so it is sent as a BSTR just like the [In]-marked strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(91)]
        public virtual extern int Engine_SetLicenseKey([MarshalAs(UnmanagedType.BStr)] string LicenseKey);
    }
}
