namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The rendering container that the engine's factories create for a control.
    /// </summary>
    internal class RenderingContainer : Infragistics.Portable.CustomRenderingContainer
    {
    }
}
