/*
 * Lets the user choose, for one analysis view, which temperature marks, readouts, coordinates and
 * temperature-difference overlays are drawn, and then pushes those choices to the LanlaBex calls
 * and stores them. The analysis constructor fills the combo box, and selecting an item loads
 * either the whole-image settings from fAnalysis.dcl (key "-1") or one chart's settings from
 * fAnalysis.dg.chartInfoDic into the controls. Check-box and colour handlers keep the show* flags
 * and colour fields in step with the controls. Apply or OK runs applySettings, which sends
 * everything through saveSetResult, either for the selected key or, with label-all checked, for
 * "-1" and then for every chart. Both the pick-a-chart logic and the save logic depend on chartSn,
 * so it must be set before either runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
//
using MileRex.Component;
using MileRex.Data;
using MileRex.DataAccess;
using MileRex.CustomerControls;
using MileRex.Analysis;
using MileRex.FrameWork;
using MileRex.Business;

namespace MileRex
{
    public partial class FormSimpleVideo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the constructor that takes a FormTrend; the analysis constructor leaves it
        /// null.
        /// </summary>
        public MileRex.Component.FormTrend fTrend;
        public FormMain fm;
        public UserC_Histogram_Set UC_histogram;
        public InitFormSimpleVideo initFormS;
        /// <summary>
        /// Set only by the analysis constructor; every settings method reads and writes through it,
        /// so those methods need that constructor.
        /// </summary>
        private FormAnalysis fAnalysis;
        private DataSql ds;
        /// <summary>
        /// Key of the selected item: "-1" selects the whole-image settings in fAnalysis.dcl, and
        /// any other value is a key into fAnalysis.dg.chartInfoDic.
        /// </summary>
        private string chartSn;
        /// <summary>
        /// Per-chart cross colours, used when chartSn is not "-1" and written to
        /// chartInfo.showMax/MinTempMarkColor on save.
        /// </summary>
        public Color areaMaxTempMarkColor;
        public Color areaMinTempMarkColor;
        /// <summary>
        /// Whole-image cross colours, written back to fAnalysis.dcl.maxTempColor and minTempColor
        /// only when the "-1" settings are saved.
        /// </summary>
        public Color maxTempMarkColor;
        public Color minTempMarkColor;
        /// <summary>
        /// Per-chart flags, set from the check boxes and copied into chartInfo by saveSetResult;
        /// the flags without "Area" in the name are the whole-image ones that go into
        /// fAnalysis.dcl.
        /// </summary>
        public bool showAreaMaxTempMark;
        public bool showAreaMinTempMark;
        public bool showMaxTempMark;
        public bool showMinTempMark;
        public bool showMaxTempData;
        public bool showMinTempData;
        public bool showAreaMaxTempData;
        public bool showAreaMinTempData;
        public bool showAreaMaxTempPos;
        public bool showAreaMinTempPos;
        public bool showMaxTempPos;
        public bool showMinTempPos;
        /// <summary>
        /// Not read or written anywhere in this class; the AD choice goes straight from checkBox_AD
        /// into fAnalysis.dcl.showAD.
        /// </summary>
        public bool showAD;
        /// <summary>
        /// Set to true only by the clear-all button and never reset within this form; it reaches
        /// fAnalysis.dcl.clearAll only on a later save with chartSn "-1".
        /// </summary>
        public bool clearAllTip;
        /// <summary>
        /// Driven only by the two temperature-difference check-box handlers, not re-derived on
        /// save, so they keep whatever the last CheckedChanged event left.
        /// </summary>
        public bool showTempDelt;
        public Color showTempDeltColor;
        public bool showDeuceTempdelt;
        /// <summary>
        /// Colour for the line temperature difference, passed to IrSetGraphMapStrDeltTempColor with
        /// index 1; showTempDeltColor goes with index 0.
        /// </summary>
        public Color showlineMarkColor;
        /// <summary>
        /// Chart that is being edited; it is reloaded by initFormSimpleVideo and reassigned per
        /// chart inside the label-all loop of applySettings.
        /// </summary>
        private ChartInfo chartInfo;
        /// <summary>
        /// Lookup keys handed to ds.sysytemsurpluslang along with the system language, for the
        /// tooltip text and the whole-image name.
        /// </summary>
        private string changecolor = "changecolor";
        private string wholeimg = "wholeimg";
        private ToolTip toolTip = new ToolTip();

        /// <summary>
        /// Used from a trend window: hosts a UserC_Histogram_Set instead of the settings panel,
        /// which keeps the Visible = false set by the designer.
        /// </summary>
        public FormSimpleVideo(MileRex.Component.FormTrend fTrend)
            : base()
        {
            InitializeComponent();
            this.fTrend = fTrend;
            fm = fTrend.fm;
            ds = fTrend.fm.ds;
            UC_histogram = new UserC_Histogram_Set(this);
            // Sizes the form to the hosted control plus the border allowances from fm.dfm, so the
            // control fills the client area placed at (0,0).
            this.Width = UC_histogram.Width + fm.dfm.form_border_width;
            this.Height = UC_histogram.Height + fm.dfm.form_border_hegiht;
            this.Controls.Add(UC_histogram);

            UC_histogram.Location = new Point(0, 0);

            initFormS = new InitFormSimpleVideo(this);
            initFormS.setForm();
            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// Used from an analysis window; chartSn is the item to preselect, with "-1" meaning the
        /// whole-image settings.
        /// </summary>
        public FormSimpleVideo(FormAnalysis fAnalysis, string chartSn)
            : base()
        {
            InitializeComponent();
            try
            {
                this.chartSn = chartSn;
                this.fAnalysis = fAnalysis;
                fm = fAnalysis.fm;
                ds = fAnalysis.fm.ds;
                initFormS = new InitFormSimpleVideo(this);
                initFormS.setForm();
                // language[24] becomes the title here, and initFormSimpleVideo also uses it as the
                // maximum-group caption for charts named "P".
                this.Text = initFormS.dl.language[24].text;
                // The designer hides this panel, and only this constructor shows it.
                panel_tempDataShow.Visible = true;
                panel_tempDataShow.Dock = DockStyle.Fill;
                this.Width = 445;
                this.Height = 402;
                this.initToolTip();
                // Must run after fAnalysis and chartSn are set: selecting an index raises
                // SelectedValueChanged, which loads all control values through
                // initFormSimpleVideo.
                dataBindComBox();
                char systemEditionType = fm.dfm.systemEditionType;
                // Edition 'S' hides the temperature-difference check box and its colour label.
                if (systemEditionType == 'S')
                {
                    checkBox_temp_delt.Visible = false;
                    label_temp_delt.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure during setup is shown as text and the constructor carries on, so the
                // icon and AD visibility below are still applied.
                MessageBox.Show(ex.ToString());
            }

            fm.aFunction.setSystemICON(this);
            this.checkBox_AD_visible();
        }

        /// <summary>
        /// Copies stored settings into the controls. Setting Checked raises each box's
        /// CheckedChanged handler when the value actually changes, so the show* fields and the
        /// Enabled state of the sub-boxes follow. Always returns 0.
        /// </summary>
        private int initFormSimpleVideo()
        {
            //cusorTemp
            checkBox_cusorTemp.Checked = fAnalysis.dcl.showCursorTemp;
            this.checkBox_lableAll.Checked = fAnalysis.dcl.lableAllTemp;
            checkBox_AD.Checked = fAnalysis.dcl.showAD;

            // "-1" reads everything from fAnalysis.dcl; any other key must exist in chartInfoDic,
            // or the indexer throws and the combo-box handler shows the exception.
            if (this.chartSn == "-1")
            {
                checkBox_maxTemp.Checked = fAnalysis.dcl.showMaxTemp;
                checkBox_minTemp.Checked = fAnalysis.dcl.showMinTemp;
                checkBox_poinMinPos.Checked = fAnalysis.dcl.showMinTempPos;
                checkBox_poinMinTemp.Checked = fAnalysis.dcl.showMinTempData;
                checkBox_pointMaxPos.Checked = fAnalysis.dcl.showMaxTempPos;
                checkBox_pointMaxTemp.Checked = fAnalysis.dcl.showMaxTempData;
                textBox_markObject.Text = ds.sysytemsurpluslang(wholeimg, fm.dfm.systemLanguage);
                textBox_description.Text = fAnalysis.dcl.description;
                checkBox_temp_delt.Checked = fAnalysis.dcl.showTempDelt;
            }
            else
            {
                chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
                // Charts named "P" get the minimum group disabled and the maximum group retitled;
                // for example a chart named "P" numbered 3 shows "P3" as its name.
                if(chartInfo.chart_name=="P"){
                    groupBox_minTempDataShow.Enabled = false;
                    groupBox_maxTempDataShow.Text = initFormS.dl.language[24].text;
                }
                else{
                    groupBox_minTempDataShow.Enabled = true;
                    groupBox_maxTempDataShow.Text = initFormS.dl.language[12].text;
                }
                checkBox_maxTemp.Checked = chartInfo.showMaxTempMark;
                checkBox_minTemp.Checked = chartInfo.showMinTempmark;
                checkBox_pointMaxTemp.Checked = chartInfo.showMaxTempData;
                checkBox_poinMinTemp.Checked = chartInfo.showMinTempData;
                checkBox_pointMaxPos.Checked = chartInfo.showMaxTempPos;
                checkBox_poinMinPos.Checked = chartInfo.showMinTempPos;
                textBox_markObject.Text = chartInfo.chart_name + chartInfo.chart_no;
                textBox_description.Text = chartInfo.chartDescription;
                checkBox_temp_delt.Checked = chartInfo.showTempDelt;
                label_temp_delt.ForeColor = chartInfo.showTempDeltColor;
                checkBox_deuceTemp_delt.Checked = chartInfo.showDeuceTempdelt;
                label_deuceTemp_delt.ForeColor = chartInfo.showDeuceTempDeltColor;

                // The colour fields are loaded together with the label colours so that a save
                // without opening a colour dialog writes the stored colours back unchanged.
                this.showTempDeltColor = chartInfo.showTempDeltColor;
                this.showlineMarkColor = chartInfo.showDeuceTempDeltColor;
            }

            // Cursor-coordinate state is global and comes from fAnalysis.dcl even while a chart is
            // selected.
            checkBox_pointLocation.Checked = fAnalysis.dcl.showPointCoordinate;

            if (this.chartSn == "-1")
            {
                label_maxTemp.ForeColor = fAnalysis.dcl.maxTempColor;
                label_minTemp.ForeColor = fAnalysis.dcl.minTempColor;
                this.maxTempMarkColor = fAnalysis.dcl.maxTempColor;
                this.minTempMarkColor = fAnalysis.dcl.minTempColor;
            }
            else
            {
                this.maxTempMarkColor = fAnalysis.dcl.maxTempColor;
                this.minTempMarkColor = fAnalysis.dcl.minTempColor;

                // A stored chart colour whose R, G and B are all 0 is replaced by the whole-image
                // colour; for example (0,0,0) with a red dcl.maxTempColor shows and saves red.
                if (chartInfo.showMaxTempMarkColor.R == 0 && chartInfo.showMaxTempMarkColor.G == 0 && chartInfo.showMaxTempMarkColor.B == 0)
                {
                    label_maxTemp.ForeColor = fAnalysis.dcl.maxTempColor;
                    this.areaMaxTempMarkColor = fAnalysis.dcl.maxTempColor;
                }
                else
                {
                    label_maxTemp.ForeColor = chartInfo.showMaxTempMarkColor;
                    this.areaMaxTempMarkColor = chartInfo.showMaxTempMarkColor;
                }
                if (chartInfo.showMinTempMarkColor.R == 0 && chartInfo.showMinTempMarkColor.G == 0 && chartInfo.showMinTempMarkColor.B == 0)
                {
                    label_minTemp.ForeColor = fAnalysis.dcl.minTempColor;
                    this.areaMinTempMarkColor = fAnalysis.dcl.minTempColor;
                }
                else
                {
                    label_minTemp.ForeColor = chartInfo.showMinTempMarkColor;
                    this.areaMinTempMarkColor = chartInfo.showMinTempMarkColor;
                }
            }
            // Cursor temperature, point coordinate and AD apply only to the whole image, so they
            // can be edited only while "-1" is selected.
            if(this.chartSn!="-1"){
                this.checkBox_cusorTemp.Enabled = false;
                this.checkBox_pointLocation.Enabled = false;
                this.checkBox_AD.Enabled = false;
            }else{
                this.checkBox_cusorTemp.Enabled = true;
                this.checkBox_pointLocation.Enabled = true;
                this.checkBox_AD.Enabled = true;
                groupBox_minTempDataShow.Enabled = true;
                groupBox_maxTempDataShow.Text = initFormS.dl.language[12].text;
            }
            return 0;
        }

        /// <summary>
        /// Gives both colour labels the same tooltip text, shown after 500 ms and held for 2 s;
        /// ShowAlways lets it appear even when the form is not active.
        /// </summary>
        private int initToolTip()
        {
            toolTip.AutoPopDelay = 2000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 0;
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(this.label_maxTemp, ds.sysytemsurpluslang(changecolor, fm.dfm.systemLanguage));
            toolTip.SetToolTip(this.label_minTemp, ds.sysytemsurpluslang(changecolor, fm.dfm.systemLanguage));

            return 0;
        }

        /// <summary>
        /// Fills the combo box and selects the item whose _sn equals chartSn, falling back to the
        /// first item when there is no match.
        /// </summary>
        private void dataBindComBox()
        {

            try
            {
                // The false argument is passed through to the shared binder unchanged; every item
                // is then expected to be a ListItem.
                fm.aFunction.dataBindComBox(fAnalysis, this.comboBox_SimpleVideoName, false);//绑定combox.

                for (int i = 0; i < this.comboBox_SimpleVideoName.Items.Count; i++)
                {
                    ListItem li = (ListItem)this.comboBox_SimpleVideoName.Items[i];
                    if (chartSn == li._sn)
                    {
                        this.comboBox_SimpleVideoName.SelectedIndex = i;
                        return;
                    }
                }
                // With an empty list this assignment throws ArgumentOutOfRangeException, which the
                // catch below shows in a message box.
                this.comboBox_SimpleVideoName.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Closes without applying, but changes already pushed live stay in effect: the label-all
        /// box writes fAnalysis.dcl.lableAllTemp at once, and clear-all has already run its
        /// LanlaBex calls.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            applySettings();
            this.Close();
        }

        /// <summary>
        /// With label-all checked, the current check-box state is saved for "-1" and then for every
        /// chart; otherwise only the selected key is saved.
        /// </summary>
        private void applySettings()
        {
            // Stored before branching, so the choice persists even on the single-target path.
            this.fAnalysis.dcl.lableAllTemp = this.checkBox_lableAll.Checked;
            if (this.fAnalysis.dcl.lableAllTemp)
            {
                // saveSetResult reads chartSn and chartInfo, so both are overwritten for each
                // target and chartSn is restored afterwards.
                string tempChartSn = this.chartSn;
                this.chartSn = "-1";
                this.saveSetResult();
                foreach (string tempKeySn in this.fAnalysis.dg.chartInfoDic.Keys)
                {
                    this.chartSn = tempKeySn;
                    this.chartInfo = this.fAnalysis.dg.chartInfoDic[chartSn];
                    // Each chart keeps its own cross colours and gets the same
                    // black-falls-back-to-dcl rule used when a chart is loaded; only the check-box
                    // state is shared.
                    if (chartInfo.showMaxTempMarkColor.R == 0 && chartInfo.showMaxTempMarkColor.G == 0 && chartInfo.showMaxTempMarkColor.B == 0)
                    {
                        label_maxTemp.ForeColor = fAnalysis.dcl.maxTempColor;
                        this.areaMaxTempMarkColor = fAnalysis.dcl.maxTempColor;
                    }
                    else
                    {
                        label_maxTemp.ForeColor = chartInfo.showMaxTempMarkColor;
                        this.areaMaxTempMarkColor = chartInfo.showMaxTempMarkColor;
                    }
                    if (chartInfo.showMinTempMarkColor.R == 0 && chartInfo.showMinTempMarkColor.G == 0 && chartInfo.showMinTempMarkColor.B == 0)
                    {
                        label_minTemp.ForeColor = fAnalysis.dcl.minTempColor;
                        this.areaMinTempMarkColor = fAnalysis.dcl.minTempColor;
                    }
                    else
                    {
                        label_minTemp.ForeColor = chartInfo.showMinTempMarkColor;
                        this.areaMinTempMarkColor = chartInfo.showMinTempMarkColor;
                    }
                    saveSetResult();
                }
                this.chartSn = tempChartSn;
                // Restores chartInfo only for a real chart key; when the starting key was "-1",
                // chartInfo stays on the last chart the loop visited.
                if (this.fAnalysis.dg.chartInfoDic.ContainsKey(chartSn))
                    this.chartInfo = this.fAnalysis.dg.chartInfoDic[this.chartSn];
            }
            else
            {
                this.saveSetResult();
            }

        }

        /// <summary>
        /// Pushes the current settings for chartSn to LanlaBex and records them. The three show*
        /// helpers run first so the flags match the check boxes before anything is sent. Returns 0.
        /// </summary>
        private int saveSetResult()
        {
            showMaxTempPointData();
            showMinTempPointData();
            showCursorTempData();
            // Chart branch: region, crosses, colours, readout flags and difference overlays are
            // sent for chartInfo.sn, using the byte data stored under this key in
            // fAnalysis.ca.chartByteDic.
            if (this.chartSn != "-1")
            {
                // For "Cur" charts the point list is copied into fresh X and Y arrays before the
                // region call; with 3 points, curLen is 3 and curx1 and cury1 each get 3 entries.
                if (this.chartInfo.chart_name == "Cur")
                {
                    int curLen = this.chartInfo.point.Length;
                    fAnalysis.chartPara.m_analyPara.curLen = curLen;
                    fAnalysis.chartPara.m_analyPara.cury1 = new int[curLen];
                    fAnalysis.chartPara.m_analyPara.curx1 = new int[curLen];
                    for (int i = 0; i < curLen; i++)
                    {
                        fAnalysis.chartPara.m_analyPara.curx1[i] = this.chartInfo.point[i].X;
                        fAnalysis.chartPara.m_analyPara.cury1[i] = this.chartInfo.point[i].Y;
                    }

                    LanlaBex.IrGraphMapStrSetRegion_Curve(fAnalysis.formIndex, chartSn, ref this.fAnalysis.chartPara.m_analyPara,
                                    this.fAnalysis.chartPara.m_analyPara.curx1, this.fAnalysis.chartPara.m_analyPara.cury1, this.chartInfo.point.Length);
                }
                // Must follow the curve setup, because chartPara.m_analyPara is passed by
                // reference to this call and then to every call after it.
                ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara, this.fAnalysis.ca.chartByteDic[this.chartSn]);
                LanlaBex.IsShowIrGraphTempCross(this.fAnalysis.formIndex, showAreaMaxTempMark, showAreaMinTempMark,
                                     ref this.fAnalysis.chartPara.m_analyPara, this.chartInfo.sn, this.fAnalysis.ca.chartByteDic[this.chartSn]);
                LanlaBex.Ir_SetMapCrossMaxColor(this.fAnalysis.formIndex, this.chartInfo.sn, this.areaMaxTempMarkColor.R, this.areaMaxTempMarkColor.G, this.areaMaxTempMarkColor.B);
                LanlaBex.Ir_SetMapCrossMinColor(this.fAnalysis.formIndex, this.chartInfo.sn, this.areaMinTempMarkColor.R, this.areaMinTempMarkColor.G, this.areaMinTempMarkColor.B);
                LanlaBex.SetGraphMapStrRegionTempFlag(this.fAnalysis.formIndex, ref this.fAnalysis.chartPara.m_analyPara, this.fAnalysis.ca.chartByteDic[this.chartSn], this.chartInfo.sn, showAreaMaxTempData, showAreaMaxTempPos, showAreaMinTempData, showAreaMinTempPos);
                LanlaBex.IrSetGraphMapStrDeltTempFlag(this.fAnalysis.formIndex, ref this.fAnalysis.chartPara.m_analyPara, this.fAnalysis.ca.chartByteDic[this.chartSn], this.chartInfo.sn, this.showTempDelt, this.showDeuceTempdelt);
                // Colours are sent only for the differences whose boxes are checked; index 1 is
                // the line difference and index 0 the plain difference.
                if (this.checkBox_deuceTemp_delt.Checked)
                {
                    LanlaBex.IrSetGraphMapStrDeltTempColor(this.fAnalysis.formIndex, this.chartInfo.sn, 1, this.showlineMarkColor.R, this.showlineMarkColor.G, this.showlineMarkColor.B);
                }
                if (this.checkBox_temp_delt.Checked)
                {
                    LanlaBex.IrSetGraphMapStrDeltTempColor(this.fAnalysis.formIndex, this.chartInfo.sn, 0, this.showTempDeltColor.R, this.showTempDeltColor.G, this.showTempDeltColor.B);
                }
                // The displayed text joins the typed description and chartInfo.selectAreas with a
                // newline, while chartInfo stores only the typed part.
                string description = this.textBox_description.Text;
                string chartDescription = description + "\n" + chartInfo.selectAreas;

                this.chartInfo.chartDescription = description;
                //showmomo
                fAnalysis.fm.aFunction.showChartDescritpion(fAnalysis, chartInfo, chartSn, chartDescription);
            }
            else
            {

                // Whole-image branch: cross colours and the max/min readout, position and cross
                // flags for the view as a whole.
                LanlaBex.SetIrMaxCrossColor(this.fAnalysis.formIndex, this.maxTempMarkColor.R, this.maxTempMarkColor.G, this.maxTempMarkColor.B);
                LanlaBex.SetIrMinCrossColor(this.fAnalysis.formIndex, this.minTempMarkColor.R, this.minTempMarkColor.G, this.minTempMarkColor.B);
                LanlaBex.IsMaxTempShow(this.fAnalysis.formIndex, this.showMaxTempData);
                LanlaBex.IsMinTempShow(this.fAnalysis.formIndex, this.showMinTempData);
                LanlaBex.SetIrFrameMaxPos(this.fAnalysis.formIndex, showMaxTempPos);
                LanlaBex.SetIrFrameMinPos(this.fAnalysis.formIndex, showMinTempPos);
                LanlaBex.IsFrameMaxCrossVisible(this.fAnalysis.formIndex, showMaxTempMark);
                LanlaBex.IsFrameMinCrossVisible(this.fAnalysis.formIndex, showMinTempMark);
                //showMomo
                this.fAnalysis.dcl.description = this.textBox_description.Text;
                this.fm.textBox_descrition.Text = this.fAnalysis.dcl.description;
                this.fAnalysis.fm.aFunction.showChDescritpion(this.fAnalysis);

            }
            if (chartSn == "-1" )
            {
                fAnalysis.showChannelMaxTempData = this.showMaxTempData;
                fAnalysis.showChannelMinTempData = this.showMinTempData;
                // Reads the value that showCursorTempData wrote at the top of this method, so that
                // call must come first.
                fAnalysis.showChannelCursoTempData = this.fAnalysis.dcl.showPointCoordinate;

                fAnalysis.dcl.maxTempColor = this.maxTempMarkColor;
                fAnalysis.dcl.minTempColor = this.minTempMarkColor;

                fAnalysis.dcl.showMaxTemp = showMaxTempMark;
                fAnalysis.dcl.showMinTemp = showMinTempMark;
                fAnalysis.dcl.showMaxTempData = showMaxTempData;
                fAnalysis.dcl.showMinTempData = showMinTempData;
                fAnalysis.dcl.showMaxTempPos = showMaxTempPos;
                fAnalysis.dcl.showMinTempPos = showMinTempPos;
                fAnalysis.dcl.showTempDelt = this.showTempDelt;
                fAnalysis.dcl.clearAll = this.clearAllTip;
                // Called after every dcl field above is set, so it receives the updated values.
                fm.aFunction.dclInitCopy(fm.dfm, fAnalysis.dcl, fm.dcl);

            }
            else
            {
                // Chart branch: the area flags, colours and description go into the ChartInfo
                // object held in chartInfoDic.
                this.chartInfo.showMaxTempMarkColor = this.areaMaxTempMarkColor;
                this.chartInfo.showMinTempMarkColor = this.areaMinTempMarkColor;
                this.chartInfo.showMaxTempData = showAreaMaxTempData;
                this.chartInfo.showMinTempData = showAreaMinTempData;
                this.chartInfo.showMaxTempPos = showAreaMaxTempPos;
                this.chartInfo.showMinTempPos = showAreaMinTempPos;
                this.chartInfo.showMaxTempMark = this.showAreaMaxTempMark;
                this.chartInfo.showMinTempmark = showAreaMinTempMark;
                this.chartInfo.chartDescription = textBox_description.Text;
                this.chartInfo.showDeuceTempdelt = this.showDeuceTempdelt;
                this.chartInfo.showTempDelt = this.showTempDelt;
                this.chartInfo.showDeuceTempDeltColor = this.showlineMarkColor;
                this.chartInfo.showTempDeltColor = this.showTempDeltColor;
            }
            // showMark is true when any of the eight mark or readout boxes is checked; the AD and
            // difference boxes are not counted.
            if (checkBox_cusorTemp.Checked || checkBox_pointLocation.Checked ||
                checkBox_maxTemp.Checked || checkBox_pointMaxTemp.Checked || checkBox_pointMaxPos.Checked ||
                checkBox_minTemp.Checked || checkBox_poinMinTemp.Checked || checkBox_poinMinPos.Checked)
            {
                fAnalysis.dcl.showMark = true;
            }
            else
                fAnalysis.dcl.showMark = false;
            // Asks for a repaint once at the end, after all settings have been sent.
            LanlaBex.NeedPaint(fAnalysis.formIndex);

            return 0;
        }

        /// <summary>
        /// Picks the maximum cross colour; only the label and the matching colour field change, and
        /// nothing is sent until a save.
        /// </summary>
        private void label_maxTemp_DoubleClick(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.AnyColor = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ColorConverter color = new ColorConverter();
                label_maxTemp.ForeColor = dialog.Color;
                // "-1" edits the whole-image colour and any other key edits the per-chart colour,
                // so switching items before saving keeps both.
                if (chartSn == "-1" )
                    maxTempMarkColor = dialog.Color;
                else
                    this.areaMaxTempMarkColor = dialog.Color;
            }
        }

        private void label_minTemp_DoubleClick(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.AnyColor = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ColorConverter color = new ColorConverter();
                label_minTemp.ForeColor = dialog.Color;
                if (chartSn == "-1")
                    minTempMarkColor = dialog.Color;
                else
                    this.areaMinTempMarkColor = dialog.Color;
            }
        }

        /// <summary>
        /// The value and position sub-boxes can be changed only while the mark box is checked; the
        /// designer starts them disabled.
        /// </summary>
        private void checkBox_maxTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_maxTemp.Checked)
            {
                checkBox_pointMaxPos.Enabled = true;
                checkBox_pointMaxTemp.Enabled = true;
                if (chartSn == "-1" )
                    showMaxTempMark = true;
                else
                    showAreaMaxTempMark = true;
            }
            else
            {
                // Unchecking clears both the whole-image and the per-chart mark flag, whichever
                // key is selected.
                checkBox_pointMaxPos.Enabled = false;
                checkBox_pointMaxTemp.Enabled = false;
                showMaxTempMark = false;
                showAreaMaxTempMark = false;
            }
        }

        /// <summary>
        /// Same rules as the maximum mark box, for the minimum group.
        /// </summary>
        private void checkBox_minTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_minTemp.Checked)
            {
                checkBox_poinMinPos.Enabled = true;
                checkBox_poinMinTemp.Enabled = true;
                if (chartSn == "-1")
                    showMinTempMark = true;
                else
                    showAreaMinTempMark = true;
            }
            else
            {
                checkBox_poinMinPos.Enabled = false;
                checkBox_poinMinTemp.Enabled = false;
                this.showAreaMinTempMark = false;
                showMinTempMark = false;
            }
        }

        /// <summary>
        /// Rebuilds the maximum-point flags from the three check boxes. A checked value or position
        /// box sets only the flag for the current key, while an unchecked one clears both variants,
        /// and when the mark box is off only the current key's three flags are cleared.
        /// </summary>
        public void showMaxTempPointData()
        {
            if (checkBox_maxTemp.Checked)
            {
                if (chartSn == "-1" )
                    showMaxTempMark = true;
                else
                    showAreaMaxTempMark = true;
                if (checkBox_pointMaxTemp.Checked)
                {
                    if (chartSn == "-1")
                        showMaxTempData = true;
                    else
                        showAreaMaxTempData = true;
                }
                else
                {
                    showMaxTempData = false;
                    this.showAreaMaxTempData = false;
                }
                if (checkBox_pointMaxPos.Checked)
                {
                    if (chartSn == "-1" )
                        showMaxTempPos = true;
                    else
                        this.showAreaMaxTempPos = true;
                }
                else
                {
                    showMaxTempPos = false;
                    this.showAreaMaxTempPos = false;
                }
            }
            else
            {
                // Sub-box states are ignored here, so a checked value box under an unchecked mark
                // box still sends no readout.
                if (chartSn != "-1")
                {
                    this.showAreaMaxTempMark = false;
                    this.showAreaMaxTempData = false;
                    this.showAreaMaxTempPos = false;
                }
                else
                {
                    showMaxTempMark = false;
                    showMaxTempPos = false;
                    showMaxTempData = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the minimum-point flags the same way as showMaxTempPointData does for the
        /// maximum.
        /// </summary>
        public void showMinTempPointData()
        {
            if (checkBox_minTemp.Checked)
            {
                if (chartSn == "-1" )
                    showMinTempMark = true;
                else
                    showAreaMinTempMark = true;
                if (checkBox_poinMinTemp.Checked)
                {
                    if (chartSn == "-1")
                        showMinTempData = true;
                    else
                        showAreaMinTempData = true;
                }
                else
                {
                    showMinTempData = false;
                    this.showAreaMinTempData = false;
                }
                if (checkBox_poinMinPos.Checked)
                {
                    if (chartSn == "-1" )
                        showMinTempPos = true;
                    else
                        this.showAreaMinTempPos = true;
                }
                else
                {
                    showMinTempPos = false;
                    this.showAreaMinTempPos = false;
                }
            }
            else
            {
                if (chartSn != "-1" )
                {
                    this.showAreaMinTempMark = false;
                    this.showAreaMinTempPos = false;
                    this.showAreaMinTempData = false;
                }
                else
                {
                    showMinTempMark = false;
                    showMinTempPos = false;
                    showMinTempData = false;
                }
            }
        }

        /// <summary>
        /// Writes the point-coordinate, cursor-temperature and AD choices into fAnalysis.dcl and
        /// sends each to LanlaBex at once, whatever key is selected.
        /// </summary>
        public void showCursorTempData()
        {
            if (checkBox_pointLocation.Checked)
            {
                fAnalysis.dcl.showPointCoordinate = true;
            }
            else
            {
                fAnalysis.dcl.showPointCoordinate = false;
            }
            LanlaBex.IsVisibleIrPointPos(this.fAnalysis.formIndex, fAnalysis.dcl.showPointCoordinate);
            if (checkBox_cusorTemp.Checked)
            {

                fAnalysis.dcl.showCursorTemp = true;
            }
            else
            {
                fAnalysis.dcl.showCursorTemp = false;
            }
            LanlaBex.SetIRCrossTempFlag(this.fAnalysis.formIndex, fAnalysis.dcl.showCursorTemp);

            if (this.checkBox_AD.Checked)
            {
                fAnalysis.dcl.showAD = true;
            }
            else
            {
                fAnalysis.dcl.showAD = false;
            }
            LanlaBex.SetShowAdFlag(fAnalysis.formIndex, fAnalysis.dcl.showAD);
        }

        /// <summary>
        /// Keeps the value flag in step with the box between saves; saveSetResult derives it again
        /// from the boxes in any case.
        /// </summary>
        private void checkBox_pointMaxTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_pointMaxTemp.Checked)
            {
                if (chartSn == "-1" )
                    showMaxTempData = true;
                else
                    showAreaMaxTempData = true;
            }
            else
            {
                if (chartSn == "-1" )
                    showMaxTempData = false;
                else
                    this.showAreaMaxTempData = false;
            }
        }

        private void checkBox_poinMinTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_poinMinTemp.Checked)
            {
                if (chartSn == "-1" )
                    showMinTempData = true;
                else
                    showAreaMinTempData = true;
            }
            else
            {
                if (chartSn == "-1" )
                    showMinTempData = false;
                else
                    this.showAreaMinTempData = false;
            }
        }

        /// <summary>
        /// Same pattern for the position flag of the maximum point.
        /// </summary>
        private void checkBox_pointMaxPos_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_pointMaxPos.Checked)
            {
                if (chartSn == "-1")
                    showMaxTempPos = true;
                else
                    this.showAreaMaxTempPos = true;
            }
            else
            {
                if (chartSn == "-1")
                    this.showMaxTempPos = false;
                else
                    this.showAreaMaxTempPos = false;
            }
        }

        private void checkBox_poinMinPos_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_poinMinPos.Checked)
            {
                if (chartSn == "-1")
                    showMinTempPos = true;
                else
                    this.showAreaMinTempPos = true;
            }
            else
            {
                if (chartSn == "-1" )
                    showMinTempPos = false;
                else
                    this.showAreaMinTempPos = false;
            }
        }

        /// <summary>
        /// Changing the item switches the target key and reloads the form from that key's stored
        /// settings; unsaved edits to the previous item are not kept.
        /// </summary>
        private void comboBox_SimpleVideoName_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                ListItem li = (ListItem)((ComboBox)sender).SelectedItem;
                this.chartSn = li._sn;
                // For "-1" both difference boxes are unchecked, which clears showTempDelt and
                // showDeuceTempdelt through their handlers, and the line-difference controls are
                // hidden.
                if (this.chartSn == "-1")
                {

                    checkBox_deuceTemp_delt.Visible = false;
                    checkBox_temp_delt.Enabled = false;
                    checkBox_temp_delt.Checked = false;
                    checkBox_deuceTemp_delt.Checked = false;
                    label_deuceTemp_delt.Visible = false;
                }
                else
                {
                    checkBox_temp_delt.Enabled = true;
                    // Only charts whose chart_id converts to 2 offer the line temperature
                    // difference.
                    if ((int)this.fAnalysis.dg.chartInfoDic[this.chartSn].chart_id == 2)
                    {
                        checkBox_deuceTemp_delt.Visible = true;
                        label_deuceTemp_delt.Visible = true;
                    }
                    else
                    {
                        checkBox_deuceTemp_delt.Visible = false;
                        label_deuceTemp_delt.Visible = false;
                    }
                }
                // Must follow the visibility changes, because loading Checked values raises
                // handlers that read chartSn.
                this.initFormSimpleVideo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Applies without closing, so the user can keep editing or pick another item.
        /// </summary>
        private void button_apply_Click(object sender, EventArgs e)
        {
            applySettings();
        }
        /// <summary>
        /// This flag is used only through saveSetResult and only reaches LanlaBex on the chart
        /// path.
        /// </summary>
        private void checkBox_temp_delt_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_temp_delt.Checked)
            {
                this.showTempDelt = true;
            }
            else
            {
                this.showTempDelt = false;
            }
        }
        private void checkBox_deuceTemp_delt_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_deuceTemp_delt.Checked)
            {
                this.showDeuceTempdelt = true;
            }
            else
            {
                this.showDeuceTempdelt = false;
            }
        }
        /// <summary>
        /// Colour pick for the line difference; it is sent only on save and only if that box is
        /// checked.
        /// </summary>
        private void label_deuceTemp_delt_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.AnyColor = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ColorConverter color = new ColorConverter();
                label_deuceTemp_delt.ForeColor = dialog.Color;
                this.showlineMarkColor = dialog.Color;
            }
        }
        /// <summary>
        /// Colour pick for the plain difference, sent with index 0 on save when its box is checked.
        /// </summary>
        private void label_temp_delt_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.AnyColor = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ColorConverter color = new ColorConverter();
                label_temp_delt.ForeColor = dialog.Color;
                this.showTempDeltColor = dialog.Color;
            }
        }
        /// <summary>
        /// Removes all crosses and hides the whole-image readouts at once through LanlaBex, then
        /// resets the stored flags through clearAll.
        /// </summary>
        private void button_clearAll_Click(object sender, EventArgs e)
        {
            LanlaBex.DelGraphMapCrossALL(this.fAnalysis.formIndex);
            LanlaBex.IsMaxTempShow(this.fAnalysis.formIndex, false);
            LanlaBex.IsMinTempShow(this.fAnalysis.formIndex, false);
            LanlaBex.SetIrFrameMaxPos(this.fAnalysis.formIndex, false);
            LanlaBex.SetIrFrameMinPos(this.fAnalysis.formIndex, false);
            LanlaBex.IsFrameMaxCrossVisible(this.fAnalysis.formIndex, false);
            LanlaBex.IsFrameMinCrossVisible(this.fAnalysis.formIndex, false);
            this.clearAllTip = true;
            clearAll();
        }

        /// <summary>
        /// Unchecking the boxes runs their handlers, which clear the matching show* fields; every
        /// ChartInfo and the fAnalysis.dcl mark flags are then cleared directly. Colours,
        /// descriptions, AD and label-all are left as they are.
        /// </summary>
        public void clearAll() {
            this.checkBox_cusorTemp.Checked = false;
            this.checkBox_deuceTemp_delt.Checked = false;
            this.checkBox_maxTemp.Checked = false;
            this.checkBox_minTemp.Checked = false;
            this.checkBox_poinMinPos.Checked = false;
            this.checkBox_poinMinTemp.Checked = false;
            this.checkBox_pointLocation.Checked = false;
            this.checkBox_pointMaxPos.Checked = false;
            this.checkBox_pointMaxTemp.Checked = false;
            this.checkBox_temp_delt.Checked = false;

            foreach (ChartInfo chartInfo in this.fAnalysis.dg.chartInfoDic.Values) {
                chartInfo.showMaxTempData = false;
                chartInfo.showMinTempData = false;
                chartInfo.showMaxTempPos = false;
                chartInfo.showMinTempPos = false;
                chartInfo.showMaxTempMark = false;
                chartInfo.showMinTempmark = false;
                chartInfo.showDeuceTempdelt = false;
                chartInfo.showTempDelt = false;
            }
            fAnalysis.showChannelMaxTempData = false;
            fAnalysis.showChannelMinTempData = false;
            // Clears the channel cursor flag and dcl.showPointCoordinate in one chained
            // assignment.
            fAnalysis.showChannelCursoTempData = fAnalysis.dcl.showPointCoordinate = false;

            fAnalysis.dcl.showMaxTemp = false;
            fAnalysis.dcl.showMinTemp = false;
            fAnalysis.dcl.showMaxTempData = false;
            fAnalysis.dcl.showMinTempData = false;
            fAnalysis.dcl.showMaxTempPos = false;
            fAnalysis.dcl.showMinTempPos = false;
            fAnalysis.dcl.showTempDelt = false;
        }

        /// <summary>
        /// Label-all locks the combo box, since the save then covers every chart, and writes the
        /// choice into fAnalysis.dcl before any save.
        /// </summary>
        private void checkBox_lableAll_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBox_SimpleVideoName.Enabled = !checkBox_lableAll.Checked;
            this.fAnalysis.dcl.lableAllTemp = checkBox_lableAll.Checked;
        }

        private void checkBox_AD_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Editions 'A' and 'T' always show the AD box, and any other edition follows
        /// fm.dfm.showAD.
        /// </summary>
        private void checkBox_AD_visible()
        {
            switch (fm.dfm.systemEditionType)
            {
                case 'A':
                    checkBox_AD.Visible = true;
                    break;
                case 'T':
                    checkBox_AD.Visible = true;
                    break;
                default:
                    checkBox_AD.Visible = fm.dfm.showAD;
                    break;
            }
        }
    }
}
