namespace Aciqra
{
    /// <summary>
    /// Corrections to a body's longitude, latitude and distance.
    /// </summary>
    public interface IPerturbations
    {
        double PertInLon();
        double PertInLat();
        double PertInDist();
    }
}
