/*
 * Registration dialog that shows a formatted device key and checks an activation code typed by the
 * user. Construction copies the current edition, chooses a background image by agent, then
 * ShowVersionInfo replaces temp_edition with the edition read from FrameWork and fills the trial
 * and info labels. On load, and on each edition radio click, the device key for that edition is
 * fetched and grouped with dashes. A valid code writes the edition back into fm.dfm, sets the
 * restart setting and exits the application. The trial button calls FrameWork.Try and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.FrameWork;
using MileRex.Data;


namespace MileRex
{
    /*****************************
     * 模块功能 . 注册界面
     *************************/
    public partial class FormRegister_L0984 : Form
    {
        #region 声明


        private FormMain fm;    // 顶层管理窗口
        /// <summary>
        /// Set true by a valid code or by the trial button, set false by a rejected code; otherwise
        /// it keeps its default of false.
        /// </summary>
        public bool checkKey;   // 激活码有效判断

        /// <summary>
        /// Holds the edition from fm.dfm only until ShowVersionInfo overwrites it; that later value
        /// is what a valid code writes back for every agent except TIR.
        /// </summary>
        public SystemEdition temp_edition;

        #endregion

        #region 初始化处理

        /// <summary> 
        /// 构造函数1
        /// </summary>
        public FormRegister_L0984(FormMain fm)
        {
            InitializeComponent();    // 设计模式生成的函数

            this.fm = fm;

            initDataObject();
            initFunctionObject();

            fm.languageFun.setControlLanguage(this);
        }


        /// <summary>
        /// Data initial
        /// </summary>
        public void initDataObject()
        {
            //--- 数据关联
            dataAssign();
        }

        /// <summary>
        /// Data binding
        /// </summary>
        public void dataAssign()
        {
            temp_edition = fm.dfm.SystemEdition;
        }

        /// <summary>
        /// Function initial
        /// </summary>
        public void initFunctionObject()
        {
            //event
            initEvent();
        }

        /// <summary>
        /// 事件
        /// *背景设定
        /// *版本信息显示
        /// </summary>
        public void initEvent()
        {
            //background
            switch (fm.dfm.systemAgent)
            {
                // The default case sets no image, which replaces the designer background for any
                // agent not listed here.
                case AGENT.BRIRETEC:
                    this.BackgroundImage = MileRex.Properties.Resources.BRIRETECBackground; break;
                case AGENT.VALDENIX:
                    this.BackgroundImage = MileRex.Properties.Resources.ValdeNixBackground; break;
                case AGENT.SAT:
                    if (fm.dfm.flag_NOAngent) 
                    {
                        this.BackgroundImage = MileRex.Properties.Resources.IR_Reporter;
                    }
                    else
                    {
                        this.BackgroundImage = MileRex.Properties.Resources.background;
                    }
                    break;
                case AGENT.NORLEDEX:
                    this.BackgroundImage = MileRex.Properties.Resources.background; break;
                case AGENT.TIR:
                    this.BackgroundImage = MileRex.Properties.Resources.UTR_logo1; break;
                case AGENT.Omega:
                    this.BackgroundImage = MileRex.Properties.Resources.Omegabg; break;
                case AGENT.Garnonor:
                    this.BackgroundImage = MileRex.Properties.Resources.GarnonorAbout; break;
                case AGENT.CA:
                    this.BackgroundImage = MileRex.Properties.Resources.CA_about; break;
                default:
                    this.BackgroundImage = null;
                    break;
            }
            // This switch has no default, so it only overrides the image for its five agents, each
            // of which got null from the first switch.
            switch (fm.dfm.systemAgent)
            {
                case AGENT.TALLAFEN:
                    this.BackgroundImage = MileRex.Properties.Resources.IcBackground1; break;
                case AGENT.QUAVIRO:
                    this.BackgroundImage = MileRex.Properties.Resources.IcBackground1; break;
                case AGENT.GALVONIX:
                    this.BackgroundImage = MileRex.Properties.Resources.GeneralBg; break;
                case AGENT.GTIV2:
                    this.BackgroundImage = MileRex.Properties.Resources.background_GTIV21; break;
                case AGENT.ZALSAFEN:
                    this.BackgroundImage = MileRex.Properties.Resources.ZalsafenBg; break;
            }

            ShowVersionInfo();
        }

        /// <summary>
        /// 窗体设定
        /// </summary>
        private void setForm()
        {
            // 字体设定
            label_tryDay.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            label_CDkey_L0980.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            label_deviceKeys_L0979.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
        }

        #endregion

        #region 事件-按钮

        /// <summary>
        /// 完成激活码操作
        /// </summary>
        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            checkCDkey();
        }

        /// <summary>
        /// 强制重新创建控件句柄。
        /// 【说明】如果句柄创建失败，则不进行处理，再重新创建句柄。
        /// </summary>
        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch
                {
                    ;
                }
                finally
                {
                    if (!IsHandleCreated)
                    {
                        RecreateHandle();
                    }
                }
            }
        }

        #endregion
        #region 事件-其他

        #region 函数-系统设定


        /// <summary>
        /// 激活码检查
        /// </summary>
        private void checkCDkey()
        {

            try
            {
                // Dashes and surrounding spaces are removed, so "ABCD-EFGH" becomes "ABCDEFGH";
                // the text box already forces upper case.
                string cdKey = textBox_CDkey.Text.Replace("-", "").Trim();

                int iRet = FrameWork.FrameWork.CheckCode(cdKey);

                // A nonzero result marks the box with an error icon and leaves the dialog open.
                if (iRet != 0)
                {
                    errorProvider_err.SetError(textBox_CDkey, fm.languageFun.GetCodeText("C053"));
                    checkKey = false;
                }
                else
                {
                    checkKey = true;

                    AGENT Angent = fm.dfm.systemAgent;
                    if (Angent == AGENT.TIR)
                    {
                        // TIR always registers as STD, whatever edition was read.
                        fm.dfm.SystemEdition = SystemEdition.STD;
                    }
                    else 
                    {
                        fm.dfm.SystemEdition = temp_edition;
                    }
                    // The form is closed before the restart flag is set and the application exits.
                    this.Close();

                    MileRex.Properties.Settings.Default.flag_Restart = true;

                    Application.Exit();
                }
            }
            catch (Exception ee)
            {
                // Any exception is shown in full in a message box, and checkKey keeps its previous
                // value.
                MessageBox.Show(ee.ToString());
            }

          
        }

        private void FormRegister_Load(object sender, EventArgs e)
        {
            // Starts with the ALL key, which matches the ALL radio button that the designer
            // checks.
            this.textBox_deviceKeys.Text = deviceKeys(SystemEdition.ALL);
        }



        /// <summary>
        /// Format device key.
        /// </summary>
        /// <returns></returns>
        private string deviceKeys(SystemEdition sysEdition)
        {
            string temp_deviceKeys = "";
            string deviceKeys = "";

            FrameWork.FrameWork.GetKey(ref temp_deviceKeys, sysEdition);

            // Keys shorter than 20 characters are shown exactly as returned.
            if (temp_deviceKeys.Length < 20)
            {
                return temp_deviceKeys;
            }

            // The first 20 characters become five groups of four. Characters between index 20 and
            // the "@" are dropped, and the "@" part is appended as it is. For example,
            // "AAAABBBBCCCCDDDDEEEE@X" becomes "AAAA-BBBB-CCCC-DDDD-EEEE@X".
            for (int i = 0; i <= 4; i++)
            {               
                if (i < 4)
                {
                    deviceKeys += temp_deviceKeys.Substring(4 * i, 4) + '-';
                }
                else
                {
                    deviceKeys += temp_deviceKeys.Substring(4 * i, 4);
                }
            }
            deviceKeys += temp_deviceKeys.Substring(temp_deviceKeys.IndexOf("@"));
            return deviceKeys;
        }

        private void button_try_Click(object sender, EventArgs e)
        {
            MileRex.FrameWork.FrameWork.Try();
            // Set true after the Try call without checking anything it returns.
            checkKey = true;
            Close();
        }

        private void FormRegister_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion


        #endregion

        // 设定和显示版本信息
        private void ShowVersionInfo()
        {
            int iEdition = 0;
            int iTryday = 0;

            // 读取版本信息
            iEdition = FrameWork.FrameWork.GetManagementVersion(ref iTryday);
            // The integer from FrameWork is cast directly, so a value matching none of the named
            // editions falls to the default case.
            temp_edition = (SystemEdition)iEdition;

            // 设定版本显示
            switch (temp_edition)
            {
                case SystemEdition.STD:
                    break;

                case SystemEdition.PRO:
                    break;

                case SystemEdition.USB:
                    break;

                case SystemEdition.NET:
                    break;

                case SystemEdition.ALL:
                    break;

                default:
                    // Only an unrecognised edition shows trial information: the remaining days
                    // plus text when days are above zero, otherwise a separate message. The five
                    // named editions leave label_tryDay empty.
                    if (iTryday > 0)
                    {
                        label_tryDay.Text = iTryday.ToString() + fm.languageFun.GetCodeText("C052");
                    }
                    else
                    {
                        label_tryDay.Text = fm.languageFun.GetCodeText("C054");
                    }
                    break;
            }
            if (temp_edition == SystemEdition.ALL)
            {
                label_Select_Info.Text = fm.languageFun.GetCodeText("M063");
            }
            else
            {
                label_Select_Info.Text = fm.languageFun.GetCodeText("M057");
            }
            // The colour compares fm.dfm.SystemEdition, not the temp_edition just read, against
            // ALL.
            labelFontColor(SystemEdition.ALL);
        }

        private void labelFontColor(SystemEdition sysEdition)
        {
            // Green means the edition being shown is the one the system currently runs; any other
            // edition is shown in red.
            if (fm.dfm.SystemEdition == sysEdition)
            {
                label_Select_Info.ForeColor = Color.Green;
            }
            else
            {
                label_Select_Info.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// This handler is attached to Click, not CheckedChanged. It dispatches on the button's
        /// Text, so the text must stay exactly "PRO", "NET", "USB" or "ALL". The designer keeps
        /// these buttons inside a hidden group box.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            switch (rb.Text)
            {
                case ("PRO"):
                    textBox_deviceKeys.Text = deviceKeys(SystemEdition.PRO);
                    label_Select_Info.Text = fm.languageFun.GetCodeText("M059");
                    labelFontColor(SystemEdition.PRO);
                    break;
                case ("NET"):
                    textBox_deviceKeys.Text = deviceKeys(SystemEdition.NET);
                    label_Select_Info.Text = fm.languageFun.GetCodeText("M058");
                    labelFontColor(SystemEdition.NET);
                    break;
                case ("USB"):
                    textBox_deviceKeys.Text = deviceKeys(SystemEdition.USB);
                    label_Select_Info.Text = fm.languageFun.GetCodeText("M060");
                    labelFontColor(SystemEdition.USB);
                    break;
                case ("ALL"):
                    textBox_deviceKeys.Text = deviceKeys(SystemEdition.ALL);
                    label_Select_Info.Text = fm.languageFun.GetCodeText("M057");
                    labelFontColor(SystemEdition.ALL);
                    break;
                default:
                    break;
            }
        }
    }
}
