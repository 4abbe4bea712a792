/*
 * Applies and reads back named styles on the selected text of a RichTextBox: normal, six bold
 * heading sizes and an italic address style. The public richTextBox field must be set before
 * either method is called. SetFontFormat turns a style index into a font and GetFontFormat maps
 * the selection's size and style back to a name, so the two tables must stay in step.
 */
using System.Windows.Forms;

namespace System.Windows.Forms
{
    //用于处理RichTextBox控件所选中文本的相关函数
    class richTextBoxFontFormatClass
    {
        //扩展属性
        public RichTextBox richTextBox;
        //扩展属性方法
        //设置字体式样
        public void SetFontFormat(int formatIndex)
        {
            //初始化
            float size = richTextBox.Font.Size;
            // The family always comes from the control's base Font, so a heading also replaces the
            // selection's family; index 0 takes the base size with regular style.
            string font = richTextBox.Font.Name;
            switch (formatIndex)
            {
                case 0://普通
                    richTextBox.SelectionFont = new System.Drawing.Font(font, size);
                    break;
                case 1://标题1
                    richTextBox.SelectionFont = new System.Drawing.Font(font, 24, System.Drawing.FontStyle.Bold);
                    break;
                case 2://标题2
                    richTextBox.SelectionFont = new System.Drawing.Font(font, 18, System.Drawing.FontStyle.Bold);
                    break;
                case 3://标题3
                    richTextBox.SelectionFont = new System.Drawing.Font(font, 14, System.Drawing.FontStyle.Bold);
                    break;
                case 4://标题4
                    richTextBox.SelectionFont = new System.Drawing.Font(font, 12, System.Drawing.FontStyle.Bold);
                    break;
                case 5://标题5
                    richTextBox.SelectionFont = new System.Drawing.Font(font, 10, System.Drawing.FontStyle.Bold);
                    break;
                case 6://标题6
                    richTextBox.SelectionFont = new System.Drawing.Font(font, 8, System.Drawing.FontStyle.Bold);
                    break;
                case 7://地址 
                    richTextBox.SelectionFont = new System.Drawing.Font(font, 12, System.Drawing.FontStyle.Italic);
                    break;
                // Indexes outside 0 to 7 leave the selection unchanged.
                default:
                    break;
            }
        }
        //显示字体式样
        public string GetFontFormat()
        {
            //初始化
            string f = "普通";
            // SelectionFont is null when the selection mixes fonts, which is reported as normal.
            if (richTextBox.SelectionFont != null)
            {
                float size = richTextBox.SelectionFont.Size;
                System.Drawing.FontStyle style = richTextBox.SelectionFont.Style;
                // Style must match exactly, so 24 pt Bold|Italic falls through to normal, and 12
                // pt tells 标题4 from 地址 only by Bold versus Italic. Index 3 sets 14 pt bold, which
                // reads back as 标题3.
                if (size == 24 && style == System.Drawing.FontStyle.Bold)
                {
                    f = "标题1";
                }
                else if (size == 18 && style == System.Drawing.FontStyle.Bold)
                {
                    f = "标题2";
                }
                else if (size == 14 && style == System.Drawing.FontStyle.Bold)
                {
                    f = "标题3";
                }
                else if (size == 12 && style == System.Drawing.FontStyle.Bold)
                {
                    f = "标题4";
                }
                else if (size == 10 && style == System.Drawing.FontStyle.Bold)
                {
                    f = "标题5";
                }
                else if (size == 8 && style == System.Drawing.FontStyle.Bold)
                {
                    f = "标题6";
                }
                else if (size == 12 && style == System.Drawing.FontStyle.Italic)
                {
                    f = "地址";
                }
                else
                {
                    f = "普通";
                }
            }
            else
            {
                f = "普通";
            }
            return f;
        }
    }
}
