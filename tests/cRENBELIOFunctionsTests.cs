/*
 * Fixes the expected prices and label text; a weight of zero switches both functions from
 * per-weight to per-unit results.
 */
using RENBELIO;
using Xunit;

public class cRENBELIOFunctionsTests
{
    [Fact]
    public void CalcPriceToPay_WeighedAndCounted()
    {
        // 1.255 × 3.99 = 5.00745, expected as 5.01; the count 7 has no effect once a weight is
        // given.
        Assert.Equal(5.01, cRENBELIOFunctions.CalcPriceToPay(1.255, 7, 3.99));
        Assert.Equal(4.5, cRENBELIOFunctions.CalcPriceToPay(0, 3, 1.5));
    }

    [Fact]
    public void WeightString_WeighedUnweighedAndNegative()
    {
        Assert.Equal("1.255kg @ $3.99/kg", cRENBELIOFunctions.WeightString(1.255, 3.99, "#0.000", "$", "kg"));
        Assert.Equal("@ $1.50", cRENBELIOFunctions.WeightString(0, 1.5, "#0.000", "$", "kg"));
        // A negative price keeps its minus sign ahead of the currency symbol.
        Assert.Equal("@ -$1.50", cRENBELIOFunctions.WeightString(0, -1.5, "#0.000", "$", "kg"));
        Assert.Equal("@ -1.50", cRENBELIOFunctions.WeightString(0, -1.5, "#0.000", "", "kg"));
    }
}
