/*
 * Wraps an engine category axis as a chart axis.
 */
namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The base of the category axes.
    /// </summary>
    public class CategoryAxisBase : Axis
    {
        internal CategoryAxisBase(Infragistics.Controls.Charts.CategoryAxisBase CategoryAxisBaseImpl)
            : base(CategoryAxisBaseImpl)
        {
            this.Implementation = CategoryAxisBaseImpl;
        }

        /// <summary>
        /// Hides the base Implementation with the narrower engine type; both hold the same object.
        /// </summary>
        internal new Infragistics.Controls.Charts.CategoryAxisBase Implementation { get; }
    }
}
