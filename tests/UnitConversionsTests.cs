/*
 * Checks each UnitConversions method in both directions against known equivalent pairs, and that
 * an unrecognised system name makes every converter return double.MinValue.
 */
using System;
using SteamTables;
using Xunit;

public class UnitConversionsTests
{
    readonly UnitConversions c = new UnitConversions();

    // btu and si are the same quantity, taken from the unit definitions.
    static void BothWays(Func<double, string, double> convert, double btu, double si)
    {
        // The tolerance is relative, one millionth of the expected value, so 373.15 K allows about
        // 0.00037.
        Assert.Equal(si, convert(btu, "SI"), Math.Abs(si) * 1e-6);
        Assert.Equal(btu, convert(si, "BTU"), Math.Abs(btu) * 1e-6);
    }

    [Fact] public void Temperature() => BothWays(c.ConvertTemperature, 212, 373.15);
    /// <summary>
    /// 14.69595 psia and 101.325 kPa are both one standard atmosphere.
    /// </summary>
    [Fact] public void Pressure() => BothWays(c.ConvertPressure, 14.69595, 101.325);
    [Fact] public void Density() => BothWays(c.ConvertDensity, 1, 16.018463);
    [Fact] public void Viscosity() => BothWays(c.ConvertMu, 1, 47.880259);
    [Fact] public void Enthalpy() => BothWays(c.ConvertEnthalpy, 1, 2.326);
    [Fact] public void Entropy() => BothWays(c.ConvertEntropy, 1, 4.1868);
    [Fact] public void ThermalConductivity() => BothWays(c.ConvertK, 1, 1.7307347);

    [Fact]
    public void OtherUnitGivesMinValue()
    {
        var all = new Func<double, string, double>[] { c.ConvertTemperature, c.ConvertPressure,
            c.ConvertDensity, c.ConvertMu, c.ConvertEnthalpy, c.ConvertEntropy, c.ConvertK };
        foreach (var convert in all)
        {
            // "kPa" is a unit rather than a system name, so it falls outside both recognised
            // cases.
            Assert.Equal(double.MinValue, convert(1, "kPa"));
        }
    }
}
