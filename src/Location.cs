namespace Aciqra
{
    /// <summary>
    /// The Sun's right ascension and declination, in degrees.
    /// </summary>
    public class Location
    {
        public double sRA;
        public double sDecl;
    }
}
