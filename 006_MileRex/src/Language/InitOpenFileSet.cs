using System;
using System.Drawing;
using MileRex.CustomerControls;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    /// <summary>
    /// Texts of the open-file settings panel from the "OpenFileSet" rows: 0 temperature,
    /// 1 isotherm colour, 2 advanced settings, 3 show lowest and 4 show highest temperature,
    /// 5 manual, 6 automatic, 7 palette, 8 as default, 9 image adjustment, 10 own temperatures,
    /// 11 highest and 12 lowest temperature, 13 temperature marks, 14 files beyond the range,
    /// 15 measuring parameters, 16 temperature correction, 17 distance, 18 ambient
    /// temperature, 19 relative humidity, 20 emissivity, 21 filter, 22 filter type,
    /// 23 inside, 24 below and 25 above the range, 26 reverse the filter, 27 temperature group,
    /// 28 highest and 29 lowest temperature of the filter.
    /// </summary>
    public class InitOpenFileSet
    {
        private FormMain fm;
        private DataSql ds;
        private OpenFileSet ofs;
        private DataLanguage dl;

        public InitOpenFileSet(OpenFileSet ofs)
        {
            this.ofs = ofs;
            fm = ofs.fm;
            ds = fm.ds;
        }

        public void setForm()
        {
            dl = new DataLanguage();
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "OpenFileSet");
            try
            {
                // One font, from row 0, for the whole panel.
                ofs.Font = new Font(dl.language[0].font, dl.language[0].size);
                ofs.radioButton_temp.Text = dl.language[0].text;
                ofs.checkBox_ISO.Text = dl.language[1].text;
                ofs.groupBox_advanceSet.Text = dl.language[2].text;
                ofs.checkBox_showMinTemp.Text = dl.language[3].text;
                ofs.checkBox_showMaxTemp.Text = dl.language[4].text;
                ofs.radioButton_imageMenAdjust.Text = dl.language[5].text;
                ofs.radioButton_imageAutoAdjust.Text = dl.language[6].text;
                ofs.label_pallete.Text = dl.language[7].text;
                ofs.checkBox_setFilterDef.Text = dl.language[8].text;
                ofs.groupBox_adjust.Text = dl.language[9].text;
                ofs.checkGroupBox_defineTemp.Text = dl.language[10].text;
                ofs.label_maxT.Text = dl.language[11].text;
                ofs.label_minT.Text = dl.language[12].text;
                ofs.groupBox_tempLable.Text = dl.language[13].text;
                ofs.radioButton_outMaxOrMin.Text = dl.language[14].text;
                ofs.checkGroupBox_parameter.Text = dl.language[15].text;
                ofs.label_temp_adjust.Text = dl.language[16].text;
                ofs.label_EffDistance.Text = dl.language[17].text;
                ofs.label_EntirTemp.Text = dl.language[18].text;
                ofs.label_RelHumidity.Text = dl.language[19].text;
                ofs.label_Radiance.Text = dl.language[20].text;
                ofs.checkGroupBox_filter.Text = dl.language[21].text;
                ofs.groupBox_filterType.Text = dl.language[22].text;
                ofs.radioButton_inMaxAndMin.Text = dl.language[23].text;
                ofs.radioButton_outMin.Text = dl.language[24].text;
                ofs.radioButton_outMax.Text = dl.language[25].text;
                ofs.checkBox_revert.Text = dl.language[26].text;
                ofs.groupBox_filterTemp.Text = dl.language[27].text;
                ofs.label_maxTem.Text = dl.language[28].text;
                ofs.label_minTem.Text = dl.language[29].text;
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
