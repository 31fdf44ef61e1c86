using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Drawing;
using MileRex.Data;

namespace MileRex.FrameWork
{
    /// <summary>
    /// Static P/Invoke declarations for FrameWork.dll, which handles imaging, channels, layers and
    /// temperatures, and MrService.dll, which handles networking and logging. Each EntryPoint must
    /// match the DLL's exported name exactly, spelling included, or the first call throws
    /// EntryPointNotFoundException. The libraries are resolved lazily, so a missing DLL shows up as
    /// DllNotFoundException at the first call, not at startup. CharSet.Unicode sends every string
    /// parameter as a UTF-16 wide string. No CallingConvention is given, so the platform default
    /// applies. Channel ids are ints chosen by the caller and reused across calls to refer to the
    /// same native channel.
    /// </summary>
    class SDKAPI
    {
        #region 航天红外SDK

        /*
        * 函数示例：
         *  C#：				Int32 GetFileTypeEx(String FilePath)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetFileTypeEx", CharSet = CharSet.Unicode)]
        public static extern int GetFileTypeEx(string FilePath);

        /*
        * 函数示例：
         *  C#：				Int32 GetFileChannelType(String FilePath)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetFileChannelType", CharSet = CharSet.Unicode)]
        public static extern int GetFileChannelType(string FilePath);

        /*
        * 函数示例：
         *  C#：				long File2RGBEx(String FilePath, int iFrameIdx, IntPtr pRGBBuf, int lSize, ref Int32 iWidth, ref Int32 iHeight)
        */
        [DllImport("FrameWork.dll", EntryPoint = "File2RGBEx", CharSet = CharSet.Unicode)]
        public static extern long File2RGBEx(string pFilePath, int iFrameIdx, IntPtr pRGBBuf, int lSize, ref int iWidth, ref int iHeight);

        /*
        * 函数示例：
         *  C#：				int File2RGBAsyn(String FilePath, int iStartIdx, int iEndIdx, OnRGBDataNotify fnRGBDataNotify, IntPtr pData)
        */
        [DllImport("FrameWork.dll", EntryPoint = "File2RGBAsyn", CharSet = CharSet.Unicode)]
        public static extern int File2RGBAsyn(string FilePath, int iStartIdx, int iEndIdx, OnRGBDataNotify fnRGBDataNotify, IntPtr pData);

        /*
        * 函数示例：
         *  C#：				int File2ThumbAsyn(String FilePath, int iStartIdx, int iEndIdx, int iThumbW, int iThumbH, OnRGBDataNotify fnRGBDataNotify, IntPtr pData)
        */
        [DllImport("FrameWork.dll", EntryPoint = "File2ThumbAsyn", CharSet = CharSet.Unicode)]
        public static extern int File2ThumbAsyn(string FilePath, int iStartIdx, int iEndIdx, int iThumbW, int iThumbH, OnRGBDataNotify fnRGBDataNotify, IntPtr pData);


        /*
        * 函数示例：
         *  C#：				int ReadADFromFile(String pFilePath, ref ushort pAdBuffer, int lBufSize)
        */
        [DllImport("FrameWork.dll", EntryPoint = "ReadADFromFile", CharSet = CharSet.Unicode)]
        public static extern int ReadADFromFile(string pFilePath, ref ushort pAdBuffer, int lBufSize);



        /*
        * 函数示例：
         *  C#：				unsafe int File2Temp(String pFilePath, ref float pTempBuf, int lBufSize)
        */
        [DllImport("FrameWork.dll", EntryPoint = "File2Temp", CharSet = CharSet.Unicode)]
        public static extern int File2Temp(string pFilePath, ref float pTempBuf, int lBufSize);


        /*
        * 函数示例：
         *  C#：				Int32 GetFileStandardSize(String FilePath, ref UInt32 iWidth, ref UInt32 iHeight)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetFileStandardSize", CharSet = CharSet.Unicode)]
        public static extern int GetFileStandardSize(string FilePath, ref uint iWidth, ref uint iHeight);


        /*
        * 函数示例：
         *  C#：				int GetFileRealSize(String FilePath, ref uint uWidth, ref uint uHeight)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetFileRealSize", CharSet = CharSet.Unicode)]
        public static extern int GetFileRealSize(string FilePath, ref uint uWidth, ref uint uHeight);

        /*
        * 函数示例：
         *  C#：				int GetFileFrameCount(String FilePath)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetFileFrameCount", CharSet = CharSet.Unicode)]
        public static extern int GetFileFrameCount(string FilePath);



        /*
        * 函数示例：
         *  C#：				int GetFileSerialNO(String FilePath, IntPtr pSerialNO, int iSize)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetFileSerialNO", CharSet = CharSet.Unicode)]
        public static extern int GetFileSerialNO(string FilePath, IntPtr pSerialNO, int iSize);

        /*
        * 函数示例：
         *  C#：				int GetFileMachineType(String FilePath)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetFileMachineType", CharSet = CharSet.Unicode)]
        public static extern int GetFileMachineType(string FilePath);


        /*
        * 函数示例：
         *  C#：				int GetFileTempInfo(String FilePath, ref float minTemp, ref float maxTemp, ref float averTemp, ref float centerTemp)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetFileTempInfo", CharSet = CharSet.Unicode)]
        public static extern int GetFileTempInfo(string FilePath, ref float minTemp, ref float maxTemp, ref float averTemp, ref float centerTemp);


        /*
        * 函数示例：
         *  C#：				int GetDatabinTempRange(String DatabinPath, uint uLenNo, uint uRange, ref float minTemp, ref float maxTemp)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetDatabinTempRange", CharSet = CharSet.Unicode)]
        public static extern int GetDatabinTempRange(string DatabinPath, uint uLenNo, uint uRange, ref float minTemp, ref float maxTemp);

        /*
        * 函数示例：
         *  C#：				int GetDatabinLensCount(String DatabinPath)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetDatabinLensCount", CharSet = CharSet.Unicode)]
        public static extern int GetDatabinLensCount(string DatabinPath);


        /*
        * 函数示例：
         *  C#：				int CreateChannel(int iChannelId, int iChannelType, ref SDK_LAYER_PARAM option)
        */
        [DllImport("FrameWork.dll", EntryPoint = "CreateChannel", CharSet = CharSet.Unicode)]
        public static extern int CreateChannel(int iChannelId, int iChannelType, ref SDK_LAYER_PARAM option);

        /*
        * 函数示例：
         *  C#：				int LoadFWPlugins()
        */
        [DllImport("FrameWork.dll", EntryPoint = "LoadFWPlugins", CharSet = CharSet.Unicode)]
        public static extern int LoadFWPlugins();
 
        /*
        * 函数示例：
         *  C#：				int CreateChannelByFile(int iChannelId,String pFilePath, ref SDK_LAYER_PARAM option)
        */
        [DllImport("FrameWork.dll", EntryPoint = "CreateChannelByFile", CharSet = CharSet.Unicode)]
        public static extern int CreateChannelByFile(int iChannelId, string pFilePath, ref SDK_LAYER_PARAM option);

        /*
        * 函数示例：
         *  C#：				Int32 GetAD(Int32 iChannelId, Int32 iLayerId, IntPtr pAD, Int64 lSize)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetAD", CharSet = CharSet.Unicode)]
        public static extern int GetAD(int iChannelId, int iLayerId, IntPtr pAD, long lSize);


        /*
        * 函数示例：
         *  C#：				int CloseChannel(int iChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "CloseChannel", CharSet = CharSet.Unicode)]
        public static extern int CloseChannel(int iChannelId);

        /*
        * 函数示例：
         *  C#：				int CloseAllChannel()
        */
        [DllImport("FrameWork.dll", EntryPoint = "CloseAllChannel", CharSet = CharSet.Unicode)]
        public static extern int CloseAllChannel();


        /*
        * 函数示例：
         *  C#：				int GetChannelType(int iChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelType", CharSet = CharSet.Unicode)]
        public static extern int GetChannelType(int iChannelId);

        /*
        * 函数示例：
         *  C#：				int GetChannelStatus(int iChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelStatus", CharSet = CharSet.Unicode)]
        public static extern int GetChannelStatus(int iChannelId);


        /*
        * 函数示例：
         *  C#：				int SetChannelGrayMode(int iChannelId, int iMode)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelGrayMode", CharSet = CharSet.Unicode)]
        public static extern int SetChannelGrayMode(int iChannelId, int iMode);

        /*
        * 函数示例：
         *  C#：				int GetChannelGrayMode(int iChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelGrayMode", CharSet = CharSet.Unicode)]
        public static extern int GetChannelGrayMode(int iChannelId);


        /*
        * 函数示例：
         *  C#：				void SetVertexRecMode(int iMode)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetVertexRecMode", CharSet = CharSet.Unicode)]
        public static extern void SetVertexRecMode(int iMode);


        /*
        * 函数示例：
         *  C#：				void SetChannelShowWnd(int iChannelId, IntPtr hWnd)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelShowWnd", CharSet = CharSet.Unicode)]
        public static extern void SetChannelShowWnd(int iChannelId, IntPtr hWnd);


        /*
        * 函数示例：
         *  C#：				void AddChannelTempScaleWnd(int iChannelId, IntPtr hWnd)
        */
        [DllImport("FrameWork.dll", EntryPoint = "AddChannelTempScaleWnd", CharSet = CharSet.Unicode)]
        public static extern void AddChannelTempScaleWnd(int iChannelId, IntPtr hWnd);


        /*
        * 函数示例：
         *  C#：				void RemoveChannelTempScaleWnd(int iChannelId, IntPtr hWnd)
        */
        [DllImport("FrameWork.dll", EntryPoint = "RemoveChannelTempScaleWnd", CharSet = CharSet.Unicode)]
        public static extern void RemoveChannelTempScaleWnd(int iChannelId, IntPtr hWnd);

        /*
        * 函数示例：
         *  C#：				void SetChannelTempScaleBkColor(int iChannelId, IntPtr hWnd, int crColor)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelTempScaleBkColor", CharSet = CharSet.Unicode)]
        public static extern void SetChannelTempScaleBkColor(int iChannelId, IntPtr hWnd, int crColor);

        /*
        * 函数示例：
         *  C#：				void AddChannelMsgHandler(int iChannelId, IntPtr hWnd)
        */
        [DllImport("FrameWork.dll", EntryPoint = "AddChannelMsgHandler", CharSet = CharSet.Unicode)]
        public static extern void AddChannelMsgHandler(int iChannelId, IntPtr hWnd);

