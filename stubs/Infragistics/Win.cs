// Stand-in for the UI control library's shared types (Infragistics.Win): only what the designer code sets.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum AutoCompleteMode { Default, None, Suggest }

    public enum UIElementBorderStyle { Default, None, Rounded1 }

    /// <summary>Look of a control or tool; the stand-in keeps the image reference only.</summary>
    public class Appearance
    {
        public object Image { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, VisualStudio2005 }
}
