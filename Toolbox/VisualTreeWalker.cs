using System.Windows;
using System.Windows.Media;

namespace Toolbox
{
    public class VisualTreeWalker
    {
        /// <summary>
        /// Returns the nearest visual ancestor of type T, or null when there is none. A null child
        /// gives null, so one call's result can be passed straight into the next.
        /// </summary>
        public static T FindVisualParent<T>(DependencyObject child) where T : DependencyObject
        {
            if (child == null)
                return null;

            DependencyObject parent = VisualTreeHelper.GetParent(child);
            while (parent != null)
            {
                T found = parent as T;
                if (found != null)
                    return found;
                parent = VisualTreeHelper.GetParent(parent);
            }
            return null;
        }
    }
}