        /*
        * 函数示例：
         *  C#：				void RemoveChannelMsgHandler(int iChannelId, IntPtr hWnd)
        */
        [DllImport("FrameWork.dll", EntryPoint = "RemoveChannelMsgHandler", CharSet = CharSet.Unicode)]
        public static extern void RemoveChannelMsgHandler(int iChannelId, IntPtr hWnd);


        /*
        * 函数示例：
         *  C#：				void RemoveAllChannelMsgHandler(int iChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "RemoveAllChannelMsgHandler", CharSet = CharSet.Unicode)]
        public static extern void RemoveAllChannelMsgHandler(int iChannelId);


        /*
        * 函数示例：
         *  C#：				int InitChannel(int iChannelId, String pFilePath)
        */
        [DllImport("FrameWork.dll", EntryPoint = "InitChannel", CharSet = CharSet.Unicode)]
        public static extern int InitChannel(int iChannelId, string pFilePath);


        /*
        * 函数示例：
         *  C#：				int AddChannelToMultiChannel(int iMultiChannelId, int iChildChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "AddChannelToMultiChannel", CharSet = CharSet.Unicode)]
        public static extern int AddChannelToMultiChannel(int iMultiChannelId, int iChildChannelId);

        /*
        * 函数示例：
         *  C#：				int InitUSBChannel(int iChannelId, int iDeviceType, IntPtr ptrOption, UInt32 optionSize)
        */
        [DllImport("FrameWork.dll", EntryPoint = "InitUSBChannel", CharSet = CharSet.Unicode)]
        public static extern int InitUSBChannel(int iChannelId, int iDeviceType, IntPtr ptrOption, uint optionSize);


        /*
        * 函数示例：
         *  C#：				int USBGetDeviceCount()
        */
        [DllImport("FrameWork.dll", EntryPoint = "USBGetDeviceCount", CharSet = CharSet.Unicode)]
        public static extern int USBGetDeviceCount();


        /*
        * 函数示例：
         *  C#：				int MediaExecAction(int iChannelId, int iAction)
        */
        [DllImport("FrameWork.dll", EntryPoint = "MediaExecAction", CharSet = CharSet.Unicode)]
        public static extern int MediaExecAction(int iChannelId, int iAction);

        /*
        * 函数示例：
         *  C#：				int SetChannelDataBin(int iChannelId, String strBinFilePath)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelDataBin", CharSet = CharSet.Unicode)]
        public static extern int SetChannelDataBin(int iChannelId, string strBinFilePath);

        /*
        * 函数示例：
         *  C#：				int SetChannelLenAndAperture(int iChannelId, int iLensNo, int iAperture)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelLenAndAperture", CharSet = CharSet.Unicode)]
        public static extern int SetChannelLenAndAperture(int iChannelId, int iLensNo, int iAperture);

        /*
        * 函数示例：
         *  C#：				int SetChannelAlpha(int iChannelId, int iAlpha)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelAlpha", CharSet = CharSet.Unicode)]
        public static extern int SetChannelAlpha(int iChannelId, int iAlpha);

        /*
        * 函数示例：
         *  C#：				int SetBrightness(int iChannelId, int iLayerId, int iBrightness)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetBrightness", CharSet = CharSet.Unicode)]
        public static extern int SetBrightness(int iChannelId, int iLayerId, int iBrightness);

        /*
        * 函数示例：
         *  C#：				int SetContrast(int iChannelId, int iLayerId, int iContrast)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetContrast", CharSet = CharSet.Unicode)]
        public static extern int SetContrast(int iChannelId, int iLayerId, int iContrast);

        /*
        * 函数示例：
         *  C#：				int SetTempLimit(int iChannelId, int iLayerId, float fMinTemp, float fMaxTemp)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetTempLimit", CharSet = CharSet.Unicode)]
        public static extern int SetTempLimit(int iChannelId, int iLayerId, float fMinTemp, float fMaxTemp);


        /*
        * 函数示例：
         *  C#：				int GetTempLimit(int iChannelId, int iLayerId, ref float fMinTemp, ref float fMaxTemp)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetTempLimit", CharSet = CharSet.Unicode)]
        public static extern int GetTempLimit(int iChannelId, int iLayerId, ref float fMinTemp, ref float fMaxTemp);


        /*
        * 函数示例：
         *  C#：				int SpliceChannel(int iSplicingChannelId, int iSrcChannelId, int iSrcLayerId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SpliceChannel", CharSet = CharSet.Unicode)]
        public static extern int SpliceChannel(int iSplicingChannelId, int iSrcChannelId, int iSrcLayerId);


        /*
        * 函数示例：
         *  C#：				int MergeChannel(int iMergeChannelId, String [] ppszFileList, int iFileCount)
        */
        [DllImport("FrameWork.dll", EntryPoint = "MergeChannel", CharSet = CharSet.Unicode)]
        public static extern int MergeChannel(int iMergeChannelId, string[] ppszFileList, int iFileCount);


        /*
        * 函数示例：
         *  C#：				int InitIrChannelByADBuf(int iChannelId, int iWidth, int iHeight, ushort[] pADBuf)
        */
        [DllImport("FrameWork.dll", EntryPoint = "InitIrChannelByADBuf", CharSet = CharSet.Unicode)]
        public static extern int InitIrChannelByADBuf(int iChannelId, int iWidth, int iHeight, ushort[] pADBuf);


        /*
        * 函数示例：
         *  C#：				Int32 CreateLayer(Int32 iChannelId, ref SDK_LAYER_PARAM pLayerParam)
        */
        [DllImport("FrameWork.dll", EntryPoint = "CreateLayer", CharSet = CharSet.Unicode)]
        public static extern int CreateLayer(int iChannelId, ref SDK_LAYER_PARAM pLayerParam);


        /*
         函数示例：
         C#：				Int32 UpdateLayer(Int32 iChannelId, ref SDK_LAYER_PARAM pLayerParam)
        */
        [DllImport("FrameWork.dll", EntryPoint = "UpdateLayer", CharSet = CharSet.Unicode)]
        public static extern int UpdateLayer(int iChannelId, ref SDK_LAYER_PARAM pLayerParam);


        /*
        * 函数示例：
         *  C#：				int SetLayerName(int iChannelId, int iLayerId, String LayerName)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerName", CharSet = CharSet.Unicode)]
        public static extern int SetLayerName(int iChannelId, int iLayerId, string LayerName);


        /*
         函数示例：
         C#：				Int32 FindLayer(Int32 iChannelId, Int32 iLayerId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "FindLayer", CharSet = CharSet.Unicode)]
        public static extern int FindLayer(int iChannelId, int iLayerId);



        /*
         函数示例：
         C#：				Int32 DeleteLayer(Int32 iChannelId, Int32 iLayerId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "DeleteLayer", CharSet = CharSet.Unicode)]
        public static extern int DeleteLayer(int iChannelId, int iLayerId);


        /*
         函数示例：
         C#：				Int32 SetLayerStatus(Int32 iChannelId, Int32 iLayerId, Int32 iStatus)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerStatus", CharSet = CharSet.Unicode)]
        public static extern int SetLayerStatus(int iChannelId, int iLayerId, int iStatus);



        /*
         函数示例：
         C#：				Int32 SetLayerAlpha(Int32 iChannelId, Int32 iLayerId, Int32 iAlpha)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerAlpha", CharSet = CharSet.Unicode)]
        public static extern int SetLayerAlpha(int iChannelId, int iLayerId, int iAlpha);


        /*
        * 函数示例：
         *  C#：				int SetLayerVisible(int iChannelId, int iLayerId, int iVisible)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerVisible", CharSet = CharSet.Unicode)]
        public static extern int SetLayerVisible(int iChannelId, int iLayerId, int iVisible);


        /*
        * 函数示例：
         *  C#：				int SetPalette(int iChannelId, int iLayerId, int iPaletteId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetPalette", CharSet = CharSet.Unicode)]
        public static extern int SetPalette(int iChannelId, int iLayerId, int iPaletteId);


        /*
        * 函数示例：
         *  C#：				int SetOutRangePalette(int iChannelId, int iLayerId, int iPaletteId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetOutRangePalette", CharSet = CharSet.Unicode)]
        public static extern int SetOutRangePalette(int iChannelId, int iLayerId, int iPaletteId);

        /*
        * 函数示例：
         *  C#：				int GetOutRangePalette(int iChannelId, int iLayerId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetOutRangePalette", CharSet = CharSet.Unicode)]
        public static extern int GetOutRangePalette(int iChannelId, int iLayerId);

        /*
        * 函数示例：
         *  C#：				void SetLayerDefaultBorderWidth(int iWidth)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerDefaultBorderWidth", CharSet = CharSet.Unicode)]
        public static extern void SetLayerDefaultBorderWidth(int iWidth);


        /*
        * 函数示例：
         *  C#：				int SetLayerBorderWidth(int iChannelId, int iLayerId, int iWidth)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerBorderWidth", CharSet = CharSet.Unicode)]
        public static extern int SetLayerBorderWidth(int iChannelId, int iLayerId, int iWidth);


        /*
        * 函数示例：
         *  C#：				int SetLayerBorderColor(int iChannelId, int iLayerId, int crColor)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerBorderColor", CharSet = CharSet.Unicode)]
        public static extern int SetLayerBorderColor(int iChannelId, int iLayerId, int crColor);


        /*
        * 函数示例：
         *  C#：				int SetLayerFontColor(int iChannelId, int iLayerId, int crColor)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerFontColor", CharSet = CharSet.Unicode)]
        public static extern int SetLayerFontColor(int iChannelId, int iLayerId, int crColor);


        /*
        * 函数示例：
         *  C#：				int SetLayerFontParam(int iChannelId, int iLayerId, ref FONT_PARAM pFontParam)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerFontParam", CharSet = CharSet.Unicode)]
        public static extern int SetLayerFontParam(int iChannelId, int iLayerId, ref FONT_PARAM pFontParam);


        /*
        * 函数示例：
         *  C#：				int GetLayerFontParam(int iChannelId, int iLayerId, ref FONT_PARAM FontParam);
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetLayerFontParam", CharSet = CharSet.Unicode)]
        public static extern int GetLayerFontParam(int iChannelId, int iLayerId, ref FONT_PARAM FontParam);


        /*
        * 函数示例：
         *  C#：				int SetLayerZIndex(int iChannelId, int iLayerId, int iZIndex)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerZIndex", CharSet = CharSet.Unicode)]
        public static extern int SetLayerZIndex(int iChannelId, int iLayerId, int iZIndex);

        /*
        * 函数示例：
         *  C#：				int GetPalette(int iChannelId, int iLayerId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetPalette", CharSet = CharSet.Unicode)]
        public static extern int GetPalette(int iChannelId, int iLayerId);


        /*
        * 函数示例：
         *  C#：				int PaletteReverse(int iChannelId, int iLayerId, int iReverse)
        */
        [DllImport("FrameWork.dll", EntryPoint = "PaletteReverse", CharSet = CharSet.Unicode)]
        public static extern int PaletteReverse(int iChannelId, int iLayerId, int iReverse);


