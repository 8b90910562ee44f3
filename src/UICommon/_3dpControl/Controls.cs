using System.Collections.Generic;
using System.Reflection;
using Common._3dpControl;
using UICommon.Serialize;
using UnityEngine;

namespace UICommon._3dpControl
{
    public static class GameObjectExtensions
    {
        public static T AddComponentAndInitialize<T>(this GameObject gameObject) where T : Component, new()
        {
            var component = gameObject.AddComponent<T>();
            if (typeof(T).IsDefined(typeof(DefaultValueClassAttribute)))
            {
                foreach (var property in typeof(T).GetProperties())
                {
                    var defaultValue = property.GetCustomAttribute<UIDefaultValueAttribute>();
                    if (defaultValue != null)
                    {
                        property.SetValue(component, defaultValue.Value);
                    }
                }
            }
            return component;
        }
    }

    public class ControlFactory<T> : IControlFactory where T : Control, new()
    {
        public IControl Create()
        {
            return Mount(new GameObject(typeof(T).Name));
        }

        public IControl Mount(GameObject controlTemplate)
        {
            return controlTemplate.AddComponentAndInitialize<T>();
        }
    }

    public abstract class SkinSuiteBase
    {
        public readonly Dictionary<GameObject, SkinSuiteBase> SubSkins = new Dictionary<GameObject, SkinSuiteBase>();

        public virtual string DefaultIdentifier { get; set; }

        public void Apply(GameObject target)
        {
            OnApply(target);
        }

        protected virtual void OnApply(GameObject target)
        {
        }

        protected void RegisterAsSkin(GameObject target, SkinSuiteBase skin)
        {
            SubSkins[target] = skin;
            skin.Apply(target);
        }
    }
}
