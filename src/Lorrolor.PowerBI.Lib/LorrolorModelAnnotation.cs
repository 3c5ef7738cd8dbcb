namespace Lorrolor.PowerBI.Lib
{
    /// <summary>
    /// Used for saving and loading model data. This object becomes part of the model.
    /// </summary>
    public class LorrolorModelAnnotation()
    {
        public string? modelHash { get; set; }
        public string? exportedBy { get; set; }
        public string? exportedByUserId { get; set; }
        /// <summary>
        /// This is kept as a string, so its time format is whatever the writer chose.
        /// </summary>
        public string? exportedAtUtc { get; set; }
    }
}