        /*
        * 函数示例：
         *  C#：				int PaletteAdd(String pPaletteFile)
        */
        [DllImport("FrameWork.dll", EntryPoint = "PaletteAdd", CharSet = CharSet.Unicode)]
        public static extern int PaletteAdd(string pPaletteFile);



        /*
        * 函数示例：
         *  C#：				int RemovePalette(int iPaletteId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "RemovePalette", CharSet = CharSet.Unicode)]
        public static extern int RemovePalette(int iPaletteId);



        /*
        * 函数示例：
         *  C#：				int SetDefaultPalette(int iPaletteId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetDefaultPalette", CharSet = CharSet.Unicode)]
        public static extern int SetDefaultPalette(int iPaletteId);

        /*
        * 函数示例：
         *  C#：				int PaletteSize()
        */
        [DllImport("FrameWork.dll", EntryPoint = "PaletteSize", CharSet = CharSet.Unicode)]
        public static extern int PaletteSize();


        /*
        * 函数示例：
         *  C#：				int GetLayerAtPoint(int iChannelId, int x, int y)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetLayerAtPoint", CharSet = CharSet.Unicode)]
        public static extern int GetLayerAtPoint(int iChannelId, int x, int y);


        /*
        * 函数示例：
         *  C#：				int GetSmallLayerAtPoint(int iChannelId, int x, int y)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetSmallLayerAtPoint", CharSet = CharSet.Unicode)]
        public static extern int GetSmallLayerAtPoint(int iChannelId, int x, int y);


        /*
         函数示例：
         C#：				void DrawChannel(int iChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "DrawChannel", CharSet = CharSet.Unicode)]
        public static extern void DrawChannel(int iChannelId);



        /*
        * 函数示例：
         *  C#：				void OnChannelResize(int iChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "OnChannelResize", CharSet = CharSet.Unicode)]
        public static extern void OnChannelResize(int iChannelId);


         /*
        * 函数示例：
         *  C#：				void ResizeChannel(int iChannelId, int iWidth, int iHeight)
        */
        [DllImport("FrameWork.dll", EntryPoint = "ResizeChannel", CharSet = CharSet.Unicode)]
        public static extern void ResizeChannel(int iChannelId, int iWidth, int iHeight);

        /*
        * 函数示例：
         *  C#：				void GetChannelSize(int iChannelId, ref int iWidth, ref int iHeight)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelSize", CharSet = CharSet.Unicode)]
        public static extern void GetChannelSize(int iChannelId, ref int iWidth, ref int iHeight);

        /*
        * 函数示例：
         *  C#：				void GetChannelOriginalSize(int iChannelId, ref int iWidth, ref int iHeight)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelOriginalSize", CharSet = CharSet.Unicode)]
        public static extern void GetChannelOriginalSize(int iChannelId, ref int iWidth, ref int iHeight);


         /*
         函数示例：
         C#：				int GetChannelInfo(int iChannelId, IntPtr pInfo)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelInfo", CharSet = CharSet.Unicode)]
        public static extern int GetChannelInfo(int iChannelId, IntPtr pInfo);


        /*
       函数示例：
       C#：				void PrintChannel(int iChannelId, StringBuilder str, Int32 iSize)
       */
        [DllImport("FrameWork.dll", EntryPoint = "PrintChannel", CharSet = CharSet.Unicode)]
        public static extern void PrintChannel(int iChannelId, StringBuilder str, int iSize);

        /*
           函数示例：
           C#：				void DrawCursorPointInfo(int iChannelId, IntPtr pInfo)
           */
        [DllImport("FrameWork.dll", EntryPoint = "DrawCursorPointInfo", CharSet = CharSet.Unicode)]
        public static extern void DrawCursorPointInfo(int iChannelId, IntPtr pInfo);

        /*
        * 函数示例：
         *  C#：				int SetShowOption(int iChannelId, int iLayerId, ref SHOW_OPTION pShowOption)
       */
        [DllImport("FrameWork.dll", EntryPoint = "SetShowOption", CharSet = CharSet.Unicode)]
        public static extern int SetShowOption(int iChannelId, int iLayerId, ref SHOW_OPTION pShowOption);


        /*
        * 函数示例：
         *  C#：				int SetSpecificPointShowOption(int iChannelId, int iLayerId, int iPointType, ref TEMP_SHOW_OPTION pPointShowOption)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetSpecificPointShowOption", CharSet = CharSet.Unicode)]
        public static extern int SetSpecificPointShowOption(int iChannelId, int iLayerId, int iPointType, ref TEMP_SHOW_OPTION pPointShowOption);


        /*
        * 函数示例：
         *  C#：				int SnapChannel(int iChannelId, String pszFilePath)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SnapChannel", CharSet = CharSet.Unicode)]
        public static extern int SnapChannel(int iChannelId, string pszFilePath);



        /*
        * 函数示例：
         *  C#：				void CaptureWindow(IntPtr hWnd, int iIncludeBorder)
        */
        [DllImport("FrameWork.dll", EntryPoint = "CaptureWindow", CharSet = CharSet.Unicode)]
        public static extern void CaptureWindow(IntPtr hWnd, int iIncludeBorder);


        /*
        * 函数示例：
         *  C#：				int IRChannelSaveAs(int iChannelId, String strPathName, int iImageType)
        */
        [DllImport("FrameWork.dll", EntryPoint = "IRChannelSaveAs", CharSet = CharSet.Unicode)]
        public static extern int IRChannelSaveAs(int iChannelId, string strPathName, int iImageType);



        /*
        * 函数示例：
         *  C#：				long ChannelImage(int iChannelId, byte[]  pRGB, long nRet)
        */
        [DllImport("FrameWork.dll", EntryPoint = "ChannelImage", CharSet = CharSet.Unicode)]
        public static extern long ChannelImage(int iChannelId, byte[] pRGB, long nRet);


        /*
        * 函数示例：
         *  C#：				int MoveComment(int iChannelId, int iCommentId, Point[] pPoint, int iVerNum)
        */
        [DllImport("FrameWork.dll", EntryPoint = "MoveComment", CharSet = CharSet.Unicode)]
        public static extern int MoveComment(int iChannelId, int iCommentId, Point[] pPoint, int iVerNum);

