/*
 * Supplies each named image as a new, fully transparent square bitmap built every time its
 * property is read. All of them are 24 by 24 pixels except NoImage, which is 100 by 100. Every
 * getter goes through Blank, so nothing is cached or shared between calls. Each caller owns the
 * Bitmap it receives and is responsible for disposing it.
 */
using System.Drawing;

namespace Raltalin.Main.Properties
{
    /// <summary>
    /// The program's images. The pictures themselves are not part of the source, so each is a
    /// blank (transparent) placeholder of its size, made in code.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap about24
        {
            // Reading the property again yields a different object, so code that wants one image
            // for repeated use should keep the returned bitmap.
            get { return Blank(24); }
        }

        internal static Bitmap add_24
        {
            get { return Blank(24); }
        }

        internal static Bitmap book_open24
        {
            get { return Blank(24); }
        }

        internal static Bitmap books24
        {
            get { return Blank(24); }
        }

        /// <summary>
        /// Names without a 24 suffix, like this one, still return a 24-pixel image.
        /// </summary>
        internal static Bitmap console
        {
            get { return Blank(24); }
        }

        internal static Bitmap copy_save_24
        {
            get { return Blank(24); }
        }

        internal static Bitmap diskette_24
        {
            get { return Blank(24); }
        }

        internal static Bitmap edit
        {
            get { return Blank(24); }
        }

        internal static Bitmap exit
        {
            get { return Blank(24); }
        }

        internal static Bitmap folder24
        {
            get { return Blank(24); }
        }

        internal static Bitmap gear1
        {
            get { return Blank(24); }
        }

        internal static Bitmap help24
        {
            get { return Blank(24); }
        }

        internal static Bitmap home
        {
            get { return Blank(24); }
        }

        internal static Bitmap lock24
        {
            get { return Blank(24); }
        }

        internal static Bitmap lock_ok
        {
            get { return Blank(24); }
        }

        internal static Bitmap man_key24
        {
            get { return Blank(24); }
        }

        internal static Bitmap printer
        {
            get { return Blank(24); }
        }

        internal static Bitmap progress
        {
            get { return Blank(24); }
        }

        internal static Bitmap users_family24
        {
            get { return Blank(24); }
        }

        internal static Bitmap warning
        {
            get { return Blank(24); }
        }

        /// <summary>
        /// This is the only image that is not 24 pixels square.
        /// </summary>
        internal static Bitmap NoImage
        {
            get { return Blank(100); }
        }

        /// <summary>
        /// new Bitmap(width, height) uses 32-bit ARGB with every pixel zero, which gives full
        /// transparency. A pSize of zero or less makes the constructor throw ArgumentException.
        /// </summary>
        private static Bitmap Blank(int pSize)
        {
            return new Bitmap(pSize, pSize);
        }
    }
}
