/*
 * Builds a table of physical units as plain numbers in one system where meter, kilogram, second,
 * ampere, kelvin, mole, candela, radian, steradian, neper and basecurrency are each 1, so every
 * other unit holds its size in those base units. The static constructor calls Update, which fills
 * the fields in order, each from fields already set above it, using the prefix helpers, square,
 * cubic and b (division). Callers read the public static fields directly, and calling Update again
 * recomputes every value.
 */
using mpl = McdRun.values;

namespace McdUnits {
    public class values {
        /// <summary>
        /// Each field holds one unit's size in base units; the fields are shared and writable, so
        /// an assignment from outside changes what every reader sees until Update runs again.
        /// </summary>
        public static dynamic meter, cm, kilogram, gram, second, statcoulomb, statvolt, statweber, statampere, statohm, stathenry, c, cgs_henry, cgs_mu0, cgs_epsilon0, cgs_volt;
        public static dynamic cgs_coulomb, cgs_farad, cgs_ampere, cgs_ohm, cgs_siemen, cgs_oersted, maxwell, cgs_gauss, stattesla, statfarad, statsiemen, newton, pascal, barye, inch;
        public static dynamic dpi, ampere, oersted, joule, watt, volt, weber, tesla, gauss, inches_mercury, atmosphere, torr, ounce, pound, g;
        public static dynamic psi, stokes, poise, calorie_thermo, calorie_mean, calorie_diet, calorie_20C, calorie_15C, calorie, btu_thermo, btu_mean, btu_iso;
        public static dynamic btu_canadian, btu_15C, btu, hp_water, hp_metric, hp_boiler, hp_uk, hp_electric, pound_force, foot, hp, dyne, erg, tonne, tonne_force;
        public static dynamic ounce_force, kilogram_force, year, minute, hour, day, fortnight, revolution, hertz, angular_hertz, kelvin, rankine, ton, slug, liter;
        public static dynamic gallon_uk, fluid_ounce, gallon, yard, acre, smoot, mile, furlong, cubit, mil, micron, henry, mu0, epsilon0, bohr;
        public static dynamic sievert, rem, gray, rad, becquerel, curie, roentgen, barn, angstrom, bar, hectare, are, nautical_mile, knot, astronomical;
        public static dynamic atomic_mass, electronvolt, neper, radian, degree, arcsecond, arcminute, mole, katal, steradian, candela, lumen, lux, celsius, siemens;
        public static dynamic ohm, coulomb, farad, basecurrency;