        /*
        * 函数示例：
         *  C#：				int GetCommentAtPoint(int iChannelId, int x, int y)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetCommentAtPoint", CharSet = CharSet.Unicode)]
        public static extern int GetCommentAtPoint(int iChannelId, int x, int y);

        /*
        * 函数示例：
         *  C#：				int GetCommentRect(int iChannelId, int iCommentId, ref RectangleDll rc)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetCommentRect", CharSet = CharSet.Unicode)]
        public static extern int GetCommentRect(int iChannelId, int iCommentId, ref RectangleDll rc);


        /*
        * 函数示例：
         *  C#：				int GetObjectAtPoint(int iChannelId, int x, int y, ref int iObjectId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetObjectAtPoint", CharSet = CharSet.Unicode)]
        public static extern int GetObjectAtPoint(int iChannelId, int x, int y, ref int iObjectId);


        /*
        * 函数示例：
         *  C#：				int SetComment(int iChannelId, int iLayerId, String pLayerComment)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetComment", CharSet = CharSet.Unicode)]
        public static extern int SetComment(int iChannelId, int iLayerId, string pLayerComment);


        /*
        * 函数示例：
         *  C#：				int SetCommentFontColor(int iChannelId, int iCommentId, int crColor)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetCommentFontColor", CharSet = CharSet.Unicode)]
        public static extern int SetCommentFontColor(int iChannelId, int iCommentId, int crColor);

        /*
        * 函数示例：
         *  C#：				int SetCommentBKColor(int iChannelId, int iCommentId, byte r, byte g, byte b, byte alpha)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetCommentBKColor", CharSet = CharSet.Unicode)]
        public static extern int SetCommentBKColor(int iChannelId, int iCommentId, byte r, byte g, byte b, byte alpha);

        /*
        * 函数示例：
         *  C#：				int SetDefaultCommentBKColor(byte r, byte g, byte b, byte alpha)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetDefaultCommentBKColor", CharSet = CharSet.Unicode)]
        public static extern int SetDefaultCommentBKColor(byte r, byte g, byte b, byte alpha);

        /*
        * 函数示例：
         *  C#：				int SetCommentFontParam(int iChannelId, int iCommentId, ref FONT_PARAM pFontParam)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetCommentFontParam", CharSet = CharSet.Unicode)]
        public static extern int SetCommentFontParam(int iChannelId, int iCommentId, ref FONT_PARAM pFontParam);

        /*
        * 函数示例：
         *  C#：				int SetCommentDefaultFont(ref FONT_PARAM pFontParam)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetCommentDefaultFont", CharSet = CharSet.Unicode)]
        public static extern int SetCommentDefaultFont(ref FONT_PARAM pFontParam);

        /*
        * 函数示例：
         *  C#：				int GetCommentFontParam(int iChannelId, int iCommentId, ref FONT_PARAM FontParam)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetCommentFontParam", CharSet = CharSet.Unicode)]
        public static extern int GetCommentFontParam(int iChannelId, int iCommentId, ref FONT_PARAM FontParam);

        /*
        * 函数示例：
         *  C#：				int DeleteComment(int iChannelId, int iCommentId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "DeleteComment", CharSet = CharSet.Unicode)]
        public static extern int DeleteComment(int iChannelId, int iCommentId);

        /*
        * 函数示例：
         *  C#：				void SetTempUnit(int iUnit)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetTempUnit", CharSet = CharSet.Unicode)]
        public static extern void SetTempUnit(int iUnit);

        /*
        * 函数示例：
         *  C#：				int SetTempParameter(int iChannelId, int iLayerId, IntPtr pTempParam)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetTempParameter", CharSet = CharSet.Unicode)]
        public static extern int SetTempParameter(int iChannelId, int iLayerId, IntPtr pTempParam);

        /*
        * 函数示例：
         *  C#：				int GetTempParameter(int iChannelId, int iLayerId, ref TempParameter stcTempParam)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetTempParameter", CharSet = CharSet.Unicode)]
        public static extern int GetTempParameter(int iChannelId, int iLayerId, ref TempParameter stcTempParam);

        /*
        * 函数示例：
         *  C#：				float GetTempAtPoint(int iChannelId, int x, int y)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetTempAtPoint", CharSet = CharSet.Unicode)]
        public static extern float GetTempAtPoint(int iChannelId, int x, int y);


        /*
        * 函数示例：
         *  C#：				Single GetTempPercent(int iChannelId, Int32 iLayerId, Single fMinTemp, Single fMaxTemp)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetTempPercent", CharSet = CharSet.Unicode)]
        public static extern float GetTempPercent(int iChannelId, int iLayerId, float fMinTemp, float fMaxTemp);

        /*
        * 函数示例：
         *  C#：				int GetTempSplitPercent(int iChannelId, int iLayerId, int nSplitCount, float fMinTemp, float fMaxTemp, IntPtr pPercent)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetTempSplitPercent", CharSet = CharSet.Unicode)]
        public static extern int GetTempSplitPercent(int iChannelId, int iLayerId, int nSplitCount, float fMinTemp, float fMaxTemp, IntPtr pPercent);


        /*
        * 函数示例：
         *  C#：				int GetTempData(int iChannelId, int iLayerId, IntPtr pTempData, int nDataLen)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetTempData", CharSet = CharSet.Unicode)]
        public static extern int GetTempData(int iChannelId, int iLayerId, IntPtr pTempData, int nDataLen);

        /*
        * 函数示例：
         *  C#：				int GetPointTempData(int iChannelId, int iLayerId, IntPtr pPoint, IntPtr pTempData, int nDataLen)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetPointTempData", CharSet = CharSet.Unicode)]
        public static extern int GetPointTempData(int iChannelId, int iLayerId, IntPtr pPoint, IntPtr pTempData, int nDataLen);

        /*
        * 函数示例：
         *  C#：				int GetTempStatisticsWithRange(int iChannelId, int iLayerId, float fRangeMinTemp, float fRangeMaxTemp, ref float fMinTemp, ref float fMaxTemp)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetTempStatisticsWithRange", CharSet = CharSet.Unicode)]
        public static extern int GetTempStatisticsWithRange(int iChannelId, int iLayerId, float fRangeMinTemp, float fRangeMaxTemp, ref float fMinTemp, ref float fMaxTemp);

        /*
        * 函数示例：
         *  C#：				int GetTempStatistics(int iChannelId, int iLayerId, ref float fMinTemp, ref float fMaxTemp, ref float fAverTemp)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetTempStatistics", CharSet = CharSet.Unicode)]
        public static extern int GetTempStatistics(int iChannelId, int iLayerId, ref float fMinTemp, ref float fMaxTemp, ref float fAverTemp);

        /*
        * 函数示例：
         *  C#：				int GetSpecificPointTemp(int iChannelId, int iLayerId, int iPointType, ref SpecificPoint pPointTempInfo)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetSpecificPointTemp", CharSet = CharSet.Unicode)]
        public static extern int GetSpecificPointTemp(int iChannelId, int iLayerId, int iPointType, ref SpecificPoint pPointTempInfo);

        /*
        * 函数示例：
         *  C#：				int GetIRSpotPoint(String filename, IntPtr pSpotInfo, int iSize)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetIRSpotPoint", CharSet = CharSet.Unicode)]
        public static extern int GetIRSpotPoint(string filename, IntPtr pSpotInfo, int iSize);


        /*
        * 函数示例：
         *  C#：				int GetLevelSpanTemp(int iChannelId, ref float fLevelTemp, ref float fSpanTemp)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetLevelSpanTemp", CharSet = CharSet.Unicode)]
        public static extern int GetLevelSpanTemp(int iChannelId, ref float fLevelTemp, ref float fSpanTemp);

        /*
        * 函数示例：
         *  C#：				float GetChannelSensorTemp(int iChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelSensorTemp", CharSet = CharSet.Unicode)]
        public static extern float GetChannelSensorTemp(int iChannelId);

        /*
        * 函数示例：
         *  C#：				int GetLayerInfo(int iChannelId, int iLayerId, IntPtr layerInfo)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetLayerInfo", CharSet = CharSet.Unicode)]
        public static extern int GetLayerInfo(int iChannelId, int iLayerId, IntPtr layerInfo);


        /*
        * 函数示例：
         *  C#：				int SetLayerCursor(int iChannelId, int iLayerId, int iCursorId, Point ptCursor)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerCursor", CharSet = CharSet.Unicode)]
        public static extern int SetLayerCursor(int iChannelId, int iLayerId, int iCursorId, Point ptCursor);

        /*
         函数示例：
         C#：				int DeleteLayerCursor(int iChannelId, int iLayerId, int iCursorId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "DeleteLayerCursor", CharSet = CharSet.Unicode)]
        public static extern int DeleteLayerCursor(int iChannelId, int iLayerId, int iCursorId);


        /*
        * 函数示例：
         *  C#：				int SetIsothermalRegion(int iChannelId, int iLayerId, int iRegionId, float fMinTemp, float fMaxTemp, int crColor)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetIsothermalRegion", CharSet = CharSet.Unicode)]
        public static extern int SetIsothermalRegion(int iChannelId, int iLayerId, int iRegionId, float fMinTemp, float fMaxTemp, int crColor);

        /*
        * 函数示例：
         *  C#：				int RemoveIsothermalRegion(int iChannelId, int iLayerId, int iRegionId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "RemoveIsothermalRegion", CharSet = CharSet.Unicode)]
        public static extern int RemoveIsothermalRegion(int iChannelId, int iLayerId, int iRegionId);


        /*
        * 函数示例：
         *  C#：				int SetTempDiff(int iChannelId, int iLayerId1, int iLayerId2, int iPointType)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetTempDiff", CharSet = CharSet.Unicode)]
        public static extern int SetTempDiff(int iChannelId, int iLayerId1, int iLayerId2, int iPointType);
        /*
        * 函数示例：
         *  C#：				int RemoveTempDiff(int iChannelId, int iLayerId1, int iLayerId2)
        */
        [DllImport("FrameWork.dll", EntryPoint = "RemoveTempDiff", CharSet = CharSet.Unicode)]
        public static extern int RemoveTempDiff(int iChannelId, int iLayerId1, int iLayerId2);

        /*
        * 函数示例：
         *  C#：				int RemoveLayerTempDiff(int iChannelId, int iLayerId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "RemoveLayerTempDiff", CharSet = CharSet.Unicode)]
        public static extern int RemoveLayerTempDiff(int iChannelId, int iLayerId);

        /*
        * 函数示例：
         *  C#：				int SetTempDiffColor(int iChannelId, int crLineColor, int crFontColor)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetTempDiffColor", CharSet = CharSet.Unicode)]
        public static extern int SetTempDiffColor(int iChannelId, int crLineColor, int crFontColor);
        /*
        * 函数示例：
         *  C#：				int GetTempDiffColor(int iChannelId, ref int crLineColor, ref int crFontColor)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetTempDiffColor", CharSet = CharSet.Unicode)]
        public static extern int GetTempDiffColor(int iChannelId, ref int crLineColor, ref int crFontColor);
        /*
        * 函数示例：
         *  C#：				int SetChannelTempDiff(int iMultiChannelId, float fTempDiff);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelTempDiff", CharSet = CharSet.Unicode)]
        public static extern int SetChannelTempDiff(int iMultiChannelId, float fTempDiff);

        /*
        * 函数示例：
         *  C#：				int StartChannelDetect(int iMultiChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "StartChannelDetect", CharSet = CharSet.Unicode)]
        public static extern int StartChannelDetect(int iMultiChannelId);

         /*
        * 函数示例：
         *  C#：				int PauseChannelDetect(int iMultiChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "PauseChannelDetect", CharSet = CharSet.Unicode)]
        public static extern int PauseChannelDetect(int iMultiChannelId);

        /*
        * 函数示例：
         *  C#：				int StopChannelDetect(int iMultiChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "StopChannelDetect", CharSet = CharSet.Unicode)]
        public static extern int StopChannelDetect(int iMultiChannelId);


        /*
        * 函数示例：
         *  C#：				int SetChannelDetectType(int iMultiChannelId, int iChildChannelId, int iDetectType)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelDetectType", CharSet = CharSet.Unicode)]
        public static extern int SetChannelDetectType(int iMultiChannelId, int iChildChannelId, int iDetectType);

        /*
        * 函数示例：
         *  C#：				int GetDetectInfo(int iMultiChannelId, int iFrameIndex, ref int iAlarmCount, IntPtr pDetectInfo, int iLen)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetDetectInfo", CharSet = CharSet.Unicode)]
        public static extern int GetDetectInfo(int iMultiChannelId, int iFrameIndex, ref int iAlarmCount, IntPtr pDetectInfo, int iLen);

        /*
        * 函数示例：
         *  C#：				int ChannelToGrid(int iChannelId, int iWCount, int iHCount)
        */
        [DllImport("FrameWork.dll", EntryPoint = "ChannelToGrid", CharSet = CharSet.Unicode)]
        public static extern int ChannelToGrid(int iChannelId, int iWCount, int iHCount);

        /*
        * 函数示例：
         *  C#：				int ChannelToGraph(int iMultiChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "ChannelToGraph", CharSet = CharSet.Unicode)]
        public static extern int ChannelToGraph(int iMultiChannelId);
        /*
        * 函数示例：
         *  C#：				int SetChannelComparePoint(int iMultiChannelId, int iTempPoint);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelComparePoint", CharSet = CharSet.Unicode)]
        public static extern int SetChannelComparePoint(int iMultiChannelId, int iTempPoint);
        /*
        * 函数示例：
         *  C#：				int AddChildChannel(int iMultiChannelId, int iNewChildChannelId, string pszFilePath, IntPtr hWnd);
        */
        [DllImport("FrameWork.dll", EntryPoint = "AddChildChannel", CharSet = CharSet.Unicode)]
        public static extern int AddChildChannel(int iMultiChannelId, int iNewChildChannelId, string pszFilePath, IntPtr hWnd);


