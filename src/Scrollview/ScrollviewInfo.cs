/*
 * Supplies the editor catalog with the scroll view's type key, thumbnail and display texts.
 */
using Autofac;
using Common;
using UnityEngine;

namespace ScrollviewControl
{
    [Register(typeof(IControlInfo), "ScrollviewInfo")]
    [ControlCatalog(Type = ControlCatalogAttribute.CatalogType.Used)]

    public class ScrollviewInfo : IControlInfo
    {
        /// <summary>
        /// Must equal the key ScrollviewFactory is registered under.
        /// </summary>
        public const string ControlType = "ScrollviewControl";
        public string Type { get { return ControlType; } }

        public string Thumbnail { get { return "scrollviewcontrol"; } }
        public Texture2D ThumbnailTexture { get { return ResourceLoader.GetThumbnail(Type); } }

        public string Tooltip { get { return "滑动区控件"; } }

        public string ControlName { get { return "滑动区"; } }

    }
}