        /// <summary>
        /// Order matters: each line reads only fields assigned earlier in this method, so moving a
        /// line above one of its inputs makes it use whatever that field held before.
        /// </summary>
        public static void Update() {
            meter = 1d;
            cm = centi(meter);
            kilogram = 1d;
            gram = (0.001 * kilogram);
            second = 1d;
            // Gaussian charge built from mass, length and time; with gram 0.001 and cm 0.01, gram
            // times cubic(cm) is 1e-9 before mpl.sqrt is applied.
            statcoulomb = b(mpl.sqrt((gram * cubic(cm))), second);
            statvolt = b(statcoulomb, cm);
            statweber = (statvolt * centi(meter));
            statampere = b(statcoulomb, second);
            statohm = b(statvolt, statampere);
            stathenry = b((statohm * statweber), statampere);
            // Because meter and second are 1, c is simply the number 2.99792458e8 and is reused
            // below to move between the cgs electrostatic and electromagnetic units.
            c = b((2.99792458e+08 * meter), second);
            cgs_henry = b((100000 * stathenry), square(c));
            cgs_mu0 = b(((4e-07 * mpl.pi) * cgs_henry), meter);
            cgs_epsilon0 = b(1, (square(c) * cgs_mu0));
            cgs_volt = b((1000000 * statvolt), c);
            // Each cgs electromagnetic charge or current unit is 10·c of the matching
            // electrostatic unit, which ties the two cgs families together.
            cgs_coulomb = ((10 * statcoulomb) * c);
            cgs_farad = b(cgs_coulomb, cgs_volt);
            cgs_ampere = ((10 * statampere) * c);
            cgs_ohm = b(cgs_volt, cgs_ampere);
            cgs_siemen = b(1, cgs_ohm);
            cgs_oersted = b(statvolt, centi(meter));
            maxwell = (cgs_oersted * square(cm));
            // These two are copies of the cgs_oersted value, so reassigning one of them later
            // leaves the other two unchanged.
            cgs_gauss = cgs_oersted;
            stattesla = cgs_oersted;
            statfarad = b(statcoulomb, statvolt);
            statsiemen = b(1, statohm);
            newton = b((meter * kilogram), square(second));
            pascal = b(newton, square(meter));
            barye = deci(pascal);
            inch = (0.0254 * meter);
            dpi = b(1, inch);
            ampere = 1d;
            oersted = b(((1 / (4 * mpl.pi)) * kilo(ampere)), meter);
            joule = (newton * meter);
            watt = b(joule, second);
            volt = b(watt, ampere);
            weber = (volt * second);
            tesla = b(weber, square(meter));
            gauss = (0.0001 * tesla);
            inches_mercury = (3.38638 * kilo(pascal));
            atmosphere = (101.325 * kilo(pascal));
            // 1d forces floating division; with the integer literal 1 the ratio 1/760 would be 0
            // and torr would come out zero.
            torr = ((1d / 760) * atmosphere);
            ounce = (0.028349523125 * kilogram);
            pound = (16 * ounce);
            g = b((9.80665 * meter), square(second));
            // Worked value: pound is 16 × 0.028349523125 = 0.45359237 kg, times g 9.80665 is about
            // 4.44822 N, over inch² 0.00064516 m² gives about 6894.76 pascal.
            psi = b((g * pound), square(inch));
            stokes = b(square(cm), second);
            poise = (deci(pascal) * second);
            calorie_thermo = (4.184 * joule);
            calorie_mean = (4.19002 * joule);
            calorie_diet = (4.1855 * kilo(joule));
            calorie_20C = (4.1819 * joule);
            calorie_15C = (4.1858 * joule);
            calorie = (4.1868 * joule);
            btu_thermo = (1.05435 * kilo(joule));
            btu_mean = (1.05587 * kilo(joule));
            btu_iso = (1.0545 * kilo(joule));
            btu_canadian = (1.054615 * kilo(joule));
            btu_15C = (1.0548 * kilo(joule));
            btu = (1.05505585262 * kilo(joule));
            hp_water = (746.043 * watt);
            hp_metric = (735.49875 * watt);
            hp_boiler = (9809.5 * watt);
            hp_uk = (745.7 * watt);
            hp_electric = (746 * watt);
            pound_force = (g * pound);
            foot = (0.3048 * meter);
            // Worked value: 550 × 0.3048 = 167.64, times pound_force about 4.44822, gives about
            // 745.70 watt, close to hp_uk.
            hp = b(((550 * foot) * pound_force), second);
            dyne = (1e-05 * newton);
            erg = (dyne * centi(meter));
            tonne = (1000 * kilogram);
            tonne_force = (g * tonne);
            ounce_force = (g * ounce);
            kilogram_force = (g * kilogram);
            year = (3.15569259747e+07 * second);
            minute = (60 * second);
            hour = (60 * minute);
            day = (24 * hour);
            fortnight = (14 * day);
            revolution = (2 * mpl.pi);
            hertz = b(1, second);
            angular_hertz = ((2 * mpl.pi) * hertz);
            kelvin = 1d;
            // 5d keeps the fraction at about 0.5556; integer 5/9 would truncate to 0.
            rankine = ((5d / 9) * kelvin);
            ton = (2000 * pound);
            slug = (14.5939029372064 * kilogram);
            liter = (0.001 * cubic(meter));
            gallon_uk = (4.54609 * liter);
            fluid_ounce = (29.573531 * milli(liter));
            // 128 × 29.573531 milliliter is 3785.412 mL, so gallon is about 0.003785 cubic meter.
            gallon = (128 * fluid_ounce);
            yard = (3 * foot);
            acre = (4840 * square(yard));
            smoot = (67 * inch);
            mile = (1760 * yard);
            furlong = (220 * yard);
            cubit = (18 * inch);
            mil = (0.001 * inch);
            micron = micro(meter);
            henry = b(weber, ampere);
            mu0 = b(((4e-07 * mpl.pi) * henry), meter);
            epsilon0 = b(1, (square(c) * mu0));
            bohr = (5.291772108e-11 * meter);
            sievert = b(joule, kilogram);
            rem = centi(sievert);
            gray = b(joule, kilogram);
            rad = centi(gray);
            becquerel = b(1, second);
            curie = (3.7e+10 * becquerel);
            // coulomb is set here because roentgen on the next line divides it by kilogram; it
            // must stay above that line.
            coulomb = (second * ampere);
            roentgen = b((0.000258 * coulomb), kilogram);
            barn = (100 * square(femto(meter)));
            angstrom = (0.1 * nano(meter));
            bar = (100 * kilo(pascal));
            hectare = square(hecto(meter));
            are = square(deka(meter));
            nautical_mile = (1852 * meter);
            knot = b(nautical_mile, hour);
            astronomical = (1.49598e+11 * meter);
            atomic_mass = (1.66053886e-27 * kilogram);
            electronvolt = (1.60217653e-19 * joule);
            neper = 1d;
            radian = 1d;
            // b divides mpl.pi by 180, so degree is π/180 radian; arcminute and arcsecond scale
            // degree down by 60 and 3600.
            degree = (b(mpl.pi, 180) * radian);
            arcsecond = (b(1d, 3600) * degree);
            arcminute = (b(1d, 60) * degree);
            mole = 1d;
            katal = b(mole, second);
            steradian = 1d;
            candela = 1d;
            lumen = (candela * steradian);
            lux = b(lumen, square(meter));
            celsius = kelvin;
            siemens = b(ampere, volt);
            ohm = b(volt, ampere);
            farad = b(coulomb, volt);
            basecurrency = 1d;
        }