        /*
        * 函数示例：
         *  C#：				int GetKey(IntPtr pKey, int iLen, int sysEdition)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetKey", CharSet = CharSet.Unicode)]
        public static extern int GetKey(IntPtr pKey, int iLen, int sysEdition);

        /*
        * 函数示例：
         *  C#：				int CheckCode(string pCode)
        */
        [DllImport("FrameWork.dll", EntryPoint = "CheckCode", CharSet = CharSet.Unicode)]
        public static extern int CheckCode(string pCode);

        /*
        * 函数示例：
         *  C#：				int GetRegisterErrorInfo(int iIndex, IntPtr pErrorInfo, int iLen)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetRegisterErrorInfo", CharSet = CharSet.Unicode)]
        public static extern int GetRegisterErrorInfo(int iIndex, IntPtr pErrorInfo, int iLen);

        /*
        * 函数示例：
         *  C#：				int CheckRegInfo(ref int iNumber)
        */
        [DllImport("FrameWork.dll", EntryPoint = "CheckRegInfo", CharSet = CharSet.Unicode)]
        public static extern int CheckRegInfo(ref int iNumber);

        /*
        * 函数示例：
         *  C#：				int Try()
        */
        [DllImport("FrameWork.dll", EntryPoint = "Try", CharSet = CharSet.Unicode)]
        public static extern int Try();

        /*
        * 函数示例：
         *  C#：				int GetEditionManagementInfo(IntPtr pEditionInfo, int iLen)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetEditionManagementInfo", CharSet = CharSet.Unicode)]
        public static extern int GetEditionManagementInfo(IntPtr pEditionInfo, int iLen);

        /*
        * 函数示例：
         *  C#：				int GetManagementVersion(ref int iNumber)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetManagementVersion", CharSet = CharSet.Unicode)]
        public static extern int GetManagementVersion(ref int iNumber);

        /*
        * 函数示例：
         *  C#：				int CheckEditionInfo(int iVersion)
        */
        [DllImport("FrameWork.dll", EntryPoint = "CheckEditionInfo", CharSet = CharSet.Unicode)]
        public static extern int CheckEditionInfo(int iVersion);

        /*
        * 函数示例：
         *  C#：				int GetJSONValue(IntPtr pEditionInfo, int iLen)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetJSONValue", CharSet = CharSet.Unicode)]
        public static extern int GetJSONValue(IntPtr pEditionInfo, int iLen);



        /*
        * 函数示例：
         *  C#：				int MergeVideoFile(string[] pInFileList, Int32 iFileCount, Int32[] pFrameIdxList, Int32 iFrameCount, Int32 iAct, String pOutFile, IntPtr hMsgWnd)
        */
        [DllImport("FrameWork.dll", EntryPoint = "MergeVideoFile", CharSet = CharSet.Unicode)]
        public static extern int MergeVideoFile(string[] pInFileList, int iFileCount, int[] pFrameIdxList, int iFrameCount, int iAct, string pOutFile, IntPtr hMsgWnd);


        /*
        * 函数示例：
         *  C#：				int GetChannelRGB(int iChannelId, byte[] pRGB, int nSize, int iImageType)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelRGB", CharSet = CharSet.Unicode)]
        public static extern int GetChannelRGB(int iChannelId, byte[] pRGB, int nSize, int iImageType);

        /*
        * 函数示例：
         *  C#：				int GetChannelOrgRGB(int iChannelId, IntPtr pOrgRgb, int nSize)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelOrgRGB", CharSet = CharSet.Unicode)]
        public static extern int GetChannelOrgRGB(int iChannelId, IntPtr pOrgRgb, int nSize);

        /*
        * 函数示例：
         *  C#：				int SubtractChannel(int iChannelIdA, int iChannelIdB, int iChannelIdA_B, int iLayerId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SubtractChannel", CharSet = CharSet.Unicode)]
        public static extern int SubtractChannel(int iChannelIdA, int iChannelIdB, int iChannelIdA_B, int iLayerId);


        /*
        * 函数示例：
         *  C#：				int PlusChannel(int iChannelIdA, int iChannelIdB, int iChannelIdA_B, int iLayerId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "PlusChannel", CharSet = CharSet.Unicode)]
        public static extern int PlusChannel(int iChannelIdA, int iChannelIdB, int iChannelIdA_B, int iLayerId);


        /*
        * 函数示例：
         *  C#：				int CCDChannelSaveAs(int iChannelId, String strPathName);
        */
        [DllImport("FrameWork.dll", EntryPoint = "CCDChannelSaveAs", CharSet = CharSet.Unicode)]
        public static extern int CCDChannelSaveAs(int iChannelId, string strPathName);


        /*
        * 函数示例：
         *  C#：				int CopyChannel(int iChannelId, int iNewChannelId, ref SDK_CHANN_COPY_PARAM pCopyParam)
        */
        [DllImport("FrameWork.dll", EntryPoint = "CopyChannel", CharSet = CharSet.Unicode)]
        public static extern int CopyChannel(int iChannelId, int iNewChannelId, ref SDK_CHANN_COPY_PARAM pCopyParam);

        /*
        * 函数示例：
         *  C#：				int SARChannelSaveAs(int iChannelId, String strPathName, int iFileType, int iStartFrame, int iEndFrame)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SARChannelSaveAs", CharSet = CharSet.Unicode)]
        public static extern int SARChannelSaveAs(int iChannelId, string strPathName, int iFileType, int iStartFrame, int iEndFrame);

        /*
        * 函数示例：
         *  C#：				int SARFileSaveAs(string strInPathName, string strOutPathName, IntPtr hMsgWnd)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SARFileSaveAs", CharSet = CharSet.Unicode)]
        public static extern int SARFileSaveAs(string strInPathName, string strOutPathName, IntPtr hMsgWnd);

        /*
        * 函数示例：
         *  C#：				int IRFileSaveAs(String strInPathName, string strOutPathName, int iFileType)
        */
        [DllImport("FrameWork.dll", EntryPoint = "IRFileSaveAs", CharSet = CharSet.Unicode)]
        public static extern int IRFileSaveAs(string strInPathName, string strOutPathName, int iFileType);
        
        /*
        * 函数示例：
         *  C#：				int CCDFileSaveAs(String strInPathName, string strOutPathName)
        */
        [DllImport("FrameWork.dll", EntryPoint = "CCDFileSaveAs", CharSet = CharSet.Unicode)]
        public static extern int CCDFileSaveAs(string strInPathName, string strOutPathName);

        /*
        * 函数示例：
         *  C#：				int GetChannelTempScaleRGB(int iChannelId, byte[] arryRGB, ref int nWidth, ref int nHeight);
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelTempScaleRGB", CharSet = CharSet.Unicode)]
        public static extern int GetChannelTempScaleRGB(int iChannelId, byte[] arryRGB, ref int nWidth, ref int nHeight);

        /*
        * 函数示例：
         *  C#：				int AddMergeChannel(int iMergeChannelId, int iNewChannelId, String pszFilePath, IntPtr hWnd)
        */
        [DllImport("FrameWork.dll", EntryPoint = "AddMergeChannel", CharSet = CharSet.Unicode)]
        public static extern int AddMergeChannel(int iMergeChannelId, int iNewChannelId, string pszFilePath, IntPtr hWnd);


        /*
        * 函数示例：
         *  C#：				int RemoveMergeChannel(Int32 iMergeChannelId, Int32 iChannelId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "RemoveMergeChannel", CharSet = CharSet.Unicode)]
        public static extern int RemoveMergeChannel(int iMergeChannelId, int iChannelId);

        /*
        * 函数示例：
         *  C#：				void SetMergeMode(int iMergeChannelId, int iIrChannelId, int iMode)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetMergeMode", CharSet = CharSet.Unicode)]
        public static extern void SetMergeMode(int iMergeChannelId, int iIrChannelId, int iMode);

        /*
        * 函数示例：
         *  C#：				void SetMizobeMerge(int iMergeChannelId, bool bIsMizobe)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetMizobeMerge", CharSet = CharSet.Unicode)]
        public static extern void SetMizobeMerge(int iMergeChannelId, bool bIsMizobe);

        /*
        * 函数示例：
         *  C#：				int GetIrChannelRealRect(int iMergeChannelId, ref RectangleDll rc)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetIrChannelRealRect", CharSet = CharSet.Unicode)]
        public static extern int GetIrChannelRealRect(int iMergeChannelId, ref RectangleDll rc);

        /*
        * 函数示例：
         *  C#：				int AddMergeLayer(int iMergeChannelId, int iIrChannelId, int iLayerId);
        */
        [DllImport("FrameWork.dll", EntryPoint = "AddMergeLayer", CharSet = CharSet.Unicode)]
        public static extern int AddMergeLayer(int iMergeChannelId, int iIrChannelId, int iLayerId);

        /*
        * 函数示例：
         *  C#：				int RemoveMergeLayer(int iMergeChannelId, int iIrChannelId, int iLayerId);
        */
        [DllImport("FrameWork.dll", EntryPoint = "RemoveMergeLayer", CharSet = CharSet.Unicode)]
        public static extern int RemoveMergeLayer(int iMergeChannelId, int iIrChannelId, int iLayerId);
        /*
        * 函数示例：
         *  C#：				int AddMergeIsothermalRegion(int iMergeChannelId, int iIrChannelId, int iRegionId);
        */
        [DllImport("FrameWork.dll", EntryPoint = "AddMergeIsothermalRegion", CharSet = CharSet.Unicode)]
        public static extern int AddMergeIsothermalRegion(int iMergeChannelId, int iIrChannelId, int iRegionId);
        /*
        * 函数示例：
         *  C#：				int RemoveMergeIsothermalRegion(int iMergeChannelId, int iIrChannelId, int iRegionId);
        */
        [DllImport("FrameWork.dll", EntryPoint = "RemoveMergeIsothermalRegion", CharSet = CharSet.Unicode)]
        public static extern int RemoveMergeIsothermalRegion(int iMergeChannelId, int iIrChannelId, int iRegionId);

