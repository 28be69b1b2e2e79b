namespace NSOCRLib {
    
    
    /// <summary>
    /// Interface for the NSOCR automation interface
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("6FDE2340-E079-44BF-B3E3-7E99F243E27A")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface INSOCRClass {
        
        /// <summary>
        /// Intialize the engine properly before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Engine_Initialize();
        
        /// <summary>
        /// Must be called before exiting the application.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Engine_Uninitialize();
        
        /// <summary>
        /// Create a new configuration instance. The created object contains options with factory-default values.
        /// </summary>
        /// <param name="CfgObj">
        /// [out]: Variable that contains the handle to the new object.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cfg_Create(out int CfgObj);
        
        /// <summary>
        /// Destroys the configuration object
        /// </summary>
        /// <param name="CfgObj">
        /// [in]: Handle to the configuration object. Must be obtained by a Cfg_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cfg_Destroy(
                    [System.Runtime.InteropServices.InAttribute()]
                    int CfgObj);
        
        /// <summary>
        /// Loads option values into the configuration object. The previous content of the object is cleared.
        /// </summary>
        /// <param name="CfgObj">
        /// [in]: Handle to the configuration object. Must be obtained by a Cfg_Create function call.
        /// </param>
        /// <param name="FileName">
        /// [in]: Name of a file that contains option values. Must be a valid OCR option file. You can use .ron, .rop or .rof files.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cfg_LoadOptions(
                    [System.Runtime.InteropServices.InAttribute()]
                    int CfgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName);
        
        /// <summary>
        /// Saves option values of the configuration object into the specified file. Depending on the file extension the data is either saved in XML or Windows special INI file format.
        /// </summary>
        /// <param name="FileName">
        /// [in]: Name of a file to be created together with path to it. Typically file names have extensions .ron, .rop or .rof.
        /// </param>
        /// <param name="CfgObj">
        /// [in]: Handle to the configuration object. Must be obtained by a Cfg_Create function call.
        ///                
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cfg_SaveOptions(
                    [System.Runtime.InteropServices.InAttribute()]
                    int CfgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName);
        
        /// <summary>
        /// Retrieves the current value of the option related to the page block that is specified by its path.
        /// </summary>
        /// <param name="CfgObj">
        /// [in]: Handle to the configuration object. Must be obtained by a Cfg_Create function call.
        /// </param>
        /// <param name="BlockType">
        /// [in]: Type of the page block.
        /// </param>
        /// <param name="OptionPath">
        /// [in]: Path to the option. If block is omitted, the function returns the value of the engine option.
        ///If block of the document is specified (e.g. "barcode"), the value of the option for this block type 
        ///is returned.
        /// </param>
        /// <param name="OptionValue">
        /// [out]: Variable that returns the current value of the option.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cfg_GetOption(
                    [System.Runtime.InteropServices.InAttribute()]
                    int CfgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlockType, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string OptionPath, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    out string OptionValue);
        
        /// <summary>
        /// Changes the value of the option related to the page block that is specified by its path.
        /// </summary>
        /// <param name="OptionValue">
        /// [in]: New value of the option.
        /// </param>
        /// <param name="CfgObj">
        /// [in]: Handle to the configuration object. Must be obtained by a Cfg_Create function call.
        /// </param>
        /// <param name="BlockType">
        /// [in]: Type of the page block to which the option being set applies.
        /// </param>
        /// <param name="OptionPath">
        /// [in]: Path to the option. If block is omitted, the function sets the value of the engine option. If block name of 
        ///the document is specified (e.g. "barcode"), the value of the option
        ///for this block type is set.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cfg_SetOption(
                    [System.Runtime.InteropServices.InAttribute()]
                    int CfgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlockType, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string OptionPath, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string OptionValue);
        
        /// <summary>
        /// Create OCR object instance with default options specified.
        /// </summary>
        /// <param name="CfgObj">
        /// [in]: Handle to the configuration object. Must be obtained by a Cfg_Create function call.
        /// </param>
        /// <param name="OcrObj">
        /// [out]: Variable that receives the handle to the newly created OCR object.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Ocr_Create(
                    [System.Runtime.InteropServices.InAttribute()]
                    int CfgObj, 
                    out int OcrObj);
        
        /// <summary>
        /// Destroys the OCR object.
        /// </summary>
        /// <param name="OcrObj">
        /// [in]: Variable that keeps the OCR object handle previously obtained from Ocr_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Ocr_Destroy(
                    [System.Runtime.InteropServices.InAttribute()]
                    int OcrObj);
        
        /// <summary>
        /// Creates an image object bound to the OCR object passed in OcrObj, so Ocr_Create must
        /// have succeeded first. The handle returned in ImgObj is the one every Img_* member
        /// expects, including Img_LoadFile, Img_OCR, Img_GetBlock and Img_SaveToFile. It stays
        /// valid until Img_Destroy is called with it. The int result is the call's status, not the
        /// handle; read the handle only from ImgObj.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_Create(
                    [System.Runtime.InteropServices.InAttribute()]
                    int OcrObj, 
                    out int ImgObj);
        
        /// <summary>
        /// Destroys the image object created by an Img_Create function call.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_Destroy(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj);
        
        /// <summary>
        /// Loads image data from specified file.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        /// <param name="FileName">
        /// [in]: Name of an image file together including the full path to it.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_LoadFile(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName);
        
        /// <summary>
        /// Deletes all layout blocks of the image.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_DeleteAllBlocks(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj);
        
        /// <summary>
        /// Adds a new layout block to the current image.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        /// <param name="Xpos">
        /// [in]: Horizontal position of the upper left corner of the block.
        /// </param>
        /// <param name="Ypos">
        /// [in]: Vertical position of the upper left corner of the block.
        /// </param>
        /// <param name="Width">
        /// [in]: Width of the block in pixels.
        /// </param>
        /// <param name="Height">
        /// [in]: Height of the block in pixels.
        /// </param>
        /// <param name="BlkObj">
        /// [out]: Variable that receives the handle to the newly created layout block. The newly created block is placed at the 
        ///end of the block list.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_AddBlock(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Xpos, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Ypos, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Width, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Height, 
                    out int BlkObj);
        
        /// <summary>
        /// Deletes specified layout block from the image.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        /// <param name="BlkObj">
        /// [in]: Handle to layout block data allocated by calling Img_GetBlock that specifies the layout block to be deleted. 
        ///If handle BlkObj is set to zero, then all block data is deleted.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_DeleteBlock(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj);
        
        /// <summary>
        /// Return number of layout blocks in the image object as recognized by the OCR engine or added by user operations (Img_AddBlock,Img_DeleteBlock,Img_DeleteAllBlocks function calls).
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_GetBlockCnt(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj);
        
        /// <summary>
        /// Allocates memory and returns handle to the layout block with specified index.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        /// <param name="BlockIndex">
        /// [in]: Index of the block in block array.
        /// </param>
        /// <param name="BlkObj">
        /// [out]: Variable that receives the block data object handle.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_GetBlock(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlockIndex, 
                    out int BlkObj);
        
        /// <summary>
        /// Returns recognized text of the image as a Unicode string.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        /// <param name="TextStr">
        /// [out]: Variable that receives Unicode string containing recognized data. New-line ('\n') and carriage return ('\r') 
        ///characters are used to delimit lines of text.
        /// </param>
        /// <param name="Flags">
        /// [in]: Reserved for future use and must be set to zero.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_GetImgText(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    out string TextStr, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Returns dimensions of the bounding rectangle for the image block. Use Img_GetScaleFactor of the specified image 
        ///object data to scale the returned value to full-size image coordinates.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Image block handle. Must be returned by a call to one of the Img_GetBlock* functions.
        /// </param>
        /// <param name="Xpos">
        /// [out]: Variable that receives the upper-left corner X coordinate of the block.
        /// </param>
        /// <param name="Ypos">
        /// [out]: Variable that receives the upper-left corner Y coordinate of the block.
        /// </param>
        /// <param name="Width">
        /// [out]: Variable that receives the block width.
        /// </param>
        /// <param name="Height">
        /// [out]: Variable that receives the block height.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetRect(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    out int Xpos, 
                    out int Ypos, 
                    out int Width, 
                    out int Height);
        
        /// <summary>
        /// Returns text recognized by the engine from a specified image block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Image block handle. Must be returned by a call to one of the Img_GetBlock* functions.
        /// </param>
        /// <param name="TextStr">
        /// [out]: Variable that receives Unicode string containing recognized data.
        /// New-line ('\n') and carriage return ('\r') characters can be used to delimit lines of text.
        /// </param>
        /// <param name="Flags">
        /// [in]: Formatting options that affect recognized output.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetText(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    out string TextStr, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Returns number of text lines in the text recognized from layout block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetLineCnt(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj);
        
        /// <summary>
        /// Returns Unicode string of text recognized in the specified line of a block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the requested text line. Zero value corresponds the first text line in the block.
        /// </param>
        /// <param name="TextStr">
        /// [out]: Variable that receives Unicode string.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetLineText(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    out string TextStr);
        
        /// <summary>
        /// Returns the number of words in the specified text line recognized in the specified block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the requested text line. Zero value corresponds the first text line in the block.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetWordCnt(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex);
        
        /// <summary>
        /// Returns Unicode string of text recognized for the specified word in the specified text line of the block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds to the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first word in the line.
        /// </param>
        /// <param name="TextStr">
        /// [out]: Variable that receives reference to an Unicode string containing recognized data.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetWordText(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    out string TextStr);
        
        /// <summary>
        /// Returns the number of characters in the specified word of the specified text line of the block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first word in the line.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetCharCnt(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex);
        
        /// <summary>
        /// Returns dimensions of the bounding rectangle for the specified recognized character.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first word in the line.
        /// </param>
        /// <param name="CharIndex">
        /// [in]: Index of the character in the word.
        /// </param>
        /// <param name="Xpos">
        /// [out]: Variable that receives the upper-left corner X coordinate of the character.
        /// </param>
        /// <param name="Ypos">
        /// [out]: Variable that receives the upper-left corner Y coordinate of the character.
        /// </param>
        /// <param name="Width">
        /// [out]: Variable that receives the character width.
        /// </param>
        /// <param name="Height">
        /// [out]: Variable that receives the character height.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetCharRect(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int CharIndex, 
                    out int Xpos, 
                    out int Ypos, 
                    out int Width, 
                    out int Height);
        
        /// <summary>
        /// Returns Unicode string of text recognized from a character at the specified position in the specified text line of a block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first word in the line.
        /// </param>
        /// <param name="CharIndex">
        /// [in]: Index of the character in the word.
        /// </param>
        /// <param name="ResultIndex">
        /// [in]: Index of the character alternative having the character index. Zero corresponds the first the best alternative.
        /// </param>
        /// <param name="TextStr">
        /// [out]: Variable that receives reference to an Unicode string containing recognized data.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetCharText(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int CharIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int ResultIndex, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    out string TextStr);
        
        /// <summary>
        /// Returns scaled dimensions of the specified image as used by Img_DrawToDC function.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        /// <param name="Width">
        /// [out]: Variable that receives the scaled image width.
        /// </param>
        /// <param name="Height">
        /// [out]: Variable that receives the scaled image height.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_GetSize(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    out int Width, 
                    out int Height);
        
        /// <summary>
        /// Draws image object data to the specified device context.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        /// <param name="HandleDC">
        /// [in]: Device context handle obtained from GDI call, or Graphics.GetHdc() method.
        /// </param>
        /// <param name="X">
        /// [in]: Left position where to draw the image.
        /// </param>
        /// <param name="Y">
        /// [in]: Top position where to draw the image.
        /// </param>
        /// <param name="Width">
        /// [in, out]: New width of the image to draw, or original image width if the parameter is set to 0.
        /// </param>
        /// <param name="Height">
        /// [in, out]: New height of the image to draw, or original image height if the parameter is set to 0.
        /// </param>
        /// <param name="Flags">
        /// [in]: Parameter for future extension of the function. Must be set to zero.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_DrawToDC(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int HandleDC, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int X, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Y, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.Out()]
                    ref int Width, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.Out()]
                    ref int Height, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Specifies directory for special data files containing vector prototypes. 
        /// </summary>
        /// <param name="DirectoryPath">
        /// [in]: Path to a directory containing the engine data files.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Engine_SetDataDirectory(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string DirectoryPath);
        
        /// <summary>
        /// Returns number of pages in the loaded image. 
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Handle to the image object instance obtained with Img_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_GetPageCount(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj);
        
        /// <summary>
        /// Selects which page of a multi-page image the other Img_* members act on, including
        /// Img_CopyCurrentPage. Keep PageIndex within the count that Img_GetPageCount returns for
        /// the same ImgObj. The int result is the call's status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_SetPage(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int PageIndex);
        
        /// <summary>
        /// This function returns the quality of the recognized character. 
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first word in the line.
        /// </param>
        /// <param name="CharIndex">
        /// [in]: Index of the character in the word.
        /// </param>
        /// <param name="ResultIndex">
        /// [in]: Index of the character alternative having the character index. Zero corresponds to the first best alternative.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetCharQual(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int CharIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int ResultIndex);
        
        /// <summary>
        /// Returns type identifier of the specified image block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetType(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj);
        
        /// <summary>
        /// Set a new type identifier for the specified block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="BlockType">
        /// [in]: New block type constant.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_SetType(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlockType);
        
        /// <summary>
        /// Deletes an option related to the page block that is specified by its path.
        /// </summary>
        /// <param name="CfgObj">
        /// [in]: Handle to the configuration object. Must be obtained by a Cfg_Create function call.
        /// </param>
        /// <param name="BlockType">
        /// [in]: Type of the page block.
        /// </param>
        /// <param name="OptionPath">
        /// [in]: Path to the option. If block is omitted, the function deletes the engine option. If block of the document is
        ///specified (e.g. "barcode"), the function deletes the option for this block type.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cfg_DeleteOption(
                    [System.Runtime.InteropServices.InAttribute()]
                    int CfgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlockType, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string OptionPath);
        
        /// <summary>
        /// Copies the image's pixel data into a new array returned through Bytes. The marshaler
        /// builds a System.Array from the returned SAFEARRAY, so cast it to the element type before
        /// indexing. Width and Height carry both In and Out, so the values passed in are sent to
        /// the engine and the values written back replace them. Read both again after the call
        /// rather than assuming they are unchanged. C# requires both to be assigned before they are
        /// passed by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_GetBmpData(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    out System.Array Bytes, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.Out()]
                    ref int Width, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.Out()]
                    ref int Height, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Returns dimensions of the bounding rectangle for the specified recognized word.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first word in the line.
        /// </param>
        /// <param name="Xpos">
        /// [out]: Variable that receives the top left corner X coordinate of the indexed word.
        /// </param>
        /// <param name="Ypos">
        /// [out]: Variable that receives the top left corner Y coordinate of the indexed word.
        /// </param>
        /// <param name="Width">
        /// [out]: Variable that receives the indexed word width.
        /// </param>
        /// <param name="Height">
        /// [out]: Variable that receives the indexed word height.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetTextRect(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex, 
                    out int Xpos, 
                    out int Ypos, 
                    out int Width, 
                    out int Height);
        
        /// <summary>
        /// Loads raw image data of the image object.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Handle to an image object instance returned by Img_Create function call.
        /// </param>
        /// <param name="Bytes">
        /// [in]: Parameter passed by reference containing an Array of bytes to load.
        /// </param>
        /// <param name="Width">
        /// [in]: Width of the image.
        /// </param>
        /// <param name="Height">
        /// [in]: Height of the image.
        /// </param>
        /// <param name="Flags">
        /// [in]: Reserved for future use and must be 0.
        /// </param>
        /// <param name="Stride">
        /// [in]: Number of bytes in a row of the image.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_LoadBmpData(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    ref System.Array Bytes, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Width, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Height, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Stride);
        
        /// <summary>
        /// Loads image from source bitmap in the memory.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: image object handle, previously obtained from Img_Create function call.
        /// </param>
        /// <param name="Bytes">
        /// [in]: Parameter passed by reference containing an Array of bytes to load.
        /// </param>
        /// <param name="DataSize">
        /// [in]: Contains the memory block size. The buffer must be large enough to accommodate the bitmap file.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_LoadFromMemory(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    ref System.Array Bytes, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int DataSize);
        
        /// <summary>
        /// Gets version info of the NSOCR automation interface.
        /// </summary>
        /// <param name="VerStr">
        /// [out]: Variable that receives the Unicode string that specifies the API version.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Engine_GetVersion(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    out string VerStr);
        
        /// <summary>
        /// Performs one or more OCR process steps on the specified image object.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Handle to an image object instance returned by Img_Create function call.
        /// </param>
        /// <param name="FirstStep">
        /// [in]: First processing step.
        /// </param>
        /// <param name="LastStep">
        /// [in]: Last processing step.
        /// </param>
        /// <param name="Flags">
        /// [in]: Reserved for future use, set to zero.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_OCR(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int FirstStep, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LastStep, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Sets the inversion mode for the specified image block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="Inversion">
        /// [in]: Inversion mode.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_Inversion(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Inversion);
        
        /// <summary>
        /// Sets the rotation of the specified image block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="Rotation">
        /// [in]: Rotation mode.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_Rotation(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Rotation);
        
        /// <summary>
        /// Sets the mirroring of the specified image block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="Mirror">
        /// [in]: Mirror mode.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_Mirror(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Mirror);
        
        /// <summary>
        /// Checks whether the recognized word is in OCR dictionary.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first word in the line.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_IsWordInDictionary(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex);
        
        /// <summary>
        /// Sets a new bounding rectangle for the image block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Image block handle. Must be returned by a call to one of the Img_GetBlock* functions.
        /// </param>
        /// <param name="Xpos">
        /// [in]: The upper-left corner X coordinate of the block.
        /// </param>
        /// <param name="Ypos">
        /// [in]: The upper-left corner Y coordinate of the block.
        /// </param>
        /// <param name="Width">
        /// [in]: Block width.
        /// </param>
        /// <param name="Height">
        /// [in]: Block height.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_SetRect(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Xpos, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Ypos, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Width, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Height);
        
        /// <summary>
        /// Saves layout blocks of the specified image to file.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        /// <param name="FileName">
        /// [in]: Name of the file to save to.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_SaveBlocks(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName);
        
        /// <summary>
        /// Loads layout blocks for the specified image object from file.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        /// <param name="FileName">
        /// [in]: Name of the file to load from.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_LoadBlocks(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName);
        
        /// <summary>
        /// Returns the skew angle of the specified image.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_GetSkewAngle(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj);
        
        /// <summary>
        /// Returns the number of pixel lines in the specified image object.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_GetPixLineCnt(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj);
        
        /// <summary>
        /// Returns the specified pixel line.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        /// <param name="LineInd">
        /// [in]: Index of the line. Zero corresponds to the first line.
        /// </param>
        /// <param name="X1pos">
        /// [out]: Variable that receives the x-coordinate of the line left end point.
        /// </param>
        /// <param name="Y1pos">
        /// [out]: Variable that receives the y-coordinate of the line left end point.
        /// </param>
        /// <param name="X2pos">
        /// [out]: Variable that receives the x-coordinate of the line right end point.
        /// </param>
        /// <param name="Y2pos">
        /// [out]: Variable that receives the y-coordinate of the line right end point.
        /// </param>
        /// <param name="Width">
        /// [out]: Variable that receives the width of the line in pixels.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_GetPixLine(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineInd, 
                    out int X1pos, 
                    out int Y1pos, 
                    out int X2pos, 
                    out int Y2pos, 
                    out int Width);
        
        /// <summary>
        /// Creates a new saver object.
        /// </summary>
        /// <param name="CfgObj">
        /// [in]: Handle to the configuration object. Must be obtained by a Cfg_Create function call.
        /// </param>
        /// <param name="Format">
        /// [in]: Output document format.
        /// </param>
        /// <param name="SvrObj">
        /// [out]: Variable that receives the handle to the new object.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Svr_Create(
                    [System.Runtime.InteropServices.InAttribute()]
                    int CfgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Format, 
                    out int SvrObj);
        
        /// <summary>
        /// Destroys the saver object.
        /// </summary>
        /// <param name="SvrObj">
        /// [in]: Variable that keeps the saver object handle previously obtained from Svr_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Svr_Destroy(
                    [System.Runtime.InteropServices.InAttribute()]
                    int SvrObj);
        
        /// <summary>
        /// Starts new document in the saver object.
        /// </summary>
        /// <param name="SvrObj">
        /// [in]: Variable that keeps the saver object handle previously obtained from Svr_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Svr_NewDocument(
                    [System.Runtime.InteropServices.InAttribute()]
                    int SvrObj);
        
        /// <summary>
        /// Appends the current content of ImgObj to the document held by SvrObj. Flags is passed
        /// through unchanged. Svr_NewDocument starts that document, and Svr_SaveToFile or
        /// Svr_SaveToMemory writes it, so pages added here appear only in the output of a later
        /// save call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Svr_AddPage(
                    [System.Runtime.InteropServices.InAttribute()]
                    int SvrObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Saves the document of the saver object to a file.
        /// </summary>
        /// <param name="SvrObj">
        /// [in]: Variable that keeps the saver object handle previously obtained from Svr_Create function call.
        /// </param>
        /// <param name="FileName">
        /// [in]: Name of a file together with path to it.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Svr_SaveToFile(
                    [System.Runtime.InteropServices.InAttribute()]
                    int SvrObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName);
        
        /// <summary>
        /// Returns the scale factor of the specified image.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_GetScaleFactor(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj);
        
        /// <summary>
        /// Recalculates coordinates between output frame size and full page size.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Handle to an image object instance returned by Img_Create function call.
        /// </param>
        /// <param name="Xpos">
        /// [in, out]: On input contains X coordinate to recalculate. On output receives recalculated coordinate.
        /// </param>
        /// <param name="Ypos">
        /// [in, out]: On input contains Y coordinate to recalculate. On output receives recalculated coordinate.
        /// </param>
        /// <param name="Mode">
        /// [in]: Transformation direction.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_CalcPointPosition(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.Out()]
                    ref int Xpos, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.Out()]
                    ref int Ypos, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Mode);
        
        /// <summary>
        /// This function returns quality of the recognized word. 
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first word in the line.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetWordQual(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex);
        
        /// <summary>
        /// Creates a scanner object.
        /// </summary>
        /// <param name="CfgObj">
        /// [in]: Handle to the configuration object. Must be obtained by a Cfg_Create function call.
        /// </param>
        /// <param name="ScanObj">
        /// [out]: Variable that receives the handle to the new object.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Scan_Create(
                    [System.Runtime.InteropServices.InAttribute()]
                    int CfgObj, 
                    out int ScanObj);
        
        /// <summary>
        /// Enumerates scanners connected to the compute.
        /// </summary>
        /// <param name="ScanObj">
        /// [in]: Variable that keeps the scanner object handle previously obtained from Scan_Create function call.
        /// </param>
        /// <param name="ScannerNames">
        /// [out]: string that contains names of scanner.
        /// </param>
        /// <param name="Flags">
        /// [in]: Reserved for future use. Must be 0.
        /// </param>
        /// <returns>
        /// Returns the number of enumerated scanners.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Scan_Enumerate(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ScanObj, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    out string ScannerNames, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Scans a document to the specifed image object.
        /// </summary>
        /// <param name="ScanObj">
        /// [in]: Variable that keeps the scanner object handle previously obtained from Scan_Create function call.
        /// </param>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        /// <param name="ScannerIndex">
        /// [in]: Index of the scanner to use. Zero value corresponds to the first scanner in the list.
        /// </param>
        /// <param name="Flags">
        /// [in]: Scan flags.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Scan_ScanToImg(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ScanObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int ScannerIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Destroys the scanner object.
        /// </summary>
        /// <param name="ScanObj">
        /// [in]: Variable that keeps the scanner object handle previously obtained from Scan_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Scan_Destroy(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ScanObj);
        
        /// <summary>
        /// Scans a document to the specified file.
        /// </summary>
        /// <param name="ScanObj">
        /// [in]: Variable that keeps the scanner object handle previously obtained from Scan_Create function call.
        /// </param>
        /// <param name="FileName">
        /// [in]: Pointer to a character string that contains path to a file where to save image.
        /// </param>
        /// <param name="ScannerIndex">
        /// [in]: Index of the scanner to use. Zero value corresponds to the first scanner in the list.
        /// </param>
        /// <param name="Flags">
        /// [in]: Scan flags.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Scan_ScanToFile(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ScanObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int ScannerIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Receives the font color of the indexed word.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first work in the line.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetWordFontColor(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex);
        
        /// <summary>
        /// Receives the font size of the indexed word.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first word in the line.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetWordFontSize(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex);
        
        /// <summary>
        /// Receives the font style of the indexed word.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first work in the line.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetWordFontStyle(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex);
        
        /// <summary>
        /// Receives the background color of the block.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetBackgroundColor(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj);
        
        /// <summary>
        /// Fills specified image object with current page of document passed by another image object.
        /// </summary>
        /// <param name="ImgObjSrc">
        /// [in]: Variable that keeps the source image object handle.
        /// </param>
        /// <param name="ImgObjDst">
        /// [in]: Variable that keeps a destination image object handle.
        /// </param>
        /// <param name="Flags">
        /// [in]: Reserved for future use, set to zero.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_CopyCurrentPage(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObjSrc, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObjDst, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Performs OCR processing of a set of image pages using one or more OCR objects. 
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Handle to an image object instance returned by Img_Create function call.
        /// </param>
        /// <param name="SvrObj">
        /// [in]: Handle to a result saver object instance returned by Svr_Create function call.
        /// </param>
        /// <param name="PageIndexStart">
        /// [in]: Index of first page to process.
        /// </param>
        /// <param name="PageIndexEnd">
        /// [in]: Index of last page to process.
        /// </param>
        /// <param name="OcrObjCnt">
        /// [in]: Number of OCR objects passed to ProcessPages.
        /// </param>
        /// <param name="Flags">
        /// [in]: Reserved for future use, set to zero.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Ocr_ProcessPages(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int SvrObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int PageIndexStart, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int PageIndexEnd, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int OcrObjCnt, 
                    int Flags);
        
        /// <summary>
        /// Obtains the value of the specified image object propery.
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        /// <param name="PropertyID">
        /// [in]: Property ID.
        /// </param>
        /// <returns>
        /// Returns the value of the specified image object property.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_GetProperty(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int PropertyID);
        
        /// <summary>
        /// Intializes the engine and set new handle objects. 
        /// </summary>
        /// <param name="CfgObj">
        /// [out]: Variable that receives the program configutation object handle ID.
        /// </param>
        /// <param name="OcrObj">
        /// [out]: Variable that receives the OCR engine object handle ID.
        /// </param>
        /// <param name="ImgObj">
        /// [out]: Variable that receives the image object handle ID.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Engine_InitializeAdvanced(
                    out int CfgObj, 
                    out int OcrObj, 
                    out int ImgObj);
        
        /// <summary>
        /// Returns recognized text of the specifed document
        /// </summary>
        /// <param name="SvrObj">
        /// [in]: Variable that keeps the saver object handle previously obtained from Svr_Create function call.
        /// </param>
        /// <param name="PageIndex">
        /// [in]: Index of a page to return. Use zero to indicate the first page.
        /// </param>
        /// <param name="TextStr">
        /// [out]: Variable that receives Unicode string containing the recognized data.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Svr_GetText(
                    [System.Runtime.InteropServices.InAttribute()]
                    int SvrObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int PageIndex, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    out string TextStr);
        
        /// <summary>
        /// Removes the loaded image from the memory. Other resources related to the image object are not deallocated. 
        /// </summary>
        /// <param name="ImgObj">
        /// [in]: Variable that keeps the image object handle previously obtained from Img_Create function call.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_Unload(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj);
        
        /// <summary>
        /// Sets a regular expression for the specified word.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first word in the line.
        /// </param>
        /// <param name="RegEx">
        /// [in]: Regular expression.
        /// </param>
        /// <param name="Flags">
        /// [in]: Flags.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_SetWordRegEx(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string RegEx, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Unlike every other member, this one returns a System.Array instead of an int status, so
        /// there is no return code to check. An empty or null result has to be handled by the
        /// caller. Because InputVars is marshaled as UnmanagedType.Struct, the object is passed as
        /// a VARIANT, and its runtime type decides which VARIANT type the engine receives. FuncName
        /// is passed as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Array Engine_CallFunction(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FuncName, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object InputVars);
        
        /// <summary>
        /// Sets additional information in the result document.
        /// </summary>
        /// <param name="SvrObj">
        /// [in]: Variable that keeps the saver object handle previously obtained from Svr_Create function call.
        /// </param>
        /// <param name="InfoID">
        /// [in]: Type of the added information.
        /// </param>
        /// <param name="InfoStr">
        /// [in]: String contained the additional information.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Svr_SetDocumentInfo(
                    [System.Runtime.InteropServices.InAttribute()]
                    int SvrObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int InfoID, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string InfoStr);
        
        /// <summary>
        /// Loads option values exported as XML-string into the configuration object. The previous content of the object is cleared.
        /// </summary>
        /// <param name="CfgObj">
        /// [in]: Handle to the configuration object. Must be obtained by a Cfg_Create function call.
        /// </param>
        /// <param name="XMLString">
        /// [in]: Unicode string buffer - contains buffer XML String.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cfg_LoadOptionsFromString(
                    [System.Runtime.InteropServices.InAttribute()]
                    int CfgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string XMLString);
        
        /// <summary>
        /// Saves option values of the configuration object as XML string.
        /// </summary>
        /// <param name="CfgObj">
        /// [in]: Handle to the configuration object. Must be obtained by a Cfg_Create function call.
        /// </param>
        /// <param name="XMLString">
        /// [out]: Unicode string buffer - receives Unicode string into that configuration XML String is to be copied.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cfg_SaveOptionsToString(
                    [System.Runtime.InteropServices.InAttribute()]
                    int CfgObj, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    out string XMLString);
        
        /// <summary>
        /// Returns the number of barcodes found in the block. That count is the exclusive upper
        /// bound for BarcodeInd in Blk_GetBarcodeText, Blk_GetBarcodeRect and Blk_GetBarcodeType on
        /// the same BlkObj.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetBarcodeCnt(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj);
        
        /// <summary>
        /// Returns the text of the barcode at BarcodeInd in TextStr, as a BSTR converted to a
        /// managed string. BarcodeInd must be below the Blk_GetBarcodeCnt result for this BlkObj.
        /// The int result is the call's status; the text comes only through TextStr.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetBarcodeText(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int BarcodeInd, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    out string TextStr);
        
        /// <summary>
        /// Returns dimensions of the bounding rectangle for the barcode with specified index.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="BarcodeInd">
        /// [in]: Index of the barcode in the block.
        /// </param>
        /// <param name="Xpos">
        /// [out]: Variable that receives the upper-left corner X coordinate of the barcode.
        /// </param>
        /// <param name="Ypos">
        /// [out]: Variable that receives the upper-left corner Y coordinate of the barcode.
        /// </param>
        /// <param name="Width">
        /// [out]: Variable that receives the barcode width.
        /// </param>
        /// <param name="Height">
        /// [out]: Variable that receives the barcode height.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetBarcodeRect(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int BarcodeInd, 
                    out int Xpos, 
                    out int Ypos, 
                    out int Width, 
                    out int Height);
        
        /// <summary>
        /// Returns type of the barcode with specified index.
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Handle to the block data obtained with certain Img_GetBlock* function call.
        /// </param>
        /// <param name="BarcodeInd">
        /// [in]: Index of the barcode in the block.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_GetBarcodeType(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int BarcodeInd);
        
        /// <summary>
        /// Writes the image of ImgObj to FileName in the file format chosen by Format. Flags is
        /// passed through unchanged. The int result is the call's status, so check it before
        /// assuming the file exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_SaveToFile(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Format, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Saves result document info to memory byte array.
        /// </summary>
        /// <param name="SvrObj">
        /// [in]: Variable that keeps the saver object handle previously obtained from Svr_Create function call.
        /// </param>
        /// <param name="Bytes">
        /// [out]: Variable that receives the array of bytes representing the saved file.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Svr_SaveToMemory(
                    [System.Runtime.InteropServices.InAttribute()]
                    int SvrObj, 
                    out System.Array Bytes);
        
        /// <summary>
        /// Same as Img_SaveToFile, but the encoded bytes come back in Bytes instead of a file.
        /// Bytes arrives as a System.Array built from a SAFEARRAY, so cast it to the element type
        /// before use. Check the int status before reading Bytes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Img_SaveToMemory(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ImgObj, 
                    out System.Array Bytes, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Format, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Flags);
        
        /// <summary>
        /// Modifies the recognized text of the specified word. 
        /// </summary>
        /// <param name="BlkObj">
        /// [in]: Image block handle. Must be returned by a call to one of the Img_GetBlock* functions.
        /// </param>
        /// <param name="LineIndex">
        /// [in]: Index of the text line in the layout block. Zero value corresponds the first line of the text in the block.
        /// </param>
        /// <param name="WordIndex">
        /// [in]: Index of the word in the text line. Zero value corresponds to the first word in the line.
        /// </param>
        /// <param name="TextStr">
        /// [in]: Unicode string containing the new text.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Blk_SetWordText(
                    [System.Runtime.InteropServices.InAttribute()]
                    int BlkObj, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int LineIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int WordIndex, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string TextStr);
        
        /// <summary>
        /// Sets the license key of the engine.
        /// </summary>
        /// <param name="LicenseKey">
        /// [in]: Unicode character string that contains license info.
        /// </param>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Engine_SetLicenseKey(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string LicenseKey);
    }
}
