/*
 * Runs a palette dialog for a FormAnalysis window. The user picks one of seven named palettes and
 * a reverse flag, either for the whole analysis (chartSn "-1", stored in the shared DataPallete
 * dp) or for one chart entry in fAnalysis.dg.chartInfoDic. Radio buttons and the reverse box
 * redraw the main palette panel or the sample preview at once, without storing anything. Save and
 * Apply copy the pending choice into dp or the chart entry. Closing without saving, or switching
 * area in the combo box, rolls the previous target back. initFlag keeps the handlers idle while
 * the init methods set controls from code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.Data;
using MileRex.FrameWork;
using ChannelSub;
using MileRex.Business;

namespace MileRex {
    public partial class FormPallete : System.Windows.Forms.Form {
        public System.Windows.Forms.RadioButton Pal_rButton5;
        public System.Windows.Forms.CheckBox Pal_cBoxRevs;
        public System.Windows.Forms.GroupBox Pal_gBoxList;
        private System.Windows.Forms.Panel Pal_p5;
        public System.Windows.Forms.Button Pal_bCancel;
        private System.Windows.Forms.Panel Pal_p1;
        private System.Windows.Forms.Panel Pal_p4;
        public System.Windows.Forms.RadioButton Pal_rButton2;
        public System.Windows.Forms.RadioButton Pal_rButton4;
        public System.Windows.Forms.RadioButton Pal_rButton3;
        public System.Windows.Forms.RadioButton Pal_rButton1;
        private System.Windows.Forms.Panel Pal_p2;
        private System.Windows.Forms.Panel Pal_p3;
        public System.Windows.Forms.RadioButton Pal_rButton7;
        public System.Windows.Forms.RadioButton Pal_rButton6;
        private System.Windows.Forms.Panel Pal_p7;
        private System.Windows.Forms.Panel Pal_p6;
        private System.Windows.Forms.Panel panel_sample;
        public System.Windows.Forms.Panel panel_pallete;
        private System.Windows.Forms.TextBox textBox_palleteName;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label_areaName;
        public System.Windows.Forms.Button button_apply;
        private System.Windows.Forms.ComboBox comboBox_areaName;
        public System.Windows.Forms.Button Pal_bSave;
        /// <summary>
        /// Built with this form in the constructor; setForm runs there before the combo box is
        /// filled.
        /// </summary>
        public InitFormPallete initFormPallete;
        /// <summary>
        /// Drawing helper and palette data taken from fAnalysis, so redraws here act on the
        /// analysis window's own objects.
        /// </summary>
        DrawGraph dwg;
        DataPallete dp;
        /// <summary>
        /// Both Graphics are created once in the constructor and reused on each later redraw for
        /// the form's lifetime.
        /// </summary>
        Graphics pgp, sample_gp;
        /// <summary>
        /// Width of the analysis window's palette panel, read once when the dialog opens and used
        /// by every setPalleteImage call.
        /// </summary>
        int MainPalleteWidth;
        public FormAnalysis fAnalysis;
        public bool areaSetPallete = false;



        /// <summary>
        /// Stays false until initFormPalleteState or initChartPalleteState finishes, so radio and
        /// checkbox events raised while those methods set controls do nothing. The combo box
        /// handler clears it again before switching target.
        /// </summary>
        bool initFlag = false;
        /// <summary>
        /// Set by Save and Apply, cleared by Cancel. FormClosed rolls back only when it is false,
        /// and savePalleteID acts only when it is true.
        /// </summary>
        bool isSave = false;
        /// <summary>
        /// Pending palette ID for the current target. Radio handlers set it, and palleteChanged and
        /// saveStatus read it.
        /// </summary>
        public string initPalleteID;
        /// <summary>
        /// Chart-mode snapshot of areaSetPallete that restoreChartState writes back. saveStatus
        /// sets it to true.
        /// </summary>
        public bool initAreaSetPallete;
        /// <summary>
        /// Chart-mode pending reverse flag, set by the checkbox handler and written to the chart
        /// entry by saveStatus.
        /// </summary>
        public bool initAreaRevs;
        public bool initRevs;
        public string initCurrentPalleteID;
        /// <summary>
        /// Chart key, palette ID and reverse flag as they stood when initChartPalleteState ran,
        /// before it fills in defaults. restoreChartState puts these back.
        /// </summary>
        string initChartSn;
        string initChartPalleteID;
        bool initChartAreaRevs;
        Panel pnl;
        /// <summary>
        /// "-1" targets the global palette in dp. Any other value is a key into
        /// fAnalysis.dg.chartInfoDic.
        /// </summary>
        public string chartSn = "-1";
        /// <summary>
        /// Keys passed with fm.dfm.systemLanguage to fm.ds.sysytemsurpluslang to get the palette
        /// name shown in textBox_palleteName.
        /// </summary>
        string iron = "iron";
        string rainbow = "rainbow";
        string feather = "feather";
        string gray = "gray";
        string redbrown = "redbrown";
        string newrainbow = "newrainbow";
        string Isothermal = "Isothermal1";

        /// <param name="chartSn">="-1"针对全局生效; chartSn = “sn序号”,针对特定曲线生效.</param>
        public FormPallete(FormAnalysis fAnalysis, string chartSn) {
            // Controls must exist before panel_sample.CreateGraphics. fm must be set before
            // setForm, dataBindComBox and setSystemICON, which read it.
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            fm = fAnalysis.fm;
            this.chartSn = chartSn;
            dwg = fAnalysis.dwg;
            dp = fAnalysis.dcl.dp;
            pgp = fAnalysis.panel_pallete.CreateGraphics();
            sample_gp = this.panel_sample.CreateGraphics();
            pnl = fAnalysis.panel_pallete;
            MainPalleteWidth = fAnalysis.panel_pallete.Width;

            initFormPallete = new InitFormPallete(this);
            initFormPallete.setForm();
            dataBindComBox();

            fm.aFunction.setSystemICON(this);
        }

        // 为combox加载数据
        private void dataBindComBox() {
            try {
                // Selects the item whose _sn equals chartSn, falling back to the first item. If
                // the list is empty, setting index 0 throws, and the message box shows the
                // exception.
                fm.aFunction.dataBindComBox(fAnalysis, comboBox_areaName, true);
                bool found = false;
                for (int index = 0; index < comboBox_areaName.Items.Count; index++) {
                    ListItem li = (ListItem)comboBox_areaName.Items[index];
                    if (this.chartSn == li._sn) {
                        comboBox_areaName.SelectedIndex = index;
                        found = true;
                        break;
                    }
                }
                if (!found) {
                    comboBox_areaName.SelectedIndex = 0;
                }
            } catch (Exception e) {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// 初始化form的pallete状态
        /// </summary>
        public void initFormPalleteState() {
            // A missing or "-1" global ID is treated as "Iron" and written back into dp.
            if (dp.initPalleteID == null || dp.initPalleteID == "-1") {
                dp.initPalleteID = "Iron";
            }
            // Matching is case-sensitive. An unknown ID falls to default, which shows the Iron
            // name but changes no radio button and leaves dp.initPalleteID as it was. Checking a
            // radio here raises its CheckedChanged, which does nothing while initFlag is false.
            switch (dp.initPalleteID) {
                case "Iron":
                    dp.initPalleteID = "Iron";
                    Pal_rButton1.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(iron, fm.dfm.systemLanguage);
                    break;
                case "Rainbow":
                    dp.initPalleteID = "Rainbow";
                    Pal_rButton2.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(rainbow, fm.dfm.systemLanguage);
                    break;
                case "Feather":
                    dp.initPalleteID = "Feather";
                    Pal_rButton3.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(feather, fm.dfm.systemLanguage);
                    break;
                case "Gray":
                    dp.initPalleteID = "Gray";
                    Pal_rButton4.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(gray, fm.dfm.systemLanguage);
                    break;
                case "RedBrown":
                    dp.initPalleteID = "RedBrown";
                    Pal_rButton5.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(redbrown, fm.dfm.systemLanguage);
                    break;
                case "NewRainbow":
                    dp.initPalleteID = "NewRainbow";
                    Pal_rButton6.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(newrainbow, fm.dfm.systemLanguage);
                    break;
                case "Isothermal":
                    dp.initPalleteID = "Isothermal";
                    Pal_rButton7.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(Isothermal, fm.dfm.systemLanguage);
                    break;
                default:
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(iron, fm.dfm.systemLanguage);
                    break;
            }
            // Copies dp's stored values into the pending fields, then sets initFlag so later user
            // clicks take effect.
            Pal_cBoxRevs.Checked = dp.initRevs;
            initRevs = dp.initRevs;
            initPalleteID = dp.initPalleteID;
            initFlag = true;
        }

        /// <summary>
        /// 初始化chart的lalleteID以及AreaSetPallete
        /// </summary>
        public void initChartPalleteState() {
            // The pending ID comes from the chart, or from the global ID when the chart has none.
            if (fAnalysis.dg.chartInfoDic[chartSn].PalleteID == null || fAnalysis.dg.chartInfoDic[chartSn].PalleteID == "-1") {
                this.initPalleteID = dp.initPalleteID;
            } else {
                this.initPalleteID = fAnalysis.dg.chartInfoDic[chartSn].PalleteID;
            }
            this.initAreaRevs = fAnalysis.dg.chartInfoDic[chartSn].initAreaRevs;
            this.initAreaSetPallete = fAnalysis.dg.chartInfoDic[chartSn].areaSetPallete;
            this.initChartSn = chartSn;
            this.initChartPalleteID = fAnalysis.dg.chartInfoDic[chartSn].PalleteID;
            this.initChartAreaRevs = this.initAreaRevs;
            // Only "-1" is filled in here. A null chart ID skips this block and reaches the
            // default case, which shows the Iron name.
            if ("-1" == fAnalysis.dg.chartInfoDic[chartSn].PalleteID) {
                if ("-1" == dp.initPalleteID) {
                    fAnalysis.dg.chartInfoDic[chartSn].PalleteID = "Iron";
                } else {
                    fAnalysis.dg.chartInfoDic[chartSn].PalleteID = dp.initPalleteID;
                }
                fAnalysis.dg.chartInfoDic[chartSn].initAreaRevs = dp.initRevs;
                fAnalysis.dg.chartInfoDic[chartSn].areaSetPallete = true;
            }
            // Same mapping as initFormPalleteState, but it writes to the chart entry and reads its
            // reverse flag.
            switch (fAnalysis.dg.chartInfoDic[chartSn].PalleteID) {
                case "Iron":
                    fAnalysis.dg.chartInfoDic[chartSn].PalleteID = "Iron";
                    Pal_rButton1.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(iron, fm.dfm.systemLanguage);
                    break;
                case "Rainbow":
                    fAnalysis.dg.chartInfoDic[chartSn].PalleteID = "Rainbow";
                    Pal_rButton2.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(rainbow, fm.dfm.systemLanguage);
                    break;
                case "Feather":
                    fAnalysis.dg.chartInfoDic[chartSn].PalleteID = "Feather";
                    Pal_rButton3.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(feather, fm.dfm.systemLanguage);
                    break;
                case "Gray":
                    fAnalysis.dg.chartInfoDic[chartSn].PalleteID = "Gray";
                    Pal_rButton4.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(gray, fm.dfm.systemLanguage);
                    break;
                case "RedBrown":
                    fAnalysis.dg.chartInfoDic[chartSn].PalleteID = "RedBrown";
                    Pal_rButton5.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(redbrown, fm.dfm.systemLanguage);
                    break;
                case "NewRainbow":
                    fAnalysis.dg.chartInfoDic[chartSn].PalleteID = "NewRainbow";
                    Pal_rButton6.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(newrainbow, fm.dfm.systemLanguage);
                    break;
                case "Isothermal":
                    fAnalysis.dg.chartInfoDic[chartSn].PalleteID = "Isothermal";
                    Pal_rButton7.Checked = true;
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(Isothermal, fm.dfm.systemLanguage);
                    break;
                default:
                    this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(iron, fm.dfm.systemLanguage);
                    break;
            }
            Pal_cBoxRevs.Checked = fAnalysis.dg.chartInfoDic[chartSn].initAreaRevs;
            initFlag = true;
        }

        /// <summary>
        /// 色板1
        /// </summary>
        private void Pal_p1_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            // Each preview panel paints its fixed palette, never reversed, at its own width. The
            // Graphics is created per paint and disposed at once.
            Graphics p1_gp = Pal_p1.CreateGraphics();
            dwg.drawPallete(false, dp, p1_gp, "Iron", this.Pal_p1.Width, false, this.chartSn);
            p1_gp.Dispose();
        }

        /// <summary>
        /// 色板2
        /// </summary>
        private void Pal_p2_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            // Same pattern as panel 1, with the "Rainbow" palette.
            Graphics p2_gp = Pal_p2.CreateGraphics();
            dwg.drawPallete(false, dp, p2_gp, "Rainbow", this.Pal_p2.Width, false, this.chartSn);
            p2_gp.Dispose();
        }

        /// <summary>
        /// 色板3
        /// </summary>
        private void Pal_p3_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            // Same pattern as panel 1, with the "Feather" palette.
            Graphics p3_gp = Pal_p3.CreateGraphics();
            dwg.drawPallete(false, dp, p3_gp, "Feather", this.Pal_p3.Width, false, this.chartSn);
            p3_gp.Dispose();
        }

        /// <summary>
        /// 色板4
        /// </summary>
        private void Pal_p4_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            // Same pattern as panel 1, with the "Gray" palette.
            Graphics p4_gp = Pal_p4.CreateGraphics();
            dwg.drawPallete(false, dp, p4_gp, "Gray", this.Pal_p4.Width, false, this.chartSn);
            p4_gp.Dispose();
        }

        /// <summary>
        /// 色板5
        /// </summary>
        private void Pal_p5_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            // Same pattern as panel 1, with the "RedBrown" palette.
            Graphics p5_gp = Pal_p5.CreateGraphics();
            dwg.drawPallete(false, dp, p5_gp, "RedBrown", this.Pal_p5.Width, false, this.chartSn);
            p5_gp.Dispose();
        }

        /// <summary>
        /// 色板6
        /// </summary>
        private void Pal_p6_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            // Same pattern as panel 1, with the "NewRainbow" palette.
            Graphics p6_gp = Pal_p6.CreateGraphics();
            dwg.drawPallete(false, dp, p6_gp, "NewRainbow", this.Pal_p6.Width, false, this.chartSn);
            p6_gp.Dispose();
        }

        /// <summary>
        /// 色板7
        /// </summary>
        private void Pal_p7_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            // Same pattern as panel 1, with the "Isothermal" palette.
            Graphics p7_gp = Pal_p7.CreateGraphics();
            dwg.drawPallete(false, dp, p7_gp, "Isothermal", this.Pal_p7.Width, false, this.chartSn);
            p7_gp.Dispose();
        }

        // 色板1的的选择按钮
        private void Pal_rButton1_CheckedChanged(object sender, EventArgs e) {
            // CheckedChanged fires for both the button being unchecked and the one being checked.
            // The Checked test keeps the work to the newly checked one. initPalleteID must be set
            // before palleteChanged, which reads it.
            if (Pal_rButton1.Checked && initFlag == true) {
                this.initPalleteID = "Iron";
                palleteChanged();
                this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(iron, fm.dfm.systemLanguage);
            }
        }

        // 色板2的选择按钮
        private void Pal_rButton2_CheckedChanged(object sender, EventArgs e) {
            // Same as radio 1, for "Rainbow".
            if (Pal_rButton2.Checked && initFlag == true) {
                this.initPalleteID = "Rainbow";
                palleteChanged();
                this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(rainbow, fm.dfm.systemLanguage);
            }
        }

        // 色板3的选择按钮
        private void Pal_rButton3_CheckedChanged(object sender, EventArgs e) {
            // Same as radio 1, for "Feather".
            if (Pal_rButton3.Checked && initFlag == true) {
                this.initPalleteID = "Feather";
                palleteChanged();
                this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(feather, fm.dfm.systemLanguage);
            }
        }

        // 色板4的选择按钮
        private void Pal_rButton4_CheckedChanged(object sender, EventArgs e) {
            // Same as radio 1, for "Gray".
            if (Pal_rButton4.Checked && initFlag == true) {
                this.initPalleteID = "Gray";
                palleteChanged();
                this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(gray, fm.dfm.systemLanguage);
            }
        }

        // 色板5的选择按钮
        private void Pal_rButton5_CheckedChanged(object sender, EventArgs e) {
            // Same as radio 1, for "RedBrown".
            if (Pal_rButton5.Checked && initFlag == true) {
                this.initPalleteID = "RedBrown";
                palleteChanged();
                this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(redbrown, fm.dfm.systemLanguage);
            }
        }

        // 色板6的选择按钮
        private void Pal_rButton6_CheckedChanged(object sender, EventArgs e) {
            // Same as radio 1, for "NewRainbow".
            if (Pal_rButton6.Checked && initFlag) {
                this.initPalleteID = "NewRainbow";
                palleteChanged();
                this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(newrainbow, fm.dfm.systemLanguage);
            }
        }

        // 色板7的选择按钮
        private void Pal_rButton7_CheckedChanged(object sender, EventArgs e) {
            // Same as radio 1, for "Isothermal".
            if (Pal_rButton7.Checked && initFlag == true) {
                this.initPalleteID = "Isothermal";
                palleteChanged();
                this.textBox_palleteName.Text = fm.ds.sysytemsurpluslang(Isothermal, fm.dfm.systemLanguage);
            }
        }

        /// <summary>
        /// 调色板改变时改变通道的调色板
        /// </summary>
        public void palleteChanged() {
            // Redraws only. Global mode repaints the analysis window's palette panel and the
            // preview. Chart mode marks the chart with areaSetPallete and draws the preview.
            // Neither path stores the palette ID; saveStatus does that. NeedPaint then asks the
            // analysis window, by formIndex, to repaint.
            if (this.chartSn == "-1") {
                // 绘制一级色板
                dwg.setPalleteImage(true, this.dp, this.pnl, this.initPalleteID, MainPalleteWidth, Pal_cBoxRevs.Checked);
                dwg.drawPallete(false, dp, sample_gp, initPalleteID, Pal_p1.Width, Pal_cBoxRevs.Checked, this.chartSn);
            } else {
                // 绘制二级色板
                dp.areaChangePallete = true;
                this.fAnalysis.dg.chartInfoDic[chartSn].areaSetPallete = true;
                dwg.drawPallete(true, dp, sample_gp, initPalleteID, Pal_p1.Width, Pal_cBoxRevs.Checked, this.chartSn);
            }
            LanlaBex.NeedPaint(this.fAnalysis.formIndex);
        }

        // 保存
        private void Pal_bSave_Click(object sender, EventArgs e) {
            // isSave must be true before Close, so that FormClosed skips the rollback.
            this.isSave = true;
            this.saveStatus();
            this.Close();
        }

        // 反转checkbox的选择按钮
        private void Pal_cBoxRevs_CheckedChanged(object sender, EventArgs e) {
            // Ignored during init, and in chart mode ignored until the chart has areaSetPallete
            // set.
            if (initFlag == false) {
                return;
            }
            if (chartSn != "-1") {
                if (!fAnalysis.dg.chartInfoDic[chartSn].areaSetPallete) {
                    return;
                } else {
                    this.initAreaRevs = Pal_cBoxRevs.Checked;
                }
            } else {
                this.initRevs = Pal_cBoxRevs.Checked;
                if (Pal_cBoxRevs.Checked) {
                    initRevs = false;
                } else {
                    initRevs = true;
                }
            }
            // Redraws with the new checkbox state, the same way palleteChanged does for each mode.
            if (this.chartSn != "-1") {
                if (this.fAnalysis.dg.chartInfoDic[chartSn].areaSetPallete) {
                    dwg.drawPallete(true, this.dp, sample_gp, initPalleteID, Pal_p6.Width, Pal_cBoxRevs.Checked, this.chartSn);
                }
            } else {
                dwg.setPalleteImage(true, this.dp, this.pnl, this.initPalleteID, MainPalleteWidth, Pal_cBoxRevs.Checked);
                dwg.drawPallete(false, this.dp, sample_gp, initPalleteID, Pal_p6.Width, Pal_cBoxRevs.Checked, this.chartSn);
            }
            LanlaBex.NeedPaint(this.fAnalysis.formIndex);
        }

        // 取消
        private void Pal_bCancel_Click(object sender, EventArgs e) {
            // Clearing isSave makes FormClosed roll back. After an earlier Apply, the rollback
            // restores the applied values, because saveStatus refreshed the snapshots and dp.
            this.isSave = false;
            this.Close();
        }

        // pallete窗口关闭
        private void FormPallete_FormClosed(object sender, FormClosedEventArgs e) {
            // Rolls back whichever target chartSn points at when the window closes, then clears
            // palleteOpFlag.
            if (!isSave) {
                if (chartSn != "-1") {
                    // 重新加载数据
                    this.chartPalleteChangeRollBack();
                } else {
                    // 重新加载数据
                    this.formPalleteChangeRollBack();
                }
                fAnalysis.dcl.palleteOpFlag = false;
            }
        }

        /// <summary>
        /// 保存人员的选择
        /// </summary>
        private void saveStatus() {
            // Chart mode saves only once the chart has areaSetPallete. It also copies the values
            // into the snapshot fields, so a later Cancel restores the saved values rather than
            // the ones from opening.
            if (chartSn != "-1") {
                if (this.fAnalysis.dg.chartInfoDic[chartSn].areaSetPallete) {
                    this.fAnalysis.dg.chartInfoDic[chartSn].PalleteID = initPalleteID;
                    this.fAnalysis.dg.chartInfoDic[chartSn].initAreaRevs = this.initAreaRevs;
                    this.initChartPalleteID = initPalleteID;
                    this.initChartAreaRevs = this.initAreaRevs;
                    this.initAreaSetPallete = true;
                    fAnalysis.dcl.palleteOpFlag = true;
                }
            } else {
                // Global mode stores the reverse flag from the checkbox itself, then writes dp
                // back to fAnalysis.dcl.dp.
                dp.initPalleteID = initPalleteID;
                if (Pal_cBoxRevs.Checked) {
                    dp.initRevs = true;
                } else {
                    dp.initRevs = false;
                }
                this.fAnalysis.dcl.dp = dp;
                changeChartPalleteID(dp.initPalleteID, dp.initRevs);
            }
            // 刷新属性窗体
            foreach (MileRex.Component.FormTrend f in fm.dfm.formTrendList) {
                if (f.fAnalysis == this.fAnalysis) {
                    LanlaBex.SendMessage(f.Handle.ToInt32(), 1125, 0, 0);
                }
            }
        }

        /// <summary>
        /// 保存人员的选择
        /// </summary>
        public void savePalleteID(string palleteID) {
            // Acts only after Save or Apply. It writes the chart's ID when areaSetPallete is set,
            // or dp.currentPalleteID in global mode.
            if (this.isSave) {
                if (chartSn != "-1") {
                    if (this.fAnalysis.dg.chartInfoDic[chartSn].areaSetPallete) {
                        this.fAnalysis.dg.chartInfoDic[chartSn].PalleteID = palleteID;
                    }
                } else {
                    dp.currentPalleteID = palleteID;
                }
            }
        }

        public void changeChartPalleteID(string palleteID, bool initRevs) {

        }

        /// <summary>
        /// 用户选择某分析域的色板,当对话框关闭时触发
        /// </summary>
        public void chartPalleteChangeRollBack() {
            // The chart's starting values are put back before and after reloading the state, which
            // undoes any unsaved choice.
            this.textBox_palleteName.Text = fAnalysis.dg.chartInfoDic[chartSn].PalleteID;
            // The preview is drawn from the chart's stored values, which palleteChanged never
            // alters. The raw ID shown here is replaced by the localized name when
            // initChartPalleteState runs.
            this.dwg.drawPallete(true, this.dp, sample_gp, fAnalysis.dg.chartInfoDic[chartSn].PalleteID,
                Pal_p6.Width, fAnalysis.dg.chartInfoDic[chartSn].initAreaRevs, this.chartSn);
            // The first restore brings back the snapshot. initChartPalleteState then rebuilds the
            // controls, but it may fill a "-1" chart with defaults and set areaSetPallete. The
            // second restore undoes that, and also undoes any areaSetPallete set by radio handlers
            // that ran because initFlag was still true. Example: a stored "-1" ends as "-1" again.
            this.restoreChartState();
            this.initChartPalleteState();
            this.restoreChartState();
            LanlaBex.NeedPaint(this.fAnalysis.formIndex);
        }

        private void restoreChartState() {
            // Does nothing unless the snapshot belongs to the current chart. initChartSn stays
            // null until initChartPalleteState has run once.
            if (chartSn != initChartSn) {
                return;
            }
            fAnalysis.dg.chartInfoDic[chartSn].PalleteID = initChartPalleteID;
            fAnalysis.dg.chartInfoDic[chartSn].initAreaRevs = initChartAreaRevs;
            fAnalysis.dg.chartInfoDic[chartSn].areaSetPallete = initAreaSetPallete;
        }

        /// <summary>
        /// 用户选择主窗体的色板时,当对话框关闭时触发
        /// </summary>
        public void formPalleteChangeRollBack() {
            // initFormPalleteState replaces this text and reloads the radio, checkbox and pending
            // fields from dp's saved values. The panel and preview are then redrawn from those
            // values.
            this.textBox_palleteName.Text = dp.initPalleteID;
            this.initFormPalleteState();
            fAnalysis.dcl.dp.currentPalleteID = this.initPalleteID;
            dwg.setPalleteImage(true, this.dp, this.pnl, dp.initPalleteID, MainPalleteWidth, dp.initRevs);
            dwg.drawPallete(false, this.dp, sample_gp, dp.initPalleteID, Pal_p6.Width, dp.initRevs, this.chartSn);
            LanlaBex.NeedPaint(this.fAnalysis.formIndex);
        }

        // combox改变事件
        private void comboBox_areaName_SelectedValueChanged(object sender, EventArgs e) {
            try {
                ComboBox cb = (ComboBox)sender;
                // initFlag must be false during the rollback so that control changes there do not
                // run handlers. The rollback uses the old chartSn, which is replaced only
                // afterwards.
                this.initFlag = false;
                this.PalleteChangeRollBack();
                ListItem li = (ListItem)cb.SelectedItem;
                this.chartSn = li._sn;
                // The rollback's init call sets initFlag to true again, so it is cleared once more
                // before the new target is loaded.
                this.initFlag = false;
                if (chartSn != "-1") {
                    // 初始化pallete对话框的状态
                    this.initChartPalleteState();
                } else {
                    // 初始化form pallete的状态
                    this.initFormPalleteState();
                }
            } catch (Exception de) {
                // Any failure while switching, such as a missing chart key, is shown in a message
                // box and the switch stops there.
                MessageBox.Show(de.ToString());
            }
        }
        
        /// <summary>
        /// 当对话框关闭时,清除对话框内部的数据,并且还原为收到操作时的数据
        /// </summary>
        public void PalleteChangeRollBack() {
            // Picks the rollback for the current target and always clears palleteOpFlag
            // afterwards.
            if (chartSn != "-1") {
                this.chartPalleteChangeRollBack();
            } else {
                this.formPalleteChangeRollBack();
            }
            fAnalysis.dcl.palleteOpFlag = false;
        }

        // 应用
        private void button_apply_Click(object sender, EventArgs e) {
            // Saves without closing. isSave stays true until Cancel clears it.
            this.isSave = true;
            this.saveStatus();
        }
    }
}