        /*
         函数示例：
         C#：				void SetDrawSpecialTempMode(int iMode);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetDrawSpecialTempMode", CharSet = CharSet.Unicode)]
        public static extern void SetDrawSpecialTempMode(int iMode);

        /*
          函数示例：
         C#：				void SetChannelCommentArrowStyle(int iChannelId, int iPenWidth, int crColor);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelCommentArrowStyle", CharSet = CharSet.Unicode)]
        public static extern void SetChannelCommentArrowStyle(int iChannelId, int iPenWidth, int crColor);


        /*
        函数示例：
         C#：				int GetLayerVerInfo(int iChannelId, int iLayerId, ref LAYER_VER_INFO layerVerInfo);
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetLayerVerInfo", CharSet = CharSet.Unicode)]
        public static extern int GetLayerVerInfo(int iChannelId, int iLayerId, ref LAYER_VER_INFO layerVerInfo);
        /// <summary>
        /// The array is In/Out, so the native side's writes to each LAYER_INFO element are copied
        /// back into the caller's array. The caller allocates the array, and SizeParamIndex = 2
        /// ties its marshalled length to iInfoSize. Pass a count no larger than the array's length.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "GetLayersInfo", CharSet = CharSet.Unicode)]
        public static extern int GetLayersInfo(int iChannelId, [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Struct, SizeParamIndex = 2)] LAYER_INFO[] pLayerInfo, int iInfoSize);
        /// <summary>
        /// Works the same way as GetLayersInfo: the caller allocates the COMMENT_INFO array, iSize
        /// gives the element count through SizeParamIndex = 2, and In/Out copies the filled entries
        /// back into the array.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "GetAllCommentInfo", CharSet = CharSet.Unicode)]
        public static extern int GetAllCommentInfo(int iChannelId, [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Struct, SizeParamIndex = 2)] COMMENT_INFO[] pCommentInfo, int iSize);
        /// <summary>
        /// A raw-pointer variant of the layer query. The caller supplies unmanaged memory of
        /// iInfoSize, reads the entries back with Marshal, and frees the memory afterwards. Nothing
        /// is copied back for you as it is in the array form.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "GetLayersInfo22", CharSet = CharSet.Unicode)]
        public static extern int GetLayersInfo22(int iChannelId, IntPtr pLayerInfo, int iInfoSize);


        /*
        函数示例：
         C#：				int GetTempDiffLineValue(int iChannelId, int iTempDiffLineId, ref float fDiffTemp)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetTempDiffLineValue", CharSet = CharSet.Unicode)]
        public static extern int GetTempDiffLineValue(int iChannelId, int iTempDiffLineId, ref float fDiffTemp);


        /*
        函数示例：
         C#：				int LoadChannelObject(int iChannelId, uint uLoadOptions)
        */
        [DllImport("FrameWork.dll", EntryPoint = "LoadChannelObject", CharSet = CharSet.Unicode)]
        public static extern int LoadChannelObject(int iChannelId, uint uLoadOptions);


        /*
        函数示例：
         C#：				int ChannelLocalMagnify(int iChannelId, int x, int y)
        */
        [DllImport("FrameWork.dll", EntryPoint = "ChannelLocalMagnify", CharSet = CharSet.Unicode)]
        public static extern int ChannelLocalMagnify(int iChannelId, int x, int y);

        /*
        函数示例：
         C#：				int SetMagnifySize(int iChannelId, int iType)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetMagnifySize", CharSet = CharSet.Unicode)]
        public static extern int SetMagnifySize(int iChannelId, int iType);
        /*
          函数示例：
         C#：				int GetTempInforByChannelId(int iChannelId, IntPtr Temperature, int nSize)
        */

        [DllImport("FrameWork.dll", EntryPoint = "GetTempInforByChannelId", CharSet = CharSet.Unicode)]
        public static extern int GetTempInforByChannelId(int iChannelId, IntPtr Temperature, int nSize);

        /*
         函数示例：
         C#：				int MakeNUC(int iChannelId, int iFrameCount, String strFilePath)
        */
        [DllImport("FrameWork.dll", EntryPoint = "MakeNUC", CharSet = CharSet.Unicode)]
        public static extern int MakeNUC(int iChannelId, int iFrameCount, string strFilePath);

        /*
         函数示例：
         C#：				int MakeNUCEx(int iChannelId, int iFrameCount, String strFilePath)
        */
        [DllImport("FrameWork.dll", EntryPoint = "MakeNUCEx", CharSet = CharSet.Unicode)]
        public static extern int MakeNUCEx(int iChannelId, int iFrameCount, string strFilePath);


        /*
         函数示例：
         C#：				int SetNUC(int iChannelId, String strFilePath)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetNUC", CharSet = CharSet.Unicode)]
        public static extern int SetNUC(int iChannelId, string strFilePath);

        /*
         函数示例：
         C#：				int SetIsothermalRegionAlpha(int iChannelId, int iLayerId, int iRegionId, byte Alpha);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetIsothermalRegionAlpha", CharSet = CharSet.Unicode)]
        public static extern int SetIsothermalRegionAlpha(int iChannelId, int iLayerId, int iRegionId, byte Alpha);
        /*
         函数示例：
         C#：				int SetMainWnd(IntPtr hMsgWnd);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetMainWnd", CharSet = CharSet.Unicode)]
        public static extern int SetMainWnd(IntPtr hMsgWnd);
        /*
			函数示例：
			C#：				int GetShotTime(String filename, ref long fileTime);
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetShotTime", CharSet = CharSet.Unicode)]
        public static extern int GetShotTime(string filename, ref long fileTime);

        /*
			函数示例：
			C#：				float GetLayerCursorTemp(int iChannelId, int iLayerId, int iCursorId);
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetLayerCursorTemp", CharSet = CharSet.Unicode)]
        public static extern float GetLayerCursorTemp(int iChannelId, int iLayerId, int iCursorId);

        /*
		函数示例：
			C#：				int SaveMergeChannel(int iChannelId, string pszFilePath, int saveStyle, ref SDK_CHANN_COPY_PARAM pCopyParam);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SaveMergeChannel", CharSet = CharSet.Unicode)]
        public static extern int SaveMergeChannel(int iChannelId, string pszFilePath, int saveStyle, ref SDK_CHANN_COPY_PARAM pCopyParam);

        /*
		函数示例：
			C#：				int GetFileFrameTime(string filename, int iFrameIdx, ref long frameTime);
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetFileFrameTime", CharSet = CharSet.Unicode)]
        public static extern int GetFileFrameTime(string filename, int iFrameIdx, ref long frameTime);

        /*
         函数示例：
			C#             int GetChannelScale(int iChannelId, ref float scaleX, ref float scaleY);
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelScale", CharSet = CharSet.Unicode)]
        public static extern int GetChannelScale(int iChannelId, ref float scaleX, ref float scaleY);

        /*
			 函数示例：
			C#				long GetValidTempData(int iChannelId, int iLayerId, float[] pTempData, long lDataLenght);		 
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetValidTempData", CharSet = CharSet.Unicode)]
        public static extern long GetValidTempData(int iChannelId, int iLayerId, [In, Out] float[] pTempData, long lDataLenght);

        /*
			 函数示例：
			C#                int MediaLockLevelSpan(int iChannelId,int iLockFlag=1);
        */
        [DllImport("FrameWork.dll", EntryPoint = "MediaLockLevelSpan", CharSet = CharSet.Unicode)]
        public static extern int MediaLockLevelSpan(int iChannelId, int iLockFlag);

        /*
			 函数示例：
			C#                int SetTempReference(int iChannelId, int iLayerId, float fRefTemp, Boolean flagUse);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetTempReference", CharSet = CharSet.Unicode)]
        public static extern int SetTempReference(int iChannelId, int iLayerId, float fRefTemp, bool flagUse);

        /*
             函数示例：
            C#                int GetDatabinLensList(String DatabinPath, IntPtr pLensList, uint iSize)
        */

        [DllImport("FrameWork.dll", EntryPoint = "GetDatabinLensList", CharSet = CharSet.Unicode)]
        public static extern int GetDatabinLensList(string DatabinPath, IntPtr pLensList, uint iSize);

        /*
            函数示例：
            C#                int GetLensRangle(String DatabinPath, uint uLenNo, IntPtr pRangleList, uint iSize)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetLensRangle", CharSet = CharSet.Unicode)]
        public static extern int GetLensRangle(string DatabinPath, uint uLenNo, IntPtr pRangleList, uint iSize);


        /*
            函数示例：
            C#                int SetOEMId(int iOEMId);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetOEMId", CharSet = CharSet.Unicode)]
        public static extern int SetOEMId(int iOEMId);
        /*
            函数示例：
            c#                int GetChannelSetting(int iChannelId, ref CHANN_SETTING_INFO pChannSettingInfo)
         */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelSetting", CharSet = CharSet.Unicode)]
        public static extern int GetChannelSetting(int iChannelId, ref CHANN_SETTING_INFO pChannSettingInfo);

        /*
            函数示例：
            c#                int AddTempDiffLine(int iChannelId, int iLayerID, ref Point ptBegin, ref Point ptEnd, int iPointType)
         */
        [DllImport("FrameWork.dll", EntryPoint = "AddTempDiffLine", CharSet = CharSet.Unicode)]
        public static extern int AddTempDiffLine(int iChannelId, int iLayerID, ref Point ptBegin, ref Point ptEnd, int iPointType);

        /*
           函数示例：
           c#                int RemoveTempDiffLine(int iChannelId, int iTempDiffLineId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "RemoveTempDiffLine", CharSet = CharSet.Unicode)]
        public static extern int RemoveTempDiffLine(int iChannelId, int iTempDiffLineId);

        /*
           函数示例：
           c#           int UpdateTempDiffLine(int iChannelId, int iTempDiffLineId, ref Point ptBegin, ref Point ptEnd)
        */
        [DllImport("FrameWork.dll", EntryPoint = "UpdateTempDiffLine", CharSet = CharSet.Unicode)]
        public static extern int UpdateTempDiffLine(int iChannelId, int iTempDiffLineId, ref Point ptBegin, ref Point ptEnd);

