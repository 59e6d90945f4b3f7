namespace OWLManager.UT
{
    public static partial class Ut
    {
        /// <summary>
        /// Katuyaku diameter rule as the plot and the survey-area dialog name it: KATUYAKU1 is
        /// Ryuboku.KatuyakuType.Katuyaku; None applies no rule.
        /// </summary>
        public enum KatuyakuType
        {
            KATUYAKU1 = OWLManager.Acquisition.Ryuboku.KatuyakuType.Katuyaku,
            None = -1
        }
    }
}
