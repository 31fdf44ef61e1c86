/*
 * Holds a serializable report template made of margins, a grid flag, a customization template and
 * a page parameter block whose size follows the chosen page type. Setting PageTypeReport runs
 * PageSize, which writes centimetre and pixel dimensions into pageParameter, so the constructor
 * creates pageParameter before it sets the type. Runtime-only fields, such as the report panel
 * list and the batch flags, are marked NonSerialized and stay out of the serialized form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.DataAccess;
using MileRex.Report.Component;

namespace MileRex.Report.Data
{
    [Serializable]
    public class DataTemplate
    {
        /// <summary>
        /// µ¥Î»×ª»»±¶Êý
        /// </summary>
        public const float pixUnit = 37.795f;
        [System.NonSerialized]
        public string templateFileName = "";
        public int marginTop = 33; //ÉèÖÃ1¸öÎÄ×ÖÄÚ´æ
        public int marginLeft = 37; //ÉèÖÃ1¸öÎÄ×ÖÄÚ´æ
        public CustomizationTemplate customTemplate;

        /// <summary>
        /// Formatter deserialization skips this field and does not run the constructor, so a
        /// deserialized template has a null list_ReportPanel until the list is assigned again.
        /// </summary>
        [System.NonSerialized]
        public ManageObjectList manageObjList; //ÊÇ·ñµ±Ç°ÊÇÅúÁ¿Ìî¿±·ÃÎÊ¶þ½øÖÆÎÄ¼þ£¬²»¼ÓÈëÐòÁÐ»¯µ½¶þ½øÖÆÎÄ¼þÖÐ£¬Ö»ÓÃÓÚÔËÐÐÊ±


        [System.NonSerialized]
        public Com_ReportPanel reportPanel; //É¢²¼Í¼µÄÃ¿Ò»¸öÎïÌå(±í¸ñµÈ)


        [System.NonSerialized]
        public bool flag_BatchReport; //ÊÇ·ñÅúÁ¿Ìî±í

        [System.NonSerialized]
        public bool flag_BatchReplace; //ÊÇ·ñÅúÁ¿Ìæ»»
        public bool flagShowGrid;

        private PageType pageTypeReport = PageType.A4;
        public PageType PageTypeReport
        {
            get { return pageTypeReport; }
            set
            {
                pageTypeReport = value;
                PageSize(value);
            }
        }

        //Ò³Ãæ²ÎÊý
        public ReportPageParameter pageParameter;

        public DataTemplate()
        {
            manageObjList = new ManageObjectList();
            manageObjList.list_ReportPanel = new List<Com_ReportPanel>();

            // This is created before PageTypeReport is assigned because that setter writes the
            // page sizes into pageParameter, and creating it later would discard them.
            pageParameter = new ReportPageParameter();
            PageTypeReport = PageType.A4;
            pageParameter.pageState = PageState.Vertical;
        }

        //½¨Á¢Ò»¸öÐÂÊµÀýÖµ²»Ò»ÑùÎÞ¹Ø¼Ì³validate
        public DataTemplate CopyTo()
        {
            return IFormatterSet.CopyTo<DataTemplate>(this);
        }
        public bool hasMergeDataGridView()
        {
            return false;
        }
        /// <summary>
        /// ÉèÖÃÒ³Ãæ´óÐ¡
        /// </summary>
        void PageSize(PageType pageType)
        {
            switch (pageType)
            {
                case PageType.A3:
                    pageParameter.pageCentimetersW = 29.7f;
                    pageParameter.pageCentimetersH = 42f;
                    break;
                case PageType.A4:
                    pageParameter.pageCentimetersW = 21f;
                    pageParameter.pageCentimetersH = 29.7f;
                    break;
                case PageType.B4:
                    pageParameter.pageCentimetersW = 25.7f;
                    pageParameter.pageCentimetersH = 36.4f;
                    break;
                case PageType.B5:
                    pageParameter.pageCentimetersW = 18.2f;
                    pageParameter.pageCentimetersH = 25.7f;
                    break;
                // Any other page type keeps the centimetre sizes already in pageParameter, and the
                // pixel sizes below are recomputed from them.
                default:
                    break;
            }

            // Pixels are the centimetres times pixUnit, rounded by Convert.ToInt32; for A4, 21 ×
            // 37.795 ≈ 793.7 gives 794 and 29.7 × 37.795 ≈ 1122.5 gives 1123.
            pageParameter.pageWidth = Convert.ToInt32(pageParameter.pageCentimetersW * pixUnit);
            pageParameter.pageHeight = Convert.ToInt32(pageParameter.pageCentimetersH * pixUnit);
            pageParameter.pageType = pageType;
        }

        /// <summary>
        /// Because this is a struct held in a field, copying it copies only the list reference, so
        /// both copies share one list.
        /// </summary>
        public struct ManageObjectList
        {
            public List<Com_ReportPanel> list_ReportPanel;   //É¢²¼Í¼µÄÃ¿Ò»¸öÎïÌå(±í¸ñµÈ)
        }
    }
}
