using System;
using System.Drawing;
using MileRex.CustomerControls;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    /// <summary>
    /// Texts of the CCD save-as panel from the "UserC_SaveAsSelect" rows: 0 the object group,
    /// 1 current image, 2 all images, 3 the image type group, 4 OK, 5 cancel. The JPG and BMP
    /// choices keep their names.
    /// </summary>
    public class InitUserC_SaveAsSelect
    {
        private FormMain fm;
        private DataSql ds;
        private UserC_SaveAsSelect uc;
        private DataLanguage dl;

        public InitUserC_SaveAsSelect(UserC_SaveAsSelect uc)
        {
            this.uc = uc;
            fm = uc.fm;
            ds = fm.ds;
        }

        public void setForm()
        {
            dl = new DataLanguage();
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "UserC_SaveAsSelect");
            try
            {
                // One font, from row 0, for the whole panel.
                Font ft = new Font(dl.language[0].font, dl.language[0].size);
                uc.Font = ft;
                uc.groupBox_obj.Text = dl.language[0].text;
                uc.radioButton_singleImage.Text = dl.language[1].text;
                uc.radioButton_allImage.Text = dl.language[2].text;
                uc.groupBox_imageType.Text = dl.language[3].text;
                uc.button_ok.Text = dl.language[4].text;
                uc.button_cancel.Text = dl.language[5].text;
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
