namespace RenviBex
{
    /// <summary>The NegativeNumericTextBox for values that take no minus sign (MinusSymbolRequired stays false).</summary>
    public class NumericTextBox : NegativeNumericTextBox { }
}
