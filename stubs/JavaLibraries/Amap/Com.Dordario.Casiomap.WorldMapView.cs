// Stand-in for the Java side of com.dordario.casiomap.WorldMapView, the world map view that Com.Amap binds: a started map
// tells its start listener (OnMapStartListener.onMapStart) once its surface is up, on the main thread. Nothing is drawn.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Dordario.Casiomap
{
	static class WorldMapViewJavaSide
	{
		static readonly ConditionalWeakTable<IJavaPeerable, object> sStartListeners = new ConditionalWeakTable<IJavaPeerable, object>();

		[ModuleInitializer]
		internal static void Register()
		{
			JavaSide.Answer("setOnMapStartListener", call =>
			{
				sStartListeners.Remove(call.Self);
				if (call.Arguments[0] != null)
					sStartListeners.Add(call.Self, call.Arguments[0]);
			});
			JavaSide.Answer("startMapView", call =>
			{
				// A listener set before this library was first used is found among the calls made.
				var set = JavaSide.Last("setOnMapStartListener");
				if (sStartListeners.TryGetValue(call.Self, out var listener) || set?.Self == call.Self && (listener = set.Arguments[0]) != null)
					new Android.OS.Handler().Post(() => listener.GetType().GetMethod("OnMapStart")?.Invoke(listener, null));
			});
		}
	}
}
