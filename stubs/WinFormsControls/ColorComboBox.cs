// Stand-in for the ColorCombo ColorComboBox: a drop-down list of the palettes beside the program
// (the *.PAL pictures in its Palette folder), each item drawn as its colour bar, reversed when
// flag_Reverse is set.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ColorCombo
{
    public class ColorComboBox : ComboBox
    {
        private bool reverse;

        public ColorComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            string folder = Path.Combine(Application.StartupPath, "Palette");
            if (!Directory.Exists(folder))
            {
                return;
            }
            List<string> files = new List<string>(Directory.GetFiles(folder, "*.PAL"));
            files.AddRange(Directory.GetFiles(folder, "*.pal"));
            files = new List<string>(new HashSet<string>(files));
            // Numbered names in number order (2 before 10), the others after them by name.
            files.Sort((a, b) =>
            {
                string na = Path.GetFileNameWithoutExtension(a), nb = Path.GetFileNameWithoutExtension(b);
                double da, db;
                bool ia = double.TryParse(na, out da), ib = double.TryParse(nb, out db);
                if (ia && ib) return da.CompareTo(db);
                if (ia != ib) return ia ? -1 : 1;
                return string.Compare(na, nb, StringComparison.OrdinalIgnoreCase);
            });
            foreach (string file in files)
            {
                try
                {
                    Items.Add(new Bitmap(new MemoryStream(File.ReadAllBytes(file))));
                }
                catch (ArgumentException)
                {
                    // not a picture: no palette
                }
            }
        }

        /// <summary>Draws the colour bars from the other end.</summary>
        public bool flag_Reverse
        {
            get { return reverse; }
            set
            {
                reverse = value;
                Invalidate();
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            Bitmap bar = e.Index >= 0 && e.Index < Items.Count ? Items[e.Index] as Bitmap : null;
            if (bar != null)
            {
                Rectangle r = Rectangle.Inflate(e.Bounds, -2, -2);
                // A tall palette picture runs from the coldest colour at the bottom: turn it to run left to right.
                Bitmap img = (Bitmap)bar.Clone();
                if (img.Height > img.Width) img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                if (reverse) img.RotateFlip(RotateFlipType.RotateNoneFlipX);
                e.Graphics.DrawImage(img, r);
                img.Dispose();
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
