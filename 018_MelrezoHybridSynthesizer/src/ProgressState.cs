namespace Melrezo.HybridSynthesizer
{
    /// <summary>
    /// Observable instance showing the current operation and stage.
    /// </summary>
    public class ProgressState
    {
        /// <summary>
        /// Current operation stage. Must be kept localized for the benefit of the UI.
        /// </summary>
		public string OperationStage = "";

        /// <summary>
        /// Current operation progress within a operation stage.
        /// </summary>
		public string Message = "";
    }
}
