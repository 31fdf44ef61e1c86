/*
 * A checkbox list view of temperature ranges read from the data file at dataloadPath through
 * FrameWork calls. Each row shows a letter for the lens position, a range number within that lens,
 * and a "low ~ high" text built by the form's convertTemp from Celsius values. initTempRange1
 * assumes three ranges per lens and derives the ids from a running counter. initTempRange asks the
 * file for its lens ids and for each lens's range ids, and tags each row with them. Either loader
 * checks the first row, and setting selectIndex checks the value against the row count.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MileRex.FrameWork;
using MileRex;

namespace MileRex.Component
{
    /// <summary>
    /// 温度选择器内专用的 组件库
    /// </summary>
    public class Com_ListView_TempRange : ListView
    {        //选择
        private int _selectIndex;
        public int selectIndex
        {
            set
            {
                // The value is stored before validation, so an index past the list stays in
                // selectIndex even after VerificationId warns.
                this._selectIndex = value;
                this.VerificationId();
            }
            get { return this._selectIndex; }
        }

        public Com_ListView_TempRange()
        {
            this.FullRowSelect = true;
            this.CheckBoxes = true;
        }

        /// <summary>
        /// 参数表切换载入温度块列表
        /// </summary>
        /// <param name="fm"></param>
        /// <param name="dataloadPath"></param>
        public void initTempRange1(FormMain fm, string dataloadPath)
        {
            int tmpCount = 0;
            #region 赋值
            // Rows are cleared before the argument checks, so an empty path or a missing form
            // leaves an empty list.
            this.Items.Clear();
            if (string.IsNullOrEmpty(dataloadPath))
            {
                return;
            }
            if (fm == null)
            {
                return;
            }
            #endregion

            tmpCount = FrameWork.FrameWork.GetDatabinLensCount(dataloadPath);
            if (tmpCount == 0)
            {
                MessageBox.Show(fm.languageFun.resourceCode.GetString("dataLoadFileErr"));
                return;
            }
            float tmpHighF = 0.0f;
            float tmpLowF = 0.0f;
            uint tmpUintLensId = 0;
            int i = 0;
            for (uint j = 0; j < tmpCount; j++)//每一个镜头块
            {
                string[] tmpStrs = new string[3];
                // tmpUintLensId cycles 0, 1, 2 as the range id. With tmpCount 5 the rows come out
                // A1, A2, A3, B1, B2, reading ranges 0–2 of lens 0 and then ranges 0–1 of lens 1.
                if (tmpUintLensId == 3)
                {
                    tmpUintLensId = 0;
                }

                tmpStrs[0] = ((char)((i + 65))).ToString();
                tmpStrs[1] = (tmpUintLensId + 1).ToString();

                if (j == 0)
                {
                    FrameWork.FrameWork.GetDatabinTempRange(dataloadPath, 0, 0, ref tmpLowF, ref tmpHighF);
                }
                else
                {
                    // Raises the letter index when j is a multiple of 3, so each letter covers
                    // the three ranges of lens j / 3 read below.
                    if (j % 3 == 0)
                    {
                        i++;
                    }
                    // Blocks after the first are read by lens index j / 3 and the cycling range id.
                    FrameWork.FrameWork.GetDatabinTempRange(dataloadPath, j / 3, tmpUintLensId, ref tmpLowF, ref tmpHighF);
                }
                tmpStrs[2] = fm.convertTemp.convertParameterTempDataToStrAddUnit(tmpLowF, TemperatureStandard.C) + " ~ " + fm.convertTemp.convertParameterTempDataToStrAddUnit(tmpHighF, TemperatureStandard.C);
                tmpUintLensId++;
                ListViewItem item = new ListViewItem(tmpStrs);
                this.Items.Add(item);
            }
            this.Items[0].Checked = true;
        }

        /// <summary>
        /// 重置list集合
        /// </summary>
        /// <param name="fm"></param>
        /// <param name="dataloadPath"></param>
        public void initTempRange(FormMain fm, string dataloadPath)
        {
            if (fm == null)
            {
                return;
            }
            int lensCount = 0;
            int lensRangleCount = 0;
            this.Items.Clear();
            if (string.IsNullOrEmpty(dataloadPath))//路径为空 退出
            {
                return;
            }
            uint[] lensIdList = new uint[1];
            uint[] lensRangleIdList = new uint[1];
            // Two-step query: called with a capacity of 0 it returns the lens count, then the
            // array is resized and the call is repeated to fill in the ids.
            lensCount = FrameWork.FrameWork.GetDatabinLensList(dataloadPath, ref lensIdList, 0);
            if (lensCount <= 0)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("dataloadFileErr"));
                return;
            }
            lensIdList = new uint[lensCount];
            FrameWork.FrameWork.GetDatabinLensList(dataloadPath, ref lensIdList, (uint)lensCount);

            float tmpHighF = 0.0f;
            float tmpLowF = 0.0f;
            TempRangeItemData dataItem = new TempRangeItemData();
            uint tmpIndex = 0;
            #region 逻辑
            for (int i = 0; i < lensCount; i++)
            {
                // The range ids of this lens use the same two-step pattern, and the array is
                // replaced for each lens.
                lensRangleCount = FrameWork.FrameWork.GetLensRangle(dataloadPath, lensIdList[i], ref lensRangleIdList, 0);
                lensRangleIdList = new uint[lensRangleCount];
                FrameWork.FrameWork.GetLensRangle(dataloadPath, lensIdList[i], ref lensRangleIdList, (uint)lensRangleCount);
                for (int j = 0; j < lensRangleCount; j++)
                {
                    string[] tmpStrs = new string[3];
                    dataItem = new TempRangeItemData();
                    dataItem.lensId = (int)lensIdList[i];
                    dataItem.lensRangeId = (int)lensRangleIdList[j];
                    // Index runs across all lenses. With two ranges on lens A and one on lens B,
                    // the rows get Index 0, 1 and 2, matching their positions in Items.
                    dataItem.Index = (int)tmpIndex;
                    tmpIndex++;
                   
                   // The letter comes from the lens's position i in the list, not from its id
                   // value; 65 is 'A'.
                   tmpStrs[0] = ((char)((i + 65))).ToString();
                    tmpStrs[1] = (j + 1).ToString();
                    try
                    {
                        FrameWork.FrameWork.GetDatabinTempRange(dataloadPath, lensIdList[i], lensRangleIdList[j], ref tmpLowF, ref tmpHighF);
                    }
                    catch (Exception ex)
                    {
                        // If the read fails, the error is shown and the row is still added.
                        // tmpLowF and tmpHighF then hold the previous row's values, or 0 for the
                        // first row.
                        MessageBox.Show(ex.ToString());

                    }
                    
                    tmpStrs[2] = fm.convertTemp.convertParameterTempDataToStrAddUnit(tmpLowF, TemperatureStandard.C) + " ~ " + fm.convertTemp.convertParameterTempDataToStrAddUnit(tmpHighF, TemperatureStandard.C);
                    ListViewItem item = new ListViewItem(tmpStrs);
                    // The tag carries the lens id, the range id and the running index for code
                    // that reads the row later.
                    item.Tag = dataItem;
                    this.Items.Add(item);
                }
            }
            #endregion
            this.Items[0].Checked = true;
        }

        /// <summary>
        /// Acts only when selectIndex is at or past the row count. With no rows it returns quietly;
        /// otherwise it checks the first row and shows an out-of-range message.
        /// </summary>
        private void VerificationId()
        {
            if (this.selectIndex >= this.Items.Count)
            {
                if (this.Items.Count == 0)
                {
                    return;
                }
                else if(this.Items[0]!=null)
                {
                    this.Items[0].Checked = true;
                }
                MessageBox.Show("超出标定表范围");
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Com_ListView_TempRange
            // 
            this.FullRowSelect = true;
            this.GridLines = true;
            this.MultiSelect = false;
            this.ResumeLayout(false);
        }
    }
}
