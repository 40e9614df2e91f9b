using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Route {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']"
	public partial class RouteSearch : global::Java.Lang.Object {
	}
}
