/*
 * Links the main form's text-formatting toolbar, and this class's own tool set, to whichever
 * ExRichTextBox is currently assigned. The constructor fills the font list and hooks the toolbar
 * items to private handlers, which act on the assigned box. A caret or a one-character selection
 * is restyled by setting SelectionFont directly. Longer selections are copied as RTF into a hidden
 * scratch box, changed one character at a time, and pasted back, so each character keeps its other
 * attributes. initExRichTextBoxToolScrip reads the selection the same way to set the toolbar's
 * checked states and combo text.
 */
using System;
using System.Linq;

using MileRex.CustomerControls;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

namespace MileRex.ReportView
{
    public class RichTextBoxTxtContr
    {
        private FormMain fm;
        private ExRichTextBox txtrbEx;
        /// <summary>
        /// The text box that the commands and handlers act on. Until it is set, most of them return
        /// without doing anything.
        /// </summary>
        public ExRichTextBox _txtrbEx
        {
            get { return txtrbEx; }
            set { txtrbEx = value; }
        }
        /// <summary>
        /// Public flag that reads 1 during the Undo and Redo calls and 0 at other times.
        /// </summary>
        public int m_modeflag = 0;
        /// <summary>
        /// Scratch box: a multi-character selection is loaded into it as RTF, edited one character
        /// at a time from position 0, and copied back, so the visible box changes in a single
        /// paste.
        /// </summary>
        private ExRichTextBox rtbTemp = new ExRichTextBox();
        /// <summary>
        /// Step, in the text box's BulletIndent units, used by IncreaseIndent and DecreaseIndent.
        /// </summary>
        private int IndentIncrementFraction = 10;

        /// <summary>
        /// The text box's own editing tools. The alignment, strikeout, numbering and font tools
        /// run the same handlers as the main window's; the table, text and save tools have none.
        /// </summary>
        public class TextBoxTools
        {
            public ToolStripButton toolStripBtn_inSerTabelBtn = new ToolStripButton();
            public ToolStripButton toolStripBtn_addText = new ToolStripButton();
            public ToolStripButton toolStripButton_save = new ToolStripButton();
            public ToolStripButton toolStripBtn_fontLeft = new ToolStripButton();
            public ToolStripButton toolStripBtn_fontCenter = new ToolStripButton();
            public ToolStripButton toolStripBtn_fontRight = new ToolStripButton();
            public ToolStripButton toolStripBtn_txtStrikeout = new ToolStripButton();
            public ToolStripMenuItem toolStripBtn_noNumber = new ToolStripMenuItem { Tag = "NoNumber" };
            public ToolStripMenuItem toolStripBtn_number123 = new ToolStripMenuItem { Tag = "Number" };
            public ToolStripMenuItem toolStripBtn_lowerAlphabets = new ToolStripMenuItem { Tag = "LowerCaseLetter" };
            public ToolStripMenuItem toolStripBtn_upperAlphabets = new ToolStripMenuItem { Tag = "UpperCaseLetter" };
            public ToolStripMenuItem toolStripBtn_lowerRomans = new ToolStripMenuItem { Tag = "LowerCaseRoman" };
            public ToolStripMenuItem toolStripBtn_upperRomans = new ToolStripMenuItem { Tag = "UpperCaseRoman" };
            public ToolStripMenuItem list_none = new ToolStripMenuItem { Tag = "Plain" };
            public ToolStripMenuItem list_period = new ToolStripMenuItem { Tag = "Period" };
            public ToolStripMenuItem list_rightBrackets = new ToolStripMenuItem { Tag = "RightParenthesis" };
            public ToolStripMenuItem list_doubleBrackets = new ToolStripMenuItem { Tag = "DoubleParenthesis" };
            public ToolStripComboBox toolStripComboBox_txtFontSize = new ToolStripComboBox();
            public ToolStripComboBox toolStripComboBox_txtFontType = new ToolStripComboBox();
        }
        /// <summary>
        /// One tool set per instance. initTextBoxTools wires its items to the same handlers the
        /// main form's items use.
        /// </summary>
        public TextBoxTools txtBox_ContrP = new TextBoxTools();

