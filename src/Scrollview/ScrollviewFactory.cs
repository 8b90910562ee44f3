/*
 * Builds scroll view controls from a Unity game object template. Create makes a template with
 * ScrollviewCreator and hands it to Mount. Mount adds ScrollviewControl to the root, then mounts
 * child controls through factories resolved by key from the dependency injection container. An
 * image goes on the root and on "Viewport", a container goes on "Viewport/Content", and a
 * scrollbar goes on each scrollbar child that exists. Each scrollbar's direction is set, and the
 * results are stored on the control's public fields.
 */
using System;
using Autofac;
using Common._3dpControl;
using OwnBuilt.UI;
using Tomato.Exceptions;
using UICommon._3dpControl;
using UnityEngine;
using ContainerControl;
using ImageControl;
using ScrollBarControl;

namespace ScrollviewControl
{
    /// <summary>
    /// Registered under the key "ScrollviewControl", the same string as ScrollviewInfo.ControlType.
    /// </summary>
    [Register(typeof(IControlFactory), "ScrollviewControl")]
    public class ScrollviewFactory : IControlFactory
    {
        public IControl Create()
        {
            var scrollviewCreator = new ScrollviewCreator();
            var controlTemplate = scrollviewCreator.Create();
            return Mount(controlTemplate);
        }

        public IControl Mount(GameObject controlTemplate)
        {
            if (controlTemplate == null)
            {
                throw new ArgumentNullException("controlTemplate");
            }
            var control = controlTemplate.AddComponentAndInitialize<ScrollviewControl>();
     
            // The root object gets an image control as well as the ScrollviewControl added above.
            var backGroundImageControl = MountImage(controlTemplate);

            // The template must contain "Viewport" and "Viewport/Content"; Transform.Find returns
            // null for a missing path, and reading gameObject then throws.
            var viewPortChild = controlTemplate.transform.Find("Viewport").gameObject;
            var viewPortImageControl = MountImage(viewPortChild);

            var containerChild = controlTemplate.transform.Find("Viewport/Content").gameObject;
            var containerControl = MountContainer(containerChild);

            // The scrollbars are optional; a missing child gives null, which tests false in the
            // checks below, so its control stays null.
            var horScrollbarTmp = controlTemplate.transform.Find("Scrollbar Horizontal");
            var verScrollbarTmp = controlTemplate.transform.Find("Scrollbar Vertical");
            IControl horScrollbarControl = null;
            IControl verScrollbarControl = null;
            if(horScrollbarTmp)
            horScrollbarControl = MountScrollbar(horScrollbarTmp.gameObject);
            if(verScrollbarTmp)
            verScrollbarControl = MountScrollbar(verScrollbarTmp.gameObject);

            if (horScrollbarControl != null)
            {
                // Direction is what tells the shared scrollbar type which axis it serves; the cast
                // that follows requires the scrollbar factory to return a ScrollBarControl.
                horScrollbarControl.gameObject.GetComponent<ScrollBarControl.ScrollBarControl>().ScrollbarDirection = ScrollbarDirection.Horizontal;
                control.HorScrollbarControl = (ScrollBarControl.ScrollBarControl)horScrollbarControl;
            }
            if (verScrollbarControl != null)
            {
                verScrollbarControl.gameObject.GetComponent<ScrollBarControl.ScrollBarControl>().ScrollbarDirection = ScrollbarDirection.Vertical;
                control.VerScrollbarControl = (ScrollBarControl.ScrollBarControl)verScrollbarControl;
            }
            
            control.BackGroundImageControl = (ImageControl.ImageControl)backGroundImageControl;
            control.ViewPortImageControl = (ImageControl.ImageControl)viewPortImageControl;
            control.ContentImageControl = (ContainerControl.ContainerControl)containerControl;
       

            return control;
        }

        /// <summary>
        /// Each of the three helpers differs only in the factory key it resolves before mounting on
        /// the given object.
        /// </summary>
        private IControl MountImage(GameObject controlTemplate)
        {
            var controlFactory =
                DependencyInjection.Container.ResolveKeyed<IControlFactory>("ImageControl");
            if (controlFactory == null)
            {
                throw new NotFoundComponentException("controlFactory");
            }
            return controlFactory.Mount(controlTemplate);
        }
        private IControl MountContainer(GameObject controlTemplate)
        {
            var controlFactory =
                DependencyInjection.Container.ResolveKeyed<IControlFactory>("ContainerControl");
            if (controlFactory == null)
            {
                throw new NotFoundComponentException("controlFactory");
            }
            return controlFactory.Mount(controlTemplate);
        }
        private IControl MountScrollbar(GameObject controlTemplate)
        {
            var controlFactory =
                DependencyInjection.Container.ResolveKeyed<IControlFactory>("ScrollBarControl");
            if (controlFactory == null)
            {
                throw new NotFoundComponentException("controlFactory");
            }
            return controlFactory.Mount(controlTemplate);
        }
    }
}
