namespace ItemsSetting.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {

        private static object resourceMan;

        private static object resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ItemsSetting.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return (global::System.Resources.ResourceManager)resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return (global::System.Globalization.CultureInfo)resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap Excel_供应商资料格式
        {
            get
            {
                object obj = ResourceManager.GetObject((string)GetResourceName(2518), (global::System.Globalization.CultureInfo)resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Excel商品资料格式
        {
            get
            {
                object obj = ResourceManager.GetObject((string)GetResourceName(2548), (global::System.Globalization.CultureInfo)resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The picture stored under name. The part's resource table ships without its pictures, so
        /// a missing one is an empty 32x32 picture (an image list refuses null).
        /// </summary>
        internal static global::System.Drawing.Image GetImage(string name)
        {
            object obj = ResourceManager.GetObject(name, (global::System.Globalization.CultureInfo)resourceCulture);
            return obj as global::System.Drawing.Image ?? new global::System.Drawing.Bitmap(32, 32);
        }

        internal static object GetResourceName(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }
    }
}
