using Autofac;
using Common._3dpControl;
using UICommon._3dpControl;

namespace ScrollBarControl
{
    public enum ScrollbarDirection
    {
        Horizontal,
        Vertical
    }

    public class ScrollBarControl : Control
    {
        public ScrollbarDirection ScrollbarDirection { get; set; }
    }

    [Register(typeof(IControlFactory), "ScrollBarControl")]
    public class ScrollBarControlFactory : ControlFactory<ScrollBarControl>
    {
    }

    public class ScrollBarSkinSuite : SkinSuiteBase
    {
    }
}