        /// <summary>
        /// initFont must run before initTextBoxTools, because initTextBoxTools copies the newly
        /// filled font-name list into this object's own combo box.
        /// </summary>
        public RichTextBoxTxtContr(FormMain fm)
        {
            this.fm = fm;
            this.initFont();
            this.initToolStripButtonClickEvent();
            this.initBulletTypeClick();
            this.initBulletStyleClick();
            this.initTextBoxTools();
        }

        /// <summary>
        /// Gives the tool set the main form's behavior: alignment and strikeout buttons, numbering
        /// items, and font boxes filled with the same choices.
        /// </summary>
        private void initTextBoxTools()
        {
            TextBoxTools t = txtBox_ContrP;
            t.toolStripBtn_fontLeft.Click += new EventHandler(toolStripButton_fontLeft_Click);
            t.toolStripBtn_fontCenter.Click += new EventHandler(toolStripButton_fontCenter_Click);
            t.toolStripBtn_fontRight.Click += new EventHandler(toolStripButton_fontRight_Click);
            t.toolStripBtn_txtStrikeout.Click += new EventHandler(toolStripButton_Strikeout_Click);
            // Each numbering item selects a list type. noNumber is also in the next loop, so a
            // single click on it runs both setBulletType and setBulletStyle.
            foreach (ToolStripMenuItem item in new ToolStripMenuItem[] { t.toolStripBtn_noNumber, t.toolStripBtn_number123, t.toolStripBtn_lowerAlphabets, t.toolStripBtn_upperAlphabets, t.toolStripBtn_lowerRomans, t.toolStripBtn_upperRomans })
            {
                item.Click += new EventHandler(setBulletType);
            }
            foreach (ToolStripMenuItem item in new ToolStripMenuItem[] { t.toolStripBtn_noNumber, t.list_none, t.list_period, t.list_rightBrackets, t.list_doubleBrackets })
            {
                item.Click += new EventHandler(setBulletStyle);
            }
            // The same names and sizes as the main window's boxes offer.
            foreach (object item in fm.toolStripComboBox_fontType.Items)
            {
                t.toolStripComboBox_txtFontType.Items.Add(item);
            }
            foreach (object item in fm.toolStripComboBox_fontSize.Items)
            {
                t.toolStripComboBox_txtFontSize.Items.Add(item);
            }
            t.toolStripComboBox_txtFontType.SelectedIndexChanged += new EventHandler(toolStripComboBox_fontType_SelectedIndexChanged);
            t.toolStripComboBox_txtFontSize.SelectedIndexChanged += new EventHandler(toolStripComboBox_fontSize_SelectedIndexChanged);
        }

        private void initFont()
        {
            // Clearing first keeps names from repeating if this runs again. The list then holds
            // each installed font family by name.
            fm.toolStripComboBox_fontType.Items.Clear();
            InstalledFontCollection ifc = new InstalledFontCollection();
            foreach (FontFamily ff in ifc.Families)
            {
                fm.toolStripComboBox_fontType.Items.Add(ff.Name);
            }
        }

        /// <summary>
        /// Cut, Copy and Paste use the text box's own clipboard commands and do nothing when no
        /// text box is set.
        /// </summary>
        public void Cut()
        {
            if (txtrbEx == null)
            {
                return;
            }
            txtrbEx.Cut();
        }

        public void Undo()
        {
            if (txtrbEx == null)
            {
                return;
            }
            this.m_modeflag = 1;
            txtrbEx.Undo();
            this.m_modeflag = 0;
            
        }

        public void Redo()
        {
            if (txtrbEx == null)
            {
                return;
            }
            this.m_modeflag = 1;
            txtrbEx.Redo();
            this.m_modeflag = 0;
        }

        public void Copy()
        {
            if (txtrbEx == null)
            {
                return;
            }
            txtrbEx.Copy();
        }