        /*
           函数示例：
           c#             int GetTempDiffLine(int iChannelId, int iTempDiffLineId, ref Point ptBegin, ref Point ptEnd)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetTempDiffLine", CharSet = CharSet.Unicode)]
        public static extern int GetTempDiffLine(int iChannelId, int iTempDiffLineId, ref Point ptBegin, ref Point ptEnd);

        /*
           函数示例：
           c#        int SetTempDiffLinePointType(int iChannelId, int iTempDiffLineId, int iPointType)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetTempDiffLinePointType", CharSet = CharSet.Unicode)]
        public static extern int SetTempDiffLinePointType(int iChannelId, int iTempDiffLineId, int iPointType);

        /*
           函数示例：
           c#        int SetTempDiffLineColor(int iChannelId, int crLineColor, int crFontColor)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetTempDiffLineColor", CharSet = CharSet.Unicode)]
        public static extern int SetTempDiffLineColor(int iChannelId, int crLineColor, int crFontColor);

        /*
           函数示例：
           c#          int GetTempDiffLineColor(int iChannelId, ref int crLineColor, ref int crFontColor)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetTempDiffLineColor", CharSet = CharSet.Unicode)]
        public static extern int GetTempDiffLineColor(int iChannelId, ref int crLineColor, ref int crFontColor);

        /*
           函数示例：
           c#         int GetLayerRefTempDiffLines(int iChannelId, int iLayerId, IntPtr pTempDiffLines, int iSize)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetLayerRefTempDiffLines", CharSet = CharSet.Unicode)]
        public static extern int GetLayerRefTempDiffLines(int iChannelId, int iLayerId, IntPtr pTempDiffLines, int iSize);


        /*
           函数示例：
           c#         int GetAllTempDiffLineInfo(int iChannelId, IntPtr pTempDiffInfo, int iSize)
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetAllTempDiffLineInfo", CharSet = CharSet.Unicode)]
        public static extern int GetAllTempDiffLineInfo(int iChannelId, IntPtr pTempDiffInfo, int iSize);

        /*
           函数示例：
           c#         void DrawTempScaleToWnd(IntPtr hWnd, float fMinTemp, float fMaxTemp)
        */
        [DllImport("FrameWork.dll", EntryPoint = "DrawTempScaleToWnd", CharSet = CharSet.Unicode)]
        public static extern void DrawTempScaleToWnd(IntPtr hWnd, float fMinTemp, float fMaxTemp);

        /*
            函数示例：
            c#                int SetMergeCCDRect(int iMergeChannelId, RectangleDll rc)
         */
        [DllImport("FrameWork.dll", EntryPoint = "SetMergeCCDRect", CharSet = CharSet.Unicode)]
        public static extern int SetMergeCCDRect(int iMergeChannelId, RectangleDll rc);

        /// <summary>
        /// Two declarations are named ResizeMergeCCD: this one takes float scale factors and
        /// binds to the ZoomMergeCCD export, and the one further down takes int width and height
        /// and binds to the ResizeMergeCCD export. C# picks between them by argument type, so
        /// passing int values selects the other declaration. Check which overload a call site
        /// resolves to before you change argument types there.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "ZoomMergeCCD", CharSet = CharSet.Unicode)]
        public static extern int ResizeMergeCCD(int iMergeChannelId, float fScaleX, float fScaleY);

        /*
            函数示例：
            c#                   void ChannelProcess(int iChannelId, uint uProcess);
         */
        [DllImport("FrameWork.dll", EntryPoint = "ChannelProcess", CharSet = CharSet.Unicode)]
        public static extern void ChannelProcess(int iChannelId, uint uProcess);


        /*
          函数示例：
          c#                 int GetIsothermalRegionsInfo(int iChannelId, IntPtr tempRegionInfo, int iInfoSize);
         */

        [DllImport("FrameWork.dll", EntryPoint = "GetIsothermalRegionsInfo", CharSet = CharSet.Unicode)]
        public static extern int GetIsothermalRegionsInfo(int iChannelId, IntPtr tempRegionInfo, int iInfoSize);

        /*
       函数示例：
       c#                 int SetChannelUserData(int iChannelId, string pUserData, int nDataSize);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelUserData", CharSet = CharSet.Unicode)]
        public static extern int SetChannelUserData(int iChannelId, string pUserData, int nDataSize);

        /*
       函数示例：
       c#                 int GetChannelUserData(int iChannelId, IntPtr pUserData, int nDataSize);
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelUserData", CharSet = CharSet.Unicode)]
        public static extern int GetChannelUserData(int iChannelId, IntPtr pUserData, int nDataSize);

        /*
        函数示例：
        c#                 int GetColorScaleId(int iChannelId);
         */
        [DllImport("FrameWork.dll", EntryPoint = "GetColorScaleId", CharSet = CharSet.Unicode)]
        public static extern int GetColorScaleId(int iChannelId);

        /*
           函数示例：
           C#：				void SetMergeMode(int iMergeChannelId, int iMode)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetMergeMode", CharSet = CharSet.Unicode)]
        public static extern void SetMergeMode(int iMergeChannelId, int iMode);

        /*
           函数示例：
           C#：				int LoadMergeCCDFile(int iMergeChannelId, string pszCCDFilePath);
        */
        [DllImport("FrameWork.dll", EntryPoint = "LoadMergeCCDFile", CharSet = CharSet.Unicode)]
        public static extern int LoadMergeCCDFile(int iMergeChannelId, string pszCCDFilePath);

        /*
         函数示例：
         C#：				int AddMergeIRFile(int iMergeChannelId, string pszIRFilePath);
        */
        [DllImport("FrameWork.dll", EntryPoint = "AddMergeIRFile", CharSet = CharSet.Unicode)]
        public static extern int AddMergeIRFile(int iMergeChannelId, string pszIRFilePath);

        /*
         函数示例：
         C#：				int ExecChannelMerge(int iMergeChannelId);
        */
        [DllImport("FrameWork.dll", EntryPoint = "ExecChannelMerge", CharSet = CharSet.Unicode)]
        public static extern int ExecChannelMerge(int iMergeChannelId);

        /*
         函数示例：
         C#：				int ZoomMergeCCD(int iMergeChannelId, float fScaleX, float fScaleY);
        */
        [DllImport("FrameWork.dll", EntryPoint = "ZoomMergeCCD", CharSet = CharSet.Unicode)]
        public static extern int ZoomMergeCCD(int iMergeChannelId, float fScaleX, float fScaleY);

        /// <summary>
        /// Binds to the ResizeMergeCCD export; the float-scale overload above binds to ZoomMergeCCD.
        /// Calls with int arguments bind here, and calls with float arguments bind to the other one.
        /// Keep both signatures distinct so overload resolution stays unambiguous.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "ResizeMergeCCD", CharSet = CharSet.Unicode)]
        public static extern int ResizeMergeCCD(int iMergeChannelId, int iWidth, int iHeight);

        /*
         函数示例：
         C#：				int SetChannelMRGBPos(int iChannelId, Point ptPos);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelMRGBPos", CharSet = CharSet.Unicode)]
        public static extern int SetChannelMRGBPos(int iChannelId, Point ptPos);

        /*
         函数示例：
         C#：				int SetChannelMRGBAlpha(int iChannelId, int nAlpha);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelMRGBAlpha", CharSet = CharSet.Unicode)]
        public static extern int SetChannelMRGBAlpha(int iChannelId, int nAlpha);


        /*
        函数示例：
         C#：				int GetChannelMachineVersionNo(int iChannelId, StringBuilder sb, int nSize);
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetChannelMachineVersionNo", CharSet = CharSet.Unicode)]
        public static extern int GetChannelMachineVersionNo(int iChannelId, StringBuilder sb, int nSize);

        /*
        函数示例：
         C#：				int SetFocusTempRange(int iChannelId, float fMinTemp, float fMaxTemp);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetFocusTempRange", CharSet = CharSet.Unicode)]
        public static extern int SetFocusTempRange(int iChannelId, float fMinTemp, float fMaxTemp);

        /*
        函数示例：
         C#：				int GetFocusTempRange(int iChannelId, ref float fMinTemp, ref float fMaxTemp);
        */
        [DllImport("FrameWork.dll", EntryPoint = "GetFocusTempRange", CharSet = CharSet.Unicode)]
        public static extern int GetFocusTempRange(int iChannelId, ref float fMinTemp, ref float fMaxTemp);

        /// <summary>
        /// dwOption is marshalled as an unsigned 32-bit value, alongside the channel id and the int
        /// mode.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "EnterCreateIgnoreLayerMode", CharSet = CharSet.Unicode)]
        public static extern int EnterCreateIgnoreLayerMode(int iChannelId, int iMode, uint dwOption);

        /// <summary>
        /// Exported by MrService.dll rather than FrameWork.dll, so it binds to the networking
        /// library.
        /// </summary>
        [DllImport("MrService.dll", EntryPoint = "NetDisableMsg", CharSet = CharSet.Unicode)]
        public static extern void NetDisableMsg(int nDisableMsg);

        /// <summary>
        /// Exported by MrService.dll. The config name is passed as a UTF-16 string.
        /// </summary>
        [DllImport("MrService.dll", EntryPoint = "StartLog", CharSet = CharSet.Unicode)]
        public static extern void StartLog(string configName);

        /// <summary>
        /// Exported by MrService.dll and takes no arguments. It pairs with StartLog.
        /// </summary>
        [DllImport("MrService.dll", EntryPoint = "StopLog", CharSet = CharSet.Unicode)]
        public static extern void StopLog();


        #endregion

        #region 网络

        /*
        * 函数示例：
         * C#  :void NetSetListenPort(int nListenPort)
        */
        [DllImport("MrService.dll", EntryPoint = "NetSetListenPort", CharSet = CharSet.Unicode)]
        public static extern void NetSetListenPort(int nListenPort);

        /*
        * 函数示例：
         * C#  :int NetSetUdpPort(int nPort)
        */
        [DllImport("MrService.dll", EntryPoint = "NetSetUdpPort", CharSet = CharSet.Unicode)]
        public static extern int NetSetUdpPort(int nPort);

        /*
        * 函数示例：
         * C#  :int NetStart()
        */
        [DllImport("MrService.dll", EntryPoint = "NetStart", CharSet = CharSet.Unicode)]
        public static extern int NetStart();

        /*
        * 函数示例：
         * C#  :DllCleanup()
        */
        [DllImport("MrService.dll", EntryPoint = "DllCleanup", CharSet = CharSet.Unicode)]
        public static extern void DllCleanup();

        /*
        * 函数示例：
         * C#  :void SetWorkMode(int nMode)
        */
        [DllImport("MrService.dll", EntryPoint = "SetWorkMode", CharSet = CharSet.Unicode)]
        public static extern void SetWorkMode(int nMode);

        /*
        * 函数示例：
         * C#  :int SetChannelMsg(int iChannelId, String pszMsg, int nFontHeight, int nFontWeight, int crColor, int ePos)
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetChannelMsg", CharSet = CharSet.Unicode)]
        public static extern int SetChannelMsg(int iChannelId, String pszMsg, int nFontHeight, int nFontWeight, int crColor, int ePos);

        /*
        * 函数示例：
         * C#  :uint NetConnect(string ip, int nPort)
        */
        [DllImport("MrService.dll", EntryPoint = "NetConnect", CharSet = CharSet.Unicode)]
        public static extern uint NetConnect(string ip, int nPort);

