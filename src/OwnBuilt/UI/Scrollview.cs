using UnityEngine;

namespace OwnBuilt.UI
{
    public enum HorizontalVisibleType
    {
        OnDemand,
        Permanent,
        None
    }

    public enum VerticalVisibleType
    {
        OnDemand,
        Permanent,
        None
    }

    public enum FixedHeighAndWidth
    {
        None,
        Width,
        Heigh,
        Both
    }

    public class ScrollViewExtend : MonoBehaviour
    {
        public HorizontalVisibleType HorizontalVisibleType;
        public VerticalVisibleType VerticalVisibleType;
        public FixedHeighAndWidth FixedHeighAndWidth;
        public int FixedWidth;
        public int FixedHeigh;
        public bool HorizontalLock;
        public bool VerticalLock;
        public bool ContainerMask;
    }

    public class ScrollviewCreator
    {
        public GameObject Create()
        {
            var scrollview = new GameObject("Scroll View");
            scrollview.AddComponent<ScrollViewExtend>();
            var viewport = AddChild(scrollview, "Viewport");
            AddChild(viewport, "Content");
            AddChild(scrollview, "Scrollbar Horizontal");
            AddChild(scrollview, "Scrollbar Vertical");
            return scrollview;
        }

        private static GameObject AddChild(GameObject parent, string name)
        {
            var child = new GameObject(name);
            child.transform.SetParent(parent.transform);
            return child;
        }
    }

    public class ScrollviewSkinDefine
    {
        public string Background { get; set; }
    }

    public class ImageSkinDefine
    {
        public string AssetName { get; set; }
    }
}