        public void Paste()
        {
            if (txtrbEx == null)
            {
                return;
            }
            txtrbEx.Paste();
        }
        public void insertImage()
        {
            if (txtrbEx == null)
            {
                return;
            }
            OpenFileDialog ofd = new OpenFileDialog();
            // Only one JPG or BMP file can be picked. The bitmap is built from the chosen path
            // with color correction on.
            ofd.Filter = "*.JPG|*.JPG|*.BMP|*.BMP";
            ofd.Multiselect = false;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txtrbEx.InsertImage(new Bitmap(ofd.FileNames[0], true));
            }
        }

        /// <summary>
        /// Exceptions are swallowed, including the one ChangeFontStyle raises when no text box is
        /// set, so a failed toggle leaves the text unchanged without any message.
        /// </summary>
        public void Bold(bool CheckedState)
        {
            try
            {
                ChangeFontStyle(FontStyle.Bold, CheckedState);
            }
            catch
            {
            }
        }
            
        public void UnderLine(bool CheckedState)
        {
            try
            {
                ChangeFontStyle(FontStyle.Underline, CheckedState);

            }
            catch (Exception)
            {

            }
        }

        public void Italic(bool CheckedState)
        {
            try
            {
                ChangeFontStyle(FontStyle.Italic, CheckedState);

            }
            catch (Exception)
            {

            }
        }

        private int initBulletTypeClick()
        {
            // With no bullet-type button on the form, nothing is wired and 1 is returned. A return
            // of 0 means the handlers were attached.
            if (fm.toolStripButton_bulletType == null)
            {
                return 1;
            }
            // Each Tag holds the key that setBulletType switches on, so the tag strings and the
            // case strings must match exactly.
            fm.toolStripMenuItem_normal.Tag = "Normal";
            fm.toolStripMenuItem_normal.Click += new EventHandler(setBulletType);
            fm.ToolStripMenuItem_number123.Tag = "Number";
            fm.ToolStripMenuItem_number123.Click += new EventHandler(setBulletType);
            fm.ToolStripMenuItem_lowerAlphabets.Tag = "LowerCaseLetter";
            fm.ToolStripMenuItem_lowerAlphabets.Click += new EventHandler(setBulletType);
            fm.ToolStripMenuItem_upperAlphabets.Tag = "UpperCaseLetter";
            fm.ToolStripMenuItem_upperAlphabets.Click += new EventHandler(setBulletType);
            fm.ToolStripMenuItem_lowerRomans.Tag = "LowerCaseRoman";
            fm.ToolStripMenuItem_lowerRomans.Click += new EventHandler(setBulletType);
            fm.ToolStripMenuItem_upperRomans.Tag = "UpperCaseRoman";
            fm.ToolStripMenuItem_upperRomans.Click += new EventHandler(setBulletType);
            fm.ToolStripMenuItem_noNumber.Tag = "NoNumber";
            fm.ToolStripMenuItem_noNumber.Click += new EventHandler(setBulletType);

            return 0;
        }

