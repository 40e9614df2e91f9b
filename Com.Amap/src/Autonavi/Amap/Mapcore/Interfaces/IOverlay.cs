/*
 * Binds the base Java overlay interface: identity, mask-layer placement, visibility, z-index,
 * Java-side equality and hashing, and removal or destruction. INavigateArrow extends it.
 * IOverlayImage is a parallel interface with its own equivalents, so the two are not
 * interchangeable. Members route through IOverlayInvoker.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces;

[Register ("com/autonavi/amap/mapcore/interfaces/IOverlay", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker")]
public interface IOverlay : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	bool AboveMaskLayer {
		[Register ("isAboveMaskLayer", "()Z", "GetIsAboveMaskLayerHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, ObtaRel.Droid")] get;
		[Register ("setAboveMaskLayer", "(Z)V", "GetSetAboveMaskLayer_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, ObtaRel.Droid")] set;
	}

	string Id {
		[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, ObtaRel.Droid")] get;
	}

	[Register ("destroy", "()V", "GetDestroyHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, ObtaRel.Droid")]
	void Destroy ();

	/// <summary>
	/// EqualsRemote and HashCodeRemote are ordinary Java methods named equalsRemote and
	/// hashCodeRemote, not overrides of C# Equals or GetHashCode, so they must be called
	/// explicitly. The argument may be null.
	/// </summary>
	[Register ("equalsRemote", "(Lcom/autonavi/amap/mapcore/interfaces/IOverlay;)Z", "GetEqualsRemote_Lcom_autonavi_amap_mapcore_interfaces_IOverlay_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, ObtaRel.Droid")]
	bool EqualsRemote (global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay? p0);

	[Register ("hashCodeRemote", "()I", "GetHashCodeRemoteHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, ObtaRel.Droid")]
	int HashCodeRemote ();

	/// <summary>
	/// Remove and Destroy here both take no arguments and return nothing, unlike the boolean forms
	/// in IOverlayImage and IMultiPointOverlay.
	/// </summary>
	[Register ("remove", "()V", "GetRemoveHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, ObtaRel.Droid")]
	void Remove ();


	bool Visible {
		[Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, ObtaRel.Droid")] get;
		[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, ObtaRel.Droid")] set;
	}

	/// <summary>
	/// ZIndex is a Java float in both directions.
	/// </summary>
	float ZIndex {
		[Register ("getZIndex", "()F", "GetGetZIndexHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, ObtaRel.Droid")] get;
		[Register ("setZIndex", "(F)V", "GetSetZIndex_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayInvoker, ObtaRel.Droid")] set;
	}
}
