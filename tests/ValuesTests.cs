/*
 * Checks unit values with xunit facts. Each fact divides one unit by another, or by a quantity
 * built with b, and compares the result with a number from physical definitions. Most checks go
 * through Near, which tests the ratio rather than the difference, so very small and very large
 * magnitudes share one tolerance.
 */
using System;
using Xunit;
using units = McdUnits.values;

namespace McdUnits.Tests {
    // One class, so xunit runs these one at a time: Update_sets_back_an_overwritten_unit writes
    // to the shared static table while the others read it.
    public class ValuesTests {
        // Expected numbers come from the units' physical definitions.
        static void Near(double expected, dynamic actual, int digits = 9) {
            // This rounds actual/expected to the given number of decimal places and requires 1,
            // which makes it a relative check; with 9 digits, a ratio of 1.0000000004 passes. An
            // expected value of zero would make the ratio infinite or NaN.
            Assert.Equal(1d, (double)actual / expected, digits);
        }

        [Fact]
        public void Converts_a_quantity_from_one_unit_to_another() {
            Near(6894.757293168, 1 * units.psi / units.pascal);
            Near(18.52, 10 * units.knot / units.b(units.kilo(units.meter), units.hour));
            // Gaussian units, built with McdRun's sqrt and pi.
            Near(Math.Sqrt(1e-9), units.statcoulomb);
            Near(1000 / (4 * Math.PI), units.oersted / units.b(units.ampere, units.meter));
        }

        [Fact]
        public void Update_sets_back_an_overwritten_unit() {
            // Setting foot to zero first means the final check passes only if Update rewrites
            // foot, not simply because foot was left unchanged.
            units.foot = 0d;
            units.Update();
            Near(0.3048, units.foot / units.meter);
        }

        [Fact]
        public void Prefixes_scale_by_their_power_of_ten() {
            var prefixes = new (Func<dynamic, dynamic> scale, double factor)[] {
                (units.yocto, 1e-24), (units.zepto, 1e-21), (units.atto, 1e-18), (units.femto, 1e-15),
                (units.pico, 1e-12), (units.nano, 1e-9), (units.micro, 1e-6), (units.milli, 1e-3),
                (units.centi, 1e-2), (units.deci, 1e-1), (units.deka, 1e1), (units.hecto, 1e2),
                (units.kilo, 1e3), (units.mega, 1e6), (units.giga, 1e9), (units.tera, 1e12),
                (units.peta, 1e15), (units.exa, 1e18), (units.zetta, 1e21), (units.yotta, 1e24),
            };
            // Each prefix is applied to 2.5 and checked against 2.5 times its factor, so kilo must
            // turn 2.5 into 2500.
            foreach (var (scale, factor) in prefixes) Near(2.5 * factor, scale(2.5));
        }

        [Fact]
        public void Arithmetic_helpers() {
            Assert.Equal(12, units.a(3, 4));
            Assert.Equal(9, units.square(3));
            Assert.Equal(8, units.cubic(2));
            // b gives 3 for two ints and 3.5 when one argument is a double, which matches integer
            // versus floating division.
            Assert.Equal(3, units.b(7, 2));
            Assert.Equal(3.5, units.b(7d, 2));
        }

        [Fact]
        public void Gaussian_units_differ_from_SI_by_powers_of_c() {
            Assert.Equal(units.cgs_oersted, units.cgs_gauss);
            Near(1e-4, units.gauss / units.tesla);
            Near(299.792458, units.statvolt / units.cgs_volt);
            Near(2.99792458e9, units.cgs_coulomb / units.statcoulomb);
            // Here mu0 times c squared is 4π, while epsilon0 is 1/(4π).
            Near(4 * Math.PI, units.cgs_mu0 * units.square(units.c));
            Near(1 / (4 * Math.PI), units.cgs_epsilon0);
        }

        [Fact]
        public void Temperatures_are_steps_from_absolute_zero() {
            // A step of one kelvin equals a step of one degree Celsius, and a rankine is 1/1.8 of
            // either.
            Assert.Equal(units.kelvin, units.celsius);
            Near(1.8, units.kelvin / units.rankine);
        }

        [Fact]
        public void Radiation_units() {
            Near(2.58e-4, units.roentgen / units.b(units.coulomb, units.kilogram));
            Near(0.01, units.rem / units.sievert);
            Near(3.7e10, units.curie / units.hertz);
        }

        [Fact]
        public void Angles_and_mechanical_units() {
            Near(360, units.revolution / units.degree);
            Near(3600, units.degree / units.arcsecond);
            Near(745.69987158227, units.hp / units.watt);
            // Passing 8 and 6 digits loosens the relative tolerance for these two checks.
            Near(133.322368, units.torr / units.pascal, 8);
            Near(3.785411784, units.gallon / units.liter, 6);
        }
    }
}
