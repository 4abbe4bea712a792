/*
 * Tests ComputeRichTextBoxClass against throwaway RichTextBox controls: filling empty lines,
 * selecting a line by index, and counting each kind of line.
 */
using System.Windows.Forms;
using Xunit;

namespace System
{
    public class ComputeRichTextBoxClassTests
    {
        //空行替换为空格，其他行不变；相邻的空行各得一个空格
        [Fact]
        public void ReplaceNullLineWithBlankFillsEmptyLines()
        {
            RichTextBox richTextBox1 = new RichTextBox();
            richTextBox1.Text = "a\n\nb\n";
            new ComputeRichTextBoxClass(richTextBox1).ReplaceNullLineWithBlank();
            // The trailing newline makes an empty fourth line, which also gets a space.
            Assert.Equal(new string[] { "a", " ", "b", " " }, richTextBox1.Lines);
            richTextBox1.Text = "a\n\n\nb";
            new ComputeRichTextBoxClass(richTextBox1).ReplaceNullLineWithBlank();
            Assert.Equal(new string[] { "a", " ", " ", "b" }, richTextBox1.Lines);
        }
        //选中最后一行；-1不改选择
        [Fact]
        public void SelectLineSelectsTheLastLine()
        {
            RichTextBox richTextBox1 = new RichTextBox();
            richTextBox1.Text = "ab\ncd";
            richTextBox1.Select(1, 0);
            ComputeRichTextBoxClass compute = new ComputeRichTextBoxClass(richTextBox1);
            // An index of -1 leaves the caret at offset 1.
            compute.SelectLine(-1);
            Assert.Equal(1, richTextBox1.SelectionStart);
            compute.SelectLine(1);
            // Index 1 is the second line, selected without its newline.
            Assert.Equal("cd", richTextBox1.SelectedText);
        }
        //全角符号、注释、空白答案和按文本比较的答案
        [Theory]
        [InlineData("3＋4＝7", 1, 0, 0, 0)]
        [InlineData("// 3+4=7\n//abc", 0, 0, 0, 0)]
        [InlineData("3+4= ", 0, 0, 1, 0)]
        [InlineData("3+4=07", 0, 1, 0, 0)]
        public void CountsFollowTheRules(string text, int correct, int notCorrect, int noFinished, int notCorrectFormat)
        {
            // The counts read only the text argument, so an empty box is enough.
            ComputeRichTextBoxClass compute = new ComputeRichTextBoxClass(new RichTextBox());
            // Full-width signs are converted before checking, comment lines count nowhere, a blank
            // answer counts as unfinished, and "07" is compared to "7" as text, so it counts as
            // wrong.
            Assert.Equal(correct, compute.GetCorrectNumber(text));
            Assert.Equal(notCorrect, compute.GetNotCorrectNumber(text));
            Assert.Equal(noFinished, compute.GetNoFinishedNumber(text));
            Assert.Equal(notCorrectFormat, compute.GetNotCorrectFormat(text));
        }
    }
}
