// Stand-in for Realm .NET (namespace Realms): RealmObject, the base of every stored class, with the protected
// members that Fody-woven properties call, and the attributes the stored classes carry.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Realms
{
    public abstract class RealmObject : INotifyPropertyChanged
    {
        // Values of woven properties once the object is managed; plain auto-properties keep their own fields.
        internal Dictionary<string, object> Values;
        internal RealmStore Store;

        public bool IsManaged => Store != null;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected T GetRealmIntegerValue<T>(string propertyName) where T : struct => GetValue<T>(propertyName);
        protected void SetRealmIntegerValue<T>(string propertyName, T value) where T : struct => SetValue(propertyName, value);
        protected string GetStringValue(string propertyName) => GetValue<string>(propertyName);
        protected void SetStringValue(string propertyName, string value) => SetValue(propertyName, value);
        protected bool GetBooleanValue(string propertyName) => GetValue<bool>(propertyName);
        protected void SetBooleanValue(string propertyName, bool value) => SetValue(propertyName, value);

        private T GetValue<T>(string propertyName)
        {
            lock (Values)
            {
                return Values.TryGetValue(propertyName, out object value) ? (T)value : default(T);
            }
        }

        private void SetValue(string propertyName, object value)
        {
            lock (Values)
            {
                Values[propertyName] = value;
            }
            RaisePropertyChanged(propertyName);
        }
    }

    /// <summary>The property is not stored.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoredAttribute : Attribute
    {
    }

    /// <summary>Marks a class whose properties were woven; names the helper that creates and copies it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class WovenAttribute : Attribute
    {
        public WovenAttribute(Type helperType)
        {
            HelperType = helperType;
        }

        public Type HelperType { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class WovenPropertyAttribute : Attribute
    {
    }
}

namespace Realms.Weaving
{
    // Stand-in for Realms.Weaving.IRealmObjectHelper: what a woven class supplies to create and fill its instances.
    public interface IRealmObjectHelper
    {
        RealmObject CreateInstance();
        void CopyToRealm(RealmObject instance, bool update, bool skipDefaults);
        bool TryGetPrimaryKeyValue(RealmObject instance, out object value);
    }
}

namespace Realms.Schema
{
    // Stand-in for Realms.Schema.RealmSchema: only the list of the types registered as stored by default.
    public class RealmSchema
    {
        internal static readonly List<Type> DefaultTypes = new List<Type>();

        public static void AddDefaultTypes(IEnumerable<Type> types)
        {
            lock (DefaultTypes)
            {
                DefaultTypes.AddRange(types);
            }
        }
    }
}
