/*
 * Holds report page settings: file type, data assignment style and a page parameter object whose
 * size fields follow the page type. Assigning PageTypeReport stores the type and recomputes the
 * page's centimetre and pixel dimensions. The constructor and the field initialiser set A4 without
 * running that computation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace MileRex.Data.DataSystemSubItem
{
    [Serializable()]
    public class Data_System_Report
    {
        /// <summary>
        /// Pixels per centimetre, used to turn the centimetre sizes into pageWidth and pageHeight.
        /// </summary>
        public const float pixUnit = 37.795f;
        public FileType fileType;
        public ReportPageParameter reportPagePara; //报表页内部含画图区域总高度宽度等等数据

        public ReportDataAssignStyle reportDataStyle = ReportDataAssignStyle.FileData;

        private PageType pageTypeReport = PageType.A4;
        public PageType PageTypeReport
        {
            get
            {
                return pageTypeReport;
            }
            set
            {
                pageTypeReport = value;
                PageSize(value);
            }
        }

        /// <summary>
        /// 设置页面类型
        /// </summary>
        /// <param name="pageType"></param>
        private void PageSize(PageType pageType)
        { 
            // Types not listed here keep the previous centimetre values, but the pixel sizes and
            // pageType are still rewritten. For A4, 21 × 37.795 ≈ 793.7 rounds to 794, and 29.7 ×
            // 37.795 ≈ 1122.5 rounds to 1123.
            switch (pageType)
            {
                case PageType.A3:
                    reportPagePara.pageCentimetersW = 29.7f;//辅助打印计算参数 该页面的宽和高
                    reportPagePara.pageCentimetersH = 42f;
                     break;
                case PageType.A4:
                    reportPagePara.pageCentimetersW = 21f;
                    reportPagePara.pageCentimetersH = 29.7f;
                    break;
                case PageType.B4:
                    reportPagePara.pageCentimetersW = 25.7f;
                    reportPagePara.pageCentimetersH = 36.4f;
                    break;
                case PageType.B5:
                    reportPagePara.pageCentimetersW = 18.2f;
                    reportPagePara.pageCentimetersH = 25.7f;
                    break;
            }

            reportPagePara.pageWidth = Convert.ToInt32(reportPagePara.pageCentimetersW* pixUnit);
            reportPagePara.pageHeight = Convert.ToInt32(reportPagePara.pageCentimetersH* pixUnit);

            reportPagePara.pageType = pageType;
        
        }

        public Data_System_Report()
        {
            // This must come first, since PageSize writes into reportPagePara.
            reportPagePara = new ReportPageParameter();

            reportPagePara.pageType = PageType.A4;
            reportPagePara.pageState = PageState.Vertical;
        }

        public Data_System_Report CopyTo()
        {
            return MileRex.DataAccess.IFormatterSet.CopyTo<Data_System_Report>(this);
        }

    }
}
