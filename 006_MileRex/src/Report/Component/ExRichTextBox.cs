/*
 * Holds the formatted text of a report text box and keeps its configuration, undo history and
 * toolbar formatting in step with what the user types. The constructor builds the configuration
 * (fresh or copied from template data) and subscribes to the shared font toolbar; initState then
 * applies size and format and records the RTF baseline against which TextChanged detects edits.
 * Every text box subscribes to the same toolbar controls, so each handler first checks that its
 * box is the current object before changing anything. disposeResource records a delete for undo
 * and detaches everything, and Print draws a character range of the plain text scaled to the
 * printed page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MileRex.Report.Data;
using MileRex.UserControls;

namespace MileRex.Report.Component
{
    /// <summary>
    /// 报表页上的文本框。它放在一个 UserC_Drag_Drop_Object 中，内容和格式存于 dataTextBoxConfig
    /// (saved with the template and used for undo/redo by sn). While it is the current text box the
    /// main window's font tool bar formats its selection.
    /// </summary>
    public class ExRichTextBox : RichTextBox
    {
        public FormMain fm;
        public UserC_Drag_Drop_Object UC_Drag_Drop_obj;
        public Com_ReportPanel reportPanel;
        public DataRichTextBoxConfig dataTextBoxConfig;

        /// <summary>
        /// RTF as of the last undo record; TextChanged records a new entry only when the current
        /// RTF differs from it.
        /// </summary>
        private string rtf_lastSaved = "";

        public ExRichTextBox(UserC_Drag_Drop_Object UC_Drag_Drop_obj)
        {
            this.UC_Drag_Drop_obj = UC_Drag_Drop_obj;
            this.fm = UC_Drag_Drop_obj.fm;
            // Taken from the holder at construction, so the holder must already know its page;
            // Print and initState read sizes and colours from it.
            this.reportPanel = UC_Drag_Drop_obj.com_reportPanel;
            this.Name = "ExRichTextBox" + Guid.NewGuid().ToString();
            // Data is initialised before events are attached, since the handlers read
            // dataTextBoxConfig.
            initDataObject();
            initEvent();
        }

        #region 数据初始化
        /// <summary>
        /// 新建时生成新的配置；从复制/撤销重做/模板创建时 (From_Copy) 取 "Defualt" 模板数据的拷贝，保留其 sn
        /// </summary>
        public void initDataObject()
        {
            DataRichTextBoxConfig defaultData = null;
            // All four conditions must hold; otherwise a brand-new configuration with its own sn
            // is built.
            if (fm.dfm.m_dataAssign == DataAssign.From_Copy
                && fm.dfmConfig.singlePageData.dic_templateTextBoxData != null
                && fm.dfmConfig.singlePageData.dic_templateTextBoxData.TryGetValue("Defualt", out defaultData)
                && defaultData != null)
            {
                dataTextBoxConfig = defaultData.CopyTo();
            }
            else
            {
                dataTextBoxConfig = new DataRichTextBoxConfig();
                dataTextBoxConfig.sn = Guid.NewGuid().ToString();
                // Cloned so the configuration's font does not share an instance with the control's
                // font.
                dataTextBoxConfig.font = (Font)this.Font.Clone();
                dataTextBoxConfig.SelectionColor = this.ForeColor;
                dataTextBoxConfig.alignment = HorizontalAlignment.Left;
            }
            if (dataTextBoxConfig.font != null)
            {
                this.Font = (Font)dataTextBoxConfig.font.Clone();
            }
        }

        /// <summary>
        /// 设置文本框大小和格式
        /// </summary>
        public void initState(Size size)
        {
            this.Size = size;
            this.ScrollBars = RichTextBoxScrollBars.None;
            // With the transparency flag set the box takes the page's background colour, so it
            // blends into the page.
            this.BackColor = dataTextBoxConfig.flag_borderTransparency ? reportPanel.BackColor : Color.White;
            this.SelectionAlignment = dataTextBoxConfig.alignment;
            this.SelectionColor = dataTextBoxConfig.SelectionColor;
            // Stored RTF wins over plain content; content is used only when there is no RTF, and
            // then without formatting.
            if (!string.IsNullOrEmpty(dataTextBoxConfig.rtf))
            {
                this.Rtf = dataTextBoxConfig.rtf;
            }
            else if (!string.IsNullOrEmpty(dataTextBoxConfig.content))
            {
                this.Text = dataTextBoxConfig.content;
            }
            // The control's own RTF becomes both the stored value and the baseline, so later edits
            // are compared against the loaded text.
            rtf_lastSaved = dataTextBoxConfig.rtf = this.Rtf;
        }
        #endregion

        #region 事件
        void initEvent()
        {
            this.Enter += ExRichTextBox_Enter;
            this.TextChanged += ExRichTextBox_TextChanged;
            // Every text box on every page subscribes to the same toolbar controls, which is why
            // each handler checks checkExRichTextBox.
            fontSetEvent(true);
        }

        void fontSetEvent(bool flag_Registe)
        {
            if (flag_Registe)
            {
                fm.tSpComBox_fontSlype.SelectedIndexChanged += fontChanged;
                fm.tSpComBox_fontSize.SelectedIndexChanged += fontChanged;
                fm.tSpBtn_font_bold_L02721.Click += tSpBtn_font_bold_Click;
                fm.tSpBtn_font_italic_L0168.Click += tSpBtn_font_italic_Click;
                fm.tSpBtn_font_underline_L0169.Click += tSpBtn_font_underline_Click;
                fm.tSpBtn_font_lift_L0170.Click += tSpBtn_font_lift_Click;
                fm.tSpBtn_font_center_L0171.Click += tSpBtn_font_center_Click;
                fm.tSpBtn_font_right_L0172.Click += tSpBtn_font_right_Click;
            }
            else
            {
                fm.tSpComBox_fontSlype.SelectedIndexChanged -= fontChanged;
                fm.tSpComBox_fontSize.SelectedIndexChanged -= fontChanged;
                fm.tSpBtn_font_bold_L02721.Click -= tSpBtn_font_bold_Click;
                fm.tSpBtn_font_italic_L0168.Click -= tSpBtn_font_italic_Click;
                fm.tSpBtn_font_underline_L0169.Click -= tSpBtn_font_underline_Click;
                fm.tSpBtn_font_lift_L0170.Click -= tSpBtn_font_lift_Click;
                fm.tSpBtn_font_center_L0171.Click -= tSpBtn_font_center_Click;
                fm.tSpBtn_font_right_L0172.Click -= tSpBtn_font_right_Click;
            }
        }

        void ExRichTextBox_Enter(object sender, EventArgs e)
        {
            // Becoming current here is what lets this box's toolbar handlers pass their check.
            fm.dfm.curObject.richTextBox = this;
            UC_Drag_Drop_obj.activedObject();
        }

        /// <summary>
        /// 内容每次改动（输入、粘贴）记一条撤销/重做（旧内容），撤销按钮不取走焦点也能撤销它
        /// </summary>
        void ExRichTextBox_TextChanged(object sender, EventArgs e)
        {
            // The record holds the previous RTF, so undo restores the text as it was before this
            // edit; unchanged RTF adds no record.
            if (this.Rtf != rtf_lastSaved)
            {
                DataRichTextBoxConfig old = dataTextBoxConfig.CopyTo();
                old.rtf = rtf_lastSaved;
                fm.redoUndoFun.operateTextBoxCommand(old, "add TextBoxInfo");
                rtf_lastSaved = this.Rtf;
            }
            // The configuration is updated on every change, recorded or not.
            dataTextBoxConfig.rtf = this.Rtf;
            dataTextBoxConfig.content = this.Text;
        }

        /// <summary>
        /// 本文本框是否为当前对象
        /// </summary>
        bool checkExRichTextBox()
        {
            // Both the text box and its holder must be current; either alone is not enough.
            return fm.dfm.curObject.richTextBox == this && fm.dfm.curObject.UC_Drag_Drop_obj == UC_Drag_Drop_obj;
        }

        void fontChanged(object sender, EventArgs e)
        {
            // No check here; fontSet returns early unless this box is current.
            fontSet();
        }

        void tSpBtn_font_bold_Click(object sender, EventArgs e)
        {
            if (!checkExRichTextBox())
                return;
            // The button is toggled only by the current box, so other boxes' handlers cannot flip
            // it back.
            fm.tSpBtn_font_bold_L02721.Checked = !fm.tSpBtn_font_bold_L02721.Checked;
            fontSet();
        }

        void tSpBtn_font_italic_Click(object sender, EventArgs e)
        {
            if (!checkExRichTextBox())
                return;
            fm.tSpBtn_font_italic_L0168.Checked = !fm.tSpBtn_font_italic_L0168.Checked;
            fontSet();
        }

        void tSpBtn_font_underline_Click(object sender, EventArgs e)
        {
            if (!checkExRichTextBox())
                return;
            fm.tSpBtn_font_underline_L0169.Checked = !fm.tSpBtn_font_underline_L0169.Checked;
            fontSet();
        }

        void tSpBtn_font_lift_Click(object sender, EventArgs e)
        {
            setAlignment(HorizontalAlignment.Left);
        }

        void tSpBtn_font_center_Click(object sender, EventArgs e)
        {
            setAlignment(HorizontalAlignment.Center);
        }

        void tSpBtn_font_right_Click(object sender, EventArgs e)
        {
            setAlignment(HorizontalAlignment.Right);
        }

        void setAlignment(HorizontalAlignment alignment)
        {
            if (!checkExRichTextBox())
                return;
            // Exactly one alignment button ends up checked.
            fm.tSpBtn_font_lift_L0170.Checked = alignment == HorizontalAlignment.Left;
            fm.tSpBtn_font_center_L0171.Checked = alignment == HorizontalAlignment.Center;
            fm.tSpBtn_font_right_L0172.Checked = alignment == HorizontalAlignment.Right;
            this.SelectionAlignment = alignment;
            dataTextBoxConfig.alignment = alignment;
            dataTextBoxConfig.rtf = this.Rtf;
        }

        /// <summary>
        /// 按工具栏的字体、字号和粗斜下划线设置选中文字
        /// </summary>
        void fontSet()
        {
            if (!checkExRichTextBox())
                return;
            try
            {
                // Styles combine as flags: for example, bold and underline checked give Bold |
                // Underline.
                FontStyle style = FontStyle.Regular;
                if (fm.tSpBtn_font_bold_L02721.Checked)
                    style |= FontStyle.Bold;
                if (fm.tSpBtn_font_italic_L0168.Checked)
                    style |= FontStyle.Italic;
                if (fm.tSpBtn_font_underline_L0169.Checked)
                    style |= FontStyle.Underline;
                // The size text is parsed as a number, e.g. "12" gives 12; empty or non-numeric
                // text throws FormatException, which is caught so the selection and configuration
                // stay unchanged.
                Font font = new Font(fm.tSpComBox_fontSlype.Text, Convert.ToSingle(fm.tSpComBox_fontSize.Text), style);
                this.SelectionFont = font;
                // A clone is stored so the configuration keeps its own font object apart from the
                // control's selection font.
                dataTextBoxConfig.font = (Font)font.Clone();
                dataTextBoxConfig.rtf = this.Rtf;
            }
            catch (FormatException)
            {
            }
        }
        #endregion

        /// <summary>
        /// 删除文本框：先记撤销/重做，再解除事件、移出页面和对象列表
        /// </summary>
        public void disposeResource()
        {
            // The delete is recorded first, while the configuration still describes the live box.
            fm.redoUndoFun.operateTextBoxCommand(dataTextBoxConfig, "delete TextBox");
            // Detaching the shared toolbar handlers stops a removed box from reacting to toolbar
            // clicks.
            fontSetEvent(false);
            this.Enter -= ExRichTextBox_Enter;
            this.TextChanged -= ExRichTextBox_TextChanged;
            reportPanel.dataTemplatePage.manageObjList.list_TextBox.Remove(this);
            reportPanel.dataTemplatePage.manageSelectObjList.list_TextBox.Remove(this);
            if (fm.dfm.curObject.richTextBox == this)
            {
                fm.dfm.curObject.richTextBox = null;
            }
            reportPanel.Controls.Remove(UC_Drag_Drop_obj);
            // The counter is reduced by the holder's fixed child-control count before the holder
            // is disposed.
            fm.dfm.m_GDICount -= UserC_Drag_Drop_Object.ChildControls;
            UC_Drag_Drop_obj.Dispose();
        }

        /// <summary>
        /// 打印 charFrom..charTo 的文字到页面上文本框的位置（页面坐标换算到打印区域）。
        /// Returns the index after the last character printed.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            // Nothing to print, for example empty text or an empty range: the start index comes
            // back unchanged.
            if (charFrom < 0 || charFrom >= this.TextLength || charTo <= charFrom)
            {
                return charFrom;
            }
            // An end past the text is cut to its length, e.g. a range of 0..500 over 120
            // characters prints 0..120.
            charTo = Math.Min(charTo, this.TextLength);
            // Page-to-paper scale per axis; Math.Max(1, …) keeps a zero-sized page from causing a
            // division by zero. For example, 850 over 600 gives about 1.42.
            float zoomX = (float)e.PageBounds.Width / Math.Max(1, reportPanel.Width);
            float zoomY = (float)e.PageBounds.Height / Math.Max(1, reportPanel.Height);
            // The box's position on the page is its holder's offset plus its own offset inside the
            // holder, both scaled to the paper.
            RectangleF rect = new RectangleF(
                (UC_Drag_Drop_obj.Left + this.Left) * zoomX,
                (UC_Drag_Drop_obj.Top + this.Top) * zoomY,
                this.Width * zoomX, this.Height * zoomY);
            StringFormat format = new StringFormat();
            switch (dataTextBoxConfig.alignment)
            {
                case HorizontalAlignment.Center: format.Alignment = StringAlignment.Center; break;
                case HorizontalAlignment.Right: format.Alignment = StringAlignment.Far; break;
                default: format.Alignment = StringAlignment.Near; break;
            }
            // The font is scaled by the vertical factor only, e.g. 10 pt with zoomY 1.5 prints at
            // 15 pt.
            using (Font font = new Font(this.Font.FontFamily, this.Font.Size * zoomY, this.Font.Style))
            using (SolidBrush brush = new SolidBrush(this.ForeColor))
            {
                // Draws the plain text in the box's base font and colour, wrapped inside the
                // scaled rectangle with the configured alignment.
                e.Graphics.DrawString(this.Text.Substring(charFrom, charTo - charFrom), font, brush, rect, format);
            }
            // The returned index can be passed back as the next charFrom.
            return charTo;
        }
    }
}
