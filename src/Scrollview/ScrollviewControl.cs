/*
 * Implements a scroll view control whose serialized settings are stored on a ScrollViewExtend
 * component on the same game object. OnAwake fetches that component, and every property accessor
 * reads or writes through it, so OnAwake must run before any property is touched.
 * ScrollviewFactory.Mount fills the public fields that reference the background image, viewport
 * image, content container and the two optional scrollbars. Children added to the scroll view are
 * passed on to a container found beneath it rather than kept on the scroll view itself.
 */
using Common._3dpControl;
using OwnBuilt.UI;
using UICommon.Serialize;
using UnityEngine;
using ImageControl;
using ContainerControl;
using ScrollBarControl;


namespace ScrollviewControl
{
    [DefaultValueClass]
    public class ScrollviewControl : Control
    {
        /// <summary>
        /// Holds every serialized setting below; it stays null until OnAwake, and GetComponent
        /// leaves it null if the game object has no ScrollViewExtend.
        /// </summary>
        private ScrollViewExtend _extend;

        public ImageControl.ImageControl BackGroundImageControl;
        public ImageControl.ImageControl ViewPortImageControl;
        public ContainerControl.ContainerControl ContentImageControl;
        /// <summary>
        /// Either scrollbar field stays null when the template had no matching scrollbar child, so
        /// code using them must check for null.
        /// </summary>
        public ScrollBarControl.ScrollBarControl HorScrollbarControl;
        public ScrollBarControl.ScrollBarControl VerScrollbarControl;



        #region Serialize

        /// <summary>
        /// Setting the horizontal mode also sets the vertical mode to the same value, so setting
        /// OnDemand leaves both axes OnDemand; a value outside the three cases leaves vertical as
        /// it was.
        /// </summary>
        [UIDefaultValue(HorizontalVisibleType.Permanent)]
        public HorizontalVisibleType CurHorVisibleType
        {
            set { _extend.HorizontalVisibleType = value;
                switch (_extend.HorizontalVisibleType)
                {
                    case HorizontalVisibleType.OnDemand:
                        CurVerVisibleType = VerticalVisibleType.OnDemand;
                        break;
                    case HorizontalVisibleType.Permanent:
                        CurVerVisibleType = VerticalVisibleType.Permanent;
                        break;
                    case HorizontalVisibleType.None:
                        CurVerVisibleType = VerticalVisibleType.None;
                        break;
                }
            }
            get { return _extend.HorizontalVisibleType; }
        }
        /// <summary>
        /// Setting vertical does not touch horizontal, so when both are restored, vertical must be
        /// set after horizontal or the horizontal setter overwrites it.
        /// </summary>
        [UIDefaultValue(VerticalVisibleType.Permanent)]
        public VerticalVisibleType CurVerVisibleType
        {
            set
            {
                _extend.VerticalVisibleType = value;
                switch (_extend.VerticalVisibleType)
                {
                    case VerticalVisibleType.OnDemand:
                        break;
                    case VerticalVisibleType.Permanent:
                        break;
                    case VerticalVisibleType.None:
                        break;
                }
            }
            get { return _extend.VerticalVisibleType; }
        }
        public FixedHeighAndWidth CurFixedHeiAndWidthType
        {
            set { _extend.FixedHeighAndWidth = value; }
            get { return _extend.FixedHeighAndWidth; }
        }
        /// <summary>
        /// Fixed width and height both default to 200.
        /// </summary>
        [UIDefaultValue(200)]
        public int CurFixedWidth
        {
            set { _extend.FixedWidth = value; }
            get { return _extend.FixedWidth; }
        }
        [UIDefaultValue(200)]
        public int CurFixedHeigh
        {
            set { _extend.FixedHeigh = value; }
            get { return _extend.FixedHeigh; }
        }
        /// <summary>
        /// Both axis locks default to true.
        /// </summary>
        [UIDefaultValue(true)]
        public bool CurHorLock
        {
            set { _extend.HorizontalLock = value; }
            get { return _extend.HorizontalLock; }
        }
        [UIDefaultValue(true)]
        public bool CurVerLock
        {
            set { _extend.VerticalLock = value; }
            get { return _extend.VerticalLock; }
        }

        [UIDefaultValue(true)]
        public bool ContainerMask
        {
            set { _extend.ContainerMask = value; }
            get { return _extend.ContainerMask; }
        }



        #endregion

        
        protected override void OnAwake()
        {
            base.OnAwake();
            // Must happen before any serialized property is read or written, since each accessor
            // dereferences _extend.
            _extend = this.GetComponent<ScrollViewExtend>();
        }

        protected override void OnStart()
        {
            base.OnStart();
        }
        
        /// <summary>
        /// Requires both scrollbar fields to be non-null, which only holds when the factory found
        /// both scrollbar children.
        /// </summary>
        private void HideSubControlInspector()
        {
            HorScrollbarControl.HideInspectorProperty("ScrollbarDirection");
            VerScrollbarControl.HideInspectorProperty("ScrollbarDirection");

        }

        /// <summary>
        /// The child goes into the content container instead of the scroll view, and the
        /// container's result is returned as is.
        /// </summary>
        public override bool AddChild(IControl control)
        {

            var container = GetActiveContainer();
            return container.AddChild(control);

        }

        private ContainerControl.ContainerControl GetActiveContainer()
        {
            // Searches this object and its descendants and returns the first active
            // ContainerControl, or null if none is found.
            return this.gameObject.GetComponentInChildren<ContainerControl.ContainerControl>();
        }

    }
}
