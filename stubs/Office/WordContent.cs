// Stand-in for the Word interop (Microsoft.Office.Interop.Word), part 1: what a document holds.
// Word is a host program that cannot run here. A document is kept as stories (the body, each table
// cell, header, footer and text box) of blocks: paragraphs of text, tables, pictures, shapes and
// breaks. Saving writes it to the named file as plain text, an embedded picture as its line and
// its bytes in base64 on the next, so the file holds its pictures as a Word document does; opening
// or inserting a file reads its lines back as paragraphs, and its pictures from their bytes.
// Layout and character formatting are kept on the objects but not saved.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>A piece of a story.</summary>
    public abstract class Block
    {
        internal Block()
        {
        }

        internal abstract void Write(Output output, string indent);
    }

    /// <summary>A picture put in: the file it came from and, when embedded, its bytes.</summary>
    internal class Picture
    {
        internal readonly string source;
        internal readonly byte[] data;

        internal Picture(string fileName, object saveWithDocument)
        {
            source = fileName;
            bool embed = !(saveWithDocument is bool) || (bool)saveWithDocument;
            if (embed && File.Exists(fileName)) data = File.ReadAllBytes(fileName);
        }

        internal Picture(string fileName, byte[] data)
        {
            source = fileName;
            this.data = data;
        }

        /// <summary>The name in the text: an embedded picture's file name, a linked one's file.</summary>
        internal string Name
        {
            get { return data == null ? source : Path.GetFileName(source); }
        }

        /// <summary>An embedded picture's bytes, on the line after the picture's own.</summary>
        internal void WriteData(Output output, string indent)
        {
            if (data != null) output.text.Append(indent).Append("[base64: ").Append(Convert.ToBase64String(data)).Append("]\n");
        }
    }

    /// <summary>Text of a document being saved.</summary>
    internal class Output
    {
        internal readonly StringBuilder text = new StringBuilder();

        /// <summary>Another text, for a part written on its own (a table cell).</summary>
        internal Output Part()
        {
            return new Output();
        }
    }

    internal class TextBlock : Block
    {
        internal readonly StringBuilder text = new StringBuilder();

        internal override void Write(Output output, string indent)
        {
            output.text.Append(indent).Append(text.ToString()).Append('\n');
        }
    }

    internal class BreakBlock : Block
    {
        internal override void Write(Output output, string indent)
        {
            output.text.Append(indent).Append("---- page break ----\n");
        }
    }

    /// <summary>A text run, table, picture and so on, in the order the code put them in.</summary>
    internal class Story
    {
        internal readonly List<Block> blocks = new List<Block>();

        internal string Text
        {
            get
            {
                StringBuilder text = new StringBuilder();
                foreach (Block block in blocks)
                {
                    TextBlock t = block as TextBlock;
                    if (t != null)
                    {
                        if (text.Length > 0) text.Append('\r');
                        text.Append(t.text.ToString());
                    }
                }
                return text.ToString();
            }
        }

        /// <summary>The paragraph text goes on: the last block when it is text, else a new one.</summary>
        internal TextBlock LastText()
        {
            TextBlock last = blocks.Count > 0 ? blocks[blocks.Count - 1] as TextBlock : null;
            if (last == null)
            {
                last = new TextBlock();
                blocks.Add(last);
            }
            return last;
        }

        /// <summary>Appends text; a line break (\r, \n or \v) starts a new paragraph.</summary>
        internal void Append(string text)
        {
            string[] lines = (text ?? "").Replace("\r\n", "\r").Split('\r', '\n', '\v');
            LastText().text.Append(lines[0]);
            for (int i = 1; i < lines.Length; i++)
            {
                TextBlock paragraph = new TextBlock();
                paragraph.text.Append(lines[i]);
                blocks.Add(paragraph);
            }
        }

        internal void SetText(string text)
        {
            blocks.Clear();
            Append(text);
        }

        internal List<TextBlock> Paragraphs
        {
            get
            {
                List<TextBlock> list = new List<TextBlock>();
                foreach (Block block in blocks)
                {
                    if (block is TextBlock) list.Add((TextBlock)block);
                }
                return list;
            }
        }

        internal void Write(Output output, string indent)
        {
            foreach (Block block in blocks)
            {
                block.Write(output, indent);
            }
        }

        /// <summary>Every story inside this one (table cells, text boxes), this one first.</summary>
        internal IEnumerable<Story> All()
        {
            yield return this;
            foreach (Block block in blocks)
            {
                Table table = block as Table;
                if (table != null)
                {
                    foreach (Cell cell in table.cells)
                    {
                        foreach (Story inner in cell.story.All()) yield return inner;
                    }
                }
                Shape shape = block as Shape;
                if (shape != null && shape.text != null)
                {
                    foreach (Story inner in shape.text.All()) yield return inner;
                }
            }
        }

        /// <summary>Reads a saved file back: each line a paragraph, a picture line with its bytes on the next a picture.</summary>
        internal void Load(string fileName)
        {
            string[] lines = File.ReadAllLines(fileName, Encoding.UTF8);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].TrimStart();
                string data = i + 1 < lines.Length ? lines[i + 1].Trim() : "";
                if (line.StartsWith("[picture: ") && data.StartsWith("[base64: ") && data.EndsWith("]"))
                {
                    blocks.Add(new PictureBlock(new Picture(line.Substring(10).Split(',', ']')[0], Convert.FromBase64String(data.Substring(9, data.Length - 10)))));
                    i++;
                    continue;
                }
                TextBlock paragraph = new TextBlock();
                paragraph.text.Append(lines[i]);
                blocks.Add(paragraph);
            }
        }
    }

    /// <summary>A picture in the text.</summary>
    internal class PictureBlock : Block
    {
        internal readonly Picture picture;
        internal InlineShape inline;

        internal PictureBlock(Picture picture)
        {
            this.picture = picture;
        }

        internal override void Write(Output output, string indent)
        {
            output.text.Append(indent).Append("[picture: ").Append(picture.Name);
            if (inline != null && inline.Width > 0) output.text.Append(", ").Append(inline.Width).Append(" x ").Append(inline.Height).Append(" pt");
            output.text.Append("]\n");
            picture.WriteData(output, indent);
        }
    }

    /// <summary>An embedded Graph chart: its type and the rows of its data sheet.</summary>
    internal class ChartBlock : Block
    {
        internal readonly Graph.Chart chart = new Graph.Chart();

        internal override void Write(Output output, string indent)
        {
            output.text.Append(indent).Append("[chart: ").Append(chart.ChartType).Append("]\n").Append(chart.SheetText(indent + "    "));
        }
    }
}
