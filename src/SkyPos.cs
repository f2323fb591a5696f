/*
 * Holds one sky position as equatorial RA and Dec and as horizontal altitude a and azimuth A, all
 * in degrees, and converts in either direction for a sidereal time in hours and a latitude. EqToaA
 * reads RA and Dec and writes a and A; aAtoEq reads a and A and writes Dec and RA. Both clamp each
 * trigonometric ratio to the range -1 to 1 before inverting it, then settle the quadrant by
 * comparing an Asin result with an Acos result.
 */
using System;

namespace Aciqra
{
    public struct SkyPos
    {
        public double RA;
        public double Dec;
        public double a;
        public double A;

        public void EqToaA(double sidtime, double lat)
        {
            // Sidereal hours times 15 minus RA, so 2 h with RA 20 gives an hour angle of 10.
            double ha = sidtime * 15 - RA;
            // Every "* Math.PI / 180" turns degrees into radians.
            double az2 = 0;
            double temp = 0;

            // sin a = sin Dec sin lat + cos Dec cos lat cos ha.
            a = Math.Asin(Math.Sin(Dec * Math.PI / 180) * Math.Sin(lat * Math.PI / 180) + Math.Cos(Dec * Math.PI / 180) * Math.Cos(lat * Math.PI / 180) * Math.Cos(ha * Math.PI / 180)) * 180 / Math.PI;

            // The tiny offset keeps the divisor from being exactly zero when a is 90.
            temp = (-Math.Sin(Dec * Math.PI / 180) * Math.Cos(lat * Math.PI / 180) + Math.Sin(lat * Math.PI / 180) * Math.Cos(Dec * Math.PI / 180) 
                * Math.Cos(ha * Math.PI / 180)) / Math.Sin((90 - a + 0.0000001) * Math.PI / 180);
            // Rounding can push the ratio just past 1 or -1, where Acos would return NaN.
            if (temp > 1) { temp = 1; }
            if (temp < -1) { temp = -1; }
            A = Math.Acos(temp) * 180 / Math.PI; 

            // Sine of the azimuth, needed only to pick the quadrant because Acos alone spans 0 to
            // 180.
            temp = Math.Sin(ha * Math.PI / 180) * Math.Cos(Dec * Math.PI / 180) / Math.Sin((90 - a) * Math.PI / 180);
            if (temp > 1) { temp = 1; }
            if (temp < -1) { temp = -1; }
            az2 = Math.Asin(temp) * 180 / Math.PI;
            
            // For example, Acos 120 with Asin 60 falls through to the last case, giving 300.
            if (Math.Round(A - az2, 3) == 180) { A = -az2; }
            else if (Math.Round(az2 + A, 0) == 0) { A = 180 + az2; }
            else if (Math.Round(az2 - A, 0) == 0) { A = 180 + A; }
            else if (Math.Round(az2 + A, 0) == 180) { A = 360 - az2; }
        }

        public void aAtoEq(double sidtime, double lat)
        {
            // Hours to degrees, so it can be combined with the angles below.
            sidtime = sidtime * 15;
            // Keeps sin(lat) in the RA divisor from being exactly zero at the equator.
            lat += 0.0001;
            double ha = 0;
            double temp = 0;

            // Because cos(a-90) is sin a and sin(a-90) is -cos a, this is sin a sin lat + cos a
            // cos lat cos A.
            temp = (Math.Cos((a - 90) * Math.PI / 180) * Math.Sin(lat * Math.PI / 180) - Math.Sin((a - 90) * Math.PI / 180) * Math.Cos(lat * Math.PI / 180) * Math.Cos(A * Math.PI / 180));
            if (temp > 1) { temp = 1; }
            if (temp < -1) { temp = -1; }
            Dec = Math.Asin(temp) * 180 / Math.PI;

            temp = (Math.Sin((a - 90) * Math.PI / 180) * Math.Sin(A * Math.PI / 180)) / Math.Cos(Dec * Math.PI / 180);
            if (temp > 1) { temp = 1; }
            if (temp < -1) { temp = -1; }
            // First candidate from the Asin, offset from sidereal time and wrapped into 0 to 360.
            ha = (sidtime - Math.Asin(temp) * 180 / Math.PI + 360) % 360;

            temp = (Math.Cos(A * Math.PI / 180) * Math.Sin((a - 90) * Math.PI / 180) + Math.Sin(Dec * Math.PI / 180) * Math.Cos(lat * Math.PI / 180)) / (Math.Sin(lat * Math.PI / 180) * Math.Cos(Dec * Math.PI / 180));
            if (temp > 1) { temp = 1; }
            if (temp < -1) { temp = -1; }
            // Second candidate from the Acos, which alone cannot tell east from west.
            RA = sidtime - Math.Acos(temp) * 180 / Math.PI;

            double t = (ha - RA + 360) % 360;

            // Compares the two candidates and picks one; the third case keeps the Acos-based value
            // unchanged.
            if (Math.Round(RA + ha - (2 * sidtime + 360) % 360, 0) % 360 == 0 && (t < 179.8 || Math.Round(t, 1) == 360)) { RA = ha; }
            else if (Math.Round(t, 0) == 180) { RA = (180 + 2 * sidtime - ha + 360) % 360; }
            else if (Math.Round(RA + ha - 2 * sidtime, 0) == 0) { return; }
            else RA = (ha - t + 360) % 360;
        }
    }
}
