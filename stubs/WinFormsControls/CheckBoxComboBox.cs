// Stand-in for the PresentationControls CheckBoxComboBox: a combo box whose items each carry a
// check box. Picking an item in the list flips its check box; the box shows the checked items.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace PresentationControls
{
    /// <summary>Look given to every item's check box.</summary>
    public class CheckBoxProperties
    {
        public bool AutoEllipsis { get; set; }
        public bool AutoSize { get; set; }
        public Color FlatAppearanceBorderColor { get; set; }
        public Color FlatAppearanceCheckedBackColor { get; set; }
        public Color FlatAppearanceMouseDownBackColor { get; set; }
        public Color FlatAppearanceMouseOverBackColor { get; set; }
        public FlatStyle FlatStyle { get; set; } = FlatStyle.Standard;
        public Color ForeColor { get; set; } = SystemColors.ControlText;

        internal void ApplyTo(CheckBox box)
        {
            box.AutoEllipsis = AutoEllipsis;
            box.AutoSize = AutoSize;
            box.FlatStyle = FlatStyle;
            box.ForeColor = ForeColor;
            if (!FlatAppearanceBorderColor.IsEmpty) box.FlatAppearance.BorderColor = FlatAppearanceBorderColor;
            if (!FlatAppearanceCheckedBackColor.IsEmpty) box.FlatAppearance.CheckedBackColor = FlatAppearanceCheckedBackColor;
            if (!FlatAppearanceMouseDownBackColor.IsEmpty) box.FlatAppearance.MouseDownBackColor = FlatAppearanceMouseDownBackColor;
            if (!FlatAppearanceMouseOverBackColor.IsEmpty) box.FlatAppearance.MouseOverBackColor = FlatAppearanceMouseOverBackColor;
        }
    }

    /// <summary>The check box of one combo item; ComboBoxItem is the item itself.</summary>
    public class CheckBoxComboBoxItem : CheckBox
    {
        public CheckBoxComboBoxItem(object comboBoxItem)
        {
            ComboBoxItem = comboBoxItem;
            Text = Convert.ToString(comboBoxItem);
        }

        public object ComboBoxItem { get; private set; }
    }

    /// <summary>The items' check boxes, by position or by the item's text.</summary>
    public class CheckBoxComboBoxItemList : List<CheckBoxComboBoxItem>
    {
        public CheckBoxComboBoxItem this[string text]
        {
            get
            {
                CheckBoxComboBoxItem found = Find(box => box.Text == text);
                if (found == null) throw new ArgumentOutOfRangeException(nameof(text), text);
                return found;
            }
        }
    }

    public class CheckBoxComboBox : ComboBox
    {
        private readonly CheckBoxComboBoxItemList boxes = new CheckBoxComboBoxItemList();
        private CheckBoxProperties properties = new CheckBoxProperties();
        private bool flipping;

        /// <summary>Raised with the item's check box as sender when one is checked or unchecked.</summary>
        public event EventHandler CheckBoxCheckedChanged;

        public CheckBoxComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public CheckBoxProperties CheckBoxProperties
        {
            get { return properties; }
            set
            {
                properties = value ?? new CheckBoxProperties();
                foreach (CheckBoxComboBoxItem box in boxes) properties.ApplyTo(box);
            }
        }

        /// <summary>One check box per item of Items, in the same order.</summary>
        public CheckBoxComboBoxItemList CheckBoxItems
        {
            get
            {
                Sync();
                return boxes;
            }
        }

        private void Sync()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (i < boxes.Count && boxes[i].ComboBoxItem == Items[i]) continue;
                int at = boxes.FindIndex(b => b.ComboBoxItem == Items[i]);
                CheckBoxComboBoxItem box;
                if (at >= 0)
                {
                    box = boxes[at];
                    boxes.RemoveAt(at);
                }
                else
                {
                    box = new CheckBoxComboBoxItem(Items[i]);
                    properties.ApplyTo(box);
                    box.CheckedChanged += Box_CheckedChanged;
                }
                boxes.Insert(i, box);
            }
            if (boxes.Count > Items.Count) boxes.RemoveRange(Items.Count, boxes.Count - Items.Count);
        }

        private void Box_CheckedChanged(object sender, EventArgs e)
        {
            ShowChecked();
            Invalidate();
            if (CheckBoxCheckedChanged != null) CheckBoxCheckedChanged(sender, e);
        }

        /// <summary>The box's text: the checked items, joined by ", ".</summary>
        private void ShowChecked()
        {
            List<string> names = new List<string>();
            foreach (CheckBoxComboBoxItem box in boxes)
            {
                if (box.Checked) names.Add(box.Text);
            }
            flipping = true;
            SelectedIndex = -1;
            Text = string.Join(", ", names.ToArray());
            flipping = false;
        }

        /// <summary>
        /// This stub only paints each item's check glyph and text into the ordinary list, and
        /// picking an item flips its box. The PresentationControls control opens a pop-up holding
        /// real CheckBox controls instead, so the CheckBoxComboBoxItem boxes here are never placed
        /// on screen.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                Sync();
                CheckBoxState state = boxes[e.Index].Checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
                Size glyph = CheckBoxRenderer.GetGlyphSize(e.Graphics, state);
                CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - glyph.Height) / 2), state);
                TextRenderer.DrawText(e.Graphics, boxes[e.Index].Text, e.Font,
                    new Rectangle(e.Bounds.X + glyph.Width + 4, e.Bounds.Y, e.Bounds.Width - glyph.Width - 4, e.Bounds.Height),
                    e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        /// <summary>Picking an item flips its check box instead of selecting it.</summary>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            int index = SelectedIndex;
            if (flipping || index < 0) return;
            Sync();
            boxes[index].Checked = !boxes[index].Checked;
        }
    }
}
