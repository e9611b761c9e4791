using units = McdUnits.values;

// A quantity is a number times its unit; dividing by another unit converts it.
System.Console.WriteLine($"30 psi = {30 * units.psi / units.kilo(units.pascal):F2} kPa");
System.Console.WriteLine($"20 knots = {20 * units.knot / units.b(units.kilo(units.meter), units.hour):F2} km/h");
System.Console.WriteLine($"1 gallon = {1 * units.gallon / units.liter:F3} liters");
System.Console.WriteLine($"1 statvolt = {1 * units.statvolt / units.cgs_volt:F3} volts");
// A prefix scales a unit by its power of ten.
System.Console.WriteLine($"5 km = {5 * units.kilo(units.meter) / units.mile:F3} miles");