        /// <summary>
        /// Maps the clicked menu item's Tag to a list type on the text box, then moves the check
        /// mark to that item.
        /// </summary>
        private void setBulletType(object sender, EventArgs e)
        {
            if (txtrbEx == null)
            {
                return;
            }
            ToolStripMenuItem selectedMenuItem = sender as ToolStripMenuItem;
            if (selectedMenuItem == null)
            {
                return;
            }

            // A tag with no matching case, such as NoNumber, leaves BulletType as it was, but the
            // check marks below are still updated.
            switch (selectedMenuItem.Tag.ToString())
            {
                case "Normal":
                    txtrbEx.BulletType = ExRichTextBox.AdvRichTextBulletType.Normal;
                    break;
                case "Number":
                    txtrbEx.BulletType = ExRichTextBox.AdvRichTextBulletType.Number;  
                    break;
                case "LowerCaseLetter":
                    txtrbEx.BulletType = ExRichTextBox.AdvRichTextBulletType.LowerCaseLetter;  
                    break;
                case "UpperCaseLetter":
                    txtrbEx.BulletType = ExRichTextBox.AdvRichTextBulletType.UpperCaseLetter;  
                    break;
                case "LowerCaseRoman":
                    txtrbEx.BulletType = ExRichTextBox.AdvRichTextBulletType.LowerCaseRoman;  
                    break;
                case "UpperCaseRoman":
                    txtrbEx.BulletType = ExRichTextBox.AdvRichTextBulletType.UpperCaseRoman;  
                    break;
            }
            // Unchecks the main form's six type items, then checks the clicked item, which may
            // belong to the main form or to TextBoxTools.
            fm.toolStripMenuItem_normal.Checked = false;
            fm.ToolStripMenuItem_number123.Checked = false;
            fm.ToolStripMenuItem_lowerAlphabets.Checked = false;
            fm.ToolStripMenuItem_upperAlphabets.Checked = false;
            fm.ToolStripMenuItem_lowerRomans.Checked = false;
            fm.ToolStripMenuItem_upperRomans.Checked = false;
            (sender as ToolStripMenuItem).Checked = true;
        }
        private int initBulletStyleClick()
        {
            if (fm.toolStripButton_bulletType == null)
            {
                return 1;
            }
            fm.ToolStripMenuItem_rightBrackets.Tag = "RightParenthesis";
            fm.ToolStripMenuItem_rightBrackets.Click += new EventHandler(setBulletStyle);
            fm.ToolStripMenuItem_doubleBrackets.Tag = "DoubleParenthesis";
            fm.ToolStripMenuItem_doubleBrackets.Click += new EventHandler(setBulletStyle);
            fm.ToolStripMenuItem_period.Tag = "Period";
            fm.ToolStripMenuItem_period.Click += new EventHandler(setBulletStyle);
            fm.ToolStripMenuItem_plain.Tag = "Plain";
            fm.ToolStripMenuItem_plain.Click += new EventHandler(setBulletStyle);
            // noNumber is wired both here and in initBulletTypeClick, so its click runs both
            // handlers.
            fm.ToolStripMenuItem_noNumber.Tag = "NoNumber";
            fm.ToolStripMenuItem_noNumber.Click += new EventHandler(setBulletStyle);

            return 0;
        }

        private void setBulletStyle(object sender, EventArgs e)
        {
            if (txtrbEx == null)
            {
                return;
            }
            ToolStripMenuItem selectedMenuItem = sender as ToolStripMenuItem;
            if (selectedMenuItem == null)
            {
                return;
            }

            // Each tag string maps to exactly one bullet style. An unknown tag leaves the style as
            // it was.
            switch (selectedMenuItem.Tag.ToString())
            {
                case "RightParenthesis":
                    txtrbEx.BulletStyle = ExRichTextBox.AdvRichTextBulletStyle.RightParenthesis;
                    break;
                case "DoubleParenthesis":
                    txtrbEx.BulletStyle = ExRichTextBox.AdvRichTextBulletStyle.DoubleParenthesis;
                    break;
                case "Period":
                    txtrbEx.BulletStyle = ExRichTextBox.AdvRichTextBulletStyle.Period;
                    break;
                case "Plain":
                    txtrbEx.BulletStyle = ExRichTextBox.AdvRichTextBulletStyle.Plain;
                    break;
                case "NoNumber":
                    txtrbEx.BulletStyle = ExRichTextBox.AdvRichTextBulletStyle.NoNumber;
                    break;
            }
            // Only the main form's five style items are unchecked before the clicked item is
            // checked.
            fm.ToolStripMenuItem_rightBrackets.Checked = false;
            fm.ToolStripMenuItem_doubleBrackets.Checked = false;
            fm.ToolStripMenuItem_period.Checked = false;
            fm.ToolStripMenuItem_plain.Checked = false;
            fm.ToolStripMenuItem_noNumber.Checked = false;
            (sender as ToolStripMenuItem).Checked = true;
        }
        public void IncreaseIndent()
        {
            if (txtrbEx == null)
            {
                return;
            }
            // Each call adds 10, with no upper limit.
            txtrbEx.BulletIndent += IndentIncrementFraction;
        }

        public void DecreaseIndent()
        {
            if (txtrbEx == null)
            {
                return;
            }
            // Subtracts only while the indent is above 10, so it stops once the indent is 10 or
            // less. For example, 25 goes to 15, then 5, and stays at 5; 10 stays at 10.
            if (txtrbEx.BulletIndent > IndentIncrementFraction)
            {
                txtrbEx.BulletIndent -= IndentIncrementFraction;
            }
        }


