using System.Drawing.Printing;

namespace eDeklaracje.Form
{
    /// <summary>
    /// The printing controller PrintUpo uses: plain printing. (Not a PrintControllerWithStatusDialog:
    /// Mono's print preview keeps such a controller instead of its own, and the preview stays empty.)
    /// </summary>
    public class PrintControllerWithStatus : StandardPrintController
    {
    }
}
