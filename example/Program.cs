/*
 * Prints four sample conversions, where the string argument names the unit system of the result
 * rather than of the input.
 */
using System;
using SteamTables;

class Program
{
    static void Main()
    {
        var conversions = new UnitConversions();
        // Passing "SI" turns a Fahrenheit reading into kelvin, so 212 F prints 373.15 K.
        Console.WriteLine("212 F = {0} K", conversions.ConvertTemperature(212, "SI"));
        Console.WriteLine("101.325 kPa = {0} psia", conversions.ConvertPressure(101.325, "BTU"));
        Console.WriteLine("1000 kg/m3 = {0} lbm/ft3", conversions.ConvertDensity(1000, "BTU"));
        Console.WriteLine("1000 BTU/lbm = {0} kJ/kg", conversions.ConvertEnthalpy(1000, "SI"));
    }
}
