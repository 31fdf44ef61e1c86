/*
 * Reads the header of an image file to decide which of several tag-identified layouts it has, and
 * stores the layout, frame count and model code in the shared data object taken from the main
 * form. It then builds bitmaps from the file's frames and adds them to an ImageList. getSatInfo
 * must run before frame thumbnails are built, because getThumbnails checks the requested frame
 * range against the frame count that getSatInfo stores. Pixel data comes from LanlaBex calls as
 * packed 24-bit RGB bytes, which are copied into locked bitmaps.
 */
using System;
using System.Windows.Forms;
using CSOpenGL;
using MileRex.FrameWork;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace MileRex.Business
{
    /// <summary>
    /// Takes the main form, its shared data object and its SQL accessor once, in the constructor,
    /// so the form must have set dcn and ds before an instance is created.
    /// </summary>
    public class FileIO
    {
        private const ushort XX = 30272;
        private const ushort SX = 46528;

        private Data.DataCommon dcn;
        private DataAccess.DataSql ds;
        private FormMain fm;

        /// <summary>
        /// Language-table key passed to the SQL accessor to get the filter string for the open
        /// dialog.
        /// </summary>
        private string allfile = "allfile";

        public FileIO(FormMain fm)
        {
            this.fm = fm;
            dcn = fm.dcn;
            ds = fm.ds;
        }

        /// <summary>
        /// Returns -1 when the file is too short or cannot be classified, otherwise a model code
        /// (69, 160, 180, 8 or 68) chosen by the leading 32-bit tag or by a second tag deeper in
        /// the file. Most recognised branches also write fileFormat, satFrameSum and irModel into
        /// dcn as a side effect.
        /// </summary>
        public int getSatInfo(string path)
        {
            int iFileType = LanlaBex.CheckFileType(path);
            if (iFileType == 0)
                return -1;

            FileStream fs;
            BinaryReader br;
            long lLong;

            uint dwTag = 0;
            int iIRModel = -1;
            // An empty path lets the user pick a file; if the dialog is cancelled, the path stays
            // empty, File.Exists fails and -1 is returned.
            if (path.Equals(string.Empty))
            {
                OpenFileDialog ofDlg = new OpenFileDialog();
                ofDlg.Filter = ds.sysytemsurpluslang(allfile, fm.dfm.systemLanguage);
                if (ofDlg.ShowDialog() == DialogResult.OK)
                    path = ofDlg.FileName;
            }

            if (File.Exists(path))
            {
                fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fs);

                long lFileLen = fs.Length;
                // Anything under 128 bytes is rejected before any tag is read.
                if (lFileLen < 128)
                {
                    br.Close();
                    fs.Dispose();
                    return -1;
                }
                lLong = 0;
                if (lFileLen <= lLong)
                {
                    br.Close();
                    fs.Dispose();
                    return -1;
                }
                br.BaseStream.Seek(lLong, SeekOrigin.Current);
                // ReadInt32 is little-endian, so the tag constants below are compared with the
                // first four bytes in reversed order.
                dwTag = (uint)br.ReadInt32();

                if (dwTag == 0xFF5A0069)
                {
                    lLong = 18;
                    if (lFileLen <= lLong)
                    {
                        br.Close();
                        fs.Dispose();
                        return -1;
                    }
                    // Seek is relative to the current position, so after the 4-byte tag this read
                    // starts at byte 22, and after the next seek the record-length read starts at
                    // byte 126.
                    br.BaseStream.Seek(lLong, SeekOrigin.Current);
                    dcn.irMachine = br.ReadInt32();

                    lLong = 100;
                    if (lFileLen <= lLong)
                    {
                        br.Close();
                        fs.Dispose();
                        return -1;
                    }
                    br.BaseStream.Seek(lLong, SeekOrigin.Current);
                    Int16 nRecordLen = br.ReadInt16();

                    // The record-length field selects the frame-count formula, and integer
                    // division drops any partial frame. Example for case 1: a 325924-byte file
                    // gives (325924 - 17444) / 154240 = 2 frames.
                    switch (nRecordLen)
                    {
                        case 1:
                            dcn.fileFormat = 1;
                            dcn.satFrameSum = (int)(lFileLen - 17444) / 154240;
                            dcn.irModel = 69;
                            iIRModel = 69;
                            break;
                        case 2:
                            dcn.fileFormat = 2;
                            dcn.satFrameSum = (int)(lFileLen - 6068) / 154240;
                            // This layout is clamped to at most one frame.
                            if (dcn.satFrameSum > 1)
                                dcn.satFrameSum = 1;
                            dcn.irModel = 69;
                            iIRModel = 69;
                            break;
                        case 3:
                            dcn.fileFormat = 1;
                            // Cases 3 and 6 subtract a further 168924 bytes before dividing, e.g.
                            // a 495608-byte file gives 309240 / 154240 = 2 frames.
                            dcn.satFrameSum = (int)(lFileLen - 168924 - 17444) / 154240;
                            dcn.irModel = 69;
                            iIRModel = 69;
                            break;
                        case 6:
                            dcn.fileFormat = 1;
                            dcn.satFrameSum = (int)(lFileLen - 168924 - 17444) / 154240;
                            dcn.irModel = 69;
                            iIRModel = 69;
                            break;
                        default:
                            // An unknown record length still reaches the size check below, and -1
                            // is returned either way.
                            dcn.fileFormat = -1;
                            iIRModel = -1;
                            break;
                    }

                    // The dcn fields written above are not reset when this check fails.
                    if (lFileLen < 186368) // 16384 + 6144 + 256 * 640
                    {
                        br.Close();
                        fs.Dispose();
                        return -1;
                    }
                }
                else if (dwTag == 0xFF5A6001)
                {
                    // Single-frame layouts only need a minimum file size; nothing past the tag is
                    // read.
                    if (lFileLen < 44544)
                    {
                        br.Close();
                        fs.Dispose();
                        return -1;
                    }
                        
                    dcn.fileFormat = 1;
                    dcn.satFrameSum = 1;
                    dcn.irModel = 160;
                    iIRModel = 160;
                }
                else if (dwTag == 0xFF5A8001)
                {
                    if (lFileLen < 182154)
                    {
                        br.Close();
                        fs.Dispose();
                        return -1;
                    }

                    dcn.fileFormat = 1;
                    dcn.satFrameSum = 1;
                    dcn.irModel = 180;
                    iIRModel = 180;
                }
                else if (dwTag == 0xFF5A3845)
                {
                    // These three tags set only the frame count; fileFormat and irModel in dcn
                    // keep the values they held before.
                    dcn.satFrameSum = 1;
                    iIRModel = 8;
                }
                else if (dwTag == 0xFF334D48)
                {
                    dcn.satFrameSum = 1;
                    iIRModel = 8;
                }
                else if (dwTag == 0xFF303947)
                {
                    dcn.satFrameSum = 1;
                    iIRModel = 8;
                }
                else
                {
                    // With no leading tag match, a second tag is read 180228 bytes past the
                    // current position, which is byte 180232 because the first tag was already
                    // read.
                    lLong = 180228;
                    if (lFileLen <= lLong)
                    {
                        br.Close();
                        fs.Dispose();
                        return -1;
                    }
                    br.BaseStream.Seek(lLong, SeekOrigin.Current);
                    dwTag = (uint)br.ReadInt32();
                    if (dwTag == 0x68005AFF)
                    {
                        dcn.fileFormat = 1;
                        dcn.satFrameSum = 1;
                        dcn.irModel = 68;
                        iIRModel = 68;
                    }
                    else
                    {
                        iIRModel = -1;
                    }
                }
                // The reader and the stream are closed here and before each early return.
                br.Close();
                fs.Dispose();
            }
            else
            {
                iIRModel = -1;
            }
            return iIRModel;
        }
        /// <summary>
        /// -1: 无效文件
        /// </summary>
        public int getThumbnails(string path, Data.DataPallete dp1, ImageList imgList, int frameHead, int frameCnt)
        {
            // Adds one bitmap per requested frame to imgList and returns frameHead + frameCnt; for
            // example, frameHead 2 and frameCnt 3 return 5. The .irt and .ccd paths add a single
            // image and return -1 even when that succeeds.
            int nW = 0, nH = 0; 
            if (Path.GetExtension(path).ToLower() == ".irt")
            {
                try
                {
                    Bitmap bmp = (Bitmap)Image.FromFile(path);
                    imgList.Images.Add(bmp);
                    bmp.Dispose();
                }
                catch (Exception ex)
                {
                    fm.proFunction.showErrControl(ex);
                }
                return -1;
            }

            if (Path.GetExtension(path).ToLower() == ".ccd")
            {
                try
                {
                    // The size query must come first so the RGB buffer can be sized at 3 bytes per
                    // pixel before the image call fills it.
                    LanlaBex.GetCCDThumbSize(path, ref nW, ref nH);
                    byte[] remap = new byte[nW * nH * 3];
                    Bitmap bmp = new Bitmap(nW, nH);
                    LanlaBex.GetCCDThumbImage(path, remap);
                    //アンマネージ配列をCOPY
                    Rectangle rectangle = new Rectangle(0, 0, bmp.Width, bmp.Height);
                    // The buffer is copied directly into the locked 24bpp pixel memory, so its
                    // byte layout must match the bitmap's.
                    System.Drawing.Imaging.BitmapData bmpData = bmp.LockBits(rectangle, System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    IntPtr ptrOut0 = bmpData.Scan0;
                    Marshal.Copy(remap, 0, ptrOut0, bmp.Width * bmp.Height * 3);
                    bmp.UnlockBits(bmpData);
                    imgList.Images.Add(bmp);
                    bmp.Dispose();
                }
                catch (Exception ex)
                {
                    fm.proFunction.showErrControl(ex);
                }
                return -1;
            }

            // getSatInfo refreshes dcn.satFrameSum, and the range check below depends on it.
            if (-1 == getSatInfo(path))
            {
                //ファイルを見つからない
                return -1;
            }

            int i = 1;
            if (frameHead < 1)
                return -1;
            // Frames are 1-based, and the last requested frame must not exceed the stored count.
            // With satFrameSum 2 and frameHead 2, frameCnt 1 passes and frameCnt 2 fails, since 3
            // > 2.
            if (dcn.satFrameSum < frameHead + frameCnt - 1)
                return -1;
            int iWidth = 0, iHeight = 0;
            uint dwTag = 0;
            int iLen = 0;
            for (i = frameHead; i < frameHead + frameCnt; i++)
            {
                iWidth = 0;
                iHeight = 0;
                dwTag = 0;
                iLen = 0;
                // The resets above mean that a query which writes nothing leaves the sizes at zero
                // rather than at the previous frame's values.
                LanlaBex.IRType(path, ref iWidth, ref iHeight, ref dwTag, ref iLen);
                byte[] remap = new byte[iWidth * iHeight * 3];
                LanlaBex.GetThumbImageRecord(path, remap, i);

                Bitmap bmp = new Bitmap(iWidth, iHeight);
                Rectangle rectangle = new Rectangle(0, 0, bmp.Width, bmp.Height);
                System.Drawing.Imaging.BitmapData bmpData = bmp.LockBits(rectangle, System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                IntPtr ptrOut0 = bmpData.Scan0;
                Marshal.Copy(remap, 0, ptrOut0, bmp.Width * bmp.Height * 3);
                bmp.UnlockBits(bmpData);
                // GetThumbnailImage requires an abort delegate; ThumbnailCallback never requests
                // an abort.
                Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(ThumbnailCallback);
                bmp.GetThumbnailImage(120, 90, callback, IntPtr.Zero);

                imgList.Images.Add(bmp);
                remap = null;
                bmp.Dispose();
            }

            return i;
        }

        /// <summary>
        /// Delegate target for GetThumbnailImage; returning false lets thumbnail creation run to
        /// completion.
        /// </summary>
        private bool ThumbnailCallback()
        {
            return false;
        }
    }
}
