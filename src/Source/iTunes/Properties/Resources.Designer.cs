using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace iTunes.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode, CompilerGenerated]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        static Resources()
        {
            LanvaRia.Startup();
        }

        internal static Bitmap apple
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("apple", resourceCulture);
            }
        }

        internal static Bitmap bottomCenter
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("bottomCenter", resourceCulture);
            }
        }

        internal static Bitmap bottomCentersmall
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("bottomCentersmall", resourceCulture);
            }
        }

        internal static Bitmap bottomLeft
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("bottomLeft", resourceCulture);
            }
        }

        internal static Bitmap bottomLeft2
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("bottomLeft2", resourceCulture);
            }
        }

        internal static Bitmap bottomLeftsmall
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("bottomLeftsmall", resourceCulture);
            }
        }

        internal static Bitmap bottomRight
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("bottomRight", resourceCulture);
            }
        }

        internal static Bitmap bottomRight2
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("bottomRight2", resourceCulture);
            }
        }

        internal static Bitmap bottomRightsmall
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("bottomRightsmall", resourceCulture);
            }
        }

        internal static Bitmap btnClose
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("btnClose", resourceCulture);
            }
        }

        internal static Bitmap btnClose_hover
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("btnClose_hover", resourceCulture);
            }
        }

        internal static Bitmap btnMax
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("btnMax", resourceCulture);
            }
        }

        internal static Bitmap btnMax2
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("btnMax2", resourceCulture);
            }
        }

        internal static Bitmap btnMax2_hover
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("btnMax2_hover", resourceCulture);
            }
        }

        internal static Bitmap btnMax_hover
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("btnMax_hover", resourceCulture);
            }
        }

        internal static Bitmap btnMin
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("btnMin", resourceCulture);
            }
        }

        internal static Bitmap btnMin_hover
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("btnMin_hover", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            set
            {
                resourceCulture = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("iTunes.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static Bitmap middleLeft
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("middleLeft", resourceCulture);
            }
        }

        internal static Bitmap middleRight
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("middleRight", resourceCulture);
            }
        }

        internal static Bitmap next_hei
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("next_hei", resourceCulture);
            }
        }

        internal static Bitmap pause
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("pause", resourceCulture);
            }
        }

        internal static Bitmap play
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("play", resourceCulture);
            }
        }

        internal static Bitmap previous_hei
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("previous_hei", resourceCulture);
            }
        }

        internal static Bitmap screenLeft
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("screenLeft", resourceCulture);
            }
        }

        internal static Bitmap screenMiddle
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("screenMiddle", resourceCulture);
            }
        }

        internal static Bitmap screenRight
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("screenRight", resourceCulture);
            }
        }

        internal static Bitmap searchbox_center
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("searchbox_center", resourceCulture);
            }
        }

        internal static Bitmap searchbox_left
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("searchbox_left", resourceCulture);
            }
        }

        internal static Bitmap searchbox_right
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("searchbox_right", resourceCulture);
            }
        }

        internal static Bitmap topCenter
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("topCenter", resourceCulture);
            }
        }

        internal static Bitmap topCentersmall
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("topCentersmall", resourceCulture);
            }
        }

        internal static Bitmap topLeft
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("topLeft", resourceCulture);
            }
        }

        internal static Bitmap topLeft2
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("topLeft2", resourceCulture);
            }
        }

        internal static Bitmap topLeftsmall
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("topLeftsmall", resourceCulture);
            }
        }

        internal static Bitmap topRight
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("topRight", resourceCulture);
            }
        }

        internal static Bitmap topRight2
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("topRight2", resourceCulture);
            }
        }

        internal static Bitmap topRightsmall
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("topRightsmall", resourceCulture);
            }
        }

        internal static Bitmap viewBigIcon
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("viewBigIcon", resourceCulture);
            }
        }

        internal static Bitmap viewBigIcon_hei
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("viewBigIcon_hei", resourceCulture);
            }
        }

        internal static Bitmap viewIcon
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("viewIcon", resourceCulture);
            }
        }

        internal static Bitmap viewIcon_hei
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("viewIcon_hei", resourceCulture);
            }
        }

        internal static Bitmap viewList
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("viewList", resourceCulture);
            }
        }

        internal static Bitmap viewList_hei
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("viewList_hei", resourceCulture);
            }
        }

        internal static Bitmap volume_bar
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("volume_bar", resourceCulture);
            }
        }

        internal static Bitmap volume_kuai
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("volume_kuai", resourceCulture);
            }
        }

        internal static Bitmap volume_left
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("volume_left", resourceCulture);
            }
        }

        internal static Bitmap volume_right
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("volume_right", resourceCulture);
            }
        }
    }
}
