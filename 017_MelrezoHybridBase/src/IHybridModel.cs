namespace Melrezo.HybridBase
{
    /// <summary>
    /// Base interface for all hybrid models handled by the Hybrid Framework
    /// </summary>
    public interface IHybridModel
    {
        /// <summary>
        /// Tree Name of the model
        /// </summary>
        string TreeName { get; }

        /// <summary>
        /// FullName including model and assembly version
        /// </summary>
        string FullName { get; }

        /// <summary>
        /// Prepares the model in a thread safe manner for calculation
        /// </summary>
        void BeginCalculation();
    }
}
