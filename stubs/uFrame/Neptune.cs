// Stand-in for the uFrame property flavour in Neptune: SimpleProperty<T> (a P<T> set up with an
// object initializer) and BindingMode.
using System;
using UFrame;

namespace Neptune
{
    public enum BindingMode { OneWay, TwoWay }

    public class SimpleProperty<T> : P<T>
    {
        private T _defaultValue;
        private Func<T> _getDefaultValue;

        /// <summary>The starting value (set without notifying).</summary>
        public T DefaultValue
        {
            get { return _defaultValue; }
            set
            {
                _defaultValue = value;
                _value = value;
            }
        }

        /// <summary>When given, computes the starting value instead of DefaultValue.</summary>
        public Func<T> GetDefaultValue
        {
            get { return _getDefaultValue; }
            set
            {
                _getDefaultValue = value;
                if (value != null) _value = value();
            }
        }

        public BindingMode BindingMode { get; set; }
        public bool Serialize { get; set; }
        public bool IsXmlProperty { get; set; }
    }
}
