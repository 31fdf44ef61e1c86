using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MileRex.Report;

namespace MileRex.Report.Data
{
    /// <summary>
    /// A deep copy is made by serialization, so every field type reachable from here has to be
    /// serializable. The object lists hold the page's windows and controls, which are not, so
    /// they are left out: a copy holds default (null) lists.
    /// </summary>
    [Serializable]//序列化可以克隆
    public class DataTemplatePage
    {
        public const int Lenght = 4;

        public Point lineStartP = new Point(); //箭头起始点
        public Point lineEndP = new Point(); //箭头终点
        public ResizeDirection lineDirection = new ResizeDirection();//箭头选中拖动方向
        public int pointIndex;


        [NonSerialized]
        public ManageObjectList manageObjList = new ManageObjectList();


        [NonSerialized]
        public ManageObjectList manageSelectObjList = new ManageObjectList();
        public Edit selectObjEdit = Edit.None;



        /// <summary>
        /// Every list in both object lists is created here. The struct's own fields start as null,
        /// and code that walks the lists counts on this.
        /// </summary>
        public DataTemplatePage()
        {
            manageObjList = new ManageObjectList();
            manageObjList.list_fAnalysis = new List<FormAnalysis>();
            manageObjList.list_fVisualImage = new List<FormVisualImage>();
            manageObjList.list_fTrend = new List<FormTrend>();
            manageObjList.list_TextBox = new List<Report.Component.ExRichTextBox>();
            manageObjList.list_gridView = new List<Report.Component.Com_ReportDataGridView>();

            manageObjList.list_arrowLine = new List<MileRex.UserControls.UserC_Drag_Drop_Object>();

            manageSelectObjList = new ManageObjectList();

            manageSelectObjList.list_fAnalysis = new List<FormAnalysis>();

            manageSelectObjList.list_fVisualImage = new List<FormVisualImage>();

            manageSelectObjList.list_fTrend = new List<FormTrend>();

            manageSelectObjList.list_TextBox = new List<Report.Component.ExRichTextBox>();

            manageSelectObjList.list_gridView = new List<Report.Component.Com_ReportDataGridView>();
            manageSelectObjList.list_arrowLine = new List<MileRex.UserControls.UserC_Drag_Drop_Object>();



        }


        public DataTemplatePage CopyTo()
        {
            return (DataTemplatePage)DataAccess.IFormatterSet.CopyTo(this);
        }

        /// <summary>
        /// This is a struct, so copying it from a field copies only the list references. The lists
        /// themselves stay shared.
        /// </summary>
        public struct ManageObjectList
        {

            public List<FormAnalysis> list_fAnalysis; //影像分析界面集合
            public List<FormVisualImage> list_fVisualImage;//可见光分析界面集合
            public List<FormTrend> list_fTrend;//趋势图分析界面集合
            public List<Report.Component.ExRichTextBox> list_TextBox;//文本框框集合
            public List<Report.Component.Com_ReportDataGridView> list_gridView;//记录面板显示界面集合;

            public List<MileRex.UserControls.UserC_Drag_Drop_Object> list_arrowLine; //画布中直线端点集合
        }
    }
}
