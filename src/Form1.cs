/*
 * Lets the user set paragraph styles in richTextBox1 and grade the arithmetic lines typed into it.
 * Style changes go through fontFormat, which acts on richTextBox1 once the constructor binds it.
 * Grading passes the box's plain text to a ComputeRichTextBoxClass that owns its own RichTextBox,
 * so the edit box's text and formatting stay as they are.
 */
using System;
using System.Windows.Forms;

namespace System
{
    public partial class Form1 : Form
    {
        //段落式样
        richTextBoxFontFormatClass fontFormat = new richTextBoxFontFormatClass();
        //批改，用自己的RichTextBox，编辑框的文本和式样不变
        ComputeRichTextBoxClass compute = new ComputeRichTextBoxClass(new RichTextBox());

        public Form1()
        {
            InitializeComponent();
            // This has to follow InitializeComponent, because richTextBox1 does not exist before
            // that call.
            fontFormat.richTextBox = richTextBox1;
        }
        //选择式样
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fontFormat.SetFontFormat(comboBox1.SelectedIndex);
        }
        //显示所选文本的式样
        private void richTextBox1_SelectionChanged(object sender, EventArgs e)
        {
            // This keeps the combo box in step with the style at the caret whenever the selection
            // moves.
            comboBox1.SelectedItem = fontFormat.GetFontFormat();
        }
        //批改
        private void button1_Click(object sender, EventArgs e)
        {
            string text = richTextBox1.Text;
            // Each of the four counts is worked out separately from the same text snapshot.
            label1.Text = String.Format("正确 {0}  错误 {1}  未完成 {2}  格式不正确 {3}",
                compute.GetCorrectNumber(text), compute.GetNotCorrectNumber(text),
                compute.GetNoFinishedNumber(text), compute.GetNotCorrectFormat(text));
        }
    }
}
