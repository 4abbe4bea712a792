/*
 * Unit tests for ComputeClass's static helpers: converting signs, splitting at the equals sign,
 * evaluating, rounding to three decimals, checking text, and the rule for a simple expression.
 */
using Xunit;

namespace System
{
    public class ComputeClassTests
    {
        //全角符号与英文符号互换
        [Fact]
        public void TranslateSignAndBack()
        {
            // Full-width signs, × and ÷ become + - * / and ( ), and ReTranslateSign maps them back
            // exactly.
            Assert.Equal("1+2-3*4/5=(6)", ComputeClass.TranslateSign("1＋2－3×4÷5＝（6）"));
            Assert.Equal("1＋2－3×4÷5＝（6）", ComputeClass.ReTranslateSign("1+2-3*4/5=(6)"));
        }
        //等式两边；没有等号时为空
        [Fact]
        public void MathExpressionParts()
        {
            Assert.Equal("3+4", ComputeClass.GetMathExpression("3+4=7"));
            Assert.Equal("7", ComputeClass.GetMathExpressionResult("3+4=7"));
            // With no equals sign, both sides come back as empty strings rather than the whole
            // text.
            Assert.Equal("", ComputeClass.GetMathExpression("3+4"));
            Assert.Equal("", ComputeClass.GetMathExpressionResult("3+4"));
        }
        //计算
        [Fact]
        public void ComputeEvaluatesWhatCanBeComputed()
        {
            Assert.True(ComputeClass.CanCompute("2*3+4"));
            // Precedence applies: 2*3 is worked first, and adding 4 gives 10.
            Assert.Equal("10", ComputeClass.Compute("2*3+4").ToString());
            Assert.False(ComputeClass.CanCompute("abc"));
        }
        //取后3位小数
        [Fact]
        public void GetWithLastThreePointNumerRoundsLongDecimals()
        {
            // 1.23456 rounds to 1.235, and 1.2 keeps one decimal, so shorter values are not padded
            // to three places.
            Assert.Equal(1.235, ComputeClass.GetWithLastThreePointNumer(1.23456));
            Assert.Equal(1.2, ComputeClass.GetWithLastThreePointNumer(1.2));
        }
        //数字、浮点数、注释、等号和运算符
        [Fact]
        public void TextChecks()
        {
            Assert.True(ComputeClass.IsNumber("1.5"));
            Assert.False(ComputeClass.IsNumber("a"));
            Assert.True(ComputeClass.FloatNumber("1.5"));
            // Unlike IsNumber, FloatNumber rejects the integer "2".
            Assert.False(ComputeClass.FloatNumber("2"));
            // Leading spaces before // still make the line a comment.
            Assert.True(ComputeClass.IsComments("  // 3+4=7"));
            Assert.False(ComputeClass.IsComments("3+4=7"));
            Assert.True(ComputeClass.HaveEqualSign("3=3"));
            Assert.False(ComputeClass.HaveEqualSign("3"));
            Assert.True(ComputeClass.HaveBaseSign("3/4"));
            Assert.False(ComputeClass.HaveBaseSign("34"));
        }
        //每种运算符和没有运算符的情况
        [Theory]
        [InlineData("3+4=", true)]
        [InlineData("9-1=8", true)]
        [InlineData("2*3=6", true)]
        [InlineData("8/2=4", true)]
        [InlineData("34=34", false)]
        [InlineData("-3-4=", false)]
        [InlineData("2*3+4=7", false)]
        public void IsSimpleMathExpressionChecksBothOperands(string expression, bool simple)
        {
            // A missing answer after = is still simple, but no operator, a leading minus, or a
            // second operator is not.
            Assert.Equal(simple, ComputeClass.IsSimpleMathExpression(expression));
        }
    }
}
