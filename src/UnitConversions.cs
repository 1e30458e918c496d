/*
 * Converts single property values between the "SI" and "BTU" unit sets. Each method is stateless
 * and scales by one fixed factor, except temperature, which also shifts by an offset. Any other
 * unit string returns double.MinValue instead of throwing.
 */
using System.Windows.Forms;

namespace SteamTables
{
    public class UnitConversions
    {
        /// <summary>
        /// The unit match is exact and case-sensitive. Example: 32 to "SI" gives (32 + 459.67) /
        /// 1.8 = 273.15, and "BTU" maps 273.15 back to 32.
        /// </summary>
        public double ConvertTemperature(double t, string toUnit)
        {
            if (toUnit == "SI")
            {
                return (t + 459.67) / 1.8;
            }
            else if (toUnit == "BTU")
            {
                return (t * 1.8 - 459.67);
            }
            else
            {
                // double.MinValue is a sentinel that callers must test for, because it is not a
                // real reading.
                return double.MinValue;
            }
        }

        public double ConvertPressure(double p, string toUnit)
        {
            if (toUnit == "SI")
            {
                // For example, 1 becomes 6.89475729 here, and "BTU" divides it back to 1.
                return p * 6.89475729;
            }
            else if (toUnit == "BTU")
            {
                return p/6.89475729;
            }
            else
            {
                return double.MinValue;
            }
        }

        /// <summary>
        /// Density scales the other way from pressure: "SI" divides. For example, 62.4279606
        /// becomes 1000.
        /// </summary>
        public double ConvertDensity(double rho, string toUnit)
        {
            if (toUnit == "SI")
            {
                return rho/0.0624279606;
            }
            else if (toUnit == "BTU")
            {
                return rho * 0.0624279606;
            }
            else
            {
                return double.MinValue;
            }
        }

        /// <summary>
        /// Like density, "SI" divides and "BTU" multiplies.
        /// </summary>
        public double ConvertMu(double mu, string toUnit)
        {
            if (toUnit == "SI")
            {
                return mu/0.02088543;
            }
            else if (toUnit == "BTU")
            {
                return mu * 0.02088543;
            }
            else
            {
                return double.MinValue;
            }
        }

        public double ConvertEnthalpy(double h, string toUnit)
        {
            if (toUnit == "SI")
            {
                // For example, 1 becomes 2.326.
                return h * 2.326;
            }
            else if (toUnit == "BTU")
            {
                return h/2.326;
            }
            else
            {
                return double.MinValue;
            }
        }

        public double ConvertEntropy(double s, string toUnit)
        {
            if (toUnit == "SI")
            {
                // For example, 1 becomes 4.1868.
                return s * 4.1868;
            }
            else if (toUnit == "BTU")
            {
                return s/4.1868;
            }
            else
            {
                return double.MinValue;
            }
        }

        /// <summary>
        /// As in ConvertMu, "SI" divides by the factor.
        /// </summary>
        public double ConvertK(double k, string toUnit)
        {
            if (toUnit == "SI")
            {
                return k/0.5777893;
            }
            else if (toUnit == "BTU")
            {
                return k * 0.5777893;
            }
            else
            {
                return double.MinValue;
            }
        }
    }
}
