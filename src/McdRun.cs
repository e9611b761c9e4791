namespace McdRun {
    /// <summary>
    /// The math that McdUnits.values reads as mpl: the number pi and a square root.
    /// </summary>
    public class values {
        public static dynamic pi = System.Math.PI;

        public static dynamic sqrt(dynamic d) { return System.Math.Sqrt(d); }
    }
}