        /// <summary>
        /// The struct is passed by ref, so it is marshalled in and then copied back out with the
        /// native values. Pair it with MediaSetNetFrameFilter, which takes the same struct type.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "MediaGetNetFrameFilter", CharSet = CharSet.Unicode)]
        public static extern int MediaGetNetFrameFilter(int iChannelId, ref CHANN_NET_FRAME_FILTER stgFrameFilter);

        /*
        * 函数示例：
         * C#  :int RtspDelayRqIrParam(uint uConnId)
        */
        [DllImport("MrService.dll", EntryPoint = "RtspDelayRqIrParam", CharSet = CharSet.Unicode)]
        public static extern int RtspDelayRqIrParam(uint uConnId);
        /*
        * 函数示例：
         * C#  :NetRetryRtspConnect(string rtsp_url)
        */
        [DllImport("MrService.dll", EntryPoint = "NetRetryRtspConnect", CharSet = CharSet.Unicode)]
        public static extern int NetRetryRtspConnect(string rtsp_url);

        /*
        * 函数示例：
         * C#  :uint RtspConnect(string pRtspUrl)
        */
        [DllImport("MrService.dll", EntryPoint = "RtspConnect", CharSet = CharSet.Unicode)]
        public static extern uint RtspConnect(String pRtspUrl);


        /*
          函数示例：
          C#：				int PTZRangSetOption(int nChannelId, int iOpt);
        */
        [DllImport("MrService.dll", EntryPoint = "PTZRangSetOption", CharSet = CharSet.Unicode)]
        public static extern int PTZRangSetOption(int nChannelId, int iOpt);
        /*
        * 函数示例：
         * C#  :uint NetRetryConnect(string ip, int nPort)
        */
        [DllImport("MrService.dll", EntryPoint = "NetRetryConnect", CharSet = CharSet.Unicode)]
        public static extern uint NetRetryConnect(string ip, int nPort);

        /*
        * 函数示例：
         * C#  :int BindChannelToConn(int nChannelId, int uConnId)
        */
        [DllImport("MrService.dll", EntryPoint = "BindChannelToConn", CharSet = CharSet.Unicode)]
        public static extern int BindChannelToConn(int nChannelId, int uConnId);

        /*
        * 函数示例：
         * C#  :int NetRQDatabin(uint uConnId)
        */
        [DllImport("MrService.dll", EntryPoint = "NetRQDatabin", CharSet = CharSet.Unicode)]
        public static extern int NetRQDatabin(uint uConnId);

        /*
        * 函数示例：
         * C#  :int NetGetConnParam(uint uConnId,ref uint uOption)
        */
        [DllImport("MrService.dll", EntryPoint = "NetGetConnParam", CharSet = CharSet.Unicode)]
        public static extern int NetGetConnParam(uint uConnId, ref uint uOption);

        /*
        * 函数示例：
         * C#  :int NetSetConnParam(uint uConnId,uint uOption)
        */

        [DllImport("MrService.dll", EntryPoint = "NetSetConnParam", CharSet = CharSet.Unicode)]
        public static extern int NetSetConnParam(uint uConnId, uint uOption);

        /*
        * 函数示例：
         * C	#:int NetDisconnect(uint uConnId)
        */
        [DllImport("MrService.dll", EntryPoint = "NetDisconnect", CharSet = CharSet.Unicode)]
        public static extern int NetDisconnect(uint uConnId);

        /*
        * 函数示例：
        * C#  :int MediaSetSync(Int32 iChannelId, uint iSyncId)
        */
        [DllImport("FrameWork.dll", EntryPoint = "MediaSetSync", CharSet = CharSet.Unicode)]
        public static extern int MediaSetSync(int iChannelId, uint iSyncId);



        /// <summary>
        /// The counterpart of MediaGetNetFrameFilter. The filter struct goes in by ref, so any
        /// fields the native side changes are visible to the caller afterwards.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "MediaSetNetFrameFilter", CharSet = CharSet.Unicode)]
        public static extern int MediaSetNetFrameFilter(int iChannelId, ref CHANN_NET_FRAME_FILTER stgFrameFilter);

        /// <summary>
        /// Returns an int result rather than a bool. The entry point name has to keep its exact
        /// exported spelling.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "IsHaveReflecttionTemp", CharSet = CharSet.Unicode)]
        public static extern int IsHaveReflecttionTemp(int iChannelId);

        /*
           函数示例：
          C#：				int MediaChannelGetCurRelativeTime(int  iChannelId);
        */
        [DllImport("FrameWork.dll", EntryPoint = "MediaChannelGetCurRelativeTime", CharSet = CharSet.Unicode)]
        public static extern int MediaChannelGetCurRelativeTime(int iChannelId);

        /*
        函数示例：
        C#：				int MediaChannelGetCurRelativeTime(int iChannelId, ref int dCurRelativeTime, ref long lCurFrameIdx);
        */
        [DllImport("FrameWork.dll", EntryPoint = "MediaChannelGetCurRelativeTime", CharSet = CharSet.Unicode)]
        public static extern int MediaChannelGetCurRelativeTime(int iChannelId, ref int dCurRelativeTime, ref long lCurFrameIdx);

        /// <summary>
        /// Both limits are ref outputs. Whatever values they hold beforehand are passed in, and the
        /// native call may overwrite them.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "GetCalibTempRange", CharSet = CharSet.Unicode)]
        public static extern int GetCalibTempRange(int iChannelId, ref float fMinTemp, ref float fMaxTemp);

        /// <summary>
        /// Passes the font by ref as a FONT_PARAM struct, in the same way as SetCommentDefaultFont.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "SetTempDefaultFont", CharSet = CharSet.Unicode)]
        public static extern int SetTempDefaultFont(ref FONT_PARAM pFontParam);
        /// <summary>
        /// Sets the border style of one layer. SetLayerDefaultBorderStyle below sets the
        /// process-wide default instead.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerBorderStyle", CharSet = CharSet.Unicode)]
        public static extern int SetLayerBorderStyle(int iChannelId, int iLayerId, int iStyle);

        /*
         函数示例：
        C#：			void SetLayerDefaultBorderStyle(int iStyle);
        */
        [DllImport("FrameWork.dll", EntryPoint = "SetLayerDefaultBorderStyle", CharSet = CharSet.Unicode)]
        public static extern void SetLayerDefaultBorderStyle(int iStyle);

        /// <summary>
        /// pLinesId points to unmanaged memory holding iSize layer ids. That memory must stay
        /// allocated, or pinned, until the call returns.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "SetShowLayerTemp", CharSet = CharSet.Unicode)]
        public static extern int SetShowLayerTemp(int iChannelId, IntPtr pLinesId, int iSize, int iDrawStation, int iTempType);

        /// <summary>
        /// Takes the same id buffer and count as SetShowLayerTemp. The memory rules there apply
        /// here too.
        /// </summary>
        [DllImport("FrameWork.dll", EntryPoint = "SetHideLayerTemp", CharSet = CharSet.Unicode)]
        public static extern int SetHideLayerTemp(int iChannelId, IntPtr pLinesId, int iSize);
        /*
           函数示例：
          C#：			int RotateChannel(int iChannelId, int nDirection);
         */
        [DllImport("FrameWork.dll", EntryPoint = "RotateChannel", CharSet = CharSet.Unicode)]
        public static extern int RotateChannel(int iChannelId, int nDirection);

        /*
          函数示例：
          C#：			void SettupAutomaticFusion(int iIsFuse);
         */
        [DllImport("FrameWork.dll", EntryPoint = "SettupAutomaticFusion", CharSet = CharSet.Unicode)]
        public static extern void SettupAutomaticFusion(int iIsFuse);

        /*
    函数示例：
    C#：			ushort GetTemp2AD(int iChannelId, float fTemp);
   */
        [DllImport("FrameWork.dll", EntryPoint = "GetTemp2AD", CharSet = CharSet.Unicode)]
        public static extern ushort GetTemp2AD(int iChannelId, float fTemp);

        /*
      函数示例：
         C#：				int NetIrAutoFocus(int nChannelId)
       */
        [DllImport("MrService.dll", EntryPoint = "NetIrAutoFocus", CharSet = CharSet.Unicode)]
        public static extern int NetIrAutoFocus(int nChannelId);

        /*
          函数示例：
             C#：				int NetIrFocusFar(int nChannelId)
         */
        [DllImport("MrService.dll", EntryPoint = "NetIrFocusFar", CharSet = CharSet.Unicode)]
        public static extern int NetIrFocusFar(int nChannelId);


        /*
           函数示例：
              C#：				int NetIrFocusNear(int nChannelId)
          */
        [DllImport("MrService.dll", EntryPoint = "NetIrFocusNear", CharSet = CharSet.Unicode)]
        public static extern int NetIrFocusNear(int nChannelId);


        /*
            函数示例：
               C#：				int NetIrShutter(int nChannelId)
     */
        [DllImport("MrService.dll", EntryPoint = "NetIrShutter", CharSet = CharSet.Unicode)]
        public static extern int NetIrShutter(int nChannelId);



        #endregion

        /// <summary>
        /// Copies a structure into a new byte array using its unmanaged layout. Marshal.SizeOf
        /// gives the marshalled size, which can differ from the managed size once padding and
        /// MarshalAs rules apply. For example, a sequential struct holding an int and a byte takes
        /// 8 bytes at the default packing. A null argument, or a type with no marshalling layout,
        /// makes SizeOf throw before any memory is allocated. StructureToPtr is called with
        /// fDeleteOld false because the freshly allocated block holds no earlier structure whose
        /// fields would need releasing. The unmanaged block is freed only after Marshal.Copy has
        /// filled the array, so the returned bytes do not depend on that block.
        /// </summary>
        public static byte[] StructToBytes(object structObj)
        {
            //获取结构体的大小
            int size = Marshal.SizeOf(structObj);
            //创建byte数组
            byte[] bytes = new byte[size];
            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            //将结构体拷到分配好的内存空间
            Marshal.StructureToPtr(structObj, structPtr, false);
            //将内存空间转换为byte数组
            Marshal.Copy(structPtr, bytes, 0, size);
            //释放内存空间
            Marshal.FreeHGlobal(structPtr);
            //返回byte数组
            return bytes;
        }
    }
}
