/*
 * Registers WatchRealmObject as a default Realm schema type when Initialize runs.
 */
using SyraZo.Internal;
using Realms.Schema;
using System;
using System.Collections.Generic;

internal class RealmModuleInitializer
{
    public static void Initialize()
    {
        RealmSchema.AddDefaultTypes(new List<Type>() { typeof(WatchRealmObject) });
    }
}
