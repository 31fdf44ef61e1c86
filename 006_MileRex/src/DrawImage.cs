/*
 * Builds composite screenshots from analysis windows. mergeFormImage takes exactly four
 * FormAnalysis windows and ranks them by screen position into top-left, top-right, bottom-left and
 * bottom-right. It has LanlaBex write each window's current picture to a temporary bitmap file,
 * then reads each file back and draws it into one quadrant of a 640x480 image. The other methods
 * are small helpers that grab a screen region, put a bitmap on a panel, set label text or save a
 * bitmap as JPEG.
 */
using System;
using System.Collections.Generic;
using MileRex.FrameWork;
using System.Windows.Forms;
using MileRex.CustomerControls;
using ChannelSub;
using System.Xml.Linq;
using System.Diagnostics;
using Microsoft.Win32;
using CSOpenGL;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;

namespace MileRex
{
    public class DrawImage
    {
        /// <summary>
        /// Only the FormMain constructor sets this; with the parameterless constructor it stays
        /// null, and mergeFormImage takes its own FormMain argument instead.
        /// </summary>
        public FormMain fm;
        /// <summary>
        /// Per-window record filled in mergeFormImage with the window, its file name, its panel and
        /// an offset screen position.
        /// </summary>
        public struct IRFORM
        {
            public int index;
            public FormAnalysis form;
            public String fileName;
            public int xF;
            public int yF;
            public Panel p;
            public Graphics gp;
        }

        
       /// <summary>
       /// Language key passed to MessageLanguage for the notice shown when the window count is not
       /// four.
       /// </summary>
       private String openfile = "openfile";

       public DrawImage()
       {

       }

        public DrawImage(FormMain fm)
        {
            this.fm = fm;
        }

        /// <summary>
        /// 自动获取图像
        /// </summary>
        /// <param name="p">Panel模块</param>
        /// <param name="imageX">图像x坐标</param>
        /// <param name="imageY">图像y坐标</param>
        /// <returns>Bitmap图像</returns>
        public Bitmap getImage(Panel p, int imageX, int imageY)
        {
            // The bitmap is fixed at 320x236 while the copied block has the panel's size, so any
            // part of a larger panel falls outside the bitmap and is lost.
            Bitmap img = new Bitmap(320, 236);
            Graphics gp = Graphics.FromImage(img);
            gp.CopyFromScreen(new System.Drawing.Point(imageX, imageY), new System.Drawing.Point(0, 0), p.Size);
            return img;
        }

