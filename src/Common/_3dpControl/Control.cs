using System.Collections.Generic;
using UnityEngine;

namespace Common._3dpControl
{
    public interface IControl
    {
        GameObject gameObject { get; }
    }

    public interface IControlFactory
    {
        IControl Create();
        IControl Mount(GameObject controlTemplate);
    }

    public class Control : MonoBehaviour, IControl
    {
        public readonly HashSet<string> HiddenInspectorProperties = new HashSet<string>();

        private void Awake()
        {
            OnAwake();
        }

        private void Start()
        {
            OnStart();
        }

        protected virtual void OnAwake()
        {
        }

        protected virtual void OnStart()
        {
        }

        public virtual bool AddChild(IControl control)
        {
            control.gameObject.transform.SetParent(transform);
            return true;
        }

        public void HideInspectorProperty(string propertyName)
        {
            HiddenInspectorProperties.Add(propertyName);
        }
    }
}
