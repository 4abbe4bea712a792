/*
 * Static helpers for arithmetic exercise lines of the form number, operator, number, '=', answer.
 * Full-width signs and ×/÷ are first turned into ASCII by TranslateSign so that DataTable.Compute,
 * used by CanCompute and Compute, can parse the text; ReTranslateSign converts back for display.
 * The equation helpers split a line at '=' to separate the expression from the typed answer.
 * IsSimpleMathExpression checks that the left side is two numbers joined by one operator.
 */
using System;
using System.Data;

namespace System
{
    public class ComputeClass
    {
        //是否为注释
        public static bool IsComments(string expression)
        {
            // Surrounding spaces are ignored, so "  // note" is a comment; text shorter than two
            // characters after trimming returns false.
            if (expression.Trim().Length >= 2 && expression.Trim().Substring(0, 2) == "//")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //将中文标点替换为英文标点符号
        public static string TranslateSign(string expression)
        {            
            // Every occurrence is replaced, and the evaluator only understands the ASCII forms, so
            // this must run before CanCompute or Compute.
            expression = expression.Replace("＋", "+");
            expression = expression.Replace("－", "-");
            expression = expression.Replace("×", "*");
            expression = expression.Replace("÷", "/");
            expression = expression.Replace("＝", "=");
            expression = expression.Replace("（", "(");
            expression = expression.Replace("）", ")");            
            return expression;
        }
        //将英文标点替换为中文标点符号
        public static string ReTranslateSign(string expression)
        {        
            // Any ASCII sign is converted, including the minus of a negative number.
            expression = expression.Replace("+", "＋");
            expression = expression.Replace("-", "－");
            expression = expression.Replace("*", "×");
            expression = expression.Replace("/", "÷");
            expression = expression.Replace("=", "＝");
            expression = expression.Replace("(", "（");
            expression = expression.Replace(")", "）");
            return expression;
        }
        //是否含有等号
        public static bool HaveEqualSign(string expression)
        {
            return (expression.IndexOf("=") != -1);
        }
        //是否含有运算符
        public static bool HaveBaseSign(string expression)//基本的算术运算符
        {
            // Full-width signs are not found here unless the text was translated first.
            return (expression.IndexOfAny(new char[] { '+', '-', '*', '/' }) != -1);
        }
        //是否可以计算
        public static bool CanCompute(string expression)
        {            
            // A throwaway DataTable evaluates the expression and the value is discarded; any
            // exception, such as a syntax error, gives false.
            try
            {
                DataTable dt = new DataTable();
                dt.Compute(expression, "");
                return true;            
            }
            catch
            {
                return false;
            }
        }
        //是否是浮点数
        public static bool FloatNumber(string s)
        {
            // Needs both a '.' and a successful conversion, so "3.0" passes while "3" and "a.b" do
            // not.
            return (s.IndexOf(".") != -1 && IsNumber(s));
        }
        //取后3位小数
        public static double GetWithLastThreePointNumer(double d)
        {
            string[] c;
            // The default string form decides whether rounding is needed: 1.23456 has "23456"
            // after the '.', longer than three digits, so it is formatted as "1.235" and parsed
            // back to 1.235; 2.5 is returned unchanged.
            string s = d.ToString();
            if (s.IndexOf(".") != -1)
            {
                c = s.Split(new string[] { "." }, StringSplitOptions.None);
                if (c[1].Length > 3)
                {
                    s = String.Format("{0:0.000}", d);
                }
            }
            return Convert.ToDouble(s);            
        }
        //是否是数字
        public static bool IsNumber(string s)
        {
            try
            {
                Convert.ToDouble(s);
                return true;
            }
            catch
            {
                return false;
            }
        }
        //取等式左边值
        public static string GetMathExpression(string expression)
        {
            if (HaveEqualSign(expression))
            {
                string[] c;
                // Splitting also at line breaks ends the piece at the first line break; "3+4=7"
                // gives "3+4".
                c = expression.Split(new string[] { "=", "\r\n" }, StringSplitOptions.None);
                return c[0];
            }
            else
            {
                return "";
            }
        }
        //取等式右边值
        public static string GetMathExpressionResult(string expression)
        {
            if (HaveEqualSign(expression))
            {
                string[] c;
                c = expression.Split(new string[] { "=", "\r\n" }, StringSplitOptions.None);
                // Returns the text after the first '=' up to the next '=' or line break: "3+4=7"
                // gives "7", "3+4=" gives an empty string.
                return c[1];
            }
            else
            {
                return "";
            }
        }
        //是否是简单等式运算
        public static bool IsSimpleMathExpression(string expression)
        {
            string[] c,d,e,f;
            // Only the first operator found in the order +, -, *, / is used to split; the line
            // passes if it has '=' and the first two pieces are numbers, so "12 + 3 = " splits
            // into "12 ", " 3 ", " " and returns true.
            if (expression.IndexOf("+") != -1)
            {
                c = expression.Split(new string[] { "+", "=" }, StringSplitOptions.None);
                if (HaveEqualSign(expression) && IsNumber(c[0].Trim()) && IsNumber(c[1].Trim()))
                {
                    return true;
                }
                else
                {
                    return false;
                }            
            }
            else if (expression.IndexOf("-") != -1)
            {
                d = expression.Split(new string[] { "-", "=" }, StringSplitOptions.None);
                if (HaveEqualSign(expression) && IsNumber(d[0].Trim()) && IsNumber(d[1].Trim()))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (expression.IndexOf("*") != -1)
            {
                e = expression.Split(new string[] { "*", "=" }, StringSplitOptions.None);
                if (HaveEqualSign(expression) && IsNumber(e[0].Trim()) && IsNumber(e[1].Trim()))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (expression.IndexOf("/") != -1)
            {
                f = expression.Split(new string[] { "/", "=" }, StringSplitOptions.None);
                if (HaveEqualSign(expression) && IsNumber(f[0].Trim()) && IsNumber(f[1].Trim()))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        //计算
        public static object Compute(string expression)
        {
            DataTable dt = new DataTable();
            // Unlike CanCompute, an invalid expression throws here; callers compare the result's
            // ToString form with the typed answer.
            return dt.Compute(expression, null);
        }
    }
}
