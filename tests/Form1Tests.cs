/*
 * UI tests that show a real Form1, find its controls by name and drive them the way a user would.
 * They cover the counts grading writes into label1, the font set by picking a style, and the style
 * shown when the selection moves.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

//Mono的字体库不能同时在多个线程中使用
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System
{
    public class Form1Tests
    {
        //按名字找控件
        static T Find<T>(Form1 form, string name) where T : Control
        {
            // Searches child controls too; indexing [0] throws if no control has that name.
            return (T)form.Controls.Find(name, true)[0];
        }
        //像用户一样在comboBox1中选择一项
        static void Pick(ComboBox comboBox1, int index)
        {
            comboBox1.SelectedIndex = index;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // protected raiser is invoked through reflection to reach the form's handler.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(comboBox1, new object[] { EventArgs.Empty });
        }
        //批改：四种行的个数各不相同
        [Fact]
        public void CheckCountsEachKindOfLine()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                RichTextBox richTextBox1 = Find<RichTextBox>(form, "richTextBox1");
                Label label1 = Find<Label>(form, "label1");
                // 3+4=7 is correct; 2×3=5 and 1+1=3 are wrong; 9－1=, 8÷2= and 5-2= are unfinished;
                // abc, 7, 3+4 and 1=1 lack an operator or an equals sign.
                string text = "3+4=7\n2×3=5\n1+1=3\n9－1=\n8÷2=\n5-2=\nabc\n7\n3+4\n1=1";
                richTextBox1.Text = text;
                Find<Button>(form, "button1").PerformClick();
                Assert.Equal("正确 1  错误 2  未完成 3  格式不正确 4", label1.Text);
                // Grading must leave the edited text untouched.
                Assert.Equal(text, richTextBox1.Text);
            }
        }
        //设置式样，并在选中时显示
        [Fact]
        public void PickedStyleIsSetAndShown()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                RichTextBox richTextBox1 = Find<RichTextBox>(form, "richTextBox1");
                ComboBox comboBox1 = Find<ComboBox>(form, "comboBox1");
                richTextBox1.Text = "3+4=7\nabc";
                // Offset 6 is the start of the second line, "abc": five characters plus the
                // newline.
                richTextBox1.Select(6, 3);
                Pick(comboBox1, 1);
                // Style index 1 gives 24-point bold.
                Assert.Equal(24, richTextBox1.SelectionFont.Size);
                Assert.Equal(FontStyle.Bold, richTextBox1.SelectionFont.Style);
                richTextBox1.Select(0, 5);
                // The untouched first line still reads as the first style.
                Assert.Equal("普通", comboBox1.Text);
                richTextBox1.Select(6, 3);
                Assert.Equal("标题1", comboBox1.Text);
            }
        }
        //不在表中的字体显示为普通，超出范围的序号不改字体
        [Fact]
        public void UnknownFontReadsAsNormalAndUnknownIndexChangesNothing()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                RichTextBox richTextBox1 = Find<RichTextBox>(form, "richTextBox1");
                ComboBox comboBox1 = Find<ComboBox>(form, "comboBox1");
                richTextBox1.Text = "abc\nxyz";
                richTextBox1.Select(0, 3);
                Pick(comboBox1, 1);
                // Index -1 must leave the 24-point font as it is.
                Pick(comboBox1, -1);
                Assert.Equal(24, richTextBox1.SelectionFont.Size);
                richTextBox1.Select(4, 3);
                // A 13-point bold font matches no entry in the style table.
                richTextBox1.SelectionFont = new Font(richTextBox1.Font.Name, 13, FontStyle.Bold);
                // Moving to the styled line first sets the combo box to another style, so the next
                // selection has to change it back.
                richTextBox1.Select(0, 3);
                richTextBox1.Select(4, 3);
                Assert.Equal("普通", comboBox1.Text);
            }
        }
    }
}
