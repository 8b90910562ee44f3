using Autofac;
using Common._3dpControl;
using UICommon._3dpControl;

namespace ContainerControl
{
    public class ContainerControl : Control
    {
    }

    [Register(typeof(IControlFactory), "ContainerControl")]
    public class ContainerControlFactory : ControlFactory<ContainerControl>
    {
    }

    public class ContainerSkinSuite : SkinSuiteBase
    {
    }
}