        /// <summary>
        /// Mirrors the current selection onto the main form's toolbar: the style buttons, the three
        /// alignment buttons, and the font name and size boxes.
        /// </summary>
        public void initExRichTextBoxToolScrip()
        {
            if (txtrbEx == null)
            {
                return;
            }
            Font font = GetFontDetails();
            if (font != null)
            {
                FontStyle styles = font.Style;
                fm.toolStripButton_txtBold.Checked = font.Bold;
                fm.toolStripButton_txtItalic.Checked = font.Italic;
                fm.toolStripButton_txtUnderLine.Checked = font.Underline;
                fm.toolStripButton_Strikeout.Checked = font.Strikeout;
                fm.toolStripButton_fontLeft.Checked = (txtrbEx.SelectionAlignment == HorizontalAlignment.Left);
                fm.toolStripButton_fontCenter.Checked = (txtrbEx.SelectionAlignment == HorizontalAlignment.Center);
                fm.toolStripButton_fontRight.Checked = (txtrbEx.SelectionAlignment == HorizontalAlignment.Right);
                fm.toolStripComboBox_fontType.Text = font.FontFamily.Name;
                fm.toolStripComboBox_fontSize.Text = font.SizeInPoints.ToString();
            }
            else
            {
                fm.toolStripButton_txtBold.Checked = false;
                fm.toolStripButton_txtItalic.Checked = false;
                fm.toolStripButton_txtUnderLine.Checked = false;
                fm.toolStripButton_Strikeout.Checked = false;
                fm.toolStripButton_fontLeft.Checked = false;
                fm.toolStripButton_fontCenter.Checked = false;
                fm.toolStripButton_fontRight.Checked = false;
                fm.toolStripComboBox_fontType.Text = "";
                fm.toolStripComboBox_fontSize.Text = "";
            }
          
            
        }

        /// <summary>
        /// Returns one font that describes the whole selection, or null when its characters differ
        /// in family or size.
        /// </summary>
        private Font GetFontDetails()
        {
            ExRichTextBox rtb = txtrbEx;
            int start = rtb.SelectionStart;
            int length = rtb.SelectionLength;
            int tempStart = 0;
            // For a caret or a single character, SelectionFont is used, falling back to the
            // control's Font when SelectionFont is null.
            if (length <= 1)
            {
                if (rtb.SelectionFont != null)
                {
                    return rtb.SelectionFont;
                }
                
                return rtb.Font;
            }
            else
            {
                // A longer selection is copied into the scratch box, so each character can be
                // selected and inspected without moving the user's selection.
                rtbTemp.Rtf = rtb.SelectedRtf;
                // Starts with all four flags and ANDs in each character's style, leaving only the
                // flags every character shares. For example, bold, bold italic and bold give Bold.
                FontStyle status = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;
                rtbTemp.Select(tempStart, 1);
                string name = this.rtbTemp.SelectionFont.Name;
                float size = this.rtbTemp.SelectionFont.Size;
                status &= rtbTemp.SelectionFont.Style;
                for (int i = 1; i < length; ++i)
                {
                    rtbTemp.Select(tempStart + i, 1);
                    status &= rtbTemp.SelectionFont.Style;
                    // Any difference in family name or size ends the scan and returns null.
                    if (name != rtbTemp.SelectionFont.FontFamily.Name)
                    {
                        return null;
                    }
                    if (size != rtbTemp.SelectionFont.Size)
                    {
                        return null;
                    }
                }
                // An empty name or a zero size falls back to the scratch box's own font before the
                // result font is built.
                if (name == "")
                {
                    name = rtbTemp.Font.FontFamily.Name;
                }
                if (size == 0)
                {
                    size = rtbTemp.Font.Size;
                }
                Font finalFont = new Font(name, size, status);
                return finalFont;
            }
            
        }

