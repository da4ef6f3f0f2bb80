// Stand-in for the part's compiled resources (MainSpace.Properties.Resources: the support-button
// pictures and the workflow pictures of the home page): the original images are not in the repo,
// so every image asked for is a blank picture.
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace MainSpace.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new BlankImageResourceManager();
                return resourceMan;
            }
        }

        /// <summary>
        /// Answers every object lookup with a new blank image.
        /// </summary>
        private class BlankImageResourceManager : ResourceManager
        {
            public override object GetObject(string name)
            {
                return GetObject(name, null);
            }

            public override object GetObject(string name, CultureInfo culture)
            {
                return new Bitmap(16, 16);
            }
        }
    }
}
