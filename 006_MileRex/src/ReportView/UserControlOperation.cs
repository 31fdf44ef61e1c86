using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Data;
using System.IO;
using System.Xml.Serialization;
using MileRex.FrameWork;
using System.Data;
using MileRex.Component;

namespace MileRex.ReportView
{
    /// <summary>
    /// Cut, copy and paste of the first control on the report panel, kept between calls in
    /// m_control.
    /// </summary>
    public class UserControlOperation
    {
        private const string m_ReportDataGridView = "MileRex.ReportView.ReportDataGridView";
        private FormReportPreview fReport;
        private Control m_control;
        private string m_controlType;
        public UserControlOperation(FormReportPreview fReport)
        {
            this.fReport = fReport;
        }
        /// <summary>
        /// True once Cut or Copy has stored a control; it does not look at the clipboard.
        /// </summary>
        public bool CanPast
        {
            get
            {
                if (m_control == null)
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Always takes Controls[0], the front child; an empty panel throws on the index.
        /// </summary>
        public void Cut()
        {
            ReportPanel reportPanel = fReport.reportPanel;
            m_control = reportPanel.Controls[0];
            m_controlType=m_control.GetType().ToString();
            reportPanel.Controls.Remove(m_control);
            // The cast yields null for any other control type; only a grid goes on to the clipboard.
            ReportDataGridView dataGrid = m_control as ReportDataGridView;
            if (dataGrid == null)
                return;
            dataGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            DataFormats.Format f = DataFormats.GetFormat("ReportDataGridView");
            DataObject o = new DataObject(dataGrid);
 
            // The clipboard gets the grid's cell content without header text, not the control
            // itself.
            Clipboard.SetDataObject(dataGrid.GetClipboardContent());
            switch (m_controlType)
                {
                    // Keeps list_DataGridList matching the panel, so a cut grid is also dropped
                    // from the list.
                    case  m_ReportDataGridView:
                    reportPanel.list_DataGridList.Remove(m_control as ReportDataGridView);
                    break;
                    
                
                }
        }
        /// <summary>
        /// Copy only records the reference; the panel and clipboard are unchanged.
        /// </summary>
        public void Copy()
        {
            ReportPanel thisPanel = fReport.reportPanel;
            m_control = thisPanel.Controls[0];
            m_controlType = m_control.GetType().ToString();
        }

        private static Boolean IsSerializable(object obj)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
 
            try
            {
                bf.Serialize(stream, obj);
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Your object cannot be serialized. The reason is: " + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Needs a prior Cut or Copy; with m_control null, CopyControlValue and GetType throw.
        /// </summary>
        public void Past()
        {
            ReportPanel reportPanel = fReport.reportPanel;
            ReportDataGridView dataGrid = new ReportDataGridView(reportPanel);
            dataGrid=(ReportDataGridView)CopyControlValue(m_control, dataGrid);
            // A cut control not yet put back goes back itself. A grid still on a page (copied, or
            // already pasted) is pasted as the new grid that took its values, so each paste adds
            // a grid of its own; any other control is put back itself.
            Control c=m_control.Parent != null && m_control is ReportDataGridView ? dataGrid : m_control;
            IDataObject clipboardIDataObject = Clipboard.GetDataObject();
            ReportDataGridView clonedataGrid = clipboardIDataObject.GetData(m_controlType) as ReportDataGridView;
            IDataObject clipboardIDataObject2 = Clipboard.GetDataObject();
            Control cloneControl = (Control)clipboardIDataObject2.GetData(m_control.GetType());
            // clonedataGrid is null when the clipboard has no data under the stored type name.
            reportPanel.Controls.Add(clonedataGrid);     
            // The pasted control is added and moved to index 0, so it becomes the front child.
            reportPanel.Controls.Add(c);
            reportPanel.Controls.SetChildIndex( c, 0 );
            switch (m_controlType)
            {
                case m_ReportDataGridView:
                    reportPanel.list_DataGridList.Add(c as ReportDataGridView);
                    break;
            }
        }
        /// <summary>
        /// 复制控件值到新控件
        /// </summary>
        /// <param name="origin">被复制控件</param>
        /// <param name="target">新创建控件</param>
        /// <returns></returns>
        public object CopyControlValue(object origin, object target)
        {
            // Only public fields are copied; properties and non-public state are not.
            System.Reflection.FieldInfo[] originFields = origin.GetType().GetFields();
            for (int i = 0; i < originFields.Length; i++)
            {
                // Each value goes to the target's field of the same name and type, where it has one.
                System.Reflection.FieldInfo targetField = target.GetType().GetField(originFields[i].Name);
                if (targetField != null && targetField.FieldType == originFields[i].FieldType)
                {
                    targetField.SetValue(target, originFields[i].GetValue(origin));
                }

            }
            return target;
        }
    }

}