        /// <summary>
        /// Sets the font family on the selection, keeping each character's size and style.
        /// </summary>
        private void ChangeFont(string fontFamily)
        {
            ExRichTextBox rtb = txtrbEx;
            int start = rtb.SelectionStart;
            int length = rtb.SelectionLength;
            int tempStart = 0;
            // Only a caret or single character with a SelectionFont is changed directly.
            // Otherwise, including when SelectionFont is null, the change goes through the scratch
            // box one character at a time.
            if (length <= 1)
            {
               if (rtb.SelectionFont != null)
               {
                   rtb.SelectionFont = new Font(fontFamily, rtb.SelectionFont.Size, rtb.SelectionFont.Style);
                   return;
               }
            }
            rtbTemp.Rtf = rtb.SelectedRtf;
            for (int i = 0; i < length; ++i)
            {
                rtbTemp.Select(tempStart + i, 1);
                rtbTemp.SelectionFont = new Font(fontFamily, rtbTemp.SelectionFont.Size, rtbTemp.SelectionFont.Style);
            }
            // Selecting all the edited text in the scratch box and assigning its RTF replaces the
            // selection in one step. Reselecting start and length then restores the user's
            // selection.
            rtbTemp.Select(tempStart, length);
            rtb.SelectedRtf = rtbTemp.SelectedRtf;
            rtb.Select(start, length);
        }

        /// <summary>
        /// Hooks the main form's alignment buttons, strikeout button and font boxes. The matching
        /// TextBoxTools items get the same handlers in initTextBoxTools.
        /// </summary>
        private void initToolStripButtonClickEvent()
        {
            this.fm.toolStripButton_fontLeft.Click += new EventHandler(toolStripButton_fontLeft_Click);
            this.fm.toolStripButton_fontCenter.Click += new EventHandler(toolStripButton_fontCenter_Click);
            this.fm.toolStripButton_fontRight.Click += new EventHandler(toolStripButton_fontRight_Click);
            this.fm.toolStripButton_Strikeout.Click += new EventHandler(toolStripButton_Strikeout_Click);
            this.fm.toolStripComboBox_fontType.SelectedIndexChanged += new EventHandler(toolStripComboBox_fontType_SelectedIndexChanged);
            this.fm.toolStripComboBox_fontSize.SelectedIndexChanged += new EventHandler(toolStripComboBox_fontSize_SelectedIndexChanged);
        }
        private void toolStripButton_fontLeft_Click(object sender, EventArgs e)
        {

            if (txtrbEx == null)
            {
                return;
            }
            (sender as System.Windows.Forms.ToolStripButton).Checked = !(sender as ToolStripButton).Checked;
            txtrbEx.SelectionAlignment = HorizontalAlignment.Left;
            fm.toolStripButton_fontCenter.Checked = false;
            fm.toolStripButton_fontRight.Checked = false;
        }

        private void toolStripButton_fontCenter_Click(object sender, EventArgs e)
        {

            if (txtrbEx == null)
            {
                return;
            }
            (sender as System.Windows.Forms.ToolStripButton).Checked = !(sender as ToolStripButton).Checked;
            txtrbEx.SelectionAlignment = HorizontalAlignment.Center;
            fm.toolStripButton_fontLeft.Checked = false;
            fm.toolStripButton_fontRight.Checked = false;
        }

        private void toolStripButton_fontRight_Click(object sender, EventArgs e)
        {

            if (txtrbEx == null)
            {
                return;
            }
            (sender as System.Windows.Forms.ToolStripButton).Checked = !(sender as ToolStripButton).Checked;
            txtrbEx.SelectionAlignment = HorizontalAlignment.Right;
            fm.toolStripButton_fontCenter.Checked = false;
            fm.toolStripButton_fontLeft.Checked = false;
        }

