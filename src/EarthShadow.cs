/*
 * Planet subclass that places a point directly opposite loc's sRA and sDecl, computing no orbital
 * elements of its own, and carries two plain stored values, DU and DP.
 */
namespace Aciqra
{
    public class EarthShadow : Planet
    {
        private double v_du;
        private double v_dp;

        public EarthShadow(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Left empty because GeocentricPos takes its position wholly from loc.
        /// </summary>
        public override void OrbitalElements() { }

        public override void GeocentricPos() 
        {
            // Adds half a turn and wraps past 360, so sRA 250 gives 70; the declination is
            // mirrored through the equator.
            pos.RA = (loc.sRA + 180) % 360;
            pos.Dec = -loc.sDecl;
        }

        public double DU
        {
            set
            {
                v_du = value;
            }
            get
            {
                return v_du;
            }
        }

        public double DP
        {
            set
            {
                v_dp = value;
            }
            get
            {
                return v_dp;
            }
        }
    }
}
