using System;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MileRex.ReportView;

namespace MileRex.CustomerControls
{
    /// <summary>
    /// 旧形态报表 (ReportPanel/MyPanel) 中的可编辑文本框：项目符号和编号、插入图片、右键菜单。
    /// Numbering is written into the text of the selected paragraphs, so it is kept with the RTF.
    /// </summary>
    public class ExRichTextBox : RichTextBox
    {
        /// <summary>
        /// 项目符号的种类
        /// </summary>
        public enum AdvRichTextBulletType
        {
            Normal,
            Number,
            LowerCaseLetter,
            UpperCaseLetter,
            LowerCaseRoman,
            UpperCaseRoman
        }

        /// <summary>
        /// 编号的样式：1) (1) 1. 1，或不编号
        /// </summary>
        public enum AdvRichTextBulletStyle
        {
            RightParenthesis,
            DoubleParenthesis,
            Period,
            Plain,
            NoNumber
        }

        public FormMain fm;
        public bool redoUndoDeleteFlag = false;   //已被删除（可撤销）

        private AdvRichTextBulletType bulletType = AdvRichTextBulletType.Normal;
        private AdvRichTextBulletStyle bulletStyle = AdvRichTextBulletStyle.Period;

        public AdvRichTextBulletType BulletType
        {
            get { return bulletType; }
            set
            {
                bulletType = value;
                applyBullet();
            }
        }

        public AdvRichTextBulletStyle BulletStyle
        {
            get { return bulletStyle; }
            set
            {
                bulletStyle = value;
                applyBullet();
            }
        }

        /// <summary>
        /// 右键菜单
        /// </summary>
        public void initMenu()
        {
            MyContextMenuStrip cm = new MyContextMenuStrip();
            cm._richTextBox = this;
            cm.initTextBoxMenuStrip();
        }

        /// <summary>
        /// 在光标处插入图片
        /// </summary>
        public void InsertImage(Image image)
        {
            IDataObject old = Clipboard.GetDataObject();
            Clipboard.SetImage(image);
            this.Paste();
            if (old != null)
            {
                Clipboard.SetDataObject(old);
            }
        }

        /// <summary>
        /// 对选中的段落设置项目符号或编号：Normal 用符号；NoNumber 样式去掉符号和编号
        /// </summary>
        private void applyBullet()
        {
            int firstLine = GetLineFromCharIndex(SelectionStart);
            int lastLine = GetLineFromCharIndex(SelectionStart + Math.Max(0, SelectionLength - 1));
            bool number = bulletType != AdvRichTextBulletType.Normal && bulletStyle != AdvRichTextBulletStyle.NoNumber;
            for (int line = lastLine; line >= firstLine; line--)
            {
                int start = GetFirstCharIndexFromLine(line);
                if (start < 0)
                    continue;
                // An earlier number on the line is replaced, not stacked.
                int oldLength = numberPrefixLength(line);
                Select(start, oldLength);
                SelectedText = number ? numberText(line - firstLine + 1) + " " : "";
            }
            int selStart = GetFirstCharIndexFromLine(firstLine);
            int selEnd = lastLine + 1 < Lines.Length ? GetFirstCharIndexFromLine(lastLine + 1) : TextLength;
            Select(selStart, Math.Max(0, selEnd - selStart));
            SelectionBullet = bulletType == AdvRichTextBulletType.Normal && bulletStyle != AdvRichTextBulletStyle.NoNumber;
        }

        /// <summary>
        /// Length of a number written earlier at the start of the line: "(x) ", "x) ", "x. " or,
        /// for plain numbering, digits and a space.
        /// </summary>
        private int numberPrefixLength(int line)
        {
            string lineText = line < Lines.Length ? Lines[line] : "";
            Match m = Regex.Match(lineText, @"^(\([0-9A-Za-z]+\)|[0-9A-Za-z]+[.)]|[0-9]+) ");
            return m.Success ? m.Length : 0;
        }

        private string numberText(int n)
        {
            string value;
            switch (bulletType)
            {
                case AdvRichTextBulletType.LowerCaseLetter: value = letter(n).ToLower(); break;
                case AdvRichTextBulletType.UpperCaseLetter: value = letter(n); break;
                case AdvRichTextBulletType.LowerCaseRoman: value = roman(n).ToLower(); break;
                case AdvRichTextBulletType.UpperCaseRoman: value = roman(n); break;
                default: value = n.ToString(); break;
            }
            switch (bulletStyle)
            {
                case AdvRichTextBulletStyle.RightParenthesis: return value + ")";
                case AdvRichTextBulletStyle.DoubleParenthesis: return "(" + value + ")";
                case AdvRichTextBulletStyle.Period: return value + ".";
                default: return value;
            }
        }

        private static string letter(int n)
        {
            StringBuilder sb = new StringBuilder();
            while (n > 0)
            {
                n--;
                sb.Insert(0, (char)('A' + n % 26));
                n /= 26;
            }
            return sb.ToString();
        }

        private static string roman(int n)
        {
            int[] values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            string[] numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < values.Length; i++)
            {
                while (n >= values[i])
                {
                    sb.Append(numerals[i]);
                    n -= values[i];
                }
            }
            return sb.ToString();
        }
    }
}