        /// <summary>
        /// Toggles the clicked button, then adds or removes strikeout to match its new state. Any
        /// error is shown in a message box.
        /// </summary>
        private void toolStripButton_Strikeout_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtrbEx == null)
                {
                    return;
                }
                (sender as System.Windows.Forms.ToolStripButton).Checked = !(sender as ToolStripButton).Checked;
                ChangeFontStyle(FontStyle.Strikeout, (sender as System.Windows.Forms.ToolStripButton).Checked);
            }
            catch(Exception e1)
            {
                MessageBox.Show(e1.ToString());
            }
        }

        private void toolStripComboBox_fontType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtrbEx == null)
                {
                    return;
                }
                
                // The box's text is passed as the family name. Any exception is ignored.
                ChangeFont(((System.Windows.Forms.ToolStripComboBox)sender).Text);
            }
            catch { }
        }
        private void toolStripComboBox_fontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtrbEx == null)
                {
                    return;
                }
                // The text must parse as a number. A parse failure, or a size of 0 or less, ends
                // in a message box that shows the exception.
                ChangeFontSize(float.Parse(((System.Windows.Forms.ToolStripComboBox)sender).Text));
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Adds or removes exactly one of bold, italic, strikeout or underline on the selection,
        /// leaving the other flags alone.
        /// </summary>
        private void ChangeFontStyle(FontStyle style, bool addFlag)
        {
            ExRichTextBox rtb = txtrbEx;
            // Combined flags such as Bold | Italic are rejected here, before any text changes.
            if (style != FontStyle.Bold && style != FontStyle.Italic &&
                style != FontStyle.Strikeout && style != FontStyle.Underline)
            {
                throw new System.InvalidProgramException("Invalid style parameter to ChangeFontStyle");
            }
            int start = rtb.SelectionStart;
            int length = rtb.SelectionLength;
            int tempStart = 0;
            // Direct path for a caret or a single character with a SelectionFont. OR adds the flag
            // and AND NOT removes it, so removing Italic from Bold | Italic leaves Bold.
            if (length <= 1 && rtb.SelectionFont != null)
            {
                if (addFlag)
                {
                    rtb.SelectionFont = new Font(rtb.SelectionFont, rtb.SelectionFont.Style | style);
                }
                else
                {
                    rtb.SelectionFont = new Font(rtb.SelectionFont, rtb.SelectionFont.Style & ~style);
                }
                return;
            }
            // Multi-character or mixed-font selections get the flag per character in the scratch
            // box, so each character keeps its own family and size.
            this.rtbTemp.Rtf = rtb.SelectedRtf;
            for (int i = 0; i < length; ++i)
            {
                rtbTemp.Select(tempStart + i, 1);
                if (addFlag)
                {
                    rtbTemp.SelectionFont = new Font(rtbTemp.SelectionFont, rtbTemp.SelectionFont.Style | style);
                }
                else
                {
                    rtbTemp.SelectionFont = new Font(rtbTemp.SelectionFont, rtbTemp.SelectionFont.Style & ~style);
                }
            }
            rtbTemp.Select(tempStart, length);
            rtb.SelectedRtf = rtbTemp.SelectedRtf;
            rtb.Select(start, length);
        }

        /// <summary>
        /// Sets one size across the selection, keeping each character's family and style. The size
        /// is checked before any text changes.
        /// </summary>
        public void ChangeFontSize(float fontSize)
        {
            ExRichTextBox rtb = txtrbEx;
            if (fontSize <= 0)
            {
                throw new System.InvalidProgramException("Invalid font size parameter to ChangeFontSize");
            }
            int start = rtb.SelectionStart;
            int length = rtb.SelectionLength;
            int tempStart = 0;
            // Uses the same direct and per-character paths as ChangeFontStyle, with the new value
            // replacing only the size.
            if (length <= 1 && rtb.SelectionFont != null)
            {
                rtb.SelectionFont = new Font(rtb.SelectionFont.FontFamily, fontSize, rtb.SelectionFont.Style);
                return;
            }
            this.rtbTemp.Rtf = rtb.SelectedRtf;
            for (int i = 0; i < length; ++i)
            {
                rtbTemp.Select(tempStart + i, 1);
                rtbTemp.SelectionFont = new Font(rtbTemp.SelectionFont.FontFamily, fontSize, rtbTemp.SelectionFont.Style);
            }
            rtbTemp.Select(tempStart, length);
            rtb.SelectedRtf = rtbTemp.SelectedRtf;
            rtb.Select(start, length);
        }
    }
}
