/*
 * Counts exercise lines in a RichTextBox by how they were answered and helps select or pad its
 * lines. Each counting method writes the translated input into the wrapped control, then walks its
 * Lines, so every call replaces what the control shows. Lines with a blank answer are unfinished,
 * answers equal to the computed result are correct, other answers are wrong. Non-blank lines that
 * are not simple equations, minus comment lines, have a bad format.
 */
using System;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    public class ComputeRichTextBoxClass
    {
        //属性
        public RichTextBox richTextBox1 = new RichTextBox();
        //构造函数
        public ComputeRichTextBoxClass(RichTextBox richTextBox)
        {
            // The caller's control replaces the one made by the field initializer, so every method
            // reads and changes that control.
            richTextBox1 = richTextBox;
        }

        public int GetNoFinishedNumber(string tmpString)
        {
            int count = 0;
            richTextBox1.Text = ComputeClass.TranslateSign(tmpString);
            string[] c;
            for (int i = 0; i < richTextBox1.Lines.Length; i++)
            {
                if (richTextBox1.Lines[i].Trim() != "")
                {
                    c = richTextBox1.Lines[i].Split(new string[] { "=", "\r\n" }, StringSplitOptions.None);
                    // HaveEqualSign is tested first so c[1] is only read when a '=' exists; a line
                    // without '=' splits into a single piece.
                    if (ComputeClass.HaveEqualSign(richTextBox1.Lines[i]) && ComputeClass.IsSimpleMathExpression(richTextBox1.Lines[i]) && c[1].Trim() == "")
                    {
                        count = count + 1;
                    }
                }
            }
            return count;
        }
        public int GetCorrectNumber(string tmpString)
        {
            int count = 0;
            richTextBox1.Text = ComputeClass.TranslateSign(tmpString);
            string[] b, c;
            string d;
            for (int i = 0; i < richTextBox1.Lines.Length; i++)
            {
                if (richTextBox1.Lines[i].Trim() != "")
                {
                    b = richTextBox1.Lines[i].Split(new string[] { "=" }, StringSplitOptions.None);
                    c = richTextBox1.Lines[i].Split(new string[] { "=", "\r\n" }, StringSplitOptions.None);
                    // b[0] is the text before the first '='; lines it cannot evaluate are skipped.
                    if (ComputeClass.CanCompute(b[0]))
                    {
                        d = ComputeClass.Compute(b[0]).ToString();
                        // The trimmed answer must equal the result's string form exactly: "3+4=7"
                        // counts, "3+4=07" does not.
                        if (ComputeClass.HaveEqualSign(richTextBox1.Lines[i]) && ComputeClass.IsSimpleMathExpression(richTextBox1.Lines[i]) && c[1].Trim() == d.Trim())
                        {
                            count = count + 1;
                        }
                    }
                }
            }
            return count;
        }
        public int GetNotCorrectNumber(string tmpString)
        {
            int count = 0;
            richTextBox1.Text = ComputeClass.TranslateSign(tmpString);
            string[] b, c;
            string d;
            for (int i = 0; i < richTextBox1.Lines.Length; i++)
            {
                if (richTextBox1.Lines[i].Trim() != "")
                {
                    b = richTextBox1.Lines[i].Split(new string[] { "=" }, StringSplitOptions.None);
                    c = richTextBox1.Lines[i].Split(new string[] { "=", "\r\n" }, StringSplitOptions.None);
                    if (ComputeClass.CanCompute(b[0]))
                    {
                        d = ComputeClass.Compute(b[0]).ToString();
                        // Blank answers are excluded, so no line counts as both unfinished and
                        // wrong.
                        if (ComputeClass.HaveEqualSign(richTextBox1.Lines[i]) && ComputeClass.IsSimpleMathExpression(richTextBox1.Lines[i]) && c[1].Trim().Length > 0 && c[1].Trim() != d.Trim())
                        {
                            count = count + 1;
                        }
                    }
                }
            }
            return count;
        }
        //选中该行文本
        public void SelectLine(int line)
        {
            if (line == -1)
            {
                return;
            }
            int startIndex = richTextBox1.GetFirstCharIndexFromLine(line);
            // The length runs to the start of the next line, so the line break is selected too;
            // for the last line the next index is -1 and the length runs to the end of the text.
            // Lines starting at 0 and 3 give length 3.
            int endIndex = richTextBox1.GetFirstCharIndexFromLine(++line);
            if (endIndex == -1)
            {
                endIndex = richTextBox1.TextLength - startIndex;
            }
            else
            {
                endIndex -= startIndex;
            }
            richTextBox1.Select(startIndex, endIndex);
            richTextBox1.SelectionStart = startIndex;
        }
        //将RichTextBox空行替换为空格
        public void ReplaceNullLineWithBlank()
        {
            for (int i = 0; i < richTextBox1.Lines.Length; i++)
            {
                if (richTextBox1.Lines[i].Length == 0)
                {
                    SelectLine(i);
                    // Collapsing the selection to its start keeps the line break, so an empty line
                    // becomes one space and the line count stays the same.
                    richTextBox1.SelectionLength = 0;
                    richTextBox1.SelectedText = " ";
                }
            }
        }
        //格式不正确
        public int GetNotCorrectFormat(string tmpString)
        {
            int count = 0;
            int commentCount = 0;
            richTextBox1.Text = ComputeClass.TranslateSign(tmpString);
            for (int i = 0; i < richTextBox1.Lines.Length; i++)
            {
                // Comment lines always fail IsSimpleMathExpression, so they are counted here and
                // removed again through commentCount.
                if (richTextBox1.Lines[i].Trim() != "" && !ComputeClass.IsSimpleMathExpression(richTextBox1.Lines[i]))
                {
                    count = count + 1;
                }
                //注释行数
                if (ComputeClass.IsComments(richTextBox1.Lines[i].Trim()))
                {
                    commentCount = commentCount + 1;
                }
            }
            return count - commentCount;
        }
    }
}
