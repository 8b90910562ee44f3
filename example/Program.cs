using System;
using Autofac;
using Common;
using Common._3dpControl;
using UICommon._3dpControl;
using UnityEngine;

namespace Example
{
    // Plays the host editor's part.
    public static class Program
    {
        public static void Main(string[] args)
        {
            DependencyInjection.Build(typeof(ScrollviewControl.ScrollviewControl).Assembly);
            var info = DependencyInjection.Container.ResolveKeyed<IControlInfo>("ScrollviewInfo");
            Console.WriteLine("{0} ({1}): type {2}, thumbnail {3}", info.ControlName, info.Tooltip, info.Type, info.ThumbnailTexture.name);

            var scrollview = (Control)DependencyInjection.Container.ResolveKeyed<IControlFactory>(info.Type).Create();
            foreach (var key in args)
            {
                scrollview.AddChild(DependencyInjection.Container.ResolveKeyed<IControlFactory>(key).Create());
            }

            var skin = (ScrollviewControl.ScrollviewSkinSuite)DependencyInjection.Container.ResolveKeyed<SkinSuiteBase>(typeof(ScrollviewControl.ScrollviewControl));
            skin.ScrollviewSkinDefine.Background = "blue_panel";
            skin.Apply(scrollview.gameObject);
            Print(scrollview.transform, "");
        }

        private static void Print(Transform node, string indent)
        {
            Console.WriteLine("{0}{1} [{2}] {3}", indent, node.gameObject.name, node.GetComponent<Control>()?.GetType().Name, node.GetComponent<ImageControl.ImageControl>()?.AssetName);
            for (var i = 0; i < node.childCount; i++)
            {
                Print(node.GetChild(i), indent + "  ");
            }
        }
    }
}