        /// <summary>
        /// Returns the product of d and e.
        /// </summary>
        public static dynamic a(dynamic d, dynamic e) { return (d * e); }

        /// <summary>
        /// Each prefix helper multiplies by a fixed power of ten; a prefix is applied before
        /// squaring or cubing, so square(hecto(meter)) is 1e4, not 100.
        /// </summary>
        public static dynamic centi(dynamic d) { return (d * 0.01); }

        /// <summary>
        /// Cubes the whole argument, so liter is 0.001 × 1 = 0.001 cubic meter.
        /// </summary>
        public static dynamic cubic(dynamic d) { return ((d * d) * d); }

        /// <summary>
        /// Returns d divided by e; Update uses it for every ratio of units, and with double
        /// operands a zero e gives infinity or NaN rather than an exception.
        /// </summary>
        public static dynamic b(dynamic d, dynamic e) { return (d / e); }

        public static dynamic square(dynamic d) { return (d * d); }

        public static dynamic deci(dynamic d) { return (d * 0.1); }

        public static dynamic kilo(dynamic d) { return (d * 1000d); }

        public static dynamic milli(dynamic d) { return (d * 0.001); }

        public static dynamic micro(dynamic d) { return (d * 1e-06); }

        public static dynamic femto(dynamic d) { return (d * 1e-15); }

        public static dynamic nano(dynamic d) { return (d * 1e-09); }

        public static dynamic hecto(dynamic d) { return (d * 100d); }

        public static dynamic deka(dynamic d) { return (d * 10d); }

        /// <summary>
        /// The prefixes from here down span 1e-24 up to 1e+24, following the same
        /// multiply-by-constant rule as those above.
        /// </summary>
        public static dynamic yocto(dynamic d) { return (d * 1e-24); }

        public static dynamic zepto(dynamic d) { return (d * 1e-21); }

        public static dynamic atto(dynamic d) { return (d * 1e-18); }

        public static dynamic pico(dynamic d) { return (d * 1e-12); }

        public static dynamic mega(dynamic d) { return (d * 1e+06); }

        public static dynamic giga(dynamic d) { return (d * 1e+09); }

        public static dynamic tera(dynamic d) { return (d * 1e+12); }

        public static dynamic peta(dynamic d) { return (d * 1e+15); }

        public static dynamic exa(dynamic d) { return (d * 1e+18); }

        public static dynamic zetta(dynamic d) { return (d * 1e+21); }

        public static dynamic yotta(dynamic d) { return (d * 1e+24); }

        /// <summary>
        /// Runs Update once before the first access to any static member, so the fields are filled
        /// without callers having to call Update themselves.
        /// </summary>
        static values() {
            Update();
        }
    }
}
