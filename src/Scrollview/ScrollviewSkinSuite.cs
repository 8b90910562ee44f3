/*
 * Applies a scroll view skin by registering a child skin suite on each part the factory mounted.
 * The background and viewport images both take the asset named by ScrollviewSkinDefine.Background
 * and inherit this suite's DefaultIdentifier. The content container gets a default container skin,
 * and each scrollbar gets a default scrollbar skin only when it exists.
 */
using Autofac;
using UICommon._3dpControl;
using UnityEngine;
using ContainerControl;
using ImageControl;
using ScrollBarControl;

namespace ScrollviewControl
{

    [Register(typeof(SkinSuiteBase), typeof(ScrollviewControl))]
    public class ScrollviewSkinSuite : SkinSuiteBase
    {
        /// <summary>
        /// Copied into both child image suites in OnApply.
        /// </summary>
        public override string DefaultIdentifier { get; set; } = "db9ab19e-9419-49e7-87de-eac8473db018";
        public OwnBuilt.UI.ScrollviewSkinDefine ScrollviewSkinDefine { get; set; } = new OwnBuilt.UI.ScrollviewSkinDefine();


        protected override void OnApply(GameObject target)
        {
            // Relies on Mount having set the image and container fields; the target must carry a
            // ScrollviewControl.
            var control = target.GetComponent<ScrollviewControl>();
            this.RegisterAsSkin(control.BackGroundImageControl.gameObject,new ImageSkinSuite() {
                 DefaultIdentifier = this.DefaultIdentifier,
                 ImageSkinDefine = { AssetName = ScrollviewSkinDefine.Background }

            });
            // The viewport reuses the Background asset, so it looks the same as the background.
            this.RegisterAsSkin(control.ViewPortImageControl.gameObject, new ImageSkinSuite() {
                DefaultIdentifier = this.DefaultIdentifier,
                ImageSkinDefine = { AssetName = ScrollviewSkinDefine.Background }
            });
            this.RegisterAsSkin(control.ContentImageControl.gameObject,new ContainerSkinSuite());
            if (control.VerScrollbarControl != null)  this.RegisterAsSkin(control.VerScrollbarControl.gameObject, new ScrollBarSkinSuite());
            if (control.HorScrollbarControl != null)  this.RegisterAsSkin(control.HorScrollbarControl.gameObject, new ScrollBarSkinSuite());
        }
    }
}