        /// <summary>
        /// 设置并拼接成功图像
        /// </summary>
        /// <param name="formsList">窗体列表</param>
        /// <param name="formLocation"></param>
        /// <returns></returns>
        public Bitmap mergeFormImage(FormMain fm, List<FormAnalysis> formsList, int[] formLocation)
        {
            Bitmap combinePic = new Bitmap(640, 480);

            Bitmap img;

            int formNum = formsList.Count;

            // Only exactly four windows are handled, one per quadrant; any other count shows a
            // localized notice and returns null, so callers must check the result.
            if (formNum!= 4)
            {
                MessageBox.Show(fm.ds.MessageLanguage(openfile, fm.dfm.systemLanguage),
                   fm.ds.MessageLanguage("info", fm.dfm.systemLanguage), MessageBoxButtons.OK,
                     MessageBoxIcon.Information);
               
                return null;
            }

            IRFORM[] irForm = new IRFORM[formNum];

            String path;

            int i, j, k;

            int minIndex, maxIndex, tmp;

            // Each row is an output slot from 0 to 3 and holds a window index and the best key
            // seen so far; rows 0 and 1 start high to find minimums, and rows 2 and 3 start low to
            // find maximums.
            int[,] formIndex = new int[,] { { 0, 999999 }, { 0, 999999 }, { 0, -999999 }, { 0, -999999 } };

            int imageX;

            int imageY;

            //定义窗体的标题大小
            for (i = 0; i < formNum; i++)
            {
                irForm[i].index = i;
                irForm[i].form = formsList[i];
                irForm[i].fileName = formsList[i].dcl.fileFullName;
                irForm[i].xF = formsList[i].Location.X + formLocation[0]+8;
                irForm[i].yF = formsList[i].Location.Y + formLocation[1]+38;
                irForm[i].p = formsList[i].panel_subwin; //每个窗体的 子窗体
            }
            //定义坐标自动排列窗体
            for (i = 0; i < formNum; i++)
            {
                // X+Y is smallest for the top-left window and largest for the bottom-right one.
                // For example, windows at (0,0), (400,0), (0,300) and (400,300) give sums 0, 400,
                // 300 and 700, so window 0 goes to slot 0 and window 3 to slot 3.
                tmp = formsList[i].Location.X + formsList[i].Location.Y;

                if (formIndex[0, 1] > tmp)
                {
                    formIndex[0, 1] = tmp;
                    formIndex[0, 0] = i;
                }
                if (formIndex[3, 1] < tmp)
                {
                    formIndex[3, 1] = tmp;
                    formIndex[3, 0] = i;
                }
            }

            for (i = 0; i < formNum; i++)
            {
                // Of the two windows left, the one with the smaller Y becomes slot 1 (top-right)
                // and the one with the larger Y becomes slot 2 (bottom-left); in the example these
                // are window 1 and window 2.
                if (i == formIndex[0, 0] || i == formIndex[3, 0])
                    continue;

                if (formIndex[1, 1] > formsList[i].Location.Y)
                {
                    formIndex[1, 1] = formsList[i].Location.Y;
                    formIndex[1, 0] = i;
                }
                if (formIndex[2, 1] < formsList[i].Location.Y)
                {
                    formIndex[2, 1] = formsList[i].Location.Y;
                    formIndex[2, 0] = i;
                }
            }

            Graphics gCombine = Graphics.FromImage(combinePic);

            fm.TopMost = true;

            imageX = 0;
            imageY = 0;
            for (i = 0; i < formNum; i++)
            {
                switch (i)
                {
                    case 0:
                        imageX = 0;
                        imageY = 0;
                        break;
                    case 1:
                        imageX = 320;
                        imageY = 0;
                        break;
                    case 2:
                        imageX = 0;
                        imageY = 240;
                        break;
                    case 3:
                        imageX = 320;
                        imageY = 240;
                        break;
                    default:
                        imageX = 0;
                        imageY = 0;
                        break;
                }

                j = formIndex[i, 0];

                // When m_adCount is above 1, the number comes from GetIrNowPlayAdNo for this
                // window; otherwise 1 is used.
                if (irForm[j].form.ca.m_adCount > 1)
                {
                    k = LanlaBex.GetIrNowPlayAdNo(irForm[j].form.formIndex);
                }
                else
                {
                    k = 1;
                }

                // Each window gets its own file, named by its list index, in a Temp folder beside
                // the executable.
                path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\Temp\\" + j + ".bmp";

                LanlaBex.SaveAdNoImage(irForm[j].form.formIndex, k, path);

                // Disposing right after drawing releases the file that Image.FromFile keeps open.
                img = (Bitmap)Image.FromFile(path); 

                gCombine.DrawImage(img, new System.Drawing.Point(imageX, imageY));
                img.Dispose();
            }

            fm.TopMost = false;

            return combinePic;

        }

        /// <summary>
        /// 截取视频通道监视子窗口中的数据
        /// </summary>
        /// <param name="f">监视子窗体</param>
        /// <returns></returns>
        public Bitmap CombineImages(FormSimpleVideo f, int[] imageX,  int[] imageY)
        {

            Bitmap combinePic = new Bitmap(640, 476);

            return combinePic;

        }

        public void setImageLabel(Label lb, String txt)
        {
            lb.Text = txt;
        }

        public void showImage(Panel p, Bitmap img)
        {
            p.BackgroundImage = img;
        }
        public void saveImage(String path, Bitmap img)
        {
            // The image is always written as JPEG, whatever extension path has.
            img.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
        }
    }
}
