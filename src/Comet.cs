using System;

namespace Aciqra
{
    /// <summary>
    /// A minor body's orbital elements, one line of data\Minor.txt. The perihelion distance q is
    /// kept as the semi-major axis a = q / (1 - e).
    /// </summary>
    public class Comet
    {
        public string name;
        public double N;
        public double a;
        public double w;
        public double e;
        public double i;
        public DateTime T;
        public int t;

        public Comet(string name, double N, double q, double w, double e, double i, DateTime T, int t)
        {
            this.name = name;
            this.N = N;
            this.a = q / (1 - e);
            this.w = w;
            this.e = e;
            this.i = i;
            this.T = T;
            this.t = t;
        }
    }
}
