using System;
using Autofac;
using Common;
using Common._3dpControl;
using OwnBuilt.UI;
using ScrollBarControl;
using ScrollviewControl;
using UICommon._3dpControl;
using Xunit;
using Scrollview = ScrollviewControl.ScrollviewControl;

namespace Tests
{
    public class ScrollviewTests
    {
        static ScrollviewTests()
        {
            DependencyInjection.Build(typeof(Scrollview).Assembly);
        }

        private static IControl Create(string key)
        {
            return DependencyInjection.Container.ResolveKeyed<IControlFactory>(key).Create();
        }

        private static Scrollview MountWithoutHorizontalBar()
        {
            var template = new ScrollviewCreator().Create();
            template.transform.Find("Scrollbar Horizontal").SetParent(null);
            return (Scrollview)new ScrollviewFactory().Mount(template);
        }

        [Fact]
        public void CreateMountsEachPartWithBarDirectionsAndDefaults()
        {
            var control = (Scrollview)Create("ScrollviewControl");

            Assert.Same(control.transform.Find("Viewport/Content").gameObject, control.ContentImageControl.gameObject);
            Assert.Same(control.transform.Find("Viewport").gameObject, control.ViewPortImageControl.gameObject);
            Assert.Equal(ScrollbarDirection.Horizontal, control.HorScrollbarControl.ScrollbarDirection);
            Assert.Equal(ScrollbarDirection.Vertical, control.VerScrollbarControl.ScrollbarDirection);
            Assert.Equal(VerticalVisibleType.Permanent, control.CurVerVisibleType);
            Assert.Equal(200, control.CurFixedHeigh);
            Assert.True(control.CurHorLock && control.ContainerMask);
        }

        [Fact]
        public void MountLeavesAMissingBarNullAndRefusesNull()
        {
            var control = MountWithoutHorizontalBar();

            Assert.Null(control.HorScrollbarControl);
            Assert.NotNull(control.VerScrollbarControl);
            Assert.Throws<ArgumentNullException>(() => new ScrollviewFactory().Mount(null));
        }

        [Fact]
        public void SettingsWriteTheExtendAndHorizontalVisibilitySetsVertical()
        {
            var control = (Scrollview)Create("ScrollviewControl");
            var extend = control.GetComponent<ScrollViewExtend>();

            control.CurHorVisibleType = HorizontalVisibleType.None;
            Assert.Equal(VerticalVisibleType.None, extend.VerticalVisibleType);

            control.CurVerVisibleType = VerticalVisibleType.OnDemand;
            control.CurFixedWidth = 350;
            control.CurHorLock = false;
            Assert.Equal(HorizontalVisibleType.None, extend.HorizontalVisibleType);
            Assert.Equal(VerticalVisibleType.OnDemand, extend.VerticalVisibleType);
            Assert.Equal(350, extend.FixedWidth);
            Assert.False(extend.HorizontalLock);
        }

        [Fact]
        public void AddChildPutsEachChildUnderItsOwnScrollviewsContent()
        {
            var outer = (Scrollview)Create("ScrollviewControl");
            var inner = (Scrollview)Create("ScrollviewControl");
            var image = Create("ImageControl");

            Assert.True(outer.AddChild(inner));
            Assert.True(inner.AddChild(image));

            Assert.Same(outer.transform.Find("Viewport/Content"), inner.transform.parent);
            Assert.Same(inner.transform.Find("Viewport/Content"), image.gameObject.transform.parent);
        }

        [Fact]
        public void InfoIsRegisteredWithItsThumbnailTexture()
        {
            var info = DependencyInjection.Container.ResolveKeyed<IControlInfo>("ScrollviewInfo");

            Assert.Equal("ScrollviewControl", info.Type);
            Assert.Equal("scrollviewcontrol", info.ThumbnailTexture.name);
        }

        [Theory]
        [InlineData(true, 5)]
        [InlineData(false, 4)]
        public void SkinSetsTheBackgroundOnBothImagesAndASubSkinOnEachPart(bool withHorizontalBar, int subSkins)
        {
            var control = withHorizontalBar ? (Scrollview)Create("ScrollviewControl") : MountWithoutHorizontalBar();
            var skin = (ScrollviewSkinSuite)DependencyInjection.Container.ResolveKeyed<SkinSuiteBase>(typeof(Scrollview));
            skin.ScrollviewSkinDefine.Background = "blue_panel";

            skin.Apply(control.gameObject);

            Assert.Equal("blue_panel", control.BackGroundImageControl.AssetName);
            Assert.Equal("blue_panel", control.ViewPortImageControl.AssetName);
            Assert.Equal(subSkins, skin.SubSkins.Count);
        }
    }
}
