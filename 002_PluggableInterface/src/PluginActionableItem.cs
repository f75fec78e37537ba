/*
 * Describes one entry a plugin offers: the window type to open, a title, and an optional image
 * read from a URI string. The constructor checks the type before storing anything, so a rejected
 * type leaves no object behind.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Resources;

namespace PluggableInterface
{
    public class PluginActionableItem
    {
        public Type WindowType
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        public BitmapImage Image
        {
            get;
            set;
        }

        public PluginActionableItem(Type windowType, string title, string imageSource)
        {
            // Window itself fails this check, because IsSubclassOf only accepts types that derive
            // from it.
            if (!windowType.IsSubclassOf(typeof(Window)))
            {
                throw new ArgumentException(@"The parameter 'windowType' should be a window.");
            }

            this.WindowType = windowType;
            this.Title = title;

            // With a null or empty source, no image is loaded and Image stays null.
            if (!string.IsNullOrEmpty(imageSource))
            {
                this.Image = new BitmapImage(new Uri(imageSource));
            }
        }
    }
}
