using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Amap.Api.Maps.Model
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.maps.model']/interface[@name='TileProvider']"
	[Register ("com/amap/api/maps/model/TileProvider", "", "Com.Amap.Api.Maps.Model.ITileProviderInvoker")]
	public interface ITileProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The getter maps to Java getTileHeight with JNI signature "()I". The handler named after
		/// the comma must exist on ITileProviderInvoker, or Java calls into a managed provider fail
		/// at runtime.
		/// </summary>
		int TileHeight {
			// Metadata.xml XPath method
			// reference: path="/api/package[@name='com.amap.api.maps.model']/interface[@name='TileProvider']/method[@name='getTileHeight' and count(parameter)=0]"
			[Register ("getTileHeight", "()I", "GetGetTileHeightHandler:Com.Amap.Api.Maps.Model.ITileProviderInvoker, ObtaRel.Droid")]
			get;
		}

		/// <summary>
		/// Read-only like TileHeight. Width and height are separate members, so a provider may
		/// return non-square tiles, and GetTile should produce images of these sizes.
		/// </summary>
		int TileWidth {
			// Metadata.xml XPath method
			// reference: path="/api/package[@name='com.amap.api.maps.model']/interface[@name='TileProvider']/method[@name='getTileWidth' and count(parameter)=0]"
			[Register ("getTileWidth", "()I", "GetGetTileWidthHandler:Com.Amap.Api.Maps.Model.ITileProviderInvoker, ObtaRel.Droid")]
			get;
		}

		// Metadata.xml XPath method
		// reference: path="/api/package[@name='com.amap.api.maps.model']/interface[@name='TileProvider']/method[@name='getTile' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getTile", "(III)Lcom/amap/api/maps/model/Tile;", "GetGetTile_IIIHandler:Com.Amap.Api.Maps.Model.ITileProviderInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Maps.Model.Tile GetTile (int p0, int p1, int p2);
	}
}
