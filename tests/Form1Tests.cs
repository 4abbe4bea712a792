using System.Windows.Forms;
using Xunit;

namespace System
{
    public class Form1Tests
    {
        //批改：四种行各一行
        [Fact]
        public void CheckCountsEachKindOfLine()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                RichTextBox richTextBox1 = (RichTextBox)form.Controls.Find("richTextBox1", true)[0];
                Button button1 = (Button)form.Controls.Find("button1", true)[0];
                Label label1 = (Label)form.Controls.Find("label1", true)[0];
                richTextBox1.Text = "3+4=7\n2×3=5\n9－1=\nabc";
                button1.PerformClick();
                Assert.Equal("正确 1  错误 1  未完成 1  格式不正确 1", label1.Text);
                Assert.Equal("3+4=7\n2×3=5\n9－1=\nabc", richTextBox1.Text);
            }
        }
    }
}
