// Stand-in for Realm .NET (namespace Realms): Realm, RealmConfiguration and Migration. Objects live in memory, shared by
// every open instance of the same file, and each Write saves them as JSON to the file the configuration names, so a
// later GetInstance of that file finds them. Migrations run when the stored schema version is older than the configured one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using Realms.Weaving;

namespace Realms
{
    public delegate void MigrationCallbackDelegate(Migration migration, ulong oldSchemaVersion);

    public class RealmConfiguration
    {
        public RealmConfiguration(string optionalPath = null)
        {
            string path = optionalPath ?? "default.realm";
            if (!Path.IsPathRooted(path))
            {
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.GetTempPath();
                }
                path = Path.Combine(folder, path);
            }
            DatabasePath = Path.GetFullPath(path);
        }

        internal string DatabasePath { get; }
        public ulong SchemaVersion { get; set; }
        public MigrationCallbackDelegate MigrationCallback { get; set; }
    }

    public class Migration
    {
        internal Migration(Realm oldRealm, Realm newRealm)
        {
            OldRealm = oldRealm;
            NewRealm = newRealm;
        }

        /// <summary>The data as it was stored, before the callback changes anything.</summary>
        public Realm OldRealm { get; }
        public Realm NewRealm { get; }
    }

    public class Realm : IDisposable
    {
        private readonly RealmStore mStore;
        private readonly bool mOwnsReference;
        private bool mDisposed;

        internal Realm(RealmStore store, bool ownsReference)
        {
            mStore = store;
            mOwnsReference = ownsReference;
        }

        public static Realm GetInstance(RealmConfiguration config)
        {
            return new Realm(RealmStore.Open(config), true);
        }

        /// <summary>Deletes the file with all its objects.</summary>
        public static void DeleteRealm(RealmConfiguration configuration)
        {
            RealmStore.Delete(configuration.DatabasePath);
        }

        /// <summary>A live view: each query runs over the objects stored at the time it runs.</summary>
        public IQueryable<T> All<T>() where T : RealmObject
        {
            // The query runs as LINQ to Objects over a copy of the list, so any LINQ operator
            // works here, while Realm's own query provider supports only some and throws
            // NotSupportedException for the rest.
            return new LiveObjects<T>(mStore).AsQueryable();
        }

        public T Add<T>(T obj, bool update = false) where T : RealmObject
        {
            // No write transaction is needed here, and a second object with the same primary key
            // is added as well. Realm throws in both cases, or with update true replaces the
            // stored object that has that key.
            mStore.Add(obj, update);
            return obj;
        }

        public void Remove(RealmObject obj)
        {
            mStore.Remove(new[] { obj });
        }

        public void RemoveRange<T>(IQueryable<T> range) where T : RealmObject
        {
            mStore.Remove(range.ToList());
        }

        /// <summary>Removes every object of the class with this name, also one whose type is no longer in the program.</summary>
        public void RemoveAll(string className)
        {
            mStore.RemoveAll(className);
        }

        /// <summary>Runs the action as one transaction; the changes are saved to the file when it ends.</summary>
        public void Write(Action action)
        {
            // If the action throws, nothing is rolled back here, unlike Realm, which discards the
            // transaction. Changes already made stay in memory and are saved by the next Write.
            action();
            mStore.Save();
        }

        public void Dispose()
        {
            if (!mDisposed && mOwnsReference)
            {
                mStore.Release();
            }
            mDisposed = true;
        }

        private class LiveObjects<T> : IEnumerable<T> where T : RealmObject
        {
            private readonly RealmStore mStore;

            public LiveObjects(RealmStore store)
            {
                mStore = store;
            }

            public IEnumerator<T> GetEnumerator() => mStore.Snapshot().OfType<T>().GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }

    /// <summary>The objects of one database file, shared by its open Realm instances.</summary>
    internal class RealmStore
    {
        private static readonly Dictionary<string, RealmStore> sOpenStores = new Dictionary<string, RealmStore>();

        private readonly List<RealmObject> mObjects = new List<RealmObject>();
        // Objects whose class is not in the program any more: kept as stored until removed by class name.
        private readonly List<JsonObject> mUnknown = new List<JsonObject>();
        private int mReferences;
        private ulong mSchemaVersion;

        private RealmStore(RealmConfiguration config)
        {
            Config = config;
        }

        public RealmConfiguration Config { get; }

        public static RealmStore Open(RealmConfiguration config)
        {
            RealmStore store;
            lock (sOpenStores)
            {
                if (!sOpenStores.TryGetValue(config.DatabasePath, out store))
                {
                    store = new RealmStore(config);
                    store.mSchemaVersion = config.SchemaVersion;
                    bool exists = File.Exists(config.DatabasePath);
                    if (exists)
                    {
                        store.Load();
                    }
                    sOpenStores[config.DatabasePath] = store;
                    // A configured schema version lower than the stored one opens here without
                    // error, where Realm throws.
                    if (!exists)
                    {
                        store.Save();
                    }
                    else if (store.mSchemaVersion < config.SchemaVersion)
                    {
                        ulong oldVersion = store.mSchemaVersion;
                        if (config.MigrationCallback != null)
                        {
                            RealmStore old = new RealmStore(config);
                            old.Load();
                            config.MigrationCallback(new Migration(new Realm(old, false), new Realm(store, false)), oldVersion);
                        }
                        store.mSchemaVersion = config.SchemaVersion;
                        store.Save();
                    }
                }
                store.mReferences++;
            }
            return store;
        }

        public void Release()
        {
            lock (sOpenStores)
            {
                // The last instance closes the file; the next GetInstance reads it again.
                if (--mReferences <= 0 && sOpenStores.TryGetValue(Config.DatabasePath, out RealmStore open) && open == this)
                {
                    sOpenStores.Remove(Config.DatabasePath);
                }
            }
        }

        public static void Delete(string path)
        {
            lock (sOpenStores)
            {
                sOpenStores.Remove(path);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
        }

        public List<RealmObject> Snapshot()
        {
            lock (this)
            {
                return new List<RealmObject>(mObjects);
            }
        }

        public void Add(RealmObject obj, bool update)
        {
            if (obj.Store == this)
            {
                return;
            }
            IRealmObjectHelper helper = HelperOf(obj.GetType());
            lock (this)
            {
                obj.Values = new Dictionary<string, object>();
                obj.Store = this;
                // Woven properties read from Values once managed, so their unmanaged fields are copied over.
                helper?.CopyToRealm(obj, update, false);
                mObjects.Add(obj);
            }
        }

        public void Remove(IEnumerable<RealmObject> objects)
        {
            lock (this)
            {
                foreach (RealmObject obj in objects)
                {
                    if (mObjects.Remove(obj))
                    {
                        obj.Store = null;
                    }
                }
            }
        }

        public void RemoveAll(string className)
        {
            lock (this)
            {
                Remove(mObjects.Where(o => o.GetType().Name == className).ToList());
                mUnknown.RemoveAll(o => ClassName((string)o["Type"]) == className);
            }
        }

        public void Save()
        {
            lock (this)
            {
                JsonArray objects = new JsonArray();
                foreach (RealmObject obj in mObjects)
                {
                    Type type = obj.GetType();
                    JsonObject values = new JsonObject();
                    foreach (PropertyInfo property in StoredProperties(type))
                    {
                        values[property.Name] = JsonSerializer.SerializeToNode(property.GetValue(obj), property.PropertyType);
                    }
                    objects.Add(new JsonObject { ["Type"] = type.FullName + ", " + type.Assembly.GetName().Name, ["Values"] = values });
                }
                foreach (JsonObject unknown in mUnknown)
                {
                    objects.Add(unknown.DeepClone());
                }
                JsonObject root = new JsonObject { ["SchemaVersion"] = mSchemaVersion, ["Objects"] = objects };
                Directory.CreateDirectory(Path.GetDirectoryName(Config.DatabasePath));
                File.WriteAllText(Config.DatabasePath, root.ToJsonString());
            }
        }

        private void Load()
        {
            JsonObject root = JsonNode.Parse(File.ReadAllText(Config.DatabasePath)).AsObject();
            mSchemaVersion = (ulong)root["SchemaVersion"];
            foreach (JsonObject stored in root["Objects"].AsArray().Cast<JsonObject>())
            {
                Type type = Type.GetType((string)stored["Type"]);
                if (type == null)
                {
                    mUnknown.Add((JsonObject)stored.DeepClone());
                    continue;
                }
                IRealmObjectHelper helper = HelperOf(type);
                RealmObject obj = helper?.CreateInstance() ?? (RealmObject)Activator.CreateInstance(type, true);
                obj.Values = new Dictionary<string, object>();
                obj.Store = this;
                JsonObject values = stored["Values"].AsObject();
                foreach (PropertyInfo property in StoredProperties(type))
                {
                    // A property with no stored value keeps its default, and stored values with no
                    // matching property are dropped, where Realm requires a raised schema version
                    // for such a change.
                    if (values.TryGetPropertyValue(property.Name, out JsonNode value))
                    {
                        property.SetValue(obj, value == null ? null : value.Deserialize(property.PropertyType));
                    }
                }
                mObjects.Add(obj);
            }
        }

        private static string ClassName(string storedType)
        {
            string fullName = storedType.Split(',')[0];
            return fullName.Substring(Math.Max(fullName.LastIndexOf('.'), fullName.LastIndexOf('+')) + 1);
        }

        private static IEnumerable<PropertyInfo> StoredProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.DeclaringType != typeof(RealmObject) && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                            && p.GetCustomAttribute<IgnoredAttribute>() == null);
        }

        private static IRealmObjectHelper HelperOf(Type type)
        {
            Type helperType = type.GetCustomAttribute<WovenAttribute>()?.HelperType;
            return helperType == null ? null : (IRealmObjectHelper)Activator.CreateInstance(helperType, true);
        }
    }
}
