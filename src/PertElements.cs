namespace Aciqra
{
    /// <summary>
    /// The one set of elements that every APerturbations reads.
    /// </summary>
    public class PertElements
    {
        private static PertElements instance = new PertElements();

        private PertElements() { }

        public static PertElements GetInstance()
        {
            return instance;
        }
    }
}
