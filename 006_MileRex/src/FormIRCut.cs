/*
 * A dialog that subtracts one open thermal image from another. The constructor fills both combo
 * boxes from the main form, disables Confirm and Apply when no windows are open, and proposes a
 * timestamped .sat path. Combo selections set fAnalysis_A and fAnalysis_B, and the radio buttons
 * set cutMode. IrCut checks that both images are the same size, calls LanlaBex.IrChannSubAD in the
 * chosen order to fill an RGB buffer and a 16-bit result buffer, saves the result and reopens it
 * through showIR. Confirm closes only on success; Apply leaves the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.Business;
using Pel = System.UInt32;
namespace MileRex
{
    /// <summary>
    /// 图像相减窗口
    /// </summary>
    public partial class FormIRCut : Form
    {
        /// <summary>
        /// 窗口初始化
        /// </summary>
        /// <param name="fm"></param>
        public FormIRCut(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            // Setting SelectedIndex while binding raises SelectedIndexChanged, which fills
            // fAnalysis_A and fAnalysis_B before any button can be clicked.
            comboBox_IRNameDataBind();
            if (fm.dfm.formsList.Count == 0)
            {
                this.button_save.Enabled = false;
                this.button_apply.Enabled = false;
            }
            // The yyyyMMddHHmmss pattern yields a 14-digit name. IrCut rereads this box on each
            // run, so this is only the default.
            String now = DateTime.Now.ToString("yyyyMMddHHmmss");
            this.textBox_filePath.Text = fm.dfm.saveAsSatFolder + "\\" + now + ".sat";

            new MileRex.Language.InitFormIRCut(this).setForm();
            fm.aFunction.setSystemICON(this);
        }

        public FormMain fm;

        private String fileName = "";


        /// <summary>
        /// A one-element array because showIR passes the paths as an array to openSatFiles.
        /// </summary>
        private String[] filePath = new String[1];
        /// <summary>
        /// 相减模式：
        /// 0 A-B
        /// 1 B-A
        /// </summary>
        private Int16 cutMode;

        /// <summary>
        /// 热像图下拉框数据绑定
        /// </summary>
        private void comboBox_IRNameDataBind()
        {
            fm.aFunction.dataBindComBox(fm, comboBox_Ir_A);
            if (comboBox_Ir_A.Items.Count > 0)
            {
                comboBox_Ir_A.SelectedIndex = 0;
            }
            fm.aFunction.dataBindComBox(fm, comboBox_Ir_B);
            // With two or more windows, B defaults to the second, so A and B differ. With exactly
            // one, both point at the same window.
            if (comboBox_Ir_B.Items.Count > 1)
            {
                comboBox_Ir_B.SelectedIndex = 1;
                return;
            }
            if (comboBox_Ir_B.Items.Count > 0)
            {
                comboBox_Ir_B.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_save_Click(object sender, EventArgs e)
        {
            // A size mismatch or a failed native call returns false and keeps the dialog open so
            // the user can change the choice.
            if (!IrCut())
            {
                return;
            }
            this.Close();
        }

        /// <summary>
        /// 应用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_apply_Click(object sender, EventArgs e)
        {
            // The result is ignored, since Apply always keeps the dialog open for another cut.
            IrCut();
        }

        #region IRCutFunction

        /// <summary>
        /// 热像图A
        /// </summary>
        private FormAnalysis fAnalysis_A;
        /// <summary>
        /// 热像图B
        /// </summary>
        private FormAnalysis fAnalysis_B;
        /// <summary>
        /// 第三幅图像
        /// </summary>
        private Bitmap image;
        /// <summary>
        /// The difference range is converted in IrCut and handed to the palette scale in showImage.
        /// </summary>
        private float deltMinT;
        private float deltMaxT;
        /// <summary>
        /// 计算完后的buf
        /// </summary>
        private UInt16[] satBuf;

        /// <summary>
        ///用来打开分析窗口的文件路径
        /// </summary>
        public void showIR()
        {
            // Opens the file just saved at filePath[0] as a new analysis window.
            fm.proFunction.openSatFiles(filePath, 0);
        }

        /// <summary>
        /// 用来打开小窗口的图像打开函数，功能与打开全尺寸图一样，只多了个可以拉伸的功能
        /// 没有分析功能
        /// </summary>
        public void showImage()

        {
            // A stretchable view of the subtracted bitmap, sized from A's dimensions, which IrCut
            // has checked against B's.
            FormCCDPLAY formCyclePlay = new FormCCDPLAY(fm, image);
            formCyclePlay.initFormState((int)fAnalysis_A.dcl.imageWidth,
                (int)fAnalysis_A.dcl.imageHeight);
            fm.formCCDList.Add(formCyclePlay);

            formCyclePlay.Text = fileName;

            // The palette comes from the image being subtracted from: A for A-B, B for B-A.
            switch (cutMode)
            {
                case 0:
                    formCyclePlay.UC_PalletScale.setPalleteImage(fAnalysis_A.dcl.dp.initPalleteID,
                                fAnalysis_A.dcl.dp.initRevs);
                    formCyclePlay.UC_PalletScale._fAnalysis = fAnalysis_A;
                    break;
                case 1:
                    formCyclePlay.UC_PalletScale.setPalleteImage(fAnalysis_B.dcl.dp.initPalleteID,
                                fAnalysis_B.dcl.dp.initRevs);
                    formCyclePlay.UC_PalletScale._fAnalysis = fAnalysis_B;
                    break;
            }


            // The scale needs the difference range and the raw result buffer set before drawScale
            // runs.
            formCyclePlay.UC_PalletScale._deltMaxT = deltMaxT;
            formCyclePlay.UC_PalletScale._deltMinT = deltMinT;
            formCyclePlay.UC_PalletScale._satBuffer = satBuf;
            formCyclePlay.UC_PalletScale.drawScale();
            fm.aFunction.openReortCCDFile(formCyclePlay);
            formCyclePlay.Show();
        }
        #endregion
        /// <summary>
        /// 减图事件响应函数
        /// </summary>
        public Boolean IrCut()
        {
            Boolean success = false;
            // Both images must match in width and height. Otherwise the user is warned and false
            // is returned before any buffer is allocated.
            if (fAnalysis_A.dcl.imageWidth != fAnalysis_B.dcl.imageWidth ||
                fAnalysis_A.dcl.imageHeight != fAnalysis_B.dcl.imageHeight)
            {
                MessageBox.Show(fm.ds.MessageLanguage("sizeDifferent", fm.dfm.systemLanguage),
                    fm.ds.MessageLanguage("warning", fm.dfm.systemLanguage),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return success = false;
            }
            // Read at each run so a path chosen with Save As is used.
            filePath[0] = textBox_filePath.Text;
           
            UInt32 formIndex_A = fAnalysis_A.formIndex;
            UInt32 formIndex_B = fAnalysis_B.formIndex;
            // Three bytes per pixel for the RGB image and one UInt16 per pixel for the result. For
            // example, 320×240 gives 230400 bytes and 76800 values.
            byte[] imagebuf = new byte[fAnalysis_A.dcl.imageWidth * fAnalysis_A.dcl.imageHeight * 3];
            satBuf = new UInt16[fAnalysis_A.dcl.imageWidth* fAnalysis_A.dcl.imageHeight];
            switch (cutMode)
            {
                case 0:
                    // The first index is the image subtracted from. The file is saved under that
                    // same window's index.
                    success = LanlaBex.IrChannSubAD(fAnalysis_A.formIndex,
                        fAnalysis_B.formIndex, imagebuf, (uint)imagebuf.Length, satBuf);

                    if (success)
                        LanlaBex.IrChannSubADSave(fAnalysis_A.formIndex, satBuf, filePath[0]);
                    // For example, windows 1 and 2 in mode 0 give the title "IR_1 - IR_2".
                    fileName = "IR_" + formIndex_A.ToString() +
                        " - IR_" + formIndex_B.ToString();

                    break;
                // Same as mode 0 with the two windows swapped.
                case 1:
                    success = LanlaBex.IrChannSubAD(fAnalysis_B.formIndex,
                        fAnalysis_A.formIndex, imagebuf, (uint)imagebuf.Length, satBuf);
                    if (success)
                        LanlaBex.IrChannSubADSave(fAnalysis_B.formIndex, satBuf, filePath[0]);
                    fileName = "IR_" + formIndex_B.ToString() +
                        " - IR_" + formIndex_A.ToString();
                    break;
            }


            // On failure nothing is converted, rebuilt or opened, so the earlier image and range
            // stay as they were.
            if (!success)
            {
                return success;
            }
            // Both range values pass through the main form's conversion for the current
            // temperature format.
            deltMaxT = fm.aFunction.convertTempData(
                fm.dfm.tempFormat, deltMaxT, false);
            deltMinT = fm.aFunction.convertTempData(
                fm.dfm.tempFormat, deltMinT, false);

            // The bitmap is built with A's dimensions, which are valid for B after the size check.
            image = fm.proFunction.getImageByBuf(fAnalysis_A.dcl.imageWidth, fAnalysis_A.dcl.imageHeight, imagebuf);
            showIR();
            return success;
        }

        /// <summary>
        /// A-B / B-A
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_A_B_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both buttons when the choice switches, so only the one now
            // checked writes cutMode.
            if (radioButton_A_B.Checked)
            {
                cutMode = 0;
            }
        }
        /// <summary>
        /// B-A / A-B
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_B_A_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_B_A.Checked)
            {
                cutMode = 1;
            }
        }

        /// <summary>
        /// 热像图A选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Ir_A_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast assumes dataBindComBox fills the combo with ListItem objects.
            ListItem aimList = (ListItem)((ComboBox)sender).SelectedItem;
            fAnalysis_A = aimList._fAnalysis;
        }

        /// <summary>
        /// 热像图B选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Ir_B_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem aimList = (ListItem)((ComboBox)sender).SelectedItem;
            fAnalysis_B = aimList._fAnalysis;
        }

        /// <summary>
        /// 保存另存为文件路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_saveAS_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            // The filter extension depends on the agent. DalroTra_FRV and any unlisted agent use
            // .sat.
            switch (fm.dfm.systemAgent)
            {
                case AGENT.DalroTra:
                    SaveFileDialog1.Filter = "*.mir|*.mir";
                    break;
                case AGENT.UIR:
                    SaveFileDialog1.Filter = "*.UIR|*.UIR";
                    break;
                case AGENT.DalroTra_FRV:
                    SaveFileDialog1.Filter = "*.sat|*.sat";
                    break;
                default:
                    SaveFileDialog1.Filter = "*.sat|*.sat";
                    break;
            }

            SaveFileDialog1.AddExtension = true;
            SaveFileDialog1.Title = (fm.ds.sysytemsurpluslang("saveas", fm.dfm.systemLanguage)) + " ";
            SaveFileDialog1.FileName = DateTime.Now.ToString("yyyyMMddHHmmss");
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // When the main form's fileExsit check returns false, the choice is discarded and
                // the earlier path is kept.
                if (!fm.aFunction.fileExsit(SaveFileDialog1.FileName))
                {
                    return;
                }
                // Both copies are updated, although IrCut reads the path back from the text box.
                textBox_filePath.Text = SaveFileDialog1.FileName;
                filePath[0] = SaveFileDialog1.FileName;
            }
        }
    }
}
