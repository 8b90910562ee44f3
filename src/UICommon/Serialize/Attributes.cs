using System;

namespace UICommon.Serialize
{
    public class DefaultValueClassAttribute : Attribute
    {
    }

    public class UIDefaultValueAttribute : Attribute
    {
        public UIDefaultValueAttribute(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
