/*
 * Lays out a record control's option panels as a vertical stack and shows the panel for the chosen
 * recording mode. The constructor copies the sub-control references from the record control.
 * initUserCState places them top to bottom with setControlState, which returns the next free Y
 * position. setLastControl tracks the one mode panel in use so the previous one can be hidden when
 * the mode changes, and the record control is finally resized to fit the stack.
 */
using System.Windows.Forms;
using System.Drawing;
namespace MileRex.Business
{
    /// <summary>
    /// 初始化文件输出界面功能类
    /// </summary>
    public class InitRecordOpInterfaceFunction
    {
        /// <summary>
        /// References copied from the record control in the constructor; the layout works on these
        /// copies.
        /// </summary>
        public UserControls.RealTimeRecord.UserC_Record_Style UC_record_style;
        public UserControls.RealTimeRecord.UserC_Record_Save UC_record_save;
        public UserControls.RealTimeRecord.UserC_Record_TempParameter UC_record_parameter;
        public UserControls.RealTimeRecord.UserC_Record_Des_L0403 UC_record_des;
        public UserControls.RealTimeRecord.UserC_Record_FixTemp UC_record_fixTemp;
        public UserControls.RealTimeRecord.UserC_Record_UnSpace_L0437 UC_record_unSpce;
        public UserControls.RealTimeRecord.UserC_Record_FixTime UC_record_fixTime;
        public UserControls.RealTimeRecord.UserC_Record_UnFixTime UC_record_unFixTime;
        public UserControls.RealTimeRecord.UserC_Record_Space UC_record_space;
        public UserControls.RealTimeRecord.UserC_Record_Filter UC_record_filter;

        /// <summary>
        /// The mode panel shown last. It persists between calls so that a mode change can hide the
        /// old panel.
        /// </summary>
        public Control lastControl;
        public FormMain fm;
        public FormRecordOption fOpiton;
        public UserControls.RealTimeRecord.UserC_Record UC_record;
        public InitRecordOpInterfaceFunction(UserControls.RealTimeRecord.UserC_Record UC_record)
        {           
            this.UC_record = UC_record;
            fm = UC_record.fm;
            UC_record_style = UC_record.UC_record_style;
            UC_record_des = UC_record.UC_record_des;
            UC_record_parameter = UC_record.UC_record_parameter;
            UC_record_save = UC_record.UC_record_save;
            UC_record_unFixTime = UC_record.UC_record_unFixTime;
            UC_record_fixTemp = UC_record.UC_record_fixTemp;
            UC_record_fixTime = UC_record.UC_record_fixTime;
            UC_record_unSpce = UC_record.UC_record_unSpace;
            UC_record_space = UC_record.UC_record_space;           
            UC_record_filter = UC_record.UC_reocrd_filter;
        }

        /// <summary>
        /// 初始化文件输出界面的控件状态
        /// </summary>
        /// <param name="recordStyle"></param>
        public void initUserCState(RecordStyle recordStyle)
        {
            // Layout starts at a 2-pixel offset, and each placed control adds its height plus a
            // 2-pixel margin to top.
            int top = 2;
            int left = 2;
            ///1：初始化记录方案
            if (UC_record.flag_Init)
            {
                top = setControlState(UC_record_style, top, left); 
            }
            else
            {
                // When the style panel is not placed, its space is still reserved with the same
                // offset it would get; a height of 40 gives top 44 either way.
                top += UC_record_style.Height + top;
            }
            // These three panels are hidden while the stack is rebuilt and shown again after
            // layout.
            UC_record_parameter.Visible = false;
            UC_record_des.Visible = false;
            UC_record_save.Visible = false;
            
            // Mode panels sit at X = 10, indented from the other panels at X = 2. Toil reuses the
            // UnFixTime panel.
            switch (recordStyle)
            {
                case RecordStyle.FixTime:
                    top = setControlState(UC_record_fixTime, top, 10);
                    setLastControl(UC_record_fixTime);
                    break;
                case RecordStyle.UnFixTime:
                    top = setControlState(UC_record_unFixTime, top, 10);
                    setLastControl(UC_record_unFixTime);
                    break;
                case RecordStyle.Toil:
                    top = setControlState(UC_record_unFixTime, top, 10);
                    setLastControl(UC_record_unFixTime);
                    break;
                case RecordStyle.Space:
                    top = setControlState(UC_record_space, top, 10);                   
                    setLastControl(UC_record_space);
                    break;
                case RecordStyle.UnSpace:
                    top = setControlState(UC_record_unSpce, top, 10);                 
                    setLastControl(UC_record_unSpce);
                    break;
                case RecordStyle.FixTemperature:
                    top = setControlState(UC_record_fixTemp, top, 10);
                    setLastControl(UC_record_fixTemp);
                    break;
                default:
                    if (lastControl != null)
                    {
                        lastControl.Visible = false;
                        lastControl = null;
                    }
                    break;
            }
            // The filter, parameter, description and save panels follow the mode panel in this
            // order.
            top = setControlState(UC_record_filter,top,left);
            top = setControlState(UC_record_parameter, top, left);
            top = setControlState(UC_record_des, top, left);
            top = setControlState(UC_record_save, top, left);
            // This relies on setLastControl having run in the switch above. A mode that matches no
            // case clears lastControl, so no mode panel is shown.
            if (lastControl != null)
            {
                lastControl.Visible = true;
            }

            UC_record_parameter.Visible = true;
            UC_record_des.Visible = true;
            UC_record_save.Visible = true;
                                           
            if (UC_record_style == null)
            {
                return;
            }
            // The final top is the full height of the stack, and the width is the style panel's
            // width plus 5 pixels.
            UC_record.Height = top;
            UC_record.Width = UC_record_style.Width+5;
        }
       /// <summary>
       /// 设置画图国的控件状态
       /// </summary>
       /// <param name="control"></param>
       /// <param name="Top"></param>
        public int setControlState(Control control, int Top, int left)
        {
            if (control == null)
            {
                return 0;
            }
            int margin = 2;
            control.Visible = true;
            control.Location = new Point(left, Top);
            // Returns the Y just below the control plus the margin; for example, Top 2 and height
            // 40 give 44.
            Top = Top + control.Height + margin;
            return Top;
        }

         public void setLastControl(Control control)
        {
            // The first panel chosen is simply remembered, and choosing the same panel again
            // changes nothing.
            if (lastControl == null)
            {
                lastControl = control;
                return;
            }
            if (lastControl == control)
            {
                return;
            }
            else
            {
                // Switching hides the old panel and also the new one; initUserCState makes the new
                // one visible after the stack is laid out.
                lastControl.Visible = false;
                lastControl = control;
                lastControl.Visible = false;
            }
        }
        /// <summary>
       /// 将对应的state设置为不可见
       /// </summary>
       /// <param name="control"></param>
        public void showControlUnVisiable(Control control)
        {
            control.Visible = false;
        }

       /// <summary>
       /// 给父控件添加选择窗体
       /// </summary>
        public void resertParent()
        {
            // Passes the record control and its option form to the main form's container setup.
            fm.initFormFun.initContainerState(UC_record, UC_record.fOption);
        }      
    }
}
