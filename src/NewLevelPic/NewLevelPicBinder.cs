using FairyGUI;

namespace NewLevelPic
{
    /// <summary>
    /// Binder for all components in package NewLevelPic
    /// </summary>
    public class NewLevelPicBinder
    {
        /// <summary>
        /// No state is held here; calling BindAll registers nothing for this package.
        /// </summary>
        public NewLevelPicBinder()
        {
        }

        /// <summary>
        /// Bind all components in package NewLevelPic.
        /// </summary>
        public static void BindAll()
        {
        }
    }
}
