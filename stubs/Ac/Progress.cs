// Replacement of the maker's Ac.ProgressBar library, which can't be had here: a plain stand-in for
// its progress window, with only the call that RalleLor.Utilities makes.
namespace Ac.ProgressBar
{
    /// <summary>
    /// The progress window.
    /// </summary>
    public static class Progress
    {
        /// <summary>
        /// True once the window's cancel button has been hidden.
        /// </summary>
        public static bool CancelButtonHidden { get; private set; }

        public static void HideCancelButton()
        {
            CancelButtonHidden = true;
        }
    }
}
