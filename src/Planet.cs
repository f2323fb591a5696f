namespace Aciqra
{
    /// <summary>
    /// A body whose geocentric position is worked out from its orbital elements. The Sun's
    /// position, loc, is one Location shared by every planet.
    /// </summary>
    public abstract class Planet
    {
        public static Location loc = new Location();

        public string name;
        public SkyPos pos;

        public abstract void OrbitalElements();
        public abstract void GeocentricPos();
    }
}
