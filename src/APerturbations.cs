/*
 * Abstract base whose subclasses supply perturbations in longitude, latitude and distance, each
 * holding the PertElements from GetInstance.
 */
namespace Aciqra
{
    public abstract class APerturbations : IPerturbations
    {
        public PertElements pert = PertElements.GetInstance();

        public abstract double PertInLon();
        public abstract double PertInLat();
        public abstract double PertInDist();
    }
}
