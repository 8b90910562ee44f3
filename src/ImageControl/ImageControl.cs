using Autofac;
using Common._3dpControl;
using OwnBuilt.UI;
using UICommon._3dpControl;
using UnityEngine;

namespace ImageControl
{
    public class ImageControl : Control
    {
        public string AssetName;
    }

    [Register(typeof(IControlFactory), "ImageControl")]
    public class ImageControlFactory : ControlFactory<ImageControl>
    {
    }

    public class ImageSkinSuite : SkinSuiteBase
    {
        public ImageSkinDefine ImageSkinDefine { get; set; } = new ImageSkinDefine();

        protected override void OnApply(GameObject target)
        {
            target.GetComponent<ImageControl>().AssetName = ImageSkinDefine.AssetName;
        }
    }
}
