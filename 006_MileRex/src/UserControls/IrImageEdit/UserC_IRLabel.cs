/*
 * Settings panel for the text label drawn on an infrared image. Setting flag_Init to true fills
 * the controls from a stored DataDescription: either the single selected chart's one or the
 * channel-wide IrSet_DataDescription (serial "-1"). Edits collect in the working copy
 * temp_DataDescription. Apply_Label then writes it back through SaveFormData, stores copies per
 * selected serial, and either redraws the label with creatDescription or deletes the comment when
 * the description text is empty. fIrSet supplies the selected serial list and the sub-window, so
 * it must be ready before flag_Init is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;
using MileRex.FrameWork;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.UserControls.IrImageEdit
{
  public partial class UserC_IRLabel : UserControl
  {
    private bool _flag_Init;

    /// <summary>
    /// Setting true runs the full initialization through initForm; setting false only records the
    /// value, and Apply_Label then does nothing.
    /// </summary>
    public bool flag_Init
    {
      get
      {
        return _flag_Init;
      }
      set
      {
        _flag_Init = value;
        initForm(value);
      }
    }

    /// <summary>
    /// Only fIrSet is stored here; fm and UC_IR_subwin are taken from it later in dataAssign.
    /// </summary>
    public UserC_IRLabel(FormIRSetting fIrSet)
    {
      this.InitializeComponent();
      this.fIrSet = fIrSet;
    }

    /// <summary>
    /// Creates a fresh working description whose font is seeded from the channel-wide description,
    /// then resolves fm and UC_IR_subwin, which initEvent and initFormData need.
    /// </summary>
    public void initDataObject()
    {
      this.temp_DataDescription = new DataDescription();
      this.temp_DataDescription.description_Font = this.fIrSet.UC_IR_subwin.dcl.IrSet_DataDescription.description_Font;
      this.dataAssign();
    }

    public void dataAssign()
    {
      this.fm = this.fIrSet.fm;
      this.UC_IR_subwin = this.fIrSet.UC_IR_subwin;
    }

    public void initFunctionObject()
    {
      this.initEvent();
    }

    /// <summary>
    /// Picks the source to show. If exactly one serial is selected and it is not "-1", that chart's
    /// description is used; otherwise the channel-wide one is. For example ["A"] loads chart A,
    /// while ["A","B"] or ["-1"] load the channel-wide description. An empty list leaves the
    /// controls unchanged.
    /// </summary>
    public void initEvent()
    {
      if (this.fIrSet.list_chartInfoSn.Count == 0)
        return;
      if (this.fIrSet.list_chartInfoSn.Count == 1 && this.fIrSet.list_chartInfoSn[0] != "-1")
      {
        // The dictionary indexer throws if the serial is not a key of chartInfoDic.
        ChartInfo chartInfo = this.UC_IR_subwin.dg.chartInfoDic[this.fIrSet.list_chartInfoSn[0]];
        this.initFormData(chartInfo.dataDescription);
      }
      else
        this.initFormData(this.fIrSet.UC_IR_subwin.dcl.IrSet_DataDescription);
    }

    /// <summary>
    /// Order matters: dataAssign inside initDataObject must set UC_IR_subwin before initEvent reads
    /// it, and the language is applied after the controls are filled.
    /// </summary>
    public void initForm(bool flag)
    {
      if (!flag)
        return;
      this.initDataObject();
      this.initFunctionObject();
      this.fm.languageFun.setControlLanguage((Control) this);
    }

    private void initFormData(DataDescription data_Description)
    {
      this.checkBox_fileName_L0373.Checked = data_Description.flag_showFileName;
      this.checkBoxGroupBox_ShowLabel_L0256.Checked = data_Description.flag_Show;
      this.checkBox_sensorTemp_L1007.Checked = data_Description.flag_showSensorTemp;
      this.checkBox_AvegTemp_L0259.Checked = data_Description.flag_showAvegTemp;
      this.checkBox_Distance_L0247.Checked = data_Description.flag_showDistance;
      this.checkBox_Location_L0265.Checked = data_Description.flag_showLocation;
      this.checkBox_Even_Temp_L0245.Checked = data_Description.flag_showEven_Temp;
      this.checkBox_Humidity_L0263.Checked = data_Description.flag_showHumidity;
      this.checkBox_maxTemp_L08301.Checked = data_Description.flag_showMaxTemp;
      this.checkBox_minTemp_L0397.Checked = data_Description.flag_showMinTemp;
      this.checkBox_Emissivty_L08304.Checked = data_Description.flag_showEmissivty;
      this.checkBox_adjustTemp_L0264.Checked = data_Description.flag_showTempAdjust;
      CheckBox checkBoxShowArer = this.checkBox_showArer_L0942;
      // A single chained assignment sets the area checkbox and enables the lens combo box to the
      // same value.
      this.comboBox_lens_L1021.Enabled = checkBoxShowArer.Checked = data_Description.flag_showArea;
      // The full-name checkbox is only made visible in Report mode, but SaveFormData reads its
      // Checked state in every mode.
      if (this.fm.dfm.m_systemMode == SystemMode.Report)
      {
        this.checkBox_showFileFullName_L1067.Visible = true;
        this.checkBox_showFileFullName_L1067.Checked = data_Description.flag_showFullName;
      }
      this.com_selectColors_lineColor.SelectColor = data_Description.line_Color;
      this.textBox_descripton.ForeColor = data_Description.description_ForeColor;
      // Widths below the control's Minimum are raised to Minimum before being assigned to Value.
      if ((Decimal) data_Description.line_W < this.com_UpDown_lineWidth.Minimum)
        this.com_UpDown_lineWidth.Value = this.com_UpDown_lineWidth.Minimum;
      else
        this.com_UpDown_lineWidth.Value = (Decimal) data_Description.line_W;
      this.textBox_descripton.Font = data_Description.description_Font;
      this.textBox_descripton.Text = data_Description.text;
      this.com_SelectColors_background.SelectColor = data_Description.backgroundSet.color;
      this.checkBox_backgroundTransparent_L0917.Checked = data_Description.backgroundSet.flag_Transparent;
      this.com_SelectColors_background.Enabled = !data_Description.backgroundSet.flag_Transparent;
      // lensID is copied straight into the working copy because SaveFormData does not read the
      // combo box. It reaches the working copy only here and in the index-changed handler.
      this.comboBox_lens_L1021.SelectedIndex = data_Description.lensID;
      this.temp_DataDescription.lensID = data_Description.lensID;
    }

    /// <summary>
    /// Copies every control into the working copy, then lets SetIRlabel build the label text. Each
    /// selected serial then receives its own CopyTo result, so the stored descriptions are not the
    /// working object itself.
    /// </summary>
    private void SaveFormData()
    {
      this.temp_DataDescription.flag_Show = this.checkBoxGroupBox_ShowLabel_L0256.Checked;
      // The per-item flags are read from the form even when the label is hidden, so the stored
      // choices shown there are kept.
      this.temp_DataDescription.flag_showFileName = this.checkBox_fileName_L0373.Checked;
      this.temp_DataDescription.flag_showSensorTemp = this.checkBox_sensorTemp_L1007.Checked;
      this.temp_DataDescription.flag_showMaxTemp = this.checkBox_maxTemp_L08301.Checked;
      this.temp_DataDescription.flag_showMinTemp = this.checkBox_minTemp_L0397.Checked;
      this.temp_DataDescription.flag_showAvegTemp = this.checkBox_AvegTemp_L0259.Checked;
      this.temp_DataDescription.flag_showEmissivty = this.checkBox_Emissivty_L08304.Checked;
      this.temp_DataDescription.flag_showTempAdjust = this.checkBox_adjustTemp_L0264.Checked;
      this.temp_DataDescription.flag_showDistance = this.checkBox_Distance_L0247.Checked;
      this.temp_DataDescription.flag_showHumidity = this.checkBox_Humidity_L0263.Checked;
      this.temp_DataDescription.flag_showEven_Temp = this.checkBox_Even_Temp_L0245.Checked;
      this.temp_DataDescription.flag_showLocation = this.checkBox_Location_L0265.Checked;
      this.temp_DataDescription.flag_showArea = this.checkBox_showArer_L0942.Checked;
      this.temp_DataDescription.flag_showFullName = this.checkBox_showFileFullName_L1067.Checked;
      this.temp_DataDescription.line_W = (int) this.com_UpDown_lineWidth.Value;
      this.temp_DataDescription.line_Color = this.com_selectColors_lineColor.SelectColor;
      this.temp_DataDescription.description_Font = this.textBox_descripton.Font;
      this.temp_DataDescription.description_ForeColor = this.textBox_descripton.ForeColor;
      this.temp_DataDescription.text = this.textBox_descripton.Text;
      // Apply_Label tests descripton for emptiness to decide between drawing and deleting the
      // label.
      this.temp_DataDescription.descripton = this.textBox_descripton.Text;
      this.temp_DataDescription.backgroundSet.color = this.com_SelectColors_background.SelectColor;
      this.temp_DataDescription.backgroundSet.flag_Transparent = this.checkBox_backgroundTransparent_L0917.Checked;
      this.SetIRlabel(this.fIrSet.list_chartInfoSn);
      foreach (string index in this.fIrSet.list_chartInfoSn)
      {
        if (index == "-1")
          this.UC_IR_subwin.dcl.IrSet_DataDescription = this.temp_DataDescription.CopyTo();
        else
          this.UC_IR_subwin.dg.chartInfoDic[index].dataDescription = this.temp_DataDescription.CopyTo();
      }
    }

    /// <summary>
    /// Does nothing until initialized. A serial that is a key of chartInfoDic (other than "-1")
    /// gets a new copy and a redraw on its own chart layer. Any other serial, meaning "-1" or an
    /// unknown key, updates the channel-wide description and draws on layer 0, or removes the
    /// comment and the entry when the description text is empty.
    /// </summary>
    public void Apply_Label()
    {
      if (!this.flag_Init)
        return;
      this.SaveFormData();
      foreach (string sn in this.fIrSet.list_chartInfoSn)
      {
        if (this.UC_IR_subwin.dg.chartInfoDic.Keys.Contains(sn) && sn != "-1")
        {
          if (this.temp_DataDescription != this.UC_IR_subwin.dg.chartInfoDic[sn].dataDescription)
          {
            this.UC_IR_subwin.dg.chartInfoDic[sn].dataDescription = this.temp_DataDescription.CopyTo();
            this.UC_IR_subwin.dwg.creatDescription(this.UC_IR_subwin.dg.chartInfoDic[sn].chartParam.LayerId, this.temp_DataDescription, true);
          }
        }
        else
        {
          this.UC_IR_subwin.dcl.IrSet_DataDescription = this.temp_DataDescription.CopyTo();
          if (!string.IsNullOrEmpty(this.temp_DataDescription.descripton))
          {
            this.UC_IR_subwin.dwg.creatDescription(0, this.temp_DataDescription, true);
          }
          else
          {
            MileRex.FrameWork.FrameWork.DeleteComment(this.UC_IR_subwin.dcl.channel_Id, 0);
            // The loop iterates the serial list, not chartInfoDic, so removing an entry here does
            // not disturb the enumeration.
            this.UC_IR_subwin.dg.chartInfoDic.Remove(sn);
          }
        }
      }
    }

    /// <summary>
    /// chartLayerId is not reset between serials. It starts at 0 for a leading "-1", and a "-1"
    /// that follows a chart serial reuses that chart's layer. For example, ["A","-1"] with A on
    /// layer 3 calls getDescriptionText with 3 both times. Every call receives the same working
    /// description.
    /// </summary>
    private void SetIRlabel(List<string> list)
    {
      int chartLayerId = 0;
      foreach (string sn in list)
      {
        if (sn != "-1")
          chartLayerId = this.UC_IR_subwin.dg.chartInfoDic[sn].chartParam.LayerId;
        this.fm.proFunction.getDescriptionText(this.UC_IR_subwin, this.temp_DataDescription, chartLayerId);
      }
    }

    /// <summary>
    /// Reloads the controls from the stored description, discarding unapplied edits. It uses the
    /// same choice as initEvent but has no empty-list guard, so an empty list falls to the
    /// channel-wide branch.
    /// </summary>
    private void button_default_Click(object sender, EventArgs e)
    {
      if (this.fIrSet.list_chartInfoSn.Count == 1 && this.fIrSet.list_chartInfoSn[0] != "-1")
      {
        ChartInfo chartInfo = this.UC_IR_subwin.dg.chartInfoDic[this.fIrSet.list_chartInfoSn[0]];
        this.initFormData(chartInfo.dataDescription);
      }
      else
        this.initFormData(this.fIrSet.UC_IR_subwin.dcl.IrSet_DataDescription);
    }

    /// <summary>
    /// The dialog opens with the working copy's font and color. On OK, both the text box and the
    /// working copy take the choice; on Cancel, both are left unchanged.
    /// </summary>
    private void buttonFont_Click(object sender, EventArgs e)
    {
      FontDialog fontDialog = new FontDialog();
      fontDialog.ShowColor = true;
      fontDialog.Font = this.temp_DataDescription.description_Font;
      fontDialog.Color = this.temp_DataDescription.description_ForeColor;
      if (fontDialog.ShowDialog() != DialogResult.OK)
        return;
      this.textBox_descripton.Font = this.temp_DataDescription.description_Font = fontDialog.Font;
      this.textBox_descripton.ForeColor = this.temp_DataDescription.description_ForeColor = fontDialog.Color;
    }

    /// <summary>
    /// A transparent background disables the color picker, but the chosen color is still saved.
    /// </summary>
    private void checkBox_backgroundTransparent_L0917_CheckedChanged(object sender, EventArgs e)
    {
      this.com_SelectColors_background.Enabled = !this.checkBox_backgroundTransparent_L0917.Checked;
    }

    private void comboBoxDataGridView_showArer_L1021_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.temp_DataDescription.lensID = this.comboBox_lens_L1021.SelectedIndex;
    }

    /// <summary>
    /// Whenever the Show Label group is toggled, re-applies the rule that the lens combo box is
    /// enabled only while the area checkbox is checked.
    /// </summary>
    private void checkBoxGroupBox_ShowLabel_L0256_CheckedChanged(object sender, EventArgs e)
    {
      this.comboBox_lens_L1021.Enabled = this.checkBox_showArer_L0942.Checked;
    }

    private void checkBox_showArer_L0942_CheckedChanged(object sender, EventArgs e)
    {
      this.comboBox_lens_L1021.Enabled = this.checkBox_showArer_L0942.Checked;
    }
  }
}
